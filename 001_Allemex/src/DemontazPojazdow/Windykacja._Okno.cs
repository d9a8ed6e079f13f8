/*
 * A list window for dismantling entries (xPDPPojazdy): the grid WidokListy shows the XPCollection
 * Dane, and the menu items filter it, open single entries in other windows or change many entries
 * at once. Most bulk actions pass a lambda to Zaznaczone, which runs it on each selected row,
 * saves that entry and redraws the grid. Actions on parts stock go through ZapisyMagazynu, which
 * finds the stock rows by the entry's Id and the PDP document type. The constructor saves the grid
 * layout after InitializeComponent, and Resetuj reads that saved layout back.
 */
using System;
using System.Linq;
using System.Xml.Xsl;
using System.Data.SqlClient;

using System.Media;
using System.Net.Mail;

using System.Windows.Forms;
using System.Drawing.Imaging;

// XtraBars
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
// XtraBars

// XtraCharts
using DevExpress.XtraCharts;
// XtraCharts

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
// XtraGrid


using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;

using DevExpress.Xpo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;

using DevExpress.Spreadsheet;
using DevExpress.XtraPdfViewer;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using System.Runtime.Serialization.Formatters;

using System.Xml.Serialization;

// Projekt

using System.Net.Http;
using System.Net.Http.Headers;

using Refit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Allemex.Dodatki;
using Allemex.Narzedzia;

namespace Allemex.DemontazPojazdow
{
	public partial class ListaPDP_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
	{
		//==========================================================================================================
		#region private Zmienne prywatne
		//==========================================================================================================

		private bool Zapisuj = false;

		//==========================================================================================================
		#endregion

		//==========================================================================================================
		#region Konstruktor
		//==========================================================================================================

		public ListaPDP_Okno()
        {
            // This must come first, because it builds WidokListy and its columns; the layout
            // stream is already created by its field initializer, which runs before the
            // constructor body.
            InitializeComponent();
            // The layout is saved before any user change, so Resetuj always brings back the
            // designer's 13 columns in their set order.
            WidokListy.SaveLayoutToStream(WygladStartowy);
        }

		/// <summary>The grid's layout as the window starts with it, which Resetuj brings back.</summary>
		private readonly System.IO.MemoryStream WygladStartowy = new System.IO.MemoryStream();

		#endregion

		//==========================================================================================================
		#region Obsługa okna dokumentu
		//==========================================================================================================

		/// <summary>
		/// A new entry is made for a vehicle chosen in the vehicle warehouse and opened in its
		/// window, as Modyfikuj opens the focused one.
		/// </summary>
		private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The using block disposes the picker once it closes, whatever the result.
			using (var wybor = new ListaPrzyjetychPojazdow_Okno())
			{
				// A cancelled picker, or one closed with no model chosen, ends here and skips the
				// reload below.
				if (wybor.ShowDialog(this) != DialogResult.OK || wybor.xModel == null) return;
				// Demontuj gets the data layer of Dane's session, so the new entry goes to the
				// same database the list reads.
				ListaPrzyjetychPojazdow_Okno.Demontuj(Dane.Session.DataLayer, wybor.xModel.Id, this);
			}
			// Reload runs after the picker is disposed and reads the database again, so the new
			// entry shows up in the list.
			Dane.Reload();
		}

