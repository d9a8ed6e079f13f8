/*
 * Builds a PZ summary that ignores the contractor: lines issued in the chosen period, optionally
 * from one store only, are merged into one row per item name, waste code and unit. Load fills the
 * store combo and presets the period. The Odśwież handler then reads the three editors and loads
 * the period's lines from Sesja.Instancja. It filters and aggregates them in memory into
 * PozycjaRaportu objects and binds that list to the grid, whose footer sums quantity and net
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

namespace Allemex.Odpady.Raporty
{
    public class Raport_PZOdpady_Pozycje_BezKontrahenta : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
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
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;

        public Raport_PZOdpady_Pozycje_BezKontrahenta()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates MenuEksportuj and Lista; it fills the
            // export menu for this grid.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        /// <summary>
        /// The lines of the PZ documents of the chosen store (all when none is chosen) issued in the
        /// period, merged by item, waste code and unit whatever their contractor, their quantities
        /// and net values summed.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new list on each click, so repeated refreshes do not add onto the previous totals.
            List<Allemex.Dodatki.PozycjaRaportu> Raport = new List<Allemex.Dodatki.PozycjaRaportu>();
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Convert.ToString(null) gives an empty string, so an untouched store combo means no
            // store filter.
            string NazwaMagazynu = Convert.ToString(cmbMagazyn.EditValue);
            // Only the date condition goes into the query. The store filter runs per line below,
            // so every line of the period is loaded first.
            foreach (xPZOdpadyPozycja Linia in new XPQuery<xPZOdpadyPozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
            {
                // With a store chosen, a line is skipped when its store name differs. A document
                // with no Magazyn yields null here, so it is skipped too.
                if (NazwaMagazynu != "" && Linia.Dokument.Magazyn?.NazwaMagazynu != NazwaMagazynu) continue;
                // Linear search on exact, case-sensitive strings, where two nulls match each
                // other. For example, lines (X, code A, kg, 10) and (X, code A, kg, 5) end up in
                // one row with quantity 15.
                Allemex.Dodatki.PozycjaRaportu Pozycja = Raport.Find(p => p.NazwaTowaru == Linia.NazwaTowaru && p.KodOdpadu == Linia.KodOdpadu && p.Jednostka == Linia.Jednostka);
                // The assignment inside Add leaves Pozycja pointing at the new row, so the sums
                // below go to it.
                if (Pozycja == null) Raport.Add(Pozycja = new Allemex.Dodatki.PozycjaRaportu { NazwaTowaru = Linia.NazwaTowaru, KodOdpadu = Linia.KodOdpadu, Jednostka = Linia.Jednostka });
                Pozycja.IloscTowaru += Linia.IloscTowaru;
                Pozycja.WartoscNetto += Linia.WartoscNetto;
            }
            Lista.DataSource = Raport;
        }

        private void Raport_PZOdpady_Pozycje_BezKontrahenta_Load(object sender, EventArgs e)
        {
            // The stores by name, and the period from the month's first day to today.
            Edytor_Magazyn.Items.AddRange(new XPQuery<Magazyn>(Sesja.Instancja).Select(m => m.NazwaMagazynu).ToArray());
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only PrzyciskOdswiez has a click handler. MenuDrukuj is linked to the bar with no
        /// sub-items; the constructor fills MenuEksportuj.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPView();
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.cmbMagazyn,
                this.DataOd,
                this.DataDo,
                this.PrzyciskOdswiez,
                this.MenuDrukuj,
                this.MenuEksportuj});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.Edytor_Magazyn});

            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});

            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.cmbMagazyn.Caption = "Magazyn:";
            this.DataOd.Caption = "Od:";
            this.DataDo.Caption = "Do:";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.Edytor_Magazyn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);

            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwaTowaru,
                this.colKodOdpadu,
                this.colJednostka,
                this.colIloscTowaru,
                this.colWartoscNetto});
            this.WidokListy.GridControl = this.Lista;
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            foreach (DevExpress.XtraGrid.Columns.GridColumn Kolumna in this.WidokListy.Columns) Kolumna.Visible = true;
            this.WidokListy.OptionsView.ShowFooter = true;

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PZOdpady_Pozycje_BezKontrahenta";
            this.Text = "PZ odpady - pozycje bez kontrahenta";
            this.Load += new System.EventHandler(this.Raport_PZOdpady_Pozycje_BezKontrahenta_Load);
        }

        private string PobierzZapytanie()
        {
            return "SELECT DISTINCT st.nazwa, dok.cenanetto FROM tabdokument dok, tabstanmagazynowy st WHERE dok.kodmagazynu = st.kodmagazynu AND dok.kodtowaru = st.kodtowaru AND dok.typdokumentu = 'PZ' AND dok.kodmagazynu = '{0}' AND dok.datawystawienia <= '{1}' AND dok.datawystawienia >= '{2}' AND dok.cenanetto IS NOT NULL ORDER BY nazwa";
        }
    }
}
