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

        /// <summary>
        /// Fills a document window's print menu: the standard preview and print, then the user's
        /// own layouts for documents of type T (Szablony\&lt;T&gt;\*.repx beside the program), each in
        /// the user's preview and print submenus, where a click previews or prints that layout.
        /// </summary>
        public static void DodajPodmenu<T>(DevExpress.XtraBars.PopupMenu Menu, DevExpress.XtraBars.BarButtonItem StandardowyPodglad, DevExpress.XtraBars.BarButtonItem StandardoweDrukuj,
            DevExpress.XtraBars.BarSubItem UzytkownikaPodglad, DevExpress.XtraBars.BarSubItem UzytkownikaDrukuj)
        {
            Menu.AddItem(StandardowyPodglad);
            Menu.AddItem(StandardoweDrukuj);
            Menu.AddItem(UzytkownikaPodglad);
            Menu.AddItem(UzytkownikaDrukuj);

            string katalog = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Szablony", typeof(T).Name);
            if (!System.IO.Directory.Exists(katalog))
            {
                return;
            }
            foreach (string plik in System.IO.Directory.GetFiles(katalog, "*.repx"))
            {
                string szablon = plik;
                var podglad = new DevExpress.XtraBars.BarButtonItem { Caption = System.IO.Path.GetFileNameWithoutExtension(plik) };
                podglad.ItemClick += (s, e) => DevExpress.XtraReports.UI.XtraReport.FromFile(szablon, true).ShowPreviewDialog();
                UzytkownikaPodglad.ItemLinks.Add(podglad);
                var drukuj = new DevExpress.XtraBars.BarButtonItem { Caption = podglad.Caption };
                drukuj.ItemClick += (s, e) => DevExpress.XtraReports.UI.XtraReport.FromFile(szablon, true).Print();
                UzytkownikaDrukuj.ItemLinks.Add(drukuj);
            }
        }
    }
}
