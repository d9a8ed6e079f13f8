/*
 * Shows the transport orders held by the Dane XPCollection in a grid, with toolbar commands that
 * act either on the focused row or on every selected row. Add, edit and copy pass an order to
 * ZlecenieTransportowe_Okno and save it only when the dialog returns OK; cancelling an added or
 * edited order reloads it and rolls back the shared program session's transaction. The archive,
 * flag and invoice-number commands set one field on each selected order, save it, and reload the
 * list through the refresh handler, which keeps the grid's scroll offset. The PPS command builds
 * its protocol in a separate UnitOfWork. The view menu and the closing handler write the shared
 * filter configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

using Allemex.Narzedzia;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
	public partial class ZlecenieTransportowe_Lista : DevExpress.XtraEditors.XtraForm
	{
		bool Zapisuj = false;

		// Składowe niezbędne podczas używania Windows Form Designera
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private GridColumn colNumer;
		private GridColumn colDataUtworzenia;
		private GridColumn colDataRealizacji;
		private GridColumn colIloscKM;
		private GridColumn colKosztTransportu;
		private GridColumn colArchiwum;
		private GridColumn colRefaktura;
		private GridColumn colRefaktura_Numer;
		private GridColumn colNumerFaktury;
		private GridColumn gridColumn2;
		private GridColumn colStatus_Opis;
		private BarSubItem MenuUstawienia;
		private BarButtonItem MenuUstawienia_Resetuj;
		private GridColumn colNumerRejestracyjny;
		private GridColumn colKierowca;
		private Bar bar2;
		private BarButtonItem Przycisk_Archiwum_Przenies;
		private BarButtonItem Przycisk_Archiwum_Przywroc;
		private BarSubItem MenuWidok;
		private BarButtonItem MenuWidok_Wszystkie;
		private BarButtonItem MenuWidok_Archiwum;
		private BarButtonItem MenuWidok_BezArchiwum;
		private GridColumn colRodzajSamochodu;
		private GridColumn colKomentarz;
		private GridColumn colIloscSzacunkowa;
		private GridColumn colAwizo_Data;
		private BarButtonItem Przycisk_Generuj_PPS;
        private GridColumn colTyp;
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;
        private BarButtonItem Przycisk_Przypisz_NrFVAT;
        private BarButtonItem Przycisk_Kopiuj;

        public ZlecenieTransportowe_Lista()
		{
			//
			// Wymagane dla obsługi Windows Forms Designer
			//
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ZlecenieTransportowe_Lista_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the index of the top visible row before Reload and sets it back afterwards, so the
        /// view keeps its scroll offset. It keeps the offset, not the order in that row, so rows
        /// added or removed above it shift what is shown. Sender and arguments are ignored, which
        /// is why callers pass anything, null included.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            int h = this.WidokListy.TopRowIndex;
            Dane.Reload();
            this.WidokListy.TopRowIndex = h;
        }

        /// <summary>
        /// The new order belongs to the shared program session from the moment it is constructed,
        /// and Save runs only after the window returns OK.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZlecenieTransportowe Projekt = new ZlecenieTransportowe(Program.ProgramBazaDanych);
            {
                ZlecenieTransportowe_Okno Okno = new ZlecenieTransportowe_Okno(Projekt);
                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    Projekt.Save();
                    Przycisk_Odswiez_ItemClick(this, null);
                }
                else
                {
                    // Reload discards the window's edits on the object, and the rollback then
                    // undoes the shared session's transaction, so a cancelled window leaves the
                    // object as it was loaded.
                    Projekt.Reload();
                    Program.ProgramBazaDanych.RollbackTransaction();
                }
            }
        }

        /// <summary>
        /// Nothing happens, and no message is shown, when no row is focused or the focused order is
        /// archived.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZlecenieTransportowe Projekt = (ZlecenieTransportowe)this.WidokListy.GetFocusedRow();

            if (Projekt != null && Projekt.Archiwum == false)
            {
                ZlecenieTransportowe_Okno Okno = new ZlecenieTransportowe_Okno(Projekt);
                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    Projekt.Save();
                    Przycisk_Odswiez_ItemClick(this, null);
                }
                else
                {
                    Projekt.Reload();
                    Program.ProgramBazaDanych.RollbackTransaction();
                }
            }
        }

        /// <summary>
        /// Deletes only the focused order, and only after the user answers Yes.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZlecenieTransportowe Projekt = (ZlecenieTransportowe)this.WidokListy.GetFocusedRow();
            if (Projekt != null)
            {
                if (Globalne.Pytanie("Czy na pewno usunąć zaznaczony towar?", false) == DialogResult.Yes)
                {
                    Projekt.Delete();                    
                }
            }
        }

        /// <summary>
        /// A double-click edits only while the edit button is enabled, so disabling that button
        /// also blocks editing by double-click.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            if (Przycisk_Modyfikuj.Enabled)
                Przycisk_Modyfikuj_ItemClick(this, null);
        }

        /// <summary>
        /// Writes the filter configuration on close, including the ZT_Archiwum view code chosen in
        /// the view menu.
        /// </summary>
        private void ZlecenieTransportowe_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            Globalne.Konfiguracja.ZapiszParametri<FiltryKonfiguracja>();
        }

        /// <summary>
        /// Removes the stored filter configuration, including the ZT_Archiwum view code.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Globalne.Konfiguracja.Usun<FiltryKonfiguracja>();
        }


        /// <summary>
        /// Each selected order is saved on its own, inside the loop. If one save throws, for
        /// example on an optimistic-locking conflict, the loop stops, the orders before it stay
        /// archived, and the list is not refreshed.
        /// </summary>
        private void Przycisk_Archiwum_Przenies_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int pom = 0; pom < WidokListy.SelectedRowsCount; pom++)
			{
                ZlecenieTransportowe WybranyZestaw = (ZlecenieTransportowe)WidokListy.GetRow(WidokListy.GetSelectedRows()[pom]);

				WybranyZestaw.Archiwum = true;
                WybranyZestaw.Save();
			}
			
			Przycisk_Odswiez_ItemClick(Przycisk_Archiwum_Przenies, null);
		}

		/// <summary>
		/// Mirrors the archive command, clearing the flag on each selected order and saving it.
		/// </summary>
		private void Przycisk_Archiwum_Przywroc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            for (int pom = 0; pom < WidokListy.SelectedRowsCount; pom++)
			{
                ZlecenieTransportowe WybranyZestaw = (ZlecenieTransportowe)WidokListy.GetRow(WidokListy.GetSelectedRows()[pom]);

				WybranyZestaw.Archiwum = false;
                WybranyZestaw.Save();
			}
			
			Przycisk_Odswiez_ItemClick(Przycisk_Archiwum_Przywroc, null);
		}

		/// <summary>
		/// Each view item stores one code under ZT_Archiwum and reloads the list: 0 for Wszystkie,
		/// 1 for Archiwum, 2 for BezArchiwum. The sender passed to the refresh handler does not
		/// matter.
		/// </summary>
		private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
		{
            Globalne.Konfiguracja.Uruchom<FiltryKonfiguracja>().Ustaw("ZT_Archiwum", 0);
			Przycisk_Odswiez_ItemClick(MenuWidok_Archiwum, null);
		}

		private void MenuWidok_Archiwum_ItemClick(object sender, ItemClickEventArgs e)
		{
            Globalne.Konfiguracja.Uruchom<FiltryKonfiguracja>().Ustaw("ZT_Archiwum", 1);
			Przycisk_Odswiez_ItemClick(MenuWidok_Archiwum, null);
		}

		private void MenuWidok_BezArchiwum_ItemClick(object sender, ItemClickEventArgs e)
		{
            Globalne.Konfiguracja.Uruchom<FiltryKonfiguracja>().Ustaw("ZT_Archiwum", 2);
			Przycisk_Odswiez_ItemClick(MenuWidok_Archiwum, null);
		}

		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if (e.Column.FieldName == "Numer")
			{
				// Setting Handled makes the grid use e.Result for the Numer column; every other
				// column keeps the grid's default comparison.
				e.Handled = true;
				// Numbers are compared only by their fourth '/'-separated segment, numerically when
				// both segments are numbers and as text otherwise. A missing segment counts as empty.
				string[] n1 = e.Value1.ToString().Split('/');
				string[] n2 = e.Value2.ToString().Split('/');
				string s1 = n1.Length > 3 ? n1[3] : "";
				string s2 = n2.Length > 3 ? n2[3] : "";
				int l1, l2;
				// Example: "A/B/C/7" against "A/B/C/12" compares 7 with 12 and sorts 7 first,
				// whereas a text comparison would put "12" first. If one segment is not a number,
				// both segments are compared as text.
				if (int.TryParse(s1, out l1) && int.TryParse(s2, out l2))
					e.Result = l1.CompareTo(l2);
				else
					e.Result = String.Compare(s1, s2);
			}
		}

        /// <summary>
        /// The focused order's PPS protocol (its Protokol): a new protocol from the order (its
        /// realisation date, number, carrier, registration and branch, its first pick-up's contractor
        /// and ordering party), opened in the protocol window; stored there, it is the protocol of the
        /// order and of its pick-ups. An order that has its protocol gets no second one.
        /// </summary>
        private void Przycisk_Generuj_PPS_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is ZlecenieTransportowe Wybrane)) return;
            if (Wybrane.Protokol != null)
            {
                XtraMessageBox.Show(this, "Zlecenie " + Wybrane.Numer + " ma już protokół PPS " + Wybrane.Protokol.Numer + ".", "Generuj PPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // XPO will not link objects from different sessions. The order is therefore refetched
            // by Id into a new unit on the same data layer before the protocol refers to it, and
            // the list's session is left untouched.
            UnitOfWork Sesja = new UnitOfWork(Wybrane.Session.DataLayer);
            ZlecenieTransportowe Zlecenie = Sesja.GetObjectByKey<ZlecenieTransportowe>(Wybrane.Id);
            // With no pick-ups, Odbior is null, and the ?. operators leave the protocol's
            // contractor and ordering party null.
            ZlecenieOdbioru Odbior = Zlecenie.Zlecenia.Count > 0 ? Zlecenie.Zlecenia[0] : null;
            var Protokol = new Allemex.Odpady.ZSEiE.PPS_3(Sesja)
            {
                DataWystawienia = Zlecenie.DataRealizacji == DateTime.MinValue ? DateTime.Today : Zlecenie.DataRealizacji,
                NumerZlecenia = Zlecenie.Numer,
                Transportujacy = Zlecenie.Przewoznik,
                NumerRejestracyjny = Zlecenie.NumerRejestracyjny,
                Oddzial = Zlecenie.Oddzial,
                Kontrahent = Odbior?.Kontrahent,
                Zleceniodawca = Odbior?.Zleceniodawca,
            };
            // The links are set before the window opens, so when the window stores the protocol,
            // its links to the order and to each pick-up are stored together with it.
            Zlecenie.Protokol = Protokol;
            foreach (ZlecenieOdbioru Pozycja in Zlecenie.Zlecenia) Pozycja.Protokol = Protokol;
            using (var Okno = new Allemex.Odpady.ZSEiE.PPS_3_Okno { xModel = Protokol })
                Okno.ShowDialog(this);
            // Reloading the list lets the grid's own session see the protocol link, so a second
            // click on this order reports the existing protocol.
            Przycisk_Odswiez_ItemClick(this, null);
        }

        /// <summary>
        /// Sets the flag to 1 on each selected order, one save per order; RowStyle then paints
        /// those rows yellow. Value 2 (red) is not set by this form.
        /// </summary>
        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {

            for (int pom = 0; pom < WidokListy.SelectedRowsCount; pom++)
            {
                ZlecenieTransportowe WybranyZestaw = (ZlecenieTransportowe)WidokListy.GetRow(WidokListy.GetSelectedRows()[pom]);

                WybranyZestaw.Flaga = 1;
                WybranyZestaw.Save();
            }

            Przycisk_Odswiez_ItemClick(Przycisk_Archiwum_Przywroc, null);
        }

        /// <summary>
        /// Sets the flag to 0 on each selected order, which returns those rows to the default look
        /// after the refresh.
        /// </summary>
        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {

            for (int pom = 0; pom < WidokListy.SelectedRowsCount; pom++)
            {
                ZlecenieTransportowe WybranyZestaw = (ZlecenieTransportowe)WidokListy.GetRow(WidokListy.GetSelectedRows()[pom]);

                WybranyZestaw.Flaga = 0;
                WybranyZestaw.Save();
            }

            Przycisk_Odswiez_ItemClick(Przycisk_Archiwum_Przywroc, null);
        }

        /// <summary>
        /// Rows for which GetRow returns null are left as they are, and any Flaga value other than
        /// 1 or 2 keeps the default colours.
        /// </summary>
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
            ZlecenieTransportowe WybranyZestaw = (ZlecenieTransportowe)WidokListy.GetRow(e.RowHandle);

            if (WybranyZestaw == null)
                return;

            if (WybranyZestaw.Flaga == 1)
                e.Appearance.BackColor = Color.Yellow;
            else if (WybranyZestaw.Flaga == 2)
                e.Appearance.BackColor = Color.Red;
        }

        private void Przycisk_Przypisz_NrFVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();

            args.Caption = "Przypisz numer FV";
            args.Prompt = "Proszę wprowadzić numer faktury";
            args.DefaultButtonIndex = 1;
            
            TextEdit Edycja1 = new TextEdit();
            args.Editor = Edycja1;
           
            args.DefaultResponse = "";

            // XtraInputBox.Show returns null when the box is cancelled, and then nothing changes.
            // On confirm, the text of the editor is written to each selected order, and an empty
            // text clears their invoice numbers.
            if (XtraInputBox.Show(args) != null)
            {
                for (int pom = 0; pom < WidokListy.SelectedRowsCount; pom++)
                {
                    ZlecenieTransportowe Projekt = (ZlecenieTransportowe)WidokListy.GetRow(WidokListy.GetSelectedRows()[pom]);
                    if (Projekt != null)
                    {
                        Projekt.NumerFaktury = Edycja1.Text;
                        Projekt.Save();
                    }
                }
                
                Przycisk_Odswiez_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Copies only the first selected order. The number, status, firm, branch, flag, invoice
        /// fields and protocol are not carried over, so the copy starts with their default values.
        /// </summary>
        private void Przycisk_Kopiuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.SelectedRowsCount == 0)
                return;

            ZlecenieTransportowe Zlecenie = (ZlecenieTransportowe)WidokListy.GetRow(WidokListy.GetSelectedRows()[0]);
            if (Zlecenie != null)
            {
                // The copy and its pick-ups are created in the shared program session and stay
                // there unsaved unless the window returns OK.
                ZlecenieTransportowe Projekt = new Odpady.ZlecenieTransportowe(Program.ProgramBazaDanych);

                Projekt.Awizo_Data = Zlecenie.Awizo_Data;
                Projekt.Awizo_GodzinaDo = Zlecenie.Awizo_GodzinaDo;
                Projekt.Awizo_GodzinaOd = Zlecenie.Awizo_GodzinaOd;
                Projekt.Awizo_Rodzaj = Zlecenie.Awizo_Rodzaj;
                Projekt.Awizo_Rodzaj_Opis = Zlecenie.Awizo_Rodzaj_Opis;
                Projekt.DataRealizacji = Zlecenie.DataRealizacji;
                Projekt.DataUtworzenia = Zlecenie.DataUtworzenia;
                Projekt.IloscKM = Zlecenie.IloscKM;
                Projekt.IloscSzacunkowa = Zlecenie.IloscSzacunkowa;
                Projekt.Kierowca = Zlecenie.Kierowca;
                Projekt.KosztTransportu = Zlecenie.KosztTransportu;
                Projekt.NumerRejestracyjny = Zlecenie.NumerRejestracyjny;
                Projekt.Przewoznik = Zlecenie.Przewoznik;
                Projekt.RodzajSamochodu = Zlecenie.RodzajSamochodu;
                Projekt.Seria = Zlecenie.Seria;


                // Each linked pickup order is duplicated as a new record. Its first transport now
                // points at the copy; its second transport points at the copy only when it pointed
                // at the source order.
                foreach(ZlecenieOdbioru Odbior in Zlecenie.Zlecenia)
                {
                    // Protokol is not copied, so a duplicated pick-up starts with no PPS protocol,
                    // just like the copied order.
                    ZlecenieOdbioru NowyOdbior = new ZlecenieOdbioru(Program.ProgramBazaDanych);

                    NowyOdbior.Album_Adres = Odbior.Album_Adres;
                    NowyOdbior.Album_Firma = Odbior.Album_Firma;
                    NowyOdbior.Album_KodPocztowy = Odbior.Album_KodPocztowy;
                    NowyOdbior.Album_Komentarz = Odbior.Album_Komentarz;
                    NowyOdbior.Album_Miasto = Odbior.Album_Miasto;
                    NowyOdbior.Bank_NrRachunku = Odbior.Bank_NrRachunku;
                    NowyOdbior.Bank_Sprzedawca = Odbior.Bank_Sprzedawca;
                    NowyOdbior.Bank_Wierzyciel = Odbior.Bank_Wierzyciel;
                    NowyOdbior.DataRealizacji = Odbior.DataRealizacji;
                    NowyOdbior.Dodatkowe = Odbior.Dodatkowe;
                    NowyOdbior.DokumentyProdukcji = Odbior.DokumentyProdukcji;
                    NowyOdbior.DokumentySkupu = Odbior.DokumentySkupu;
                    NowyOdbior.Dzialalnosc = Odbior.Dzialalnosc;
                    NowyOdbior.Ilosc = Odbior.Ilosc;
                    NowyOdbior.Komentarz = Odbior.Komentarz;
                    NowyOdbior.Odpad = Odbior.Odpad;
                    NowyOdbior.Order = Odbior.Order;
                    NowyOdbior.Przewoznik = Odbior.Przewoznik;
                    NowyOdbior.RozliczenieZa_Masa = Odbior.RozliczenieZa_Masa;
                    NowyOdbior.RozliczenieZa_MasaTransportu = Odbior.RozliczenieZa_MasaTransportu;
                    NowyOdbior.RozliczenieZa_Odbior = Odbior.RozliczenieZa_Odbior;
                    NowyOdbior.RozliczenieZa_Transport = Odbior.RozliczenieZa_Transport;
                    NowyOdbior.Skladowanie_PozwolenieZintegrowane = Odbior.Skladowanie_PozwolenieZintegrowane;
                    NowyOdbior.SposobPostepowania = Odbior.SposobPostepowania;
                    NowyOdbior.TransportDrugi_DataRealizacji = Odbior.TransportDrugi_DataRealizacji;
                    NowyOdbior.TransportDrugi_Przewoznik = Odbior.TransportDrugi_Przewoznik;
                    NowyOdbior.TransportDrugi_RodzajSamochodu = Odbior.TransportDrugi_RodzajSamochodu;
                    NowyOdbior.TransportDrugi_RodzajTransportu = Odbior.TransportDrugi_RodzajTransportu;
                    NowyOdbior.TransportDrugi_ZlecenieTransportu = Odbior.TransportDrugi_ZlecenieTransportu == Zlecenie ? Projekt : Odbior.TransportDrugi_ZlecenieTransportu;
                    NowyOdbior.TransportPierwszy_DataRealizacji = Odbior.TransportPierwszy_DataRealizacji;
                    NowyOdbior.TransportPierwszy_Przewoznik = Odbior.TransportPierwszy_Przewoznik;
                    NowyOdbior.TransportPierwszy_RodzajSamochodu = Odbior.TransportPierwszy_RodzajSamochodu;
                    NowyOdbior.TransportPierwszy_RodzajTransportu = Odbior.TransportPierwszy_RodzajTransportu;
                    NowyOdbior.TransportPierwszy_ZlecenieTransportu = Projekt;
                    NowyOdbior.Typ = Odbior.Typ;
                    NowyOdbior.TypRozliczenia = Odbior.TypRozliczenia;
                    NowyOdbior.WatyBossy = Odbior.WatyBossy;
                    NowyOdbior.Wytwarzanie_Rodzaj = Odbior.Wytwarzanie_Rodzaj;


                    Projekt.Zlecenia.Add(NowyOdbior);
                }


                ZlecenieTransportowe_Okno Widok = new ZlecenieTransportowe_Okno(Projekt);
                Widok.Text = "Zlecenie Transportowe";
                // The refresh below runs whether or not the copy was saved.
                if (Widok.ShowDialog() == DialogResult.OK)
                    Projekt.Save();

                Przycisk_Odswiez_ItemClick(null, null);
            }
        }
    }
}
