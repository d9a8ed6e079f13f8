/*
 * Builds and shows a report of purchase items for the date range in data_od and data_do, and lets
 * the user print it or preview it. PrzyciskGenerujRaport_ItemClick fetches the rows from
 * NarzedziaPrzemyslowe and binds the ones with a positive Przyjeto to the ListaOdpady grid. Drukuj
 * reads that grid, so it generates first if nothing is bound yet. Grid layout is loaded from saved
 * settings on load and saved again on closing. The three period check items on the toolbar behave
 * as one choice group.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Narzedzia;
using DevExpress.XtraGrid.Views.Grid;
using ElzabSoftOmega;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using static Allemex.Raporty.RaportZakupow_Odroczone_Okno;

namespace Allemex.Raporty
{

    public partial class RaportZakupow_Odroczone_Okno : XtraForm
    {
        /// <summary>
        /// Holds the full, unfiltered result of the last generation; the grid only shows a
        /// filtered, sorted copy of it.
        /// </summary>
        List<PozycjaZakupow> Raport = new List<PozycjaZakupow>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit data_do;
        private DevExpress.XtraEditors.DateEdit data_od;
        private DevExpress.XtraGrid.GridControl ListaOdpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpady;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR4_KolumnaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR4_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR4_KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR4_KolumnaPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR4_KolumnaWartoscPrzyjecia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_DataDo;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem OkresRaportowania_Dzienny;
        private DevExpress.XtraBars.BarCheckItem OkresRaportowania_Okresowy;
        private DevExpress.XtraBars.BarCheckItem OkresRaportowania_Wszystkie;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujRaport;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskZapiszUstawieniaKolumn;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public RaportZakupow_Odroczone_Okno()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Reads both dates as they stand in the editors, with no check that the start date comes
        /// before the end date. It also runs with null arguments from the Load handler and from
        /// Drukuj.
        /// </summary>
        private void PrzyciskGenerujRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Raport = NarzedziaPrzemyslowe.Raport_ObrotokSprzetem(data_od.DateTime, data_do.DateTime);
            // Rows with Przyjeto of zero or less are dropped, and the rest are ordered by
            // GrupaTowaru, then by NazwaTowaru. For example, a row with Przyjeto 0 is not shown,
            // and groups "A" and "B" list all "A" items alphabetically before any "B" item. ToList
            // makes a new list, so later changes to Raport do not reach the grid.
            ListaOdpady.DataSource = Raport.Where(p => p.Przyjeto > 0).OrderBy(p => p.GrupaTowaru).ThenBy(p => p.NazwaTowaru).ToList();
            WidokListyOdpady.BestFitColumns();
            // Sets bold as the base row style, on top of the format condition added on load.
            WidokListyOdpady.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
        }

        /// <summary>
        /// Adds a format condition tied to the RaportyR4_KolumnaNazwaTowaru column, then restores
        /// the saved form and grid settings. ZapiszUstawieniaFormatek on closing stores them again.
        /// </summary>
        private void RaportZakupow_Odroczone_Load(object sender, EventArgs e)
        {
            WidokListyOdpady.FormatConditions.Add(Interfejs.NarzedziaSiatki.FormatowanieWierszaJesliKolumnaPełna(RaportyR4_KolumnaNazwaTowaru));

            this.WczytajUstawieniaFormatek();
        }

        /// <summary>
        /// If the click left this item checked, the other two period items are cleared. If it left
        /// it unchecked, it is checked again, so clicking the active option cannot leave none
        /// selected.
        /// </summary>
        private void OkresRaportowania_Dzienny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (OkresRaportowania_Dzienny.Checked)
            {
                OkresRaportowania_Okresowy.Checked = false;
                OkresRaportowania_Wszystkie.Checked = false;
            }
            else
            {
                OkresRaportowania_Dzienny.Checked = true;
            }
        }

        /// <summary>
        /// Follows the same rule as the daily item: it clears the other two when checked and
        /// refuses to become unchecked.
        /// </summary>
        private void OkresRaportowania_Okresowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (OkresRaportowania_Okresowy.Checked)
            {
                OkresRaportowania_Dzienny.Checked = false;
                OkresRaportowania_Wszystkie.Checked = false;
            }
            else
            {
                OkresRaportowania_Okresowy.Checked = true;
            }
        }

        /// <summary>
        /// With podglad true it opens a preview dialog; otherwise it sends the report straight to
        /// the printer.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            // Generates on demand so that printing before any generation still has rows to print.
            if (ListaOdpady.DataSource == null)
                PrzyciskGenerujRaport_ItemClick(null, null);
            // If generation still bound nothing, nothing is printed.
            if (ListaOdpady.DataSource == null)
                return;

            // The report is built from the grid control itself, together with the current dates
            // and user, so it reflects what the grid currently shows.
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(new Raporty.StandardowyRaport(ListaOdpady, 0, 0, 0, true, "RaportVat2", "Zakupy Odroczone", data_od.DateTime, data_do.DateTime, NarzedziaProgramu.AktualnyUzytkownik));

            if (podglad)
                printTool.ShowPreviewDialog();
            else
                printTool.Print();
        }

        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        /// <summary>
        /// Same mutual-exclusion rule as the other two period items.
        /// </summary>
        private void OkresRaportowania_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (OkresRaportowania_Wszystkie.Checked)
            {
                OkresRaportowania_Okresowy.Checked = false;
                OkresRaportowania_Dzienny.Checked = false;
            }
            else
            {
                OkresRaportowania_Wszystkie.Checked = true;
            }
        }

        /// <summary>
        /// Saves the grid and form settings when closing, matching WczytajUstawieniaFormatek on
        /// load.
        /// </summary>
        private void RaportZakupow_Odroczone_Okno_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.ZapiszUstawieniaFormatek();
        }

        /// <summary>
        /// Generates the report as soon as the form loads, using whatever dates the editors hold at
        /// that moment.
        /// </summary>
        private void RaportZakupow_Odroczone_Okno_Load(object sender, EventArgs e)
        {
            PrzyciskGenerujRaport_ItemClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region klasy pomocnicze

        /// <summary>
        /// One report row; Przyjeto and WartoscPrzyjecia are decimals, and Przyjeto decides whether
        /// the row is shown.
        /// </summary>
        internal class PozycjaZakupow
        {
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            public string GrupaTowaru { get; set; }
            public string Jednostka { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal WartoscPrzyjecia { get; set; }

        }


        #endregion
    }
}
