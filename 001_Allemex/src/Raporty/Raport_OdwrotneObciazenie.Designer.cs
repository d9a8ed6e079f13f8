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
