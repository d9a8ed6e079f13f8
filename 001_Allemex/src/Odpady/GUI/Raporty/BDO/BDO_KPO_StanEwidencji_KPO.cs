using Allemex.Dodatki;
using Allemex.Dodatki.BDO;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.GUI.Raporty.BDO
{
	public partial class BDO_KPO_StanEwidencji_KPO : dsXtraForm
	{
		List<Oddzial_ViewModel> MiejscaDzialalnosci;
		List<KPO_Przejmujacy_ElementListy> Przyjecia;
		List<KPO_Przekazujacy_ElementListy> Przekazania;

		int KPO_BDO_Import_AutomatycznePWO_IloscDni;
		bool KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia;
		bool KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport;
		bool KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.SpinEdit cmbRok;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.GridControl Przyjete_Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView Przyjete_WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzDane;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.GridControl Przekazane_Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView Przekazane_WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Przyjete_Eksportuj_XLSX;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Przekazane_Eksportuj_XLSX;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraEditors.CheckEdit cmbRok_Wszystkie;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Przyjete_Przyjmij_KEO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Przekazane_Przyjmij_KEO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.CheckEdit Ustawienia_WywolujSkutekMagazynowy;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private UnitOfWork SesjaGlowna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraEditors.CheckedComboBoxEdit cmbMiejsceDzialalnosci;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraEditors.SimpleButton cmbMiejsceDzialanosci_Wybierz;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Przekazane_Edytor_KEO_BDO;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Przekazane_Zweryfikuj_KEO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

		public BDO_KPO_StanEwidencji_KPO()
		{
			InitializeComponent();
		}
		
		private void BDO_KPO_StanEwidencji_KPO_Load(object sender, EventArgs e)
		{
			SesjaGlowna = new UnitOfWork();
			MiejscaDzialalnosci = Konfiguracja.ZdefiniowaneOddzialy.Where(p => BDO_DostepneDane.PobierzMiejscaDzialalnosci().Any(x => x.xID == p.KrajowyOddzial_ID)).Select(p => new Oddzial_ViewModel(SesjaGlowna, p)).ToList();

			foreach (var Item in MiejscaDzialalnosci)
			{
				cmbMiejsceDzialalnosci.Properties.Items.Add(Item,Item.Nazwa,CheckState.Checked, 
					!BDO_Utils.CzyWykorzystywacAdresNaDokumentach(SesjaGlowna, (int)Narzedzia.Konfiguracja.PobierzWartoscInt(BDO_Config.Sekcja,BDO_Config.Wartosc_AdresDomyslny, 0)));
			}

			cmbRok.Value = Narzedzia.Konfiguracja.PobierzWartoscInt("KPO", "Sekcja", 0);

			Ustawienia_WywolujSkutekMagazynowy.Checked = Narzedzia.Konfiguracja.PobierzWartoscBool(Konfiguracja.Sekcja, Konfiguracja.Wartosc_WywolywacSkutekMagazynowyDlaPrzyjecFarmak, false);

			KPO_BDO_Import_AutomatycznePWO_IloscDni = Narzedzia.Konfiguracja.PobierzWartoscInt(BDO_Config.Sekcja, BDO_Config.Wartosc_Automatyzujzc_Liczba_dni_od_Zawartego_PPWO_na_ktore_nalezy_wygenerowac_PWO, BDO_Config.Wartosc_Automatyzujzc_Liczba_dni_od_Zawartego_PPWO_na_ktore_nalezy_wygenerowac_PWO_Domyslna); ;
			KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia = Narzedzia.Konfiguracja.PobierzWartoscBool(BDO_Config.Sekcja, BDO_Config.Wartosc_Automatyzujzc_Czy_automatycznie_drukowac_PWO_przy_pobraniu_PPWO, BDO_Config.Wartosc_Automatyzujzc_Czy_automatycznie_drukowac_PWO_przy_pobraniu_PPWO_Domyslna);
			KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport = Narzedzia.Konfiguracja.PobierzWartoscBool(BDO_Config.Sekcja, BDO_Config.Wartosc_Automatyzujzc_Czy_dodawac_PWO_do_rzeczywistych_transportow, BDO_Config.Wartosc_Automatyzujzc_Czy_dodawac_PWO_do_rzeczywistych_transportow_Domyslna);
			KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie = Narzedzia.Konfiguracja.PobierzWartoscBool(BDO_Config.Sekcja, BDO_Config.Wartosc_Automatyzujzc_Czy_kazdorazowo_w_importchrobienia_pytac, BDO_Config.Wartosc_Automatyzujzc_Czy_kazdorazowo_w_importchrobienia_pytac_Domyslna);
		}

		private void Przycisk_PobierzDane_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				var grupy_przyjecie = new List<int>();
				var grupy_przekazanie = new List<int>();
				var grupy_czynnosc = new List<int>();

				foreach (CheckedListBoxItem Item in cmbMiejsceDzialalnosci.Properties.Items)
				{
					if (Item.CheckState != CheckState.Checked)
						continue;

					Oddzial_ViewModel vOddzial = (Item.Value) as Oddzial_ViewModel;

					var xDefinicja = SesjaGlowna.GetObjectByKey<xKPO_Saldo_Global_Ukryj>(vOddzial.xID);
					grupy_przyjecie = Narzedzia.Konwersja.dlaInt(xDefinicja?.Grupy_Przyjecie);
					grupy_przekazanie = Narzedzia.Konwersja.dlaInt(xDefinicja?.Grupy_Przekazanie);
					grupy_czynnosc = Narzedzia.Konwersja.dlaInt(xDefinicja?.Grupy_Czynnosc);
				}

				BDO_Raporty.BDO_PobierzDaneKPO(SesjaGlowna, grupy_przyjecie, grupy_przekazanie, grupy_czynnosc, Convert.ToInt32(cmbRok.Value), Convert.ToBoolean(cmbRok_Wszystkie.Checked), cmbMiejsceDzialalnosci.Properties.Items.Cast<CheckedListBoxItem>().All(p => p.CheckState == CheckState.Checked), Konfiguracja.MaksymalnaIloscPobieranychDokumentowPoJednymWywolaniu);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void Przycisk_Przyjete_Eksportuj_XLSX_Click(object sender, EventArgs e)
		{
			BDO_Raporty.BDO_ZapiszDaneDoPliku(Przyjete_WidokListy, $"KPO_Przyjete_{DateTime.Now.ToString("ddMMyyyy_HHmmss", System.Globalization.CultureInfo.InvariantCulture)}");
		}

		private void Przycisk_Przekazane_Eksportuj_XLSX_Click(object sender, EventArgs e)
		{
			BDO_Raporty.BDO_ZapiszDaneDoPliku(Przekazane_WidokListy, $"KPO_Przekazane_{DateTime.Now.ToString("ddMMyyyy_HHmmss", System.Globalization.CultureInfo.InvariantCulture)}");
		}

		private void Przyjete_WidokListy_DoubleClick(object sender, EventArgs e)
		{
			var index = Przyjete_WidokListy.FocusedRowHandle;
			if ( index >= 0)
			{
				KPO_Przejmujacy_ElementListy vElement = Przyjete_WidokListy.GetRow(index) as KPO_Przejmujacy_ElementListy;

				var xKarta = SesjaGlowna.GetObjectByKey<xKPO>(vElement.ID, true);

				if(xKarta == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Nie odnaleziono dokumentu w bazie systemu odpady Allemex.\r\nMożliwe, że należy zaimportować kartę do systemu Odpady Allemex.");
				}
				else
				{
					var vKarta = new BDO_KPO_KartaGospodarki();
					vKarta.WczytajObiekt(xKarta);
					vKarta.KPO_UUID = xKarta.KPO_GetBDO_12();
					vKarta.Show();
				}
			}
		}

		private void Przekazane_WidokListy_DoubleClick(object sender, EventArgs e)
		{
			var index = Przekazane_WidokListy.FocusedRowHandle;
			if (index >= 0)
			{
				KPO_Przekazujacy_ElementListy vElement = Przekazane_WidokListy.GetRow(index) as KPO_Przekazujacy_ElementListy;

				var xKarta = SesjaGlowna.GetObjectByKey<xKPO>(vElement.ID, true);

				if (xKarta == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Nie odnaleziono dokumentu w bazie systemu odpady Allemex.\r\nMożliwe, że należy zaimportować kartę do systemu Odpady Allemex.");
				}
				else
				{
					var vKarta = new BDO_KPO_KartaGospodarki();
					vKarta.WczytajObiekt(xKarta);
					vKarta.KPO_UUID = xKarta.KPO_GetBDO_12();
					vKarta.Show();
				}
			}
		}

		class KPO_Przejmujacy_ElementListy : KPO_Przejmujacy_ElementListy_ViewModel
		{
			public new string KartyEwidencji { get; set; }

			public new bool KartaEwidencji_BDO { get; set; }
			
			public new int RokEwidencji { get; set; }
			
			public new bool Zaimportowana { get; set; }
			public new Oddzial_ViewModel MPD { get; set; }
		}
		class KPO_Przekazujacy_ElementListy : KPO_Przekazujacy_ElementListy_ViewModel
		{
			public new string KartyEwidencji { get; set; }

			public new bool KartaEwidencji_BDO { get; set; }
			
			public new int RokEwidencji { get; set; }
			
			public new bool Zaimportowana { get; set; }
			public new Oddzial_ViewModel MPD { get; set; }
		}

		private Blad_ViewModel ZaimportujDokument(Kontekst_ViewModel Kontekst, string UUID, string MPD_UUID = "")
		{
			var xKarta = SesjaGlowna.GetObjectByKey<xKPO>(UUID);
			bool wKoszu = false;

			if (xKarta!=null && xKarta.KPO_GetDataZmianyStatusu().Date.Add(new TimeSpan(23,59,0))< DateTime.Now.AddDays(-Konfiguracja.BDO_UsuwanieGdyWKoszu_MinimalnaLiczbaDni))
			{
				wKoszu = true;

				Kontekst.BDO_Sesja.Delete(xKarta.KPO_GetBDO_Operacje());
				Kontekst.BDO_Sesja.Delete(xKarta.KPO_GetBDO_Odpady());
				SesjaGlowna.Delete(xKarta.KPO_GetDokumentPowiazany());

				Kontekst.BDO_Sesja.Delete(xKarta);
				xKarta = SesjaGlowna.GetObjectByKey<xKPO>(UUID);
			}

			if (xKarta != null)
			{
				if (xKarta.KPO_GetBDO_Operacje().Any(p => p.IloscMagazynowa_Rozchod > 0))
				{
					var MPD = MiejscaDzialalnosci.FirstOrDefault(p => p.KrajowyId == xKarta.MPD?.KrajowyId);
					var Miejsca = xKarta.MPD?.Wszystkie(SesjaGlowna).Where(p => p.Miejsce_Powiazane != null);
					if ((Miejsca == null || !Miejsca.Any()) && MPD!=null)
						Miejsca = MPD.Wszystkie(SesjaGlowna).Where(p => p.Miejsce_Powiazane != null);

					var xMiejsce = Miejsca?.FirstOrDefault();
					Oddzial_ViewModel vMiejsce = MiejscaDzialalnosci.FirstOrDefault(p => p.KrajowyId == xMiejsce?.KrajowyId);

					if (vMiejsce == null)
					{
						//Uzupełnienie automatyczne na podstawie magazynu dla TEST
#if	DEBUG || TEST
					vMiejsce = MiejscaDzialalnosci.FirstOrDefault(p => p.Adres.KodNTS == BDO_Utils.NTS_PobierzKod(Konfiguracja.MapowanieOddzialow_DomyslnaGmina));
#endif
					}

					if (vMiejsce == null)
						return MagazynBDO_Utils.Blad_NieOkreslonoMiejscaDokonywaniaWPU;

					//UWAGA. Musi zostać przekazana sesja Bazodanowa BDO a nie główna Odpady Allemex - dlatego aby nie było tego błędu nałżało odniszczyć sesję po to aby stworzyła się na nowo
					SesjaGlowna.Dispose();
					xKarta = Kontekst.BDO_Sesja.GetObjectByKey<xKPO>(UUID);
					BDO_Utils.BDO_Zablokuj_DokumentMagazynowy(xKarta.MPD);
			
					BDO_Utils.Dokument_PobierzStanyProduktow(xKarta);

					if (wKoszu)
						BDO_Utils.RejestrujPowiadomienie(SesjaGlowna, $"Usunięto wszystko z obiektu \"{xKarta.Gid_Numer}\"\r\naby zaimportować ponownie z \"BDO\".", PowiadomieniaTyp.Informacja);

					var iLog = typeof(xKPO).Assembly.CreateInstance("Allemex.Odpady.Datacore.iLogowanie") as ILogowanie;
					var title = "Prace automatyzujące - BDO_KPO_StanEwidencji_KPO.ZaimportujDokument()";
					string info = $"Ostatnie pobieranie dokumentu KPO z BDO o UUID {UUID}\r\nWygenerowanie magazynu: {DateTime.Now.ToString("yyyy-MM-dd_hh:mm:ss:ffff",System.Globalization.CultureInfo.InvariantCulture)}.";
					iLog.Informuj(title, info, true);
					Console.WriteLine(title);
					Console.WriteLine(info);
				}

				return null;
			}
			else 
			{
                

                var Definicje = SesjaGlowna.Query<xBDO_POSM_XML_ImportSposoby>().FirstOrDefault(p => p.PobierzSposob_ImportuPrzeznaczenieJakoKPO());

				if (Definicje == null)
					return new Blad_ViewModel(BDO_Utils.BDO_CreateErrorCode(55), "Nie zdefiniowano sposobu importu XML, którego przeznaczeniem jest import kart procesów przetwarzania (KPO)");

				BDO_Utils.BDO_Ustaw_SposobImportu(Kontekst, Definicje);
				Kontekst.BDO_Sesja.BeginTransaction();

				var bPobierzPelnaDokumentacje = true;
				var vError = BDO_Raporty.BDO_PobierzKPO(Konfiguracja.MaksymalnaIloscPobieranychDokumentowPoJednymWywolaniu, bPobierzPelnaDokumentacje, xKarta: xKarta, Kontekst: Kontekst, UUID: UUID, UUID_MPD: MPD_UUID);

				if (vError != null)
				{
					return vError;
				}
				else
				{
					//UWAGA. Musi zostać przekazana sesja Bazodanowa BDO a nie główna Odpady Allemex - dlatego aby nie było tego błędu nałżało odniszczyć sesję po to aby stworzyła się na nowo
					SesjaGlowna.Dispose();
					xKarta = Kontekst.BDO_Sesja.GetObjectByKey<xKPO>(UUID);
					BDO_Utils.BDO_Zablokuj_DokumentMagazynowy(xKarta.MPD);

					BDO_Utils.Dokument_PobierzStanyProduktow(xKarta);

					var iLog = typeof(xKPO).Assembly.CreateInstance("Allemex.Odpady.Datacore.iLogowanie") as ILogowanie;
					var title = "Prace automatyzujące - BDO_KPO_StanEwidencji_KPO.ZaimportujDokument()";
                    string info = $"Pierwsze pobieranie dokumentu KPO z BDO o UUID {UUID}\r\nWygenerowanie magazynu: {DateTime.Now.ToString("yyyy-MM-dd_hh:mm:ss:ffff", System.Globalization.CultureInfo.InvariantCulture)}." ;
					iLog.Informuj(title, info, true);
                    Console.WriteLine(title);
                    Console.WriteLine(info);

                }

				return vError;
			}
		}
		private Blad_ViewModel Utworz_WytworzenieOdpadu(UnitOfWork Sesja, xKPO xObiekt)
		{
			var vKarta = new KPO_ViewModel(xObiekt);

			if (xObiekt.OperacjaPrzekazanie == false && xObiekt.Wielkosc_RodzajPrzekazania.OperacjeRozchodowe.Any(p => p.Id == xObiekt.Id))
			{
				var vOddzial = MiejscaDzialalnosci.FirstOrDefault(p => p.KrajowyId == xObiekt.MPD.KrajowyId);

				var xKod = Sesja.FindObject<xKodOdpadu>(
					DevExpress.Data.Filtering.CriteriaOperator.And(
						DevExpress.Data.Filtering.CriteriaOperator.Parse("KodOdpadu = ?", xObiekt.OdpadBezJakosci.KodOdpadu),
						DevExpress.Data.Filtering.CriteriaOperator.Parse("KodOdpadu_moc2c = ?", xObiekt.OdpadBezJakosci.KodOdpadu_moc2c),
						DevExpress.Data.Filtering.CriteriaOperator.Parse("KodOdpadu_moc2 = ?", xObiekt.OdpadBezJakosci.KodOdpadu_moc2),
						DevExpress.Data.Filtering.CriteriaOperator.Parse("Zaakceptowany = ?", xObiekt.OdpadBezJakosci.Zaakceptowany))
						);

				if (xKod == null)
				{
					xKod = new xKodOdpadu(Sesja)
					{
						KodOdpadu = xObiekt.OdpadBezJakosci.KodOdpadu,
						KodOdpadu_moc2c = xObiekt.OdpadBezJakosci.KodOdpadu_moc2c,
						KodOdpadu_moc2 = xObiekt.OdpadBezJakosci.KodOdpadu_moc2,
						Zaakceptowany = xObiekt.OdpadBezJakosci.Zaakceptowany
					};
				}

				var vError = vKarta.AktualizujStanMagazynowy(Sesja, vOddzial, xKod, xObiekt.Data, 0, xObiekt.IloscMagawyny, false, true, Ustawienia_WywolujSkutekMagazynowy.Checked);
				SesjaGlowna.CommitChanges();
				return vError;

			}

			return null;
		}

		private void Przycisk_Przyjete_Przyjmij_KEO_Click(object sender, EventArgs e)
		{
			BDO_Raporty.BDO_DodajZawartoscKEO(
				Przyjete_WidokListy.GetFocusedRow()  as KPO_Przejmujacy_ElementListy, 
				KPO_Przekazujacy_ViewModel.BDO_Rola.Zbierajacy,
				KPO_Przekazujacy_ViewModel.KPO_Dzialalnosc.Zbieranie);
		}

		private void Przycisk_Przekazane_Przyjmij_KEO_Click(object sender, EventArgs e)
		{
			BDO_Raporty.BDO_DodajZawartoscKEO(
				Przekazane_WidokListy.GetFocusedRow() as KPO_Przekazujacy_ElementListy, 
				KPO_Przekazujacy_ViewModel.BDO_Rola.Zbierajacy, 
				KPO_Przekazujacy_ViewModel.KPO_Dzialalnosc.Zbieranie);
		}

		private void cmbMiejsceDzialanosci_Wybierz_Click(object sender, EventArgs e)
		{
			BDO_Raporty.BDO_WybieranieMiejscaDzialalnosci(Przyjete_WidokListy, true, MiejscaDzialalnosci);
		}

		private void Przycisk_Przekazane_Zweryfikuj_KEO_Click(object sender, EventArgs e)
		{
			var Kontekst = Narzedzia.Kontekst.PobierzKontekst(BDO_DostepneDane.PobierzOddzialGlowny());
			var lPrzekazanie = Przekazane_WidokListy.GetFocusedRow() as KPO_Przekazujacy_ElementListy;
			if(lPrzekazanie == null)
			{
				Console.WriteLine("Weryfikuj KEO założenie. Brak wybranej pozycji");
				return;
			}

			if(lPrzekazanie.KartaEwidencji_BDO)
			{
				if(lPrzekazanie.KartyEwidencji?.Length!=9)
				{
					Console.WriteLine("Weryfikuj KEO. Za krótki numer KEO!");
					return;
				}
				else
				{
					if (lPrzekazanie.KartyEwidencji[lPrzekazanie.KartyEwidencji.Length - 2] != '/' && lPrzekazanie.KartyEwidencji[lPrzekazanie.KartyEwidencji.Length - 4] != '/')
					{
						Console.WriteLine("Weryfikuj KEO. Za krótki numer KEO! Wprowadź kompletny symbol KEO!");
						return;
					}
				}
		  }

			if (lPrzekazanie.KartaEwidencji_BDO)
			{
				var error = Kontekst.BDO_Raporty.BDO_Url_PobierzDokumenty(lPrzekazanie.KartaEwidencji_BDO_Numer).FirstOrDefault() is BDO_Raporty.KPO_ElementListy w ? null :
												new Blad_ViewModel(
														BDO_Utils.BDO_CreateErrorCode(1098),
														$"BDO :Nie istnieje KEO o numerze: " + lPrzekazanie.KartaEwidencji_BDO_Numer
												);
				if (error != null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Weryfikuj KEO. Nie odnaleziono danych w systemie BDO.");
					return;
				}
				else
				{
					Console.WriteLine("Weryfikuj KEO w BDO - OK.");
				}
		  }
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
