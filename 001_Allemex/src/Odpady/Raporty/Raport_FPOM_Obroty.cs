/*
 * Shows the net value of the FPOM lines of a chosen period, totalled per contractor of each line's
 * document, with a footer total. On Load the stored dates are restored through
 * Konfiguracja.RegistryLoad, keyed by the form's Name. Refresh queries the lines through
 * Konfiguracja.POMObjectSpace.Session and groups them in memory. Print and preview act on the
 * grid's current rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_FPOM_Obroty : XtraForm
    {
        private IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colPesel;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodOsobisty;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raport_FPOM_Obroty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The net value of the FPOM lines of the period summed per document contractor (name,
        /// PESEL, ID card, town); the footer totals it.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Do is midnight after the chosen end day, so the upper bound is exclusive and the
            // whole end day is included.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Grouping is by the contractor object, not its name, so two contractor records with
            // the same name give two rows. Lines whose document has no contractor share one group
            // with a null key, and the ?. operators turn that group into a row with empty fields.
            // The name sort runs after the projection, and the default comparer puts a null name
            // first.
            Lista.DataSource = new DevExpress.Xpo.XPQuery<xFPOMPozycja>(Konfiguracja.POMObjectSpace.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .GroupBy(p => p.Dokument.Kontrahent)
                .Select(g => new { Kontrahent = g.Key?.Nazwa, Pesel = g.Key?.Pesel, DowodOsobisty = g.Key?.DowodOsobisty, Miasto = g.Key?.Miasto, WartoscNetto = g.Sum(p => p.WartoscNetto) })
                .OrderBy(p => p.Kontrahent).ToList();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }
        
        /// <summary>
        /// This is wired to Load at the end of InitializeComponent, so both date items exist when
        /// it runs and any restored dates replace the today defaults.
        /// </summary>
        private void Raport_FPOM_Obroty_Load(object sender, EventArgs e)
        {
            // The dates kept for this window, else today.
            Konfiguracja.RegistryLoad(this.Name, DataOd, DataDo);
        }

        /// <summary>
        /// Only the WartoscNetto column gets a footer Sum.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPView();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDowodOsobisty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.DataOd.Caption = "Data od";
            this.DataOd.Name = "DataOd";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataOd);
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.DataDo.Caption = "Data do";
            this.DataDo.Name = "DataDo";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataDo);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.MenuDrukuj.Caption = "Drukuj";
            this.bar1.AddItem(this.MenuDrukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.bar1.AddItem(this.MenuEksportuj);
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.Visible = true;
            this.WidokListy.Columns.Add(this.colKontrahent);
            this.colPesel.FieldName = "Pesel";
            this.colPesel.Caption = "Pesel";
            this.colPesel.Visible = true;
            this.WidokListy.Columns.Add(this.colPesel);
            this.colDowodOsobisty.FieldName = "DowodOsobisty";
            this.colDowodOsobisty.Caption = "Dowód osobisty";
            this.colDowodOsobisty.Visible = true;
            this.WidokListy.Columns.Add(this.colDowodOsobisty);
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.Visible = true;
            this.WidokListy.Columns.Add(this.colMiasto);
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.Columns.Add(this.colWartoscNetto);
            this.PaskiNarzedzi.Form = this;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Load += this.Raport_FPOM_Obroty_Load;
            this.Text = "Raport FPOM - obroty";
        }
    }
}
