/*
 * Builds a cash register's report for a date range, lists its cash documents in a read-only grid
 * with the opening and closing balances, and prints or stores it. Load fills the register combo
 * and sets the period. Shown keeps a stored report passed in through Raport in Zapisany and
 * rebuilds it at once. Pokaż raport replaces Raport with a newly built RejestrKasowy_Raport and
 * refills lista_pozycji, which printing and Zapisz raport need. Zapisz raport stores the built
 * report and keeps the result in Zapisany for later saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
	
	public class RaportKasowy2_Okno : DevExpress.XtraEditors.XtraForm
	{
		private class SortowaniePozycji : System.Collections.Generic.IComparer<RaportKasowy2_Okno.PozycjaRaportu>
		{
			public int Compare(RaportKasowy2_Okno.PozycjaRaportu pierwszy, RaportKasowy2_Okno.PozycjaRaportu drugi) => 0;
		}

		/// <summary>
		/// One grid row: a cash document of the report with its number in the list (Lp).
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

			/// <summary>
			/// The property names are the FieldName values of the grid columns set in
			/// InitializeComponent, so renaming one leaves its column empty.
			/// </summary>
			public int Lp
			{
				get
				{
					return _Lp;
				}
				set
				{ _Lp = value; }
			}

			public string Numer
			{
				get
				{
					return _Numer;
				}
				set
				{ _Numer = value; }
			}

			public string Kontrahent
			{
				get
				{
					return _Kontrahent;
				}
				set
				{ _Kontrahent = value; }
			}

			public DateTime DataWystawienia
			{
				get
				{
					return _DataWystawienia;
				}
				set
				{ _DataWystawienia = value; }
			}

			public string Tytulem
			{
				get
				{
					return _Tytulem;
				}
				set
				{ _Tytulem = value; }
			}

			public decimal Wplata
			{
				get
				{
					return _Wplata;
				}
				set
				{ _Wplata = value; }
			}

			public decimal Wyplata
			{
				get
				{
					return _Wyplata;
				}
				set
				{ _Wyplata = value; }
			}

			public bool Fizyczne
			{
				get
				{
					return _Fizyczne;
				}
				set
				{ _Fizyczne = value; }
			}

			public string NIP
			{
				get
				{
					return _NIP;
				}
				set
				{ _NIP = value; }
			}

			public bool SprzedazFizyczne
			{
				get
				{
					return _SprzedazFizyczne;
				}
				set
				{ _SprzedazFizyczne = value; }
			}
		}

		/// <summary>
		/// Null until Pokaż raport has run to the end; Drukuj and Zapisz raport read null as no
		/// report shown yet.
		/// </summary>
		private System.Collections.Generic.List<RaportKasowy2_Okno.PozycjaRaportu> lista_pozycji;
		/// <summary>
		/// Set from outside to open a stored report. Each Pokaż raport replaces it with a newly
		/// built one, so after the first showing it no longer holds the object passed in.
		/// </summary>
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
		/// <summary>
		/// The number the shown report takes. Pokaż raport fills it and Zapisz raport reads it
		/// again, so a value the user types in between is the one stored.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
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
				return _Raport;
			}
			set
			{
				_Raport = value;
			}
		}

		/// <summary>
		/// The first row of the given day, or null when the report holds no document of that day.
		/// </summary>
		private RaportKasowy2_Okno.PozycjaRaportu Znajdz(int dzien, int miesiac, int rok)
		{
			return lista_pozycji?.FirstOrDefault(p => p.DataWystawienia.Day == dzien && p.DataWystawienia.Month == miesiac && p.DataWystawienia.Year == rok);
		}

		/// <summary>Shows the window as a dialog (the report list's Drukuj raport pełny).</summary>
		public void Otworz()
		{
			ShowDialog();
		}

		/// <summary>The list as it is shown, with the report's register and period in its title.</summary>
		private void Drukuj(bool podglad)
		{
			if (lista_pozycji == null)
			{
				FormKontrolkaUser.Show("Najpierw wyświetl raport, który ma zostać wydrukowany.");
				return;
			}
			// cmbKasa.EditValue is joined in by its ToString. An empty date field prints as
			// DateTime.MinValue, because Convert.ToDateTime of null yields it.
			Allemex.Wydruki.Drukowanie.DrukujListe(podglad, Lista, "Raport kasowy " + Numer.Text + " " + cmbKasa.EditValue + " " + Convert.ToDateTime(DataOd.EditValue).ToString("dd-MM-yyyy") + " - " + Convert.ToDateTime(DataDo.EditValue).ToString("dd-MM-yyyy")
				+ ", saldo początkowe " + SaldoPoczatkowe.Text + ", saldo końcowe " + SaldoKoncowe.Text, "");
		}

		/// <summary>A report opened from the list is shown at once.</summary>
		private void RaportKasowy2_Okno_Shown(object sender, EventArgs e)
		{
			// A stored report is shown again under its own number, which Zapisz raport keeps.
			Zapisany = Raport;
			// Zapisany must be taken before the call below, because that call overwrites Raport
			// with a newly built report.
			if (Zapisany == null) return;
			Przycisk_PokazRaport_ItemClick(null, null);
		}

		/// <summary>The stored report shown: the one opened from the list, then the one stored here.</summary>
		private RejestrKasowy_Raport Zapisany;

		private void RaportKasowy2_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Every cash document of the register in the period (RejestrKasowy_Raport), numbered,
		/// with the balances before and after it.
		/// </summary>
		private void Przycisk_PokazRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The combo holds xRejestrKasowy objects added in Load, so with nothing picked the
			// cast gives null.
			xRejestrKasowy Kasa = cmbKasa.EditValue as xRejestrKasowy;
			if (Kasa == null)
			{
				FormKontrolkaUser.Show("Wybierz Kasę dla której wyświetlony zostanie raport.");
				return;
			}
			// Equal dates pass, and full values with their times are compared. An empty field
			// converts to DateTime.MinValue, so an empty start always passes.
			if (Convert.ToDateTime(DataOd.EditValue) > Convert.ToDateTime(DataDo.EditValue))
			{
				FormKontrolkaUser.Show("Data początkowa zakresu musi być wcześniejsza niż data końcowa");
				return;
			}
			// A fresh report is built for each showing, so nothing from an earlier showing carries
			// over; the stored report reaches the build only through Zapisany.
			Raport = new RejestrKasowy_Raport(new PrintPreviewDocumentContainer(), Kasa);
			Raport.Fizyczne_Przesuwajace_Utworz(Convert.ToDateTime(DataOd.EditValue), Convert.ToDateTime(DataDo.EditValue), Zapisany);
			// Lp counts from 1 in the order of DokumentyRaportu. TypWpisu sends each amount to one
			// column: a payment in of 120.00 gives Wplata 120.00 and Wyplata 0, and an entry of
			// any other type shows 0 in both.
			lista_pozycji = Raport.DokumentyRaportu.Select((q, i) => new PozycjaRaportu
			{
				Lp = i + 1,
				Numer = q.NumerZapisu,
				DataWystawienia = q.DataWpisu,
				Kontrahent = q.Kontrahent?.Nazwa ?? "",
				NIP = q.Kontrahent?.NIP ?? "",
				Tytulem = q.SymbolDokumentu,
				Wplata = q.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata ? q.Kwota : 0,
				Wyplata = q.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWyplata ? q.Kwota : 0
			}).ToList();
			// A new list is bound each time, so the grid rebinds to the new rows.
			Lista.DataSource = lista_pozycji;
			SaldoPoczatkowe.Text = Raport.SaldoPoczatkowe.ToString("0.00");
			SaldoKoncowe.Text = Raport.SaldoKoncowe.ToString("0.00");
			// The next free number is fetched first and passed with the stored report to
			// NumerPrzebudowanego. The spin value is then cut to an int for UstawNumer, and
			// Raport.Numer is read only after that.
			KolejnyNumer.Value = RejestrKasowy_Raport.NumerPrzebudowanego(Zapisany, Kasa, RejestrKasowy_Raport.KolejnyWolnyNumer(Kasa));
			Raport.UstawNumer((int)KolejnyNumer.Value);
			Numer.Text = Raport.Numer;
		}

		/// <summary>Numbers the shown report with the next number of its register and stores it.</summary>
		private void Przycisk_ZapiszRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (lista_pozycji == null)
			{
				FormKontrolkaUser.Show("Najpierw wyświetl raport, który ma zostać zapisany.");
				return;
			}
			// ZapiszZamiast is given the previous stored report, and its result becomes Zapisany.
			// A second save or a rebuild then passes on the report stored just now, not the one
			// first opened.
			Zapisany = Raport.ZapiszZamiast((int)KolejnyNumer.Value, Zapisany);
			Numer.Text = Raport.Numer;
		}

		/// <summary>The registers the signed-in user may use; the given report's register and period, else the month so far.</summary>
		private void RaportKasowy2_Okno_Load(object sender, EventArgs e)
		{
			// ToList loads all registers of RodzajRejestru 0 first, and the access check then runs
			// in memory for each one.
			foreach (xRejestrKasowy kasa in new XPQuery<xRejestrKasowy>(XpoDefault.Session).Where(p => p.RodzajRejestru == 0).ToList())
				if (kasa.CzyMaPrawoDostepu(Allemex.Dodatki.Uzytkownik.Zalogowany))
					Edytor_Kasa.Items.Add(kasa);
			// The passed-in report's register is matched by Oid among the combo items. If the user
			// may not use it, or the report has none, nothing is selected and Pokaż raport stops
			// with a message.
			cmbKasa.EditValue = Raport == null ? null : Edytor_Kasa.Items.OfType<xRejestrKasowy>().FirstOrDefault(k => k.Oid == Raport.Kasa?.Oid);
			// Without a report the period runs from the first of the current month to today; with
			// one, it uses the report's own dates without times.
			DataOd.EditValue = Raport == null ? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) : Raport.DataOd.Date;
			DataDo.EditValue = Raport == null ? DateTime.Today : Raport.DataDo.Date;
			Numer.Text = Raport?.Numer;
		}

		private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Drukuj(true);
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Drukuj(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Columns are made from the tuple list in order. Each Pole becomes a FieldName bound by
		/// name to a PozycjaRaportu property, and the counter gives VisibleIndex 0 to 7, so
		/// reordering the tuples reorders the grid.
		/// </summary>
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
		    this.SaldoPoczatkowe = new DevExpress.XtraLayout.SimpleLabelItem();
		    this.SaldoKoncowe = new DevExpress.XtraLayout.SimpleLabelItem();
		    this.RaportKasowy2_Okno_Lp = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.RaportKasowy2_Okno_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.RaportKasowy2_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.RaportKasowy2_Okno_Kontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.RaportKasowy2_Okno_NIP = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.RaportKasowy2_Okno_Tytulem = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.RaportKasowy2_Okno_Wplata = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.RaportKasowy2_Okno_Wyplata = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.cmbKasa = new DevExpress.XtraBars.BarEditItem();
		    this.Edytor_Kasa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		    this.DataOd = new DevExpress.XtraBars.BarEditItem();
		    this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
		    this.DataDo = new DevExpress.XtraBars.BarEditItem();
		    this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
		    int kolumna = 0;
		    foreach (var (Kolumna, Pole, Opis) in new[] { (this.RaportKasowy2_Okno_Lp, "Lp", "Lp"), (this.RaportKasowy2_Okno_Numer, "Numer", "Numer"), (this.RaportKasowy2_Okno_DataWystawienia, "DataWystawienia", "Data"),
		        (this.RaportKasowy2_Okno_Kontrahent, "Kontrahent", "Kontrahent"), (this.RaportKasowy2_Okno_NIP, "NIP", "NIP"), (this.RaportKasowy2_Okno_Tytulem, "Tytulem", "Tytułem"), (this.RaportKasowy2_Okno_Wplata, "Wplata", "Wpłata"), (this.RaportKasowy2_Okno_Wyplata, "Wyplata", "Wypłata") })
		    {
		        Kolumna.FieldName = Pole;
		        Kolumna.Caption = Opis;
		        Kolumna.Name = "RaportKasowy2_Okno_" + Pole;
		        Kolumna.Visible = true;
		        Kolumna.VisibleIndex = kolumna++;
		        this.WidokListy.Columns.Add(Kolumna);
		    }
		    this.WidokListy.OptionsBehavior.Editable = false;
		    this.SaldoPoczatkowe.Name = "SaldoPoczatkowe";
		    this.SaldoPoczatkowe.Text = "0.00";
		    this.SaldoKoncowe.Name = "SaldoKoncowe";
		    this.SaldoKoncowe.Text = "0.00";
		    this.cmbKasa.Caption = "Kasa";
		    this.cmbKasa.Edit = this.Edytor_Kasa;
		    this.cmbKasa.EditWidth = 150;
		    this.cmbKasa.Name = "cmbKasa";
		    this.DataOd.Caption = "Od";
		    this.DataOd.Edit = this.repositoryItemDateEdit1;
		    this.DataOd.EditWidth = 100;
		    this.DataOd.Name = "DataOd";
		    this.DataDo.Caption = "Do";
		    this.DataDo.Edit = this.repositoryItemDateEdit2;
		    this.DataDo.EditWidth = 100;
		    this.DataDo.Name = "DataDo";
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
		    this.Ustawienia_GrupujParagony.Text = "Grupuj paragony";
		    this.layoutControl1.Controls.Add(this.Ustawienia_GrupujParagony);
		    this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.layoutControl1.Name = "layoutControl1";
		    this.layoutControl1.Root = this.layoutControlGroup1;
		    this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		    this.layoutControlItem1,
		    this.layoutControlItem8,
		    this.layoutControlItem2,
		    this.layoutControlItem3,
		    this.SaldoPoczatkowe,
		    this.SaldoKoncowe});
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
		    this.layoutControlItem2.Text = "Kolejny numer";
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
		    this.PaskiNarzedzi.MainMenu = this.bar1;
		    this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuEksportuj_CDNOPTIMA_Rozproszona, this.Przycisk_PokazRaport, this.Przycisk_ZapiszRaport, this.barSubItem1, this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj, this.MenuEksportuj, this.cmbKasa, this.DataOd, this.DataDo });
		    this.bar1.BarName = "Menu";
		    this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
		    this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.cmbKasa), new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PokazRaport), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_ZapiszRaport), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
		    this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
		    this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_CDNOPTIMA_Rozproszona) });
		    this.MenuEksportuj_CDNOPTIMA_Rozproszona.Caption = "CDNOPTIMA Rozproszona";
		    this.MenuEksportuj_CDNOPTIMA_Rozproszona.Name = "MenuEksportuj_CDNOPTIMA_Rozproszona";
		    this.Przycisk_PokazRaport.Caption = "Pokaż raport";
		    this.Przycisk_PokazRaport.Name = "Przycisk_PokazRaport";
		    this.Przycisk_PokazRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PokazRaport_ItemClick);
		    this.Przycisk_ZapiszRaport.Caption = "Zapisz raport";
		    this.Przycisk_ZapiszRaport.Name = "Przycisk_ZapiszRaport";
		    this.Przycisk_ZapiszRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_ZapiszRaport_ItemClick);
		    this.barSubItem1.Caption = "Drukuj";
		    this.barSubItem1.Name = "barSubItem1";
		    this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
		    this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
		    this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
		    this.MenuDrukuj_Drukuj.Caption = "Drukuj";
		    this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
		    this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
		    this.MenuEksportuj.Caption = "Eksportuj";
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

		private bool WarunekRejestru1(xRejestrKasowy p) => false;


		private bool WarunekRejestru2(xRejestrKasowy p) => false;
	}
}
