/*
 * Lists the equipment lines of PPS-3 protocols issued in a chosen date range, and creates transfer
 * cards for the protocols behind the selected rows. Refresh queries the lines through the default
 * XPO session and binds them to the grid. Generuj KPO hands the selected rows to the static
 * GenerujKPO, which saves every line and protocol it touches, and then reruns the refresh.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.Linq;

namespace Allemex.Odpady
{
    public class Raport_ZbieranieSprzetu_PPS : XtraForm
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarEditItem DataOd;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        DevExpress.XtraBars.BarEditItem DataDo;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        DevExpress.XtraGrid.Columns.GridColumn Raport_ZbieranieSprzetu_PDS_Masa;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        DevExpress.XtraBars.BarButtonItem Przycisk_GenerujKPO;
        DevExpress.XtraBars.BarSubItem MenuDrukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        XPCollection Dane;

        public Raport_ZbieranieSprzetu_PPS()
        {
            InitializeComponent();
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        void Otworz()
        {
        }

        /// <summary>
        /// The equipment lines collected on the PPS protocols of the period, with group, kind and
        /// code; the footer sums the mass.
        /// </summary>
        void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Do is midnight after DataDo and the filter uses a strict less-than, so the last day
            // counts in full. With DataOd 1 March and DataDo 15 March, a protocol dated 15 March
            // 17:30 is kept and one dated 16 March 00:00 is not. An empty editor converts to
            // DateTime.MinValue.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // The Where runs in the XPO query, and the sort by issue date is done in memory after
            // ToList.
            Lista.DataSource = new XPQuery<Allemex.Odpady.ZSEiE.PPS_3_Sprzet>(XpoDefault.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .OrderBy(p => p.Dokument.DataWystawienia).ToList();
        }

        /// <summary>The PPS-3 protocols of the selected lines get their transfer cards (GenerujKPO).</summary>
        void Przycisk_GenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OfType drops null rows and any row that is not an equipment line.
            GenerujKPO(WidokListy.GetSelectedRows().Select(WidokListy.GetRow).OfType<ZSEiE.PPS_3_Sprzet>());
            Przycisk_Odswiez_ItemClick(sender, e);
        }

        /// <summary>
        /// Each protocol of the lines given gets the transfer cards of its lines without one
        /// (PPS_3.GenerujKPO, as the PPS-3 list's); lines and protocols are stored and the number of
        /// lines given a card is shown. Without lines nothing is made.
        /// </summary>
        internal static void GenerujKPO(System.Collections.Generic.IEnumerable<ZSEiE.PPS_3_Sprzet> Linie)
        {
            // Lines without a protocol are dropped, and Distinct keeps each protocol once, so
            // three selected lines of one protocol process it a single time.
            var Dokumenty = Linie.Select(p => p.Dokument).Where(d => d != null).Distinct().ToList();
            if (Dokumenty.Count == 0)
            {
                XtraMessageBox.Show("Zaznacz pozycje, dla których utworzyć KPO.", "Generuj KPO");
                return;
            }
            // Counted before generation over all Sprzet and Odpady lines of each protocol,
            // selected or not: 3 equipment lines with one carded, plus 2 uncarded waste lines,
            // give 4.
            int Bez = Dokumenty.Sum(d => d.Sprzet.Count(p => p.KPO == null) + d.Odpady.Count(p => p.KPO == null));
            foreach (ZSEiE.PPS_3 d in Dokumenty)
            {
                d.GenerujKPO();
                // Every line of the protocol is saved, not only the selected ones, and then the
                // protocol itself.
                foreach (XPBaseObject pozycja in d.Sprzet.Cast<XPBaseObject>().Concat(d.Odpady))
                    pozycja.Save();
                d.Save();
            }
            XtraMessageBox.Show("Utworzono KPO dla pozycji: " + Bez + ".", "Generuj KPO");
        }

        void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.Print();
        }

        void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        /// <summary>
        /// components owns the bar manager and Dane, so both are disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Masa column sums Ilosc in the grid footer, and each column's FieldName must match a
        /// PPS_3_Sprzet property for the column to show data.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZbieranieSprzetu_PDS_Masa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Memo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_GenerujKPO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.Przycisk_GenerujKPO, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_GenerujKPO), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataOd.Caption = "Data od";
            this.DataOd.Name = "DataOd";
            this.DataDo.Caption = "Data do";
            this.DataDo.Name = "DataDo";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_GenerujKPO.Caption = "Generuj KPO";
            this.Przycisk_GenerujKPO.Name = "Przycisk_GenerujKPO";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "NazwaTowaru";
            this.gridColumn1.Caption = "Nazwa sprzętu";
            this.gridColumn1.Visible = true;
            this.gridColumn1.ColumnEdit = this.Edytor_Memo;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "NumerGrupy";
            this.gridColumn2.Caption = "Numer grupy";
            this.gridColumn2.Visible = true;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "NazwaGrupy";
            this.gridColumn3.Caption = "Nazwa grupy";
            this.gridColumn3.Visible = true;
            this.gridColumn3.ColumnEdit = this.Edytor_Memo;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "NumerRodzaju";
            this.gridColumn4.Caption = "Numer rodzaju";
            this.gridColumn4.Visible = true;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "NazwaRodzaju";
            this.gridColumn5.Caption = "Nazwa rodzaju";
            this.gridColumn5.Visible = true;
            this.gridColumn5.ColumnEdit = this.Edytor_Memo;
            this.Raport_ZbieranieSprzetu_PDS_Masa.Name = "Raport_ZbieranieSprzetu_PDS_Masa";
            this.Raport_ZbieranieSprzetu_PDS_Masa.FieldName = "Ilosc";
            this.Raport_ZbieranieSprzetu_PDS_Masa.Caption = "Masa";
            this.Raport_ZbieranieSprzetu_PDS_Masa.Visible = true;
            this.Raport_ZbieranieSprzetu_PDS_Masa.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.FieldName = "KodOdpadu";
            this.gridColumn6.Caption = "Kod odpadu";
            this.gridColumn6.Visible = true;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.Raport_ZbieranieSprzetu_PDS_Masa, this.gridColumn6 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_GenerujKPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujKPO_ItemClick);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "Raport_ZbieranieSprzetu_PPS";
            this.Text = "Zbieranie sprzętu (PPS)";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
