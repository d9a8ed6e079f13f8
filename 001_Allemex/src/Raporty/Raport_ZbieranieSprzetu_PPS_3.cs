/*
 * Shows a grid of the equipment recorded on PPS-3 protocols issued in a chosen date range, with
 * one row per distinct combination of equipment name, group, kind and waste code and the
 * quantities summed. The grid can be printed, exported, or used to run the Generuj KPO action for
 * the selected rows. The refresh handler queries the records through the default XPO session,
 * groups them in memory and binds the resulting list to the grid. The KPO handler repeats the same
 * query and key match to find the records behind the selected rows, then calls the refresh handler
 * again. Both handlers read the period from the two toolbar date editors at the moment of the
 * click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace Allemex.Raporty
{
    public class Raport_ZbieranieSprzetu_PPS_3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Here PozycjaRaportu means the private nested class below, which hides any other type of
        /// that name. It is not the Allemex.Dodatki type used by the other two report forms.
        /// </summary>
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZbieranieSprzetu_PDS_Masa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenenerujKPO;

        public Raport_ZbieranieSprzetu_PPS_3()
        {
            // Runs first because the date editors assigned below are created inside it.
            InitializeComponent();
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        #region Obsługa Raportu

        /// <summary>
        /// Row type bound to the grid. Each property name matches a column FieldName set in
        /// InitializeComponent, so renaming a property leaves that column empty. MasaSprzetu holds
        /// the summed Ilosc of one group.
        /// </summary>
        private class PozycjaRaportu
        {
            private decimal _MasaSprzetu;
            public decimal MasaSprzetu
            {
                get { return _MasaSprzetu; }
                set { _MasaSprzetu = value; }
            }
            private String _NazwaSprzetu;
            public String NazwaSprzetu
            {
                get { return _NazwaSprzetu; }
                set { _NazwaSprzetu = value; }
            }
            private String _NumerGrupy;
            public String NumerGrupy
            {
                get { return _NumerGrupy; }
                set { _NumerGrupy = value; }
            }
            private String _NumerRodzaju;
            public String NumerRodzaju
            {
                get { return _NumerRodzaju; }
                set { _NumerRodzaju = value; }
            }
            private String _KodOdpadu;
            public String KodOdpadu
            {
                get { return _KodOdpadu; }
                set { _KodOdpadu = value; }
            }
            private String _NazwaGrupy;
            public String NazwaGrupy
            {
                get { return _NazwaGrupy; }
                set { _NazwaGrupy = value; }
            }
            private String _NazwaRodzaju;
            public String NazwaRodzaju
            {
                get { return _NazwaRodzaju; }
                set { _NazwaRodzaju = value; }
            }
        }
        #endregion

        /// <summary>
        /// The equipment collected on the PPS-3 protocols of the period, summed per equipment,
        /// group, kind and waste code; the footer sums the mass.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both bounds are cut to midnight and the end is moved one day on, so the range is
            // half-open and includes the whole of the Do day. With Od and Do both the 5th, records
            // from 00:00 on the 5th up to, but not including, 00:00 on the 6th match.
            // Convert.ToDateTime turns an empty editor into DateTime.MinValue, so an empty Od sets
            // no lower limit and an empty Do leaves almost nothing in range.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Only the date filter runs in the database; ToList brings the matches into memory.
            // There they are grouped on all six text fields, with equal nulls falling into one
            // group, and ordered by group number then kind number. These are string sorts, so "10"
            // comes before "2". The KPO handler matches records back on the same six fields, so
            // any change to this key has to be made in both places.
            Raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.ZSEiE.PPS_3_Sprzet>(DevExpress.Xpo.XpoDefault.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .GroupBy(p => new { p.NazwaTowaru, p.NumerGrupy, p.NazwaGrupy, p.NumerRodzaju, p.NazwaRodzaju, p.KodOdpadu }).OrderBy(g => g.Key.NumerGrupy).ThenBy(g => g.Key.NumerRodzaju)
                .Select(g => new PozycjaRaportu { NazwaSprzetu = g.Key.NazwaTowaru, NumerGrupy = g.Key.NumerGrupy, NazwaGrupy = g.Key.NazwaGrupy, NumerRodzaju = g.Key.NumerRodzaju, NazwaRodzaju = g.Key.NazwaRodzaju, KodOdpadu = g.Key.KodOdpadu, MasaSprzetu = g.Sum(p => p.Ilosc) }).ToList();
            // Binding a new list each time replaces the grid's contents; the Masa footer sums
            // MasaSprzetu over the rows shown.
            Lista.DataSource = Raport;
        }

        #region Drukowanie

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        #endregion

        #region Eksport
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }
        #endregion

    

        /// <summary>
        /// Builds the toolbar (two date editors, refresh, the print and export menus, the KPO
        /// button) and a grid of seven columns bound by FieldName to the nested row type, then
        /// attaches the click handlers. The three name columns use the memo repository item, and
        /// only the Masa column has a footer sum.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemMemoEdit2 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLS"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLSX"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku PDF"));
            this.bar1.AddItem(this.Przycisk_GenenerujKPO = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Generuj KPO"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaSprzetu", Caption = "Nazwa sprzętu", ColumnEdit = this.repositoryItemMemoEdit2, Visible = true };
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerGrupy", Caption = "Numer grupy", Visible = true };
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaGrupy", Caption = "Nazwa grupy", ColumnEdit = this.repositoryItemMemoEdit2, Visible = true };
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerRodzaju", Caption = "Numer rodzaju", Visible = true };
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaRodzaju", Caption = "Nazwa rodzaju", ColumnEdit = this.repositoryItemMemoEdit2, Visible = true };
            this.Raport_ZbieranieSprzetu_PDS_Masa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MasaSprzetu", Caption = "Masa", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn6, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.Raport_ZbieranieSprzetu_PDS_Masa });
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.Przycisk_GenenerujKPO.ItemClick += this.Przycisk_GenenerujKPO_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_ZbieranieSprzetu_PPS_3";
            this.Text = "Zbieranie sprzętu (PPS-3)";
        }

        /// <summary>
        /// The PPS-3 protocols of the period's lines summed in the selected rows get their transfer
        /// cards (as the collected equipment report's Generuj KPO); the report is then refreshed.
        /// </summary>
        private void Przycisk_GenenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetSelectedRows returns row handles and GetRow maps each one to its bound object.
            // OfType drops anything that is not a report row, such as a null for a group row. With
            // nothing selected the list is empty and no record passes the filter below.
            var Wiersze = WidokListy.GetSelectedRows().Select(WidokListy.GetRow).OfType<PozycjaRaportu>().ToList();
            // The period is read again from the editors. If the dates were changed since the last
            // refresh, the records come from the new range, not the one shown in the grid.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // The period's records are reloaded and kept only when all six key fields equal those
            // of some selected row, which gives back exactly the records that were summed into the
            // selected rows. String == treats two nulls as equal, in line with the grouping.
            Allemex.Odpady.Raport_ZbieranieSprzetu_PPS.GenerujKPO(new DevExpress.Xpo.XPQuery<Allemex.Odpady.ZSEiE.PPS_3_Sprzet>(DevExpress.Xpo.XpoDefault.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .Where(p => Wiersze.Any(w => w.NazwaSprzetu == p.NazwaTowaru && w.NumerGrupy == p.NumerGrupy && w.NazwaGrupy == p.NazwaGrupy && w.NumerRodzaju == p.NumerRodzaju && w.NazwaRodzaju == p.NazwaRodzaju && w.KodOdpadu == p.KodOdpadu)));
            // Rebuilds the grid from the database after the KPO call, passing the same sender and
            // event arguments through.
            Przycisk_Odswiez_ItemClick(sender, e);
        }
    }
}