		/// <summary>
		/// The focused entry is fetched again by Id into a new UnitOfWork on the same data layer,
		/// so OknoPDP edits that session's copy and not the object the grid holds.
		/// </summary>
		private void PrzciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With no focused row, or a focused group row, the type test fails and nothing opens;
			// the handler reads neither sender nor e, so the double-click call can pass nulls.
			if (!(WidokListy.GetFocusedRow() is xPDPPojazdy x)) return;
			using (var sesja = new UnitOfWork(Dane.Session.DataLayer))
			using (var okno = new OknoPDP { Sesja = sesja, xModel = sesja.GetObjectByKey<xPDPPojazdy>(x.Id) })
				okno.ShowDialog();
		}

		//==========================================================================================================
		#endregion

		//==========================================================================================================
		#region Menu Widok
		//==========================================================================================================

		private void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			// Both arguments are null, which works because the modify handler ignores them.
			PrzciskModyfikuj_ItemClick(null, null);
		}
		
		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Reload reads the entries again from the database, so changes saved through other
			// sessions become visible.
			Dane.Reload();
		}
		
		private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The confirmation, which names the entry by its Numer, only appears when the focused
			// row is an entry; any answer but Yes leaves the entry in place.
			if (!(WidokListy.GetFocusedRow() is xPDPPojazdy x) || XtraMessageBox.Show("Czy usunąć pozycję " + x.Numer + "?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			// The entry is deleted through Dane's own session, and the reload then takes it off
			// the list.
			x.Delete();
			Dane.Reload();
		}
		
		/// <summary>Sets a value on each selected entry and stores it.</summary>
		private void Zaznaczone(Action<xPDPPojazdy> zmiana)
		{
			// GetSelectedRows gives row handles; a group row's GetRow is not an entry, so the type
			// test skips it. Each entry is saved as soon as it is changed, so if one Save throws,
			// the entries before it stay saved.
			foreach (int wiersz in WidokListy.GetSelectedRows())
				if (WidokListy.GetRow(wiersz) is xPDPPojazdy x) { zmiana(x); x.Save(); }
			// With nothing selected nothing is changed, but the grid is still redrawn;
			// RefreshDataSource shows the new values without reading the database again.
			Lista.RefreshDataSource();
		}

		private void MenuWidok_PozycjeBezKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only the grid is filtered: Dane still holds every entry, and Wszystkie shows them
			// all again.
			WidokListy.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("KEO Is Null");
		}

		private void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Null clears whichever filter is set, including the date range from Okres czasu.
			WidokListy.ActiveFilterCriteria = null;
		}
        
		//==========================================================================================================
		#endregion

		//==========================================================================================================
		#region Menu Specjalne
		//==========================================================================================================

		/// <summary>The parts stock rows the entry's parts were booked to (xPDPPojazdy.ZapiszMagazyn).</summary>
		private static XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci> ZapisyMagazynu(xPDPPojazdy x)
		{
			// Matching on both IdDokumentu and TypDokumentu_PDP leaves out stock rows of other
			// document types that share the same Id; the rows come from the entry's session, so
			// saving them goes through that session too.
			return new XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci>(x.Session,
				DevExpress.Data.Filtering.CriteriaOperator.Parse("IdDokumentu = ? And TypDokumentu = ?", x.Id, xPDPPojazdy.TypDokumentu_PDP));
		}

		/// <summary>The parts stock rows of the selected entries take their part lines' prices again.</summary>
		private void MenuSpecjalne_UaktualnijCeny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zaznaczone(x =>
			{
				foreach (var Zapis in ZapisyMagazynu(x))
				{
					// A stock row is tied to its part line when its IdPozycjiDokumentu equals that
					// line's Id.
					xPDPPojazdy_Czesc Czesc = x.Czesci.FirstOrDefault(c => c.Id == Zapis.IdPozycjiDokumentu);
					// A stock row whose part line is gone keeps its old prices.
					if (Czesc == null) continue;
					Zapis.CenaNetto = Czesc.CenaNetto;
					Zapis.CenaBrutto = Czesc.CenaBrutto;
					Zapis.CenaKatalogowa = Czesc.CenaKatalogowa;
					// The value is worked out again rather than copied, e.g. CenaNetto 12.50 ×
					// IloscSztuk 4 gives WartoscNetto 50.00.
					Zapis.WartoscNetto = Czesc.CenaNetto * Czesc.IloscSztuk;
					Zapis.Save();
				}
			});
		}
		
		/// <summary>The parts stock rows the focused entry made, as the scrapping list shows its own.</summary>
		private void MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With no focused entry there is nothing to show.
			if (!(WidokListy.GetFocusedRow() is xPDPPojazdy x)) return;
			using (var xLista = new Allemex.Odpady.ListaOperacjiMagazynowychDoDokumentow_Okno())
			{
				// The window gets its rows before it is sized and shown modally with this form as
				// its owner.
				xLista.Otworz(ZapisyMagazynu(x));
				xLista.ClientSize = new System.Drawing.Size(900, 400);
				xLista.ShowDialog(this);
			}
		}

		//==========================================================================================================
		#endregion

		//==========================================================================================================
		#region Ponowne otwarcie okna
		//==========================================================================================================

		private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
		}

		//==========================================================================================================
		#endregion

		//==========================================================================================================
		#region Przyciski
		//==========================================================================================================

		private void MenuSpecjalne_UsunPowiazaniaKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// An entry cleared here shows up under the Pozycje bez KEO filter.
			Zaznaczone(x => x.KEO = null);
		}
		
		/// <summary>The processing method picked (odzysk, recykling, ...) goes to the selected entries.</summary>
		private void MenuSpecjalne_PrzypiszMetode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// There is one item per enum value, with its description as the text and the enum
			// value itself as the item value, so the input box returns the enum value.
			var Metody = new ImageComboBoxEdit();
			foreach (Allemex.Dodatki.MetodaPrzetwarzania Metoda in Enum.GetValues(typeof(Allemex.Dodatki.MetodaPrzetwarzania)))
				Metody.Properties.Items.Add(new ImageComboBoxItem(Allemex.Odpady.OpisEnum.GetDescription(Metoda), Metoda));
			// Cancelling returns something that is not a MetodaPrzetwarzania, so the pattern fails
			// and no entry changes.
			if (!(XtraInputBox.Show(new XtraInputBoxArgs { Owner = this, Caption = "Przypisz metodę", Prompt = "Metoda przetwarzania:", Editor = Metody }) is Allemex.Dodatki.MetodaPrzetwarzania Wybrana)) return;
			// The entry stores the method as its int value.
			Zaznaczone(x => x.MetodaPrzetwarzania = (int)Wybrana);
		}

		private void ListaPDP_Okno_Load(object sender, EventArgs e)
		{
		}

		private void ListaPDP_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		//==========================================================================================================
		#endregion

		//==========================================================================================================
		#region Przyciski
		//==========================================================================================================
		
		private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Saving and each restore leave the stream's position at its end; rewinding it first
			// makes every reset read the whole saved layout.
			WygladStartowy.Position = 0;
			WidokListy.RestoreLayoutFromStream(WygladStartowy);
		}
		
		/// <summary>
		/// A dismantling scheme (Słowniki → Schematy demontażu) of each selected entry's vehicle: its make,
		/// model and year, its waste lines (mass and price per kg) and part lines (pieces, mass, place and
		/// the price per kg their value gives).
		/// </summary>
		private void MenuSpecjalne_UtworzSchematy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each selected entry gets a new scheme, so running this twice makes two schemes for
			// the same vehicle.
			foreach (int wiersz in WidokListy.GetSelectedRows())
			{
				if (!(WidokListy.GetRow(wiersz) is xPDPPojazdy x)) continue;
				// Trim drops the space a missing part leaves, e.g. Marka "Opel" with Model null
				// gives "Opel " and then "Opel"; a new UUID is made each time.
				var Schemat = new SchematDemontazu(x.Session) { Nazwa = (x.Marka + " " + x.Model).Trim(), Marka = x.Marka, Model = x.Model, RokProdukcji = x.RokProdukcji, UUID = Guid.NewGuid().ToString() };
				foreach (xPDPPojazdy_Odpad Odpad in x.Odpady)
					Schemat.Odpady.Add(new SchematDemontazu_Pozycja(x.Session) { NazwaTowaru = Odpad.NazwaOdpadu, KodOdpadu = Odpad.KodOdpadu, RodzajOdpadu = Odpad.RodzajOdpadu, Ilosc = Odpad.MasaOdpadow, CenaKg = Odpad.CenaNetto });
				foreach (xPDPPojazdy_Czesc Czesc in x.Czesci)
					Schemat.Czesci.Add(new SchematDemontazu_Czesc(x.Session) { Nazwa = Czesc.NazwaCzesci, Rodzaj = Czesc.RodzajCzesci, IloscSztuk = Czesc.IloscSztuk, Ilosc = Czesc.MasaCzesci, Polozenie = Czesc.Polozenie, CenaKg = Czesc.MasaCzesci == 0 ? 0 : Czesc.WartoscNetto / Czesc.MasaCzesci });
				// The scheme is saved first, then the loop below saves each of its lines on its
				// own.
				Schemat.Save();
				// Casting to XPBaseObject lets the waste lines and the part lines, which are of
				// different types, run through one loop.
				foreach (XPBaseObject Linia in Schemat.Odpady.Cast<XPBaseObject>().Concat(Schemat.Czesci)) Linia.Save();
			}
		}
		
		private void MenuWidok_OkresCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Both bounds are inclusive, and this filter replaces any other one on the grid.
			WidokListy.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("DataWystawienia >= ? AND DataWystawienia <= ?", Program.Start, Program.Koniec);
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The grid prints as it is shown, with its current filter, sorting and columns.
			Lista.Print();
		}

		private void MenuDrukuj_PodgladListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The preview shows the same output the Drukuj item prints.
			Lista.ShowPrintPreview();
		}

		/// <summary>
		/// The null-conditional call does nothing without a focused entry; Drukuj(true) runs on the
		/// entry itself.
		/// </summary>
		private void MenuDrukuj_PodgladWybranego_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			(WidokListy.GetFocusedRow() as xPDPPojazdy)?.Drukuj(true);
		}
		
		private void MenuEksportuj_INSERTGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
		{
		}

		private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Zaznaczone saves each selected entry with the flag set to 1.
			Zaznaczone(x => x.Flaga = 1);
		}

		private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting 0 clears the flag that Ustaw flagę sets.
			Zaznaczone(x => x.Flaga = 0);
		}
		
		/// <summary>
		/// The part lines of the selected entries take their catalogue price again from the parts
		/// catalogue (DefinicjaCzesci of the part's name, the one of the vehicle's make and model first);
		/// a part the catalogue lacks keeps its price.
		/// </summary>
		private void MenuSpecjalne_PonownieWylicz_CenaKatalogowa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zaznaczone(x =>
			{
				foreach (xPDPPojazdy_Czesc Czesc in x.Czesci)
				{
					// Each candidate scores 2 for a matching make plus 1 for a matching model, so
					// make and model (3) beat make only (2), which beats model only (1); with no
					// match at all, a definition of another vehicle still gets picked. This runs
					// one query for each part line.
					DefinicjaCzesci Definicja = new XPCollection<DefinicjaCzesci>(x.Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("Not Usuniete And NazwaCzesci = ?", Czesc.NazwaCzesci))
						.OrderByDescending(d => (d.Marka == Czesc.Marka ? 2 : 0) + (d.Model == Czesc.Model ? 1 : 0)).FirstOrDefault();
					// With no definition of that name at all, the line keeps its price.
					if (Definicja == null) continue;
					Czesc.CenaKatalogowa = Definicja.CenaNetto;
					Czesc.Save();
				}
			});
		}
		
		/// <summary>The parts stock rows of the selected entries take their vehicle's registration number again.</summary>
		private void MenuSpecjalne_UaktualnijNumerRejestracyjny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zaznaczone(x =>
			{
				foreach (var Zapis in ZapisyMagazynu(x))
				{
					// An entry with no Pojazd sets its stock rows' number to null.
					Zapis.NumerRejestracyjny = x.Pojazd?.NumerRejestracyjny;
					Zapis.Save();
				}
			});
		}
		
		/// <summary>The branch picked goes to the selected entries.</summary>
		private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Null means the search window was closed without a choice.
			var NowyOddzial = Allemex.Odpady.wKoddzialy_Wyszukaj_Okno.UruchomOkno(0, true, true);
			if (NowyOddzial == null) return;
			// The branch is fetched by Id into each entry's own session, because XPO objects from
			// different sessions cannot be mixed.
			Zaznaczone(x => x.Oddzial = x.Session.GetObjectByKey<Allemex.Kontrahenci.DefinicjaOddzialu>(NowyOddzial.Id));
		}

		/// <summary>Each selected entry without a record card takes the latest KEO card of its vehicle's waste code (as an annex finds its card).</summary>
		private void MenuSpecjalne_Automatycznie_KartyEwidencji_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The ?? keeps an existing card, so only entries without one change; an entry with no
			// Pojazd passes a null code to the search.
			Zaznaczone(x => x.KEO = x.KEO ?? Allemex.Odpady.xKEO.ZnajdzPoKodzie(x.Session, x.Pojazd?.KodOdpadu));
		}

		private void WidokListy_KeyDown(object sender, KeyEventArgs e)
		{
		}
		
		/// <summary>
		/// The parts stock rows of the selected entries count their issued pieces (and mass) again from
		/// the sales and scrappings made of them, so that what is left (IloscSztuk) is true.
		/// </summary>
		private void MenuSpecjalne_PrzeliczPozostaleIlosc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zaznaczone(x =>
			{
				foreach (var Zapis in ZapisyMagazynu(x))
				{
					// Sales and scrappings are matched to the stock row through their Czesc
					// reference.
					var Wydania = new XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie>(x.Session, new DevExpress.Data.Filtering.BinaryOperator("Czesc", Zapis));
					var Zlomowania = new XPCollection<Allemex.Odpady.DemontazPojazdow.ZlomowanieCzesci>(x.Session, new DevExpress.Data.Filtering.BinaryOperator("Czesc", Zapis));
					// Pieces issued are pieces sold plus pieces scrapped, e.g. 3 + 1 = 4; with no
					// rows both sums are 0.
					Zapis.IloscWydana = Wydania.Sum(w => w.IloscWydana) + Zlomowania.Sum(z => z.IloscCzesci);
					// Only sales count toward the issued mass; scrappings add no mass.
					Zapis.IloscWydana_Masa = Wydania.Sum(w => w.IloscWydana_Masa);
					Zapis.Save();
				}
			});
		}
		
		private void MenuWidok_BezKEO_Niepodlegajace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Both conditions must hold, so this is narrower than Pozycje bez KEO.
			WidokListy.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("KEO Is Null AND PodlegajacyUstawie = False");
		}

		/// <summary>
		/// The waste and part lines of the selected entries that differ from their entry in being subject to the act
		/// (PodlegajacyUstawie, which a new line takes from its entry) take the entry's again.
		/// </summary>
		private void MenuSpecjalne_PodlegajacyUstawie_Rozne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zaznaczone(x =>
			{
				// Only lines that differ are changed and saved; lines that already match are not
				// written again.
				foreach (var Odpad in x.Odpady.Where(o => o.PodlegajacyUstawie != x.PodlegajacyUstawie)) { Odpad.PodlegajacyUstawie = x.PodlegajacyUstawie; Odpad.Save(); }
				foreach (var Czesc in x.Czesci.Where(c => c.PodlegajacyUstawie != x.PodlegajacyUstawie)) { Czesc.PodlegajacyUstawie = x.PodlegajacyUstawie; Czesc.Save(); }
			});
		}
		
		private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}
		
		private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}
		
		/// <summary>The part lines without mass taken off the selected entries.</summary>
		private void MenuBDO_UsunZerowe_Czesci_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// ToList copies the lines first, so deleting them does not change the collection being
			// looped over.
			Zaznaczone(x => { foreach (var Czesc in x.Czesci.Where(c => c.MasaCzesci == 0).ToList()) Czesc.Delete(); });
		}

		private void MenuSpecjalne_SprawdzMasyBDO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

		}

		private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{

		}

		/// <summary>The selected entries' stored BDO card ids (wastes and parts) dropped.</summary>
		private void MenuBDO_UsunIdentyfikatory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Both ids, the one for wastes and the one for parts, are cleared together.
			Zaznaczone(x => { x.BDO_UUID = null; x.BDO_UUID_Czesci = null; });
		}

		private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Zaznaczone saves each selected entry with Archiwalny set to true.
			Zaznaczone(x => x.Archiwalny = true);
		}

		private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting false takes the archive mark off each selected entry.
			Zaznaczone(x => x.Archiwalny = false);
		}

		/// <summary>The waste lines without mass taken off the selected entries.</summary>
		private void MenuSpecjalne_UsunPozycjeZerowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// As with the zero parts, the lines are copied before deleting so the loop does not
			// run over a changing collection.
			Zaznaczone(x => { foreach (var Odpad in x.Odpady.Where(o => o.MasaOdpadow == 0).ToList()) Odpad.Delete(); });
		}

		private void MenuSpecjalne_ZamienOdpad_Czesci_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The window opens modally on its own and gets nothing from this list, neither the
			// selection nor a session.
			using (var okno = new OknoPDP_ZamianaOdpadu_Czesci())
				okno.ShowDialog();
		}

		//==========================================================================================================
		#endregion
	}
}
