using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ElzabSoftOmega;

namespace Allemex.Raporty
{
    public partial class Raport_OdwrotneObciazenie : DevExpress.XtraEditors.XtraForm
    {
        private List<Allemex.Dodatki.PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private BarEditItem cmbOkres;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Okres;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private BarEditItem cmbMiesiac;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarButtonItem Przycisk_Odswiez;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private BarEditItem cmbRok;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private BarEditItem cmbKwartal;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuEksportuj_EDeklaracje;
        private BarSubItem MenuEksportuj_Lista;

        public Raport_OdwrotneObciazenie()
        {
            InitializeComponent();
        }

        private void cmbOkres_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Przycisk_Odswiez.Enabled = false;

                string vsql = $@"
select		zwgw.Nr_Dok as Numer,zwgw.Data,zwgw.NazwaTowaru,zwgw.KodOdpadu as Kod_Odpadu,zwgw.Ilosc as Ilosc_Towaru,zwgw.Jednostka,zwgw.Cena_Netto,zwgw.Wartosc_Netto,k.NAZWA as Kontrahent
from		edn_ZZWG zwgw
left join 		Funkcje_Odpadowe_Towary fot on zwgw.Id_Towaru=fot.Id_Towaru
 join       KONTRAHENCI k on zwgw.Id_Firmy=k.ID_COMARCH
where 	zwgw.Nr_Dok not like 'ED-%' and zwgw.Data>=@DataOd and zwgw.Data<=@DataDo";

                DateTime Miesiac = (DateTime)cmbMiesiac.EditValue;
                DateTime DOD = new DateTime(Miesiac.Year, Miesiac.Month, 1);
                DateTime DDO = DOD.AddMonths(1).AddDays(-1);

                Allemex.Dodatki.MyBrowserForm MyBrowserForm = new Allemex.Dodatki.MyBrowserForm(StaleProgramu.BazaProgramuCX.GeneratorySqlServer.RunHtmlSelect(vsql), true, ElzabSoftOmega.SqlDataHelper.Parametry(new Dictionary<string, string>() { { "@DataOd", DOD.ToString("yyyyMMdd") }, { "@DataDo", DDO.ToString("yyyyMMdd") } }));
                MyBrowserForm.Show();
            }
            finally
            {
                Przycisk_Odswiez.Enabled = true;
            }
        }

        private void Drukuj(bool Podglad)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void MenuEksportuj_EDeklaracje_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.cmbMiesiac = new DevExpress.XtraBars.BarEditItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_EDeklaracje = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.cmbMiesiac, this.Przycisk_Odswiez, this.barSubItem1, this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad, this.barSubItem2, this.MenuEksportuj_EDeklaracje });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.cmbMiesiac), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2) });
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad) });
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_EDeklaracje) });
            this.cmbMiesiac.Caption = "Miesiąc";
            this.cmbMiesiac.Edit = this.repositoryItemDateEdit1;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.barSubItem1.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.barSubItem2.Caption = "Eksportuj";
            this.MenuEksportuj_EDeklaracje.Caption = "e-Deklaracje";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuEksportuj_EDeklaracje.ItemClick += this.MenuEksportuj_EDeklaracje_ItemClick;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Text = "Odwrotne obciążenie";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
