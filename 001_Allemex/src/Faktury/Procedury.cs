using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>Procedures run on the invoice settings.</summary>
    public static class Procedury
    {
        /// <summary>
        /// Gives each standard numbering (VAT invoices, pro forma invoices, correcting invoices)
        /// a series when it has none yet, so the series list holds an entry for each of them.
        /// </summary>
        public static void PopulujSerieFVAT()
        {
            UnitOfWork sesja = Sesje.GlownaSesjaRobocza;
            var serie = new XPCollection<FakturaVATSeria>(sesja).ToList();
            foreach (var numeracja in new[] { new { Typ = 1, Seria = "FV", Tytul = "Faktura VAT" },
                                              new { Typ = 2, Seria = "PF", Tytul = "Faktura pro forma" },
                                              new { Typ = 3, Seria = "FK", Tytul = "Faktura korygująca" } })
            {
                if (serie.Any(s => s.TypDokumentu == numeracja.Typ))
                    continue;
                new FakturaVATSeria(sesja)
                {
                    Seria = numeracja.Seria,
                    Opis = numeracja.Tytul,
                    TytulDokumentu = numeracja.Tytul,
                    TypDokumentu = numeracja.Typ,
                    TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Roczna
                }.Save();
            }
        }
    }
}
