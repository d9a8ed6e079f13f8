using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
	
	/// <summary>
	/// Lists cash documents for a register and date range with payments in and out, and shows
	/// opening and closing balances above and below the grid.
	/// </summary>
	public class RaportKasowy2_Okno : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Compare returns 0 for every pair, so sorting with it gives no defined order among
		/// entries.
		/// </summary>
		private class SortowaniePozycji : System.Collections.Generic.IComparer<RaportKasowy2_Okno.PozycjaRaportu>
		{
			public int Compare(RaportKasowy2_Okno.PozycjaRaportu pierwszy, RaportKasowy2_Okno.PozycjaRaportu drugi) => 0;
		}

		/// <summary>
		/// One grid row; only DataWystawienia, Wplata and Wyplata read back their backing fields,
		/// and the other getters return defaults.
		/// </summary>
		private class PozycjaRaportu
		{
			private int _Lp;
			private string _Numer;
			private string _Kontrahent;
			private DateTime _DataWystawienia;
			private string _Tytulem;
			private decimal _Wplata;
			private decimal _Wyplata;
			private bool _Fizyczne;
			private string _NIP;
			private bool _SprzedazFizyczne;

			public int Lp
			{
				get
				{
					return default(int);
				}
				set
				{
				}
			}

			public string Numer
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public string Kontrahent
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public DateTime DataWystawienia
			{
				get
				{
					return _DataWystawienia;
				}
				set
				{
				}
			}

			public string Tytulem
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public decimal Wplata
			{
				get
				{
					return _Wplata;
				}
				set
				{
				}
			}

			public decimal Wyplata
			{
				get
				{
					return _Wyplata;
				}
				set
				{
				}
			}

			public bool Fizyczne
			{
				get
				{
					return default(bool);
				}
				set
				{
				}
			}

			public string NIP
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public bool SprzedazFizyczne
			{
				get
				{
					return default(bool);
				}
				set
				{
				}
			}
		}

		/// <summary>
		/// Rows bound to the grid; Lp is meant to number them in display order.
		/// </summary>
		private System.Collections.Generic.List<RaportKasowy2_Okno.PozycjaRaportu> lista_pozycji;
		private RejestrKasowy_Raport _Raport;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_Numer;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_DataWystawienia;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_Kontrahent;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_Tytulem;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_Wplata;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_Wyplata;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.SimpleLabelItem SaldoPoczatkowe;
		private DevExpress.XtraLayout.SimpleLabelItem SaldoKoncowe;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_NIP;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn RaportKasowy2_Okno_Lp;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_CDNOPTIMA_Rozproszona;
		private DevExpress.XtraEditors.TextEdit Numer;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarEditItem cmbKasa;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Kasa;
		private DevExpress.XtraBars.BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraBars.BarButtonItem Przycisk_PokazRaport;
		private DevExpress.XtraBars.BarButtonItem Przycisk_ZapiszRaport;
		private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		/// <summary>
		/// When ticked, receipts are to be grouped in the list.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit Ustawienia_GrupujParagony;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		public RaportKasowy2_Okno()
		{
			InitializeComponent();
		}

		public RejestrKasowy_Raport Raport
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// Returns null for every day, month and year, so callers must handle no row being found.
		/// </summary>
		private RaportKasowy2_Okno.PozycjaRaportu Znajdz(int dzien, int miesiac, int rok)
		{
			return null;
		}

		public void Otworz()
		{
		}

		private void Drukuj(bool podglad)
		{
		}

		private void RaportKasowy2_Okno_Shown(object sender, EventArgs e)
		{
		}

		private void RaportKasowy2_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void Przycisk_PokazRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void Przycisk_ZapiszRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void RaportKasowy2_Okno_Load(object sender, EventArgs e)
		{
		}

		private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Releases the designer-created components only when disposing is true, that is when
		/// Dispose is called directly and not from the finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
		    this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
		    this.Lista = new DevExpress.XtraGrid.GridControl();
		    this.Numer = new DevExpress.XtraEditors.TextEdit();
		    this.KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
		    this.Ustawienia_GrupujParagony = new DevExpress.XtraEditors.CheckEdit();
		    this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
		    this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
		    this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
		    this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
		    this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
		    ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
		    this.layoutControl1.SuspendLayout();
		    this.SuspendLayout();
		    this.Lista.Name = "Lista";
		    this.Lista.MainView = this.WidokListy;
		    this.WidokListy.GridControl = this.Lista;
		    this.layoutControl1.Controls.Add(this.Lista);
		    this.Numer.Name = "Numer";
		    this.layoutControl1.Controls.Add(this.Numer);
		    this.KolejnyNumer.Name = "KolejnyNumer";
		    this.layoutControl1.Controls.Add(this.KolejnyNumer);
		    this.Ustawienia_GrupujParagony.Name = "Ustawienia_GrupujParagony";
		    this.Ustawienia_GrupujParagony.Text = "Ustawienia GrupujParagony";
		    this.layoutControl1.Controls.Add(this.Ustawienia_GrupujParagony);
		    this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.layoutControl1.Name = "layoutControl1";
		    this.layoutControl1.Root = this.layoutControlGroup1;
		    this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		    this.layoutControlItem1,
		    this.layoutControlItem8,
		    this.layoutControlItem2,
		    this.layoutControlItem3});
		    this.layoutControlGroup1.Name = "Root";
		    this.layoutControlGroup1.TextVisible = false;
		    this.layoutControlItem1.Control = this.Lista;
		    this.layoutControlItem1.Name = "layoutControlItem1";
		    this.layoutControlItem1.TextVisible = false;
		    this.layoutControlItem8.Control = this.Numer;
		    this.layoutControlItem8.Name = "layoutControlItem8";
		    this.layoutControlItem8.Text = "Numer";
		    this.layoutControlItem2.Control = this.KolejnyNumer;
		    this.layoutControlItem2.Name = "layoutControlItem2";
		    this.layoutControlItem2.Text = "KolejnyNumer";
		    this.layoutControlItem3.Control = this.Ustawienia_GrupujParagony;
		    this.layoutControlItem3.Name = "layoutControlItem3";
		    this.layoutControlItem3.TextVisible = false;
		    this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
		    this.bar1 = new DevExpress.XtraBars.Bar();
		    this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
		    this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
		    this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
		    this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
		    this.MenuEksportuj_CDNOPTIMA_Rozproszona = new DevExpress.XtraBars.BarButtonItem();
		    this.Przycisk_PokazRaport = new DevExpress.XtraBars.BarButtonItem();
		    this.Przycisk_ZapiszRaport = new DevExpress.XtraBars.BarButtonItem();
		    this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
		    this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
		    this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
		    this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
		    this.PaskiNarzedzi.Bars.Add(this.bar1);
		    this.PaskiNarzedzi.Form = this;
		    this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuEksportuj_CDNOPTIMA_Rozproszona, this.Przycisk_PokazRaport, this.Przycisk_ZapiszRaport, this.barSubItem1, this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj, this.MenuEksportuj });
		    this.PaskiNarzedzi.MainMenu = this.bar1;
		    this.bar1.BarName = "Menu";
		    this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
		    this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PokazRaport), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_ZapiszRaport), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
		    this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_CDNOPTIMA_Rozproszona) });
		    this.MenuEksportuj_CDNOPTIMA_Rozproszona.Caption = "CDNOPTIMA Rozproszona";
		    this.MenuEksportuj_CDNOPTIMA_Rozproszona.Name = "MenuEksportuj_CDNOPTIMA_Rozproszona";
		    this.Przycisk_PokazRaport.Caption = "PokazRaport";
		    this.Przycisk_PokazRaport.Name = "Przycisk_PokazRaport";
		    this.Przycisk_PokazRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PokazRaport_ItemClick);
		    this.Przycisk_ZapiszRaport.Caption = "ZapiszRaport";
		    this.Przycisk_ZapiszRaport.Name = "Przycisk_ZapiszRaport";
		    this.Przycisk_ZapiszRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_ZapiszRaport_ItemClick);
		    this.barSubItem1.Caption = "barSubItem1";
		    this.barSubItem1.Name = "barSubItem1";
		    this.MenuDrukuj_Podglad.Caption = "Podglad";
		    this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
		    this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
		    this.MenuDrukuj_Drukuj.Caption = "Drukuj";
		    this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
		    this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
		    this.MenuEksportuj.Caption = "MenuEksportuj";
		    this.MenuEksportuj.Name = "MenuEksportuj";
		    this.ClientSize = new System.Drawing.Size(900, 640);
		    this.Controls.Add(this.layoutControl1);
		    this.Controls.Add(this.barDockControlLeft);
		    this.Controls.Add(this.barDockControlRight);
		    this.Controls.Add(this.barDockControlBottom);
		    this.Controls.Add(this.barDockControlTop);
		    this.Name = "RaportKasowy2_Okno";
		    this.Text = "Raport kasowy";
		    this.Shown += new System.EventHandler(this.RaportKasowy2_Okno_Shown);
		    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportKasowy2_Okno_FormClosing);
		    this.Load += new System.EventHandler(this.RaportKasowy2_Okno_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
		    this.layoutControl1.ResumeLayout(false);
		    this.ResumeLayout(false);
		}

		/// <summary>
		/// Returns false for every register, so any filter that uses it drops them all.
		/// </summary>
		private bool WarunekRejestru1(xRejestrKasowy p) => false;


		/// <summary>
		/// Returns false for every register, like WarunekRejestru1.
		/// </summary>
		private bool WarunekRejestru2(xRejestrKasowy p) => false;
	}
}
