/*
 * Builds DevExpress list printouts from grid and pivot-grid controls, and also attaches that
 * behaviour to ribbon submenu buttons. The list and pivot methods each create a fresh report bound
 * to the passed control: WydrukPrtSpis for portrait lists, WydrukPrtSpisP for landscape lists and
 * WydrukPrtSpis_Pivot for pivot grids. Each then writes the title into
 * DrukujPrzegladTablicyNaglowek and passes the pieczatka string to LogoFirmy.LoadImage. The
 * printing methods then hand the report to ToolStripExportPrintPreview. The title arrives either
 * as a plain string or from a GenerujTytulHandler called while the report is built. The UtworzMenu
 * methods defer those steps to button clicks, so each click builds its own report from the
 * captured arguments.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Wydruki
{
    /// <summary>
    /// Has only static members and no fields, so calls from different forms share nothing through
    /// this class.
    /// </summary>
    public class Drukowanie
    {
        /// <summary>
        /// Builds a portrait list report without showing it, so a caller can adjust it before
        /// previewing or printing, as DrukujListe2 does with the footer line. The WydrukPrtSpis
        /// instance is returned through the WydrukListyUniwersalny type, so callers reach only the
        /// members declared there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static WydrukListyUniwersalny GenerujListe(Boolean podglad, GridControl Lista, String TytylWydruku, string pieczatka)
        {
            WydrukPrtSpis raport = new WydrukPrtSpis(Lista);
            raport.DrukujPrzegladTablicyNaglowek.Text = TytylWydruku;
            // pieczatka goes to LoadImage exactly as received; nothing here checks it first, so an
            // empty or unusable value reaches the report's picture control unchanged.
            raport.LogoFirmy.LoadImage(pieczatka);

            return raport;

        }

        /// <summary>
        /// Landscape counterpart of GenerujListe, built on WydrukPrtSpisP and returned as
        /// WydrukListyUniwersalnyPoziomy. It takes no preview flag because it neither previews nor
        /// prints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static WydrukListyUniwersalnyPoziomy GenerujListe_Poziomo(GridControl Lista, String TytylWydruku, string pieczatka)
        {
            WydrukPrtSpisP raport = new WydrukPrtSpisP(Lista);
            raport.DrukujPrzegladTablicyNaglowek.Text = TytylWydruku;
            raport.LogoFirmy.LoadImage(pieczatka);

            return raport;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrukujListe2(Boolean podglad, GridControl Lista, String Naglowek, string Stopka, string pieczatka)
        {
            // As DrukujListe, with the footer text in the page footer's line.
            WydrukListyUniwersalny raport = GenerujListe(podglad, Lista, Naglowek, pieczatka);
            // Stopka replaces whatever OsobaWydruk held. Unlike the menu handlers, no "Wydrukował
            // : " prefix or user name is added.
            raport.OsobaWydruk.Text = Stopka;
            ToolStripExportPrintPreview PreviewRibon = new ToolStripExportPrintPreview(raport);
            // When podglad is true the preview dialog opens. When it is false the report goes
            // straight to Print with no preview.
            if (podglad) PreviewRibon.ShowPreviewDialog();
            else PreviewRibon.Print();
        }

        /// <summary>
        /// Portrait list printout with a fixed title. It takes the same steps as GenerujListe but
        /// finishes at once, and OsobaWydruk keeps whatever value the report itself gives it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrukujListe(Boolean podglad, GridControl Lista, String TytylWydruku, string pieczatka)
        {
            WydrukPrtSpis raport = new WydrukPrtSpis(Lista);
            raport.DrukujPrzegladTablicyNaglowek.Text = TytylWydruku;
            raport.LogoFirmy.LoadImage(pieczatka);

            ToolStripExportPrintPreview PreviewRibon = new ToolStripExportPrintPreview(raport);
            if (podglad)
            {
                PreviewRibon.ShowPreviewDialog();
            }
            else
            {
                PreviewRibon.Print();
            }

        }

        /// <summary>
        /// Landscape version of DrukujListe, differing only in using WydrukPrtSpisP.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrukujListe_Poziomo(Boolean podglad, GridControl Lista, String TytylWydruku, string pieczatka)
        {
            WydrukPrtSpisP raport = new WydrukPrtSpisP(Lista);
            raport.DrukujPrzegladTablicyNaglowek.Text = TytylWydruku;
            raport.LogoFirmy.LoadImage(pieczatka);

            ToolStripExportPrintPreview PreviewRibon = new ToolStripExportPrintPreview(raport);
            if (podglad)
            {
                PreviewRibon.ShowPreviewDialog();
            }
            else
            {
                PreviewRibon.Print();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrukujDrzewo(Boolean podglad, TreeList Lista, String TytylWydruku, string pieczatka)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrukujDrzewo_Poziomo(Boolean podglad, TreeList Lista, String TytylWydruku, string pieczatka)
        {
        }

        /// <summary>
        /// Pivot-grid printout. Every pivot path in this class, including the landscape menu, uses
        /// WydrukPrtSpis_Pivot, because no separate landscape pivot report is used here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Drukuj_TabelePrzestawna(Boolean podglad, PivotGridControl Lista, String TytylWydruku, string pieczatka)
        {
            WydrukPrtSpis_Pivot raport = new WydrukPrtSpis_Pivot(Lista);
            raport.DrukujPrzegladTablicyNaglowek.Text = TytylWydruku;
            raport.LogoFirmy.LoadImage(pieczatka);
            ToolStripExportPrintPreview PreviewRibon = new ToolStripExportPrintPreview(raport);
            if (podglad)
            {
                PreviewRibon.ShowPreviewDialog();
            }
            else
            {
                PreviewRibon.Print();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Drukuj_TabelePrzestawna(Boolean podglad, PivotGridControl Lista, GenerujTytulHandler Funkcja, string pieczatka)
        {
            WydrukPrtSpis_Pivot raport = new WydrukPrtSpis_Pivot(Lista);
            // Funkcja is called exactly once, while the report is built, so the title reflects the
            // state at that moment. A null handler throws NullReferenceException here, before any
            // preview opens.
            raport.DrukujPrzegladTablicyNaglowek.Text = Funkcja();
            raport.LogoFirmy.LoadImage(pieczatka);

            ToolStripExportPrintPreview PreviewRibon = new ToolStripExportPrintPreview(raport);
            if (podglad)
            {
                PreviewRibon.ShowPreviewDialog();
            }
            else
            {
                PreviewRibon.Print();
            }
        }

        /// <summary>
        /// Landscape list printout whose title is produced by Funkcja at call time instead of being
        /// passed as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrukujListe_Poziomo(Boolean podglad, GridControl Lista, GenerujTytulHandler Funkcja, string pieczatka)
        {
            WydrukPrtSpisP raport = new WydrukPrtSpisP(Lista);
            raport.DrukujPrzegladTablicyNaglowek.Text = Funkcja();
            raport.LogoFirmy.LoadImage(pieczatka);

            ToolStripExportPrintPreview PreviewRibon = new ToolStripExportPrintPreview(raport);
            if (podglad)
            {
                PreviewRibon.ShowPreviewDialog();
            }
            else
            {
                PreviewRibon.Print();
            }

        }

        /// <summary>
        /// Portrait list printout with the title from Funkcja. Apart from the title source, it
        /// matches the string overload of DrukujListe.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrukujListe(Boolean podglad, GridControl Lista, GenerujTytulHandler Funkcja, string pieczatka)
        {
            WydrukPrtSpis raport = new WydrukPrtSpis(Lista);
            raport.DrukujPrzegladTablicyNaglowek.Text = Funkcja();
            raport.LogoFirmy.LoadImage(pieczatka);

            ToolStripExportPrintPreview PreviewRibon = new ToolStripExportPrintPreview(raport);
            if (podglad)
            {
                PreviewRibon.ShowPreviewDialog();
            }
            else
            {
                PreviewRibon.Print();
            }

        }

        //tabelki przestawne
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UtworzMenu(BarSubItem Menu, PivotGridControl Lista, GenerujTytulHandler Funkcja, String Pieczatka)
        {
            // With this constructor the third argument is the image index in Manager.Ribbon's
            // images, and the button is registered with that manager.
            BarButtonItem PrzyciskDrukuj = new BarButtonItem(Manager.Ribbon, "Wydruk", 168);
            PrzyciskDrukuj.SuperTip = Tips.ListaLubRut_Drukowana;
            PrzyciskDrukuj.Description = "Wydruk listy lub rutynowych spotkań";
            // The handler builds a new report on every click, so Funkcja is called and the pivot
            // grid is read when the button is pressed, not when the menu is created. This button
            // only opens the preview dialog and never prints directly.
            PrzyciskDrukuj.ItemClick += (o, e) =>
            {
                WydrukPrtSpis_Pivot raport = new WydrukPrtSpis_Pivot(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = Funkcja();
                raport.LogoFirmy.LoadImage(Pieczatka);

                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            BarButtonItem PrzyciskWydruczek = new BarButtonItem(Manager.Ribbon, "Podgląd/bez grupowania", 168);
            PrzyciskWydruczek.SuperTip = Tips.ListaLubRut_Drukowana_Podglad;
            PrzyciskWydruczek.Description = "Podgląd listy lub rutynowych spotka w orginalnej formie";
            // This second button does not call Funkcja. It always uses the fixed title "Moje
            // wydruki" and otherwise builds the same pivot report as the first button.
            PrzyciskWydruczek.ItemClick += (o, e) =>
            {
                WydrukPrtSpis_Pivot raport = new WydrukPrtSpis_Pivot(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = "Moje wydruki";
                raport.LogoFirmy.LoadImage(Pieczatka);
                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            // The preview button is added before the print button, so it appears first in the
            // submenu. Each call adds a new pair, so calling this twice on one menu duplicates
            // both entries.
            Menu.AddItem(PrzyciskWydruczek);
            Menu.AddItem(PrzyciskDrukuj);


        }

        /// <summary>
        /// Grid counterpart of the pivot UtworzMenu, with the same two buttons, titles and order
        /// but using the portrait WydrukPrtSpis report.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UtworzMenu(BarSubItem Menu, GridControl Lista, GenerujTytulHandler Funkcja, String Pieczatka)
        {
            BarButtonItem PrzyciskDrukuj = new BarButtonItem(Manager.Ribbon, "Wydruk", 168);
            PrzyciskDrukuj.SuperTip = Tips.ListaLubRut_Drukowana;
            PrzyciskDrukuj.Description = "Wydruk listy lub rutynowych spotkań";
            PrzyciskDrukuj.ItemClick += (o, e) =>
            {
                WydrukPrtSpis raport = new WydrukPrtSpis(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = Funkcja();
                raport.LogoFirmy.LoadImage(Pieczatka);
                // The user name is read from VarGlobalne at click time, so a change of user after
                // the menu is built shows on the next printout.
                raport.OsobaWydruk.Text = "Wydrukował : " + VarGlobalne.UzytkownikPelnaNazwa;
                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            BarButtonItem PrzyciskWydruczek = new BarButtonItem(Manager.Ribbon, "Podgląd/bez grupowania", 168);
            PrzyciskWydruczek.SuperTip = Tips.ListaLubRut_Drukowana_Podglad;
            PrzyciskWydruczek.Description = "Podgląd listy lub rutynowych spotka w orginalnej formie";
            PrzyciskWydruczek.ItemClick += (o, e) =>
            {
                WydrukPrtSpis raport = new WydrukPrtSpis(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = "Moje wydruki";
                raport.LogoFirmy.LoadImage(Pieczatka);
                raport.OsobaWydruk.Text = "Wydrukował : " + VarGlobalne.UzytkownikPelnaNazwa;
                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            Menu.AddItem(PrzyciskWydruczek);
            Menu.AddItem(PrzyciskDrukuj);

        }

        // Wydruk poziomy
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UtworzMenu_Poziomo(BarSubItem Menu, GridControl Lista, GenerujTytulHandler Funkcja, String Pieczatka)
        {
            // Same as the grid UtworzMenu, including the "Wydrukował : " line on both buttons, but
            // built on the landscape WydrukPrtSpisP report.
            BarButtonItem PrzyciskDrukuj = new BarButtonItem(Manager.Ribbon, "Wydruk", 168);
            PrzyciskDrukuj.SuperTip = Tips.ListaLubRut_Drukowana;
            PrzyciskDrukuj.Description = "Wydruk listy lub rutynowych spotkań";
            PrzyciskDrukuj.ItemClick += (o, e) =>
            {
                WydrukPrtSpisP raport = new WydrukPrtSpisP(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = Funkcja();
                raport.LogoFirmy.LoadImage(Pieczatka);
                raport.OsobaWydruk.Text = "Wydrukował : " + VarGlobalne.UzytkownikPelnaNazwa;
                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            BarButtonItem PrzyciskWydruczek = new BarButtonItem(Manager.Ribbon, "Podgląd/bez grupowania", 168);
            PrzyciskWydruczek.SuperTip = Tips.ListaLubRut_Drukowana_Podglad;
            PrzyciskWydruczek.Description = "Podgląd listy lub rutynowych spotkań w orginalnej formie";
            PrzyciskWydruczek.ItemClick += (o, e) =>
            {
                WydrukPrtSpisP raport = new WydrukPrtSpisP(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = "Moje wydruki";
                raport.LogoFirmy.LoadImage(Pieczatka);
                raport.OsobaWydruk.Text = "Wydrukował : " + VarGlobalne.UzytkownikPelnaNazwa;
                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            Menu.AddItem(PrzyciskWydruczek);
            Menu.AddItem(PrzyciskDrukuj);

        }

        /// <summary>
        /// Despite its name, this builds the same WydrukPrtSpis_Pivot report as the pivot
        /// UtworzMenu. Like that method, it leaves OsobaWydruk unset on both buttons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UtworzMenu_Poziomo(BarSubItem Menu, PivotGridControl Lista, GenerujTytulHandler Funkcja, String Pieczatka)
        {
            BarButtonItem PrzyciskDrukuj = new BarButtonItem(Manager.Ribbon, "Wydruk", 168);
            PrzyciskDrukuj.SuperTip = Tips.ListaLubRut_Drukowana;
            PrzyciskDrukuj.Description = "Wydruk listy lub rutynowych spotkań";
            PrzyciskDrukuj.ItemClick += (o, e) =>
            {
                WydrukPrtSpis_Pivot raport = new WydrukPrtSpis_Pivot(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = Funkcja();
                raport.LogoFirmy.LoadImage(Pieczatka);

                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            BarButtonItem PrzyciskWydruczek = new BarButtonItem(Manager.Ribbon, "Podgląd/bez grupowania", 168);
            PrzyciskWydruczek.SuperTip = Tips.ListaLubRut_Drukowana_Podglad;
            PrzyciskWydruczek.Description = "Podgląd listy lub rutynowych spotkań w orginalnej formie";
            PrzyciskWydruczek.ItemClick += (o, e) =>
            {
                WydrukPrtSpis_Pivot raport = new WydrukPrtSpis_Pivot(Lista);
                raport.DrukujPrzegladTablicyNaglowek.Text = "Moje wydruki";
                raport.LogoFirmy.LoadImage(Pieczatka);
                ToolStripExportPrintPreview Podglad = new ToolStripExportPrintPreview(raport);
                Podglad.ShowPreviewDialog();
            };

            Menu.AddItem(PrzyciskWydruczek);
            Menu.AddItem(PrzyciskDrukuj);

        }

        /// <summary>
        /// Draws the image of a page header's image link over the whole detail area, so the
        /// company image of a list printout is shown at its size.
        /// </summary>
        public static void CreateDetail(object sender, CreateAreaEventArgs e)
        {
            // The as cast yields null for a sender of any other type. In that case, or when the
            // link has no image, nothing is drawn and the area stays empty.
            ImageLink Link = sender as ImageLink;
            // The rectangle is sized from the image's own Width and Height and placed at the
            // area's top-left corner. For example, a 200×80 image is drawn into RectangleF(0, 0,
            // 200, 80).
            if (Link != null && Link.Image != null)
                e.Graph.DrawImage(Link.Image, new System.Drawing.RectangleF(0, 0, Link.Image.Width, Link.Image.Height));
        }
    }
}
