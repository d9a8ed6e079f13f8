using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The waste issue documents (WZ Odpady), newest first.</summary>
    public class xWZOdpady_Lista : ListaDokumentowMagazynu_Okno<xWZOdpady>
    {
        public xWZOdpady_Lista() : this(null) { }

        /// <summary>The invoice number the list is of (null: every document).</summary>
        private readonly string NumerFVAT;

        /// <summary>With an invoice's number: only the WZ documents that name it (NumerFVAT); a document added here names it.</summary>
        public xWZOdpady_Lista(string numerFVAT)
            : base(numerFVAT == null ? "Dokumenty WZ odpadów" : "Dokumenty WZ odpadów faktury " + numerFVAT, q => q.Where(p => numerFVAT == null || p.NumerFVAT == numerFVAT).OrderByDescending(p => p.DataWystawienia).ThenByDescending(p => p.Id),
                  ("Numer", "Numer"), ("DataWystawienia", "Data wystawienia"), ("Kontrahent.Nazwa", "Kontrahent"), ("Magazyn", "Magazyn"), ("IloscTowaru", "Ilość"), ("WartoscNetto", "Wartość netto"), ("WartoscBrutto", "Wartość brutto"), ("Komentarz", "Komentarz"))
        {
            NumerFVAT = numerFVAT;
        }

        protected override void Edytuj(UnitOfWork sesja, xWZOdpady dokument)
        {
            using (var okno = new xWZOdpady_Okno { Sesja = sesja, xModel = dokument ?? new xWZOdpady(sesja) { NumerFVAT = NumerFVAT } })
                okno.ShowDialog(this);
        }

        protected override void Drukuj(xWZOdpady dokument, bool podglad) => dokument.Drukuj(podglad, dokument.UUID);

        protected override string Numer(xWZOdpady dokument) => "WZ " + dokument.Numer;

        protected override void ZapiszMagazyn(xWZOdpady dokument) => dokument.ZapiszMagazyn();
    }
}
