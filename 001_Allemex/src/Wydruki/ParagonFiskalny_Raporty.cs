using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Odpady;

namespace Allemex.Wydruki
{
    /// <summary>What a report printout does: it is printed at once or shown in its preview.</summary>
    public enum DrukujPodglad_Mode
    {
        DRUKUJ,
        PODGLAD,
        // Exported to a file of the kind named.
        EXCEL,
        EXCEL2007X,
        DOC,
        DOCX,
        PDF
    }

    /// <summary>
    /// The printout of the fiscal receipt report: the lines of the receipts issued in the period
    /// (of one store, or of all when none is given), as a list under the report's title.
    /// </summary>
    public static class ParagonFiskalny_Raporty
    {
        /// <summary>
        /// TylkoBezMagazynu and TylkoBezKasy narrow the list to the receipts issued without a
        /// store or without the cash register; false leaves those receipts in with the others.
        /// </summary>
        public static WydrukListyUniwersalny RaportDrukuj(Allemex.Odpady.Magazyn Magazyn, DateTime DataOd, DateTime DataDo, bool TylkoBezMagazynu, bool TylkoBezKasy,
            DrukujPodglad_Mode Tryb = DrukujPodglad_Mode.PODGLAD, bool Poziomo = false)
        {
            var Warunek = CriteriaOperator.And(
                new BetweenOperator("Dokument.DataWystawienia", DataOd, DataDo),
                Magazyn == null ? null : new BinaryOperator("Dokument.Magazyn", Magazyn),
                TylkoBezMagazynu ? new BinaryOperator("Dokument.BezMagazynu", true) : null,
                TylkoBezKasy ? new BinaryOperator("Dokument.BezKasy", true) : null);
            var Pozycje = new XPCollection<ParagonOdpady_Pozycja>(new UnitOfWork(), Warunek,
                new SortProperty("Dokument.DataWystawienia", DevExpress.Xpo.DB.SortingDirection.Ascending));

            WydrukListyUniwersalny Wydruk = Poziomo ? new WydrukListyUniwersalnyPoziomy() : new WydrukListyUniwersalny();
            Wydruk.DrukujPrzegladTablicyNaglowek.Text = "Paragony fiskalne w okresie od " + DataOd.ToShortDateString() + " do " + DataDo.ToShortDateString();
            Wydruk.Wypelnij(Pozycje.Select(p => new
            {
                p.Dokument.Numer,
                p.NazwaTowaru,
                p.KodOdpadu,
                p.Jednostka,
                p.IloscTowaru,
                p.CenaNetto,
                p.CenaBrutto,
                p.WartoscNetto,
                p.WartoscBrutto,
                p.KosztMagazynowy
            }).ToList());

            var Podglad = new ToolStripExportPrintPreview(Wydruk);
            if (Tryb == DrukujPodglad_Mode.DRUKUJ)
            {
                Podglad.Print();
            }
            else
            {
                Podglad.ShowPreviewDialog();
            }
            return Wydruk;
        }
    }
}
