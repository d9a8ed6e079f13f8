#region

using System.Xml.Xsl;
using System.Data.SqlClient;

using System.Media;
using System.Net.Mail;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;

// XtraBars
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
// XtraBars

// XtraEditors
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
// XtraEditors

// XtraGrid
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPdfViewer;
// XtraGrid

using DevExpress.XtraScheduler;

using DevExpress.Xpo;

using DevExpress.XtraEditors.Repository;

using Allemex.Dodatki;
#endregion

using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting.BarCode.Native;

namespace Allemex.DemontazPojazdow 
{
	public partial class ListaPDP_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
	{
		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		}

		#region Kod generowany przez Projektanta formularzy systemu Windows
		/// <summary> 
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować 
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;

		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
		private DevExpress.XtraBars.BarButtonItem PrzciskModyfikuj;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaNumer;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaDataWystawienia;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaDokladny;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaMagazynPojazdow;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaMagazynCzesci;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaMagazynOdpadow;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_NumerZaswiadczenia;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_Marka;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_Model;
		private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_PozycjeBezKEO;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
		private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UaktualnijCeny;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PokazOperacjeMagazynowe;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunPowiazaniaKEO;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colProces;
		private DevExpress.XtraGrid.Columns.GridColumn colRodzajPrzetwarzania;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colPodlegajacyUstawie;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszMetode;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraBars.BarSubItem MenuUstawienia;
		private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
		private DevExpress.XtraGrid.Columns.GridColumn colKartaEwidencji;
		private DevExpress.XtraGrid.Columns.GridColumn colMasaCzesci;
		private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
		private DevExpress.XtraGrid.Columns.GridColumn colMasaDemontaz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UtworzSchematy;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladListy;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWybranego;
		private DevExpress.XtraGrid.Columns.GridColumn colRoznicaMas;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_INSERTGT;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PonownieWylicz_CenaKatalogowa;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UaktualnijNumerRejestracyjny;
		private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu_Opis;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Automatycznie_KartyEwidencji;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzeliczPozostaleIlosc;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscPojazdu;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_BezKEO_Niepodlegajace;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PodlegajacyUstawie_Rozne;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
		private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
		private DevExpress.XtraBars.BarSubItem MenuBDO;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
		private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
		private DevExpress.XtraGrid.Columns.GridColumn colPojazd_KodOdpadu;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
		private DevExpress.XtraGrid.Columns.GridColumn colBDO_UUID;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_UsunZerowe_Czesci;
		private DevExpress.XtraGrid.Columns.GridColumn colBDO_UUID_Czesci;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SprawdzMasyBDO;
		private DevExpress.XtraGrid.Columns.GridColumn colBledneMasy;
		private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_UsunIdentyfikatory;
		private DevExpress.XtraGrid.Columns.GridColumn colArchiwalny;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Usun;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunPozycjeZerowe;
		private DevExpress.Xpo.UnitOfWork SesjaGlowna;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZamienOdpad_Czesci;
	}
}
