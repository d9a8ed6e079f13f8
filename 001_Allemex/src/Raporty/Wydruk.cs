using DevExpress.XtraGrid;

namespace Allemex.Raporty
{
    /// <summary>A report list printed as shown on screen, through the program's list printout.</summary>
    public static class Wydruk
    {
        public static void Drukuj(GridControl lista)
        {
            Allemex.Wydruki.Drukowanie.DrukujListe(false, lista, lista.FindForm()?.Text ?? "", "");
        }

        public static void PodgladWydruku(GridControl lista)
        {
            Allemex.Wydruki.Drukowanie.DrukujListe(true, lista, lista.FindForm()?.Text ?? "", "");
        }

        /// <summary>A pivot report prints through its own printout.</summary>
        public static void Drukuj(DevExpress.XtraPivotGrid.PivotGridControl lista)
        {
            lista.Print();
        }

        public static void PodgladWydruku(DevExpress.XtraPivotGrid.PivotGridControl lista)
        {
            lista.ShowPrintPreview();
        }
    }
}
