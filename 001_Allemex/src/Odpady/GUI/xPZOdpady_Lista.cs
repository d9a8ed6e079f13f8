/*
 * Lists waste receipts through the shared document-list window, which takes the title, a sort over
 * the query, and the grid columns as field path and caption pairs. The overrides open one receipt
 * for editing, print it, label it, and post it to stock.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The waste receipts (PZ) of a session, newest first.</summary>
    public class xPZOdpady_Lista : ListaDokumentowMagazynu_Okno<xPZOdpady>
    {
        /// <summary>
        /// Newest date comes first; receipts on the same date fall back to the higher Id first.
        /// </summary>
        public xPZOdpady_Lista()
            : base("Dokumenty PZ odpadów", q => q.OrderByDescending(p => p.DataWystawienia).ThenByDescending(p => p.Id),
                  ("NumerPelny", "Numer"), ("DataWystawienia", "Data wystawienia"), ("Kontrahent.Nazwa", "Kontrahent"), ("Magazyn", "Magazyn"), ("IloscTowaru", "Ilość"), ("WartoscNetto", "Wartość netto"), ("WartoscBrutto", "Wartość brutto"), ("Komentarz", "Komentarz"))
        {
        }

        public xPZOdpady_Lista Okno_Dokument => this;

        /// <summary>The receipt in the PZ window (a new one as Polecenia → PZ Odpady opens it).</summary>
        protected override void Edytuj(UnitOfWork sesja, xPZOdpady dokument)
        {
            // A null document means adding, so a new receipt is created in the list's session. The
            // window is disposed when the dialog closes.
            using (var okno = new xPZOdpady_Okno { Sesja = sesja, xModel = dokument ?? new xPZOdpady(sesja), Size = new System.Drawing.Size(900, 720), StartPosition = FormStartPosition.CenterParent })
                okno.ShowDialog(this);
        }

        protected override void Drukuj(xPZOdpady dokument, bool podglad) => dokument.Drukuj(podglad, dokument.UUID);

        protected override string Numer(xPZOdpady dokument) => "PZ " + dokument.NumerPelny;

        protected override void ZapiszMagazyn(xPZOdpady dokument) => dokument.ZapiszMagazyn();
    }
}
