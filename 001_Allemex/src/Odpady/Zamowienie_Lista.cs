/*
 * List window of waste orders (Zamowienie), loaded into Dane and shown in WidokListy. Most toolbar
 * handlers act on xModel: they warn and return when no order is focused, and after a change they
 * call Przycisk_Odswiez_ItemClick to reload the list. Deleting and cancelling are refused while
 * MaP is true, which the messages describe as linked KPO documents or invoices. The
 * related-document menus open OknoPowiazania windows over the order's KPO or invoice collections.
 * Closing the form is blocked whenever OknoPowiazania.SzybkieSprawdzeniePowiazan returns false.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady
{
	public partial class Zamowienie_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
	{
		public Zamowienie_Lista() { InitializeComponent(); }

		/// <summary>
		/// Handlers act on this order: the focused row, set when the list refreshes and when the
		/// focus moves.
		/// </summary>
		public Zamowienie xModel { get; set; }
		
		void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The order is for the customer picked first; without one nothing is added.
			using (var xWybor = new Allemex.Kontrahenci.Interfejs.fWybierzUczestnika(Dane.Session))
			{
				// Cancelling the picker or picking nobody returns before any order is created in
				// the session.
				if (xWybor.ShowDialog(this) != DialogResult.OK || xWybor.Wybrany == null)
					return;
				var xZamowienie = new Zamowienie(Dane.Session) { Kontrahent = xWybor.Wybrany };
				// Reported today, to be done today, numbered in the first series (the default one
				// made when there is none): ZAM/0001/2024.
				xZamowienie.DataZgloszenia = DateTime.Now;
				xZamowienie.DataRealizacji = DateTime.Today;
				Zamowienie_SeriaNumeracji.UtworzDomyslne();
				xZamowienie.Seria = Zamowienie_SeriaNumeracji.GenerujListe(Dane.Session).FirstOrDefault();
				// The number gets a ZAM/0000/ prefix with the current year, and only then is
				// GenerujNumer called with the series already assigned, so the series has to be
				// chosen before this call.
				xZamowienie.Numer = "ZAM/0000/" + DateTime.Now.Year;
				Zamowienie_SeriaNumeracji.GenerujNumer(xZamowienie);
				// GenerujListe may yield nothing, leaving Seria null; the ?. then skips the save.
				xZamowienie.Seria?.Save();
				Operator.DodajObiekt(xZamowienie, typeof(Allemex.Odpady.Zamowienie));
				// The new order opens through the same navigation call that Modyfikuj and
				// double-click use.
				OknoNawigacja.Nawiguj(xZamowienie);
			}
			// The refresh runs after the picker is disposed so that the new order appears in the
			// list.
			Przycisk_Odswiez_ItemClick(null, null);
		}

		void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// xModel is cleared before reloading, so an empty list leaves handlers with null
			// instead of a stale order.
			xModel = null;
			WidokListy.Focus();
			Dane.Reload();

			// Export stays disabled while the list holds no rows.
			MenuEksportuj.Enabled = (Dane.Count > 0);

			// A negative handle means no data row is focused, so xModel stays null.
			if (WidokListy.FocusedRowHandle >= 0)
				xModel = (Zamowienie)WidokListy.GetFocusedRow();
		}

		/// <summary>
		/// Modyfikuj reuses the double-click path, including its null check.
		/// </summary>
		void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { WidokListy_DoubleClick(sender, new EventArgs()); }
		/// <summary>
		/// Load refreshes first, so xModel is set before any button is used.
		/// </summary>
		void Zamowienie_Lista_Load(object sender, EventArgs e) { Przycisk_Odswiez_ItemClick(null, null); OknoPowiazania.UstawPoKolumnieStatus(WidokListy, Colors.Kontrahent.Nieokreslony); }
		
		void MenuPowiazane_KPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Nie zaznaczono dokumentu.");
				return;
			}
			
			// The window receives the order's own KPO collection and the KPO catalog key; the
			// description carries the order number.
			OknoPowiazania.UruchomOkno(typeof(xKPO), xModel.Dokumenty_KPO,
				catalogKey: Konfiguracja.Magazyn.Kategoria.KPO,
				description: String.Format("KPO powiązane z Zamówieniem {0} szczegóły", xModel.Numer));
		}

		void MenuPowiazane_Faktura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Nie zaznaczono dokumentu.");
				return;
			}

			OknoPowiazania.UruchomOkno(typeof(Allemex.Faktury.FakturaVAT), xModel.Dokumenty_Faktury,
				catalogKey: Konfiguracja.Sprzedaz.Kategoria.Faktura,
				description: String.Format("Faktury powiązane z Zamówieniem {0} szczegóły", xModel.Numer));
		}

		void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Proszę zaznaczyć zamówienie na liście.");
				return;
			}

			OknoNawigacja.Nawiguj(xModel);
		}

		void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Proszę zaznaczyć zamówienie na liście.");
				return;
			}

			// MaP blocks deletion, the same guard used by cancellation below.
			if (xModel.MaP)
			{
				OknoKomunikat.Ostrzezenie("Zamówienia nie można usunąc. Posiada powiązane dokumenty KPO lub Faktury.");
				return;
			}

			// The refresh after Delete resets xModel, so the deleted order is not acted on again.
			xModel.Delete();
			Przycisk_Odswiez_ItemClick(null, null);
		}

		void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Proszę zaznaczyć zamówienie na liście.");
				return;
			}

			// Setting the flag passes Colors.Kontrahent.Nieokreslony, while clearing it passes 0
			// to the same method.
			OknoPowiazania.UstawPoKolumnieStatus(xModel, Colors.Kontrahent.Nieokreslony);
		}

		/// <summary>
		/// The as-cast turns a non-order focus, such as a group row, into null rather than
		/// throwing.
		/// </summary>
		void WidokListy_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { xModel = WidokListy.GetFocusedRow() as Zamowienie; }

		void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) { OknoPowiazania.PodswietlStatusWWidokuListy(WidokListy, e); }

		void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Proszę zaznaczyć zamówienie na liście.");
				return;
			}

			OknoPowiazania.UstawPoKolumnieStatus(xModel, 0);
		}

		/// <summary>
		/// e.Cancel is true exactly when the link check returns false, which keeps the form open.
		/// </summary>
		void Zamowienie_Lista_FormClosing(object sender, FormClosingEventArgs e) { e.Cancel = !OknoPowiazania.SzybkieSprawdzeniePowiazan(this); }
		/// <summary>
		/// OK hands the form's Parent, not the form itself, to the linked-objects window.
		/// </summary>
		void Przycisk_OK_Click(object sender, EventArgs e) { OknoPowiazania.UruchomOknoPowiazaniaObiektowDowolne(Parent); }

		void Przycisk_AnulujZamowienie_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Nie zaznaczono zamówienia.");
				return;
			}

			if (xModel.MaP)
			{
				OknoKomunikat.Ostrzezenie("Zamówienia nie można anulować. Posiada powiązane dokumenty KPO lub Faktury.");
				return;
			}

			var xZamowienie = xModel;
			if (OknoDialog.ZadajPytanie("Czy anulować zamówienie?") == System.Windows.Forms.DialogResult.Yes)
			{
				// Dane gets its object type before the error provider and the bindings are tied to
				// it, and xModel is assigned only after Dane.Load.
				var xOkno = new Odpady.Zamowienie_Anuluj_Okno();
				xOkno.Width = 600;
				// Builds a title such as "Zamówienie nr <Numer>, <recipient name>, <type title>",
				// which reads Odbiorca.Nazwa and so needs a recipient.
				xOkno.Text = String.Format("Zamówienie nr {0}, {1}, {2}", xZamowienie.Numer, xZamowienie.Odbiorca.Nazwa, xZamowienie.TypStanowiskaDokumentu_Tytul);
				xOkno.Dane.ObjectType = typeof(Odpady.Zamowienie);
				xOkno.dxErrorProvider1.DataSource = xOkno.Dane;
				xOkno.dxErrorProvider1.ContainerControl = xOkno;
				xOkno.InitializeBindings();
				xOkno.Dane.Load();
				xOkno.xModel = xZamowienie;
				OknoNawigacja.WyswietlModalnieWCentrumRodzica(xOkno, this);
			}
		}

		void Przycisk_Zrealizuj_ItemClick(object sender, ItemClickEventArgs e) { OknoServis.UruchomOknoRozliczanieZamowienia(xModel); }

		void MenuPowiazane_Generuj_PZ_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Proszę zaznaczyć zamówienie na liście.");
				return;
			}

			// The refresh after GenerujPZ reloads the list so the order's new state is shown.
			xModel.GenerujPZ(true);
			Przycisk_Odswiez_ItemClick(null, null);
		}

		void MenuRaporty_Zamowienie_Odpad_Lista_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (xModel == null)
			{
				OknoKomunikat.Ostrzezenie("Proszę zaznaczyć zamówienie na liście.");
				return;
			}

			xModel.RaportZamowienieOdpad_Lista();
		}

		/// <summary>
		/// Wszystkie calls the shared filter with a null condition and the list's category.
		/// </summary>
		void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e) { Czesci.Ogolne_Sql.Filtruj(Dane, WidokListy, KategoriaListy, null); }
		
		void MenuSpecjalne_Archiwalne_Cofnij_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The archive handlers read the focused row directly instead of xModel and return
			// quietly when it is null.
			var xZam = (Zamowienie)WidokListy.GetFocusedRow();
			if (xZam == null)
				return;
			
			// The member is set by its name string, so a renamed member fails only at run time;
			// the list is not reloaded afterwards.
			xZam.SetMemberValue("Archiwalne", false);
			xZam.Save();
		}

		void MenuSpecjalne_Archiwalne_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
		{
			var xZam = (Zamowienie)WidokListy.GetFocusedRow();
			if (xZam == null)
				return;
			
			xZam.SetMemberValue("Archiwalne", true);
			xZam.Save();
		}

		/// <summary>The category the list's views are named after.</summary>
		string KategoriaListy => "Zamówienia";
	}
}
