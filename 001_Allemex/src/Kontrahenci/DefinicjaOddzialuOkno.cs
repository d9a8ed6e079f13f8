/*
 * Edits one DefinicjaOddzialu held in xModel and saves it through the XPO UnitOfWork in Sesja.
 * Load copies part of the model into the editors and fills the street, city and voivodeship lists
 * from the shared Config.Kontrahenci.DataModuOddzialow cache. Both Load and OK first call
 * PobierzOddzialy_JesliPuste so that cache is filled before it is read. OK applies the weighbridge
 * and default-branch rules, saves, and refreshes each touched cache entry after its save. The
 * other buttons geocode the typed address into the GPS fields, pick or show a BDO record, and add,
 * remove or download PKD codes, which are written to xModel.OddzialyPKD straight away rather than
 * on OK.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Allemex.Dodatki.GUS;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace Allemex.Kontrahenci
{
    public partial class DefinicjaOddzialuOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer component container, released in Dispose only when disposing is true and it was
        /// created.
        /// </summary>
        private IContainer components;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private TextEdit fax;
        private TextEdit telefon_lokalny;
        private TextEdit telefon;
        private TextEdit numer_rejestrowy;
        private TextEdit regon;
        private TextEdit nip;
        private TextEdit kod_pocztowy;
        private TextEdit miasto;
        private TextEdit numer_lokalu;
        private TextEdit ulica;
        private TextEdit nazwa;
        private TextEdit opis;
        private TextEdit gmina;
        private CheckEdit odzysk;
        private CheckEdit unieszkodliwianie;
        private CheckEdit zbieranie;
        private CheckEdit wytwarzanie;
        private TextEdit NumerDomu;
        private MemoEdit AdresOddzialu;
        private ComboBoxEdit cmbWojewodztwo;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private CheckEdit OdbiorKomunalnych;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private DateEdit DataRozpoczecia;
        private LayoutControlItem layoutControlItem24;
        private DateEdit DataZakonczenia;
        private LayoutControlItem layoutControlItem25;
        private CheckEdit PunktZbieraniaSprzetu;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlGroup layoutControlGroup7;
        private EmptySpaceItem emptySpaceItem6;
        private CheckEdit WagaNajazdowa;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem27;
        private CalcEdit WagaNajazdowa_Dokladnosc;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlGroup layoutControlGroup8;
        private EmptySpaceItem emptySpaceItem9;
        private TextEdit GPS_Lon;
        private TextEdit GPS_Lat;
        private LayoutControlItem layoutControlItem29;
        private EmptySpaceItem emptySpaceItem10;
        private LayoutControlItem layoutControlItem30;
        private SimpleButton Przycisk_Geokoduj;
        private LayoutControlItem layoutControlItem31;
        private TextEdit AdresEmail;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem11;
        private TextEdit Powiat;
        private LayoutControlItem layoutControlItem33;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlGroup layoutControlGroup9;
        private TextEdit BDO_UUID;
        private SimpleButton Przycisk_BDO_Wybierz;
        private LayoutControlItem layoutControlItem34;
        private EmptySpaceItem emptySpaceItem14;
        private LayoutControlItem layoutControlItem35;
        private EmptySpaceItem emptySpaceItem15;
        private EmptySpaceItem emptySpaceItem1;
        private CheckEdit Domyslny;
        private LayoutControlItem layoutControlItem40;
        private DateEdit BDO_DataAktualizacjiDanych;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem16;
        private LayoutControlGroup layoutControlGroup10;
        private EmptySpaceItem emptySpaceItem17;
        private GridControl PKD_Lista;
        private GridView PKD_WidokListy;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private LayoutControlItem layoutControlItem42;
        private SimpleButton Przycisk_PKD_Dodaj;
        private SimpleButton Przycisk_PKD_Usun;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlGroup layoutControlGroup11;
        private EmptySpaceItem emptySpaceItem18;
        private EmptySpaceItem emptySpaceItem22;
        private EmptySpaceItem emptySpaceItem20;
        private EmptySpaceItem emptySpaceItem19;
        private CheckEdit RodzajDzialalnosci_Odzysk_PonowneUzycie;
        private CheckEdit RodzajDzialalnosci_Recykling;
        private CheckEdit RodzajDzialalnosci_PraceZiemne;
        private CheckEdit RodzajDzialalnosci_PozostalyOdzysk;
        private CheckEdit RodzajDzialalnosci_PozostaleUnieszkodliwianie;
        private CheckEdit RodzajDzialalnosci_Unieszkodliwianie_Skladowanie;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private EmptySpaceItem emptySpaceItem23;
        private LayoutControlItem layoutControlItem50;
        private CheckEdit RodzajDzialalnosci_StacjaDemontazu;
        private LayoutControlItem layoutControlItem51;
        private SimpleButton Przycisk_BDO_PokazDane;
        private LayoutControlItem Kontener_Przycisk_BDO_PokazDane;
        private CheckEdit NieAktywny;
        private LayoutControlItem layoutControlItem36;
        private CheckEdit BDO_Aktywny;
        private LayoutControlItem layoutControlItem37;
        private SimpleButton Przycisk_PKD_Pobierz;
        private LayoutControlItem layoutControlItem38;
        private CheckEdit Ustawienia_KPO_AutomatycznaEwidencja;
        private LayoutControlItem layoutControlItem39;

        /// <summary>
        /// May be null when the form opens; Load then falls back to
        /// Config.Kontrahenci.Kolekcja.Sesja, so every handler after Load can rely on it.
        /// </summary>
        public UnitOfWork Sesja { get; set; }
        /// <summary>
        /// Must be set before the form loads, because Load reads its values with no null check.
        /// </summary>
        public DefinicjaOddzialu xModel { get; set; }
        public DefinicjaOddzialuOkno()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Commits the edited branch and closes the dialog with OK. DialogResult is set even when
        /// the save block is skipped because the session is disconnected or already saving.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Saving only starts when the session has a live connection and is not in the middle
            // of another save.
            if (Sesja.IsConnected && Sesja.IsObjectsSaving == false)
            {
                // A weighbridge is kept only for branches that do municipal collection. A model
                // with OdbiorKomunalnych false and WagaNajazdowa true is saved with WagaNajazdowa
                // false.
                if (!xModel.OdbiorKomunalnych && xModel.WagaNajazdowa == true)
                    xModel.WagaNajazdowa = false;

                // A new branch is marked default when the checkbox is off and
                // Zwroc_IloscPojemnikow returns 0. The branches below test the checkbox, not
                // xModel.Domyslny, so this forced default does not clear the flag on other
                // branches.
                if (Domyslny.Checked == false && DefinicjaOddzialu.Zwroc_IloscPojemnikow() == 0 && Sesja.IsNewObject(xModel))
                    xModel.Domyslny = true;

                // Fills Kontrahenci_Oddzialy_Lista, which both loops below read, if it is still
                // empty.
                Config.Kontrahenci.DataModuOddzialow.PobierzOddzialy_JesliPuste(Sesja);

                if (Sesja.IsNewObject(xModel))
                {
                    if (Domyslny.Checked)
                    {
                        // For a new default branch, each branch from GenerujListe first has its
                        // cache entry refreshed. It is then cleared and saved once for every
                        // cached entry whose Id differs from its Oid.
                        foreach (DefinicjaOddzialu xOddzial in DefinicjaOddzialu.GenerujListe(Sesja))
                        {
                            Config.Kontrahenci.DataModuOddzialow.Model_OdswiezStanCache_Z_ZapytaniaSQL_Dla_KontrahentID_Oddzial(xOddzial.Oid);
                            foreach (DefinicjaOddzialu_ViewModel xModel in Config.Kontrahenci.DataModuOddzialow.Kontrahenci_Oddzialy_Lista)
                            {
                                if (xModel.Id != xOddzial.Oid)
                                {
                                    xOddzial.Domyslny = false;
                                    xOddzial.Save();
                                    Config.Kontrahenci.DataModuOddzialow.Model_OdswiezStanCache_Z_ZapytaniaSQL_Dla_KontrahentID(xOddzial.Oid);
                                }
                            }
                        }
                    }

                    // The new model is saved before its cache entry is refreshed by xModel.Oid, so
                    // the refresh reads the stored values.
                    this.xModel.Save();
                    Config.Kontrahenci.DataModuOddzialow.Model_OdswiezStanCache_Z_ZapytaniaSQL(xModel.Oid);

                    // Predefined KPO entries are created only for newly added branches, and only
                    // when automatic KPO registration is switched on for the firm.
                    if (Ustawienia.Firma.Ewidencja_KPO.KartyPrzekazanOdpadow_AutomatycznaEwidencja)
                        Modul_Kontrahenci.Oddzialy.Zapisz_Predefiniowane_KPO_DlaOddzialu(xModel.Oid);
                }
                else
                {
                    // For an existing branch marked default, every other cached branch is loaded
                    // from the session by its Id and loses its default flag.
                    if (Domyslny.Checked)
                    {
                        foreach (DefinicjaOddzialu_ViewModel xModel in Config.Kontrahenci.DataModuOddzialow.Kontrahenci_Oddzialy_Lista)
                        {
                            if (xModel.Id != this.xModel.Oid)
                            {
                                DefinicjaOddzialu xOddzial = Sesja.GetObjectByKey<DefinicjaOddzialu>(xModel.Id);
                                // An Id with no matching object in this session is skipped for the
                                // save, but its cache entry is still refreshed.
                                if (xOddzial != null)
                                {
                                    xOddzial.Domyslny = false;
                                    xOddzial.Save();
                                }
                                Config.Kontrahenci.DataModuOddzialow.Model_OdswiezStanCache_Z_ZapytaniaSQL(xModel.Id);
                            }
                        }
                    }

                    // The edited model is saved after the other branches are updated, and its own
                    // cache entry is refreshed last.
                    xModel.Save();
                    Config.Kontrahenci.DataModuOddzialow.Model_OdswiezStanCache_Z_ZapytaniaSQL(xModel.Oid);
                }
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the editors from xModel. It reads fields directly from the model; it does not use
        /// data binding.
        /// </summary>
        private void DefinicjaOddzialuOkno_Load(object sender, EventArgs e)
        {
            // Handles callers that show the form without passing a session.
            if (Sesja == null)
                Sesja = Config.Kontrahenci.Kolekcja.Sesja;


            // Makes sure the street and city lists bound next are filled.
            Config.Kontrahenci.DataModuOddzialow.PobierzOddzialy_JesliPuste(Sesja);
            AdresOddzialu.EditValue = xModel.AdresOddzialu;

            ulica.BindData(Config.Kontrahenci.DataModuOddzialow.Ulice_Lista);
            miasto.BindData(Config.Kontrahenci.DataModuOddzialow.Miasta_Lista);

            // The voivodeship dictionary is read through the current session.
            cmbWojewodztwo.BindData(Allemex.Dodatki.Slowniki.Wojewodztwo.GenerujListe(Sesja));

            odzysk.Checked = xModel.Odzysk;
            unieszkodliwianie.Checked = xModel.Unieszkodliwianie;
            zbieranie.Checked = xModel.Zbieranie;
            wytwarzanie.Checked = xModel.Wytwarzanie;
            PunktZbieraniaSprzetu.Checked = xModel.PunktZbieraniaSprzetu;

            // Both dates are passed as EditValue, so the editors show exactly what the model
            // holds.
            DataRozpoczecia.EditValue = xModel.DataRozpoczecia;
            DataZakonczenia.EditValue = xModel.DataZakonczenia;

            WagaNajazdowa.Checked = xModel.WagaNajazdowa;
            // The weighbridge accuracy is shown as text from WagaNajazdowa_Dokladnosc.
            WagaNajazdowa_Dokladnosc.Text = xModel.WagaNajazdowa_Dokladnosc.ToString();
        }

        /// <summary>
        /// Reads the address and e-mail editors and chooses which geocoding fallbacks are allowed.
        /// </summary>
        private void Przycisk_Geokoduj_Click(object sender, EventArgs e)
        {
            string xAdresEmail = AdresEmail.Text;
            string xMiasto = miasto.Text;
            string xGmina = gmina.Text;
            string xKW = cmbWojewodztwo.Text;
            string xUlica = ulica.Text;
            string xNumerDomu = NumerDomu.Text;
            string xKodPocztowy = kod_pocztowy.Text;

            // The e-mail fallback is allowed whenever any e-mail text is present.
            bool xGeokodujPoAdresieEmail = !string.IsNullOrEmpty(xAdresEmail);
            // The address fallback needs street, house number, gmina and voivodeship. City and
            // postal code are not required.
            bool xGeokodujPoAdresie = !string.IsNullOrEmpty(xUlica) && !string.IsNullOrEmpty(xNumerDomu) && !string.IsNullOrEmpty(xGmina) && !string.IsNullOrEmpty(xKW);

            Szukaj_GPS_Adres_To_Adres(xGeokodujPoAdresie, xGeokodujPoAdresieEmail, xMiasto, xGmina, xKW, xUlica, xNumerDomu, xKodPocztowy, xAdresEmail);
        }
        /// <summary>
        /// Looks up GPS coordinates in two stages and writes them to GPS_Lat and GPS_Lon. The
        /// second stage runs only when the first returns no address name.
        /// </summary>
        private void Szukaj_GPS_Adres_To_Adres(bool xGeokodujPoAdresie, bool xGeokodujPoAdresieEmail, string xMiasto, string xGmina, string xKW, string xUlica, string xNumerDomu, string xKodPocztowy, string xAdresEmail)
        {
            // Builds a single space-separated query in a fixed order. Empty parts still add their
            // spaces, so city "Kraków", empty gmina, voivodeship "małopolskie", street "Długa",
            // number "5" gives "Kraków  małopolskie Długa 5".
            string xAdres = xMiasto + " " + xGmina + " " + xKW + " " + xUlica + " " + xNumerDomu;
            Modul_Prilezo_Mapa.Mapa_Geokoduj_AdresNaGPS(xAdres, xKodPocztowy, xAdresEmail, out string vGPS_Lat, out string vGPS_Long, out string vAdres_Nazwa, out string vAdres_ID);

            // A non-blank address name from the direct lookup is taken as a hit, and its
            // coordinates are used as they are.
            if (!string.IsNullOrEmpty(vAdres_Nazwa.Trim()))
            {
                GPS_Lon.Text = vGPS_Long;
                GPS_Lat.Text = vGPS_Lat;
            }
            else
            {
                string xZapytanie = string.Empty;

                // Territorial IDs are looked up in a chain: the postal code ID feeds the locality
                // lookup, the locality ID feeds gmina, and gmina feeds powiat. The street is
                // looked up against the postal code ID.
                long xID_KodPocztowy = Modul_Prilezo_Mapa.Mapa_Szukaj_JednostkaTerytorialna_KodPocztowy_Id(xKodPocztowy);
                long xID_Miejscowosc = Modul_Prilezo_Mapa.Mapa_Szukaj_JednostkaTerytorialna_Miejscowosc_Id(xID_KodPocztowy, xMiasto);
                long xID_Gmina = Modul_Prilezo_Mapa.Mapa_Szukaj_JednostkaTerytorialna_Gmina_Id(xID_Miejscowosc, xGmina);
                long xID_Powiat = Modul_Prilezo_Mapa.Mapa_Szukaj_Powiat_ID(xID_Gmina, Powiat.Text);
                long xID_Ulica = Modul_Prilezo_Mapa.Mapa_Szukaj_JednostkaTerytorialna_Ulica_Id(xID_KodPocztowy, xUlica);

                // The structured address search wins over the e-mail search when both are allowed.
                if (xGeokodujPoAdresie)
                    Modul_Prilezo_Mapa.Mapa_Szukaj_AdresNaMapie_PoAdresie(xID_KodPocztowy, xID_Miejscowosc, xID_Gmina, xID_Ulica, xUlica, xNumerDomu, xKodPocztowy, out vAdres_Nazwa, out vAdres_ID, out vGPS_Lat, out vGPS_Long, ref xZapytanie);
                else if (xGeokodujPoAdresieEmail)
                    Modul_Prilezo_Mapa.Mapa_Szukaj_AdresNaMapie_PoEmail(xAdresEmail, xID_KodPocztowy, xKodPocztowy, out vAdres_Nazwa, out vAdres_ID, out vGPS_Lat, out vGPS_Long);

                // When neither fallback is allowed, the blank name from the first lookup remains,
                // so both fields get the placeholder text.
                if (string.IsNullOrEmpty(vAdres_Nazwa.Trim()))
                {
                    GPS_Lon.Text = "[brak danych]";
                    GPS_Lat.Text = "[brak danych]";
                }
                else
                {
                    GPS_Lon.Text = vGPS_Long;
                    GPS_Lat.Text = vGPS_Lat;
                }
            }
        }

        /// <summary>
        /// Passes the BDO_UUID editor field by reference with a null first argument, so the called
        /// selector works on this form's field.
        /// </summary>
        private void Przycisk_BDO_Wybierz_Click(object sender, EventArgs e)
        {
            Modul_BDO.Definicje_Numery.Wybierz_NumerBDO_Lub_NumerRejestrowy(null, ref BDO_UUID);
        }


        /// <summary>
        /// Opens the PKD dictionary in list mode and adds each code the user picks to the branch.
        /// </summary>
        private void Przycisk_PKD_Dodaj_Click(object sender, EventArgs e)
        {
            string xParametry = string.Empty;

            Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Lista okno = new Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Lista(Sesja);
            okno.WybieranieTrybLista = true;
            okno.PrzeszukiwraniePoCalymJezyku = false;
            // May run several times while the dialog is open, once for each chosen code.
            okno.WyszukalWartoscIWprowadzil += (vPKD) =>
            {
                // A code already in OddzialyPKD is ignored, so picking the same code twice adds
                // one row.
                if (xModel.OddzialyPKD.Where(p => p.KodPKD == vPKD).Any() == false)
                {
                    Kontrahenci.Model.DefinicjaOddzialu_PKD xNowe = new Kontrahenci.Model.DefinicjaOddzialu_PKD(xModel.Session);
                    xNowe.KodPKD = vPKD;
                    // New codes go to the top of the list, and the model is saved for each code
                    // added.
                    xModel.OddzialyPKD.Insert(0, xNowe);
                    PKD_Lista.DataSource = xModel.OddzialyPKD;
                    xModel.Save();
                    PKD_WidokListy.RefreshData();
                }
            };
            // Modal, so the focus check below runs only after the picker closes.
            okno.ShowDialog();
            if (xModel.OddzialyPKD.Count > 0)
                PKD_Lista.Focus();
        }
        /// <summary>
        /// Deletes the persistent PKD objects behind the selected grid rows.
        /// </summary>
        private void Przycisk_PKD_Usun_Click(object sender, EventArgs e)
        {
            // Holds the number of selected rows, not a row index, and bounds the loop below. With
            // nothing selected the loop does not run.
            int xIndex = PKD_WidokListy.GetSelectedRows().Length;

            for (int i = 1; i <= xIndex; i++)
            {
                // Each pass reads the selection again and takes its first handle, instead of
                // walking the array taken before the deletes.
                int xPoz = PKD_WidokListy.GetSelectedRows()[0];
                Kontrahenci.Model.DefinicjaOddzialu_PKD xWiersz = (Kontrahenci.Model.DefinicjaOddzialu_PKD)PKD_WidokListy.GetRow(xPoz);
                // Handles that return no row object are skipped.
                if (xWiersz != null) xWiersz.Delete();
            }
            PKD_WidokListy.RefreshData();
        }
        /// <summary>
        /// Looks up the BDO record whose identifier is typed in BDO_UUID, trimmed, and opens its
        /// card. A null result does nothing.
        /// </summary>
        private void Przycisk_BDO_PokazDane_Click(object sender, EventArgs e)
        {
            Modul_BDO.Glowne xModel = Modul_BDO.Pobierz_Informacje_BDO(Sesja, BDO_UUID.Text.Trim());

            if (xModel != null)
            {
                // The record's state is updated before its document type is worked out, and the
                // type decides which card is shown.
                Modul_BDO.Aktualizuj_StanBDO(xModel, out _);
                Modul_BDO.Glowne.Sprawdz_Czym_JestDokument(xModel, out Dodatki.BDO.Model.BDO_DefinicjaEwidencji xTypEwidencji, out Dodatki.BDO.Model.BDO_TypDokumentu xTypDokumentu);
                Modul_BDO.Glowne.Pokaz_KarteKu_BDO(xModel, xTypDokumentu);
            }
        }
        /// <summary>
        /// Downloads PKD codes for the typed address from the GUS service, shows a summary, and can
        /// store the valid codes on the branch.
        /// </summary>
        private void Przycisk_PKD_Pobierz_Click(object sender, EventArgs e)
        {
            // Available only when the Elegon cooperation type is enabled; otherwise an explanatory
            // message is shown.
            if (Ustawienia.Firma.TypyWspolpracy.Elegon_Wlacz)
            {
                DrzewoPodmiotuOgloszeniowego xListaPKD = Modul_Prilezo.GUS_PKD_Pobierz(ulica.Text, NumerDomu.Text, miasto.Text, kod_pocztowy.Text);
                // Only the first activity of the first subject is used. Without a subject,
                // activity or PKD entry the method ends without any message.
                if (xListaPKD.Podmioty.Count > 0 && xListaPKD.Podmioty[0].Dzialalnosci.Any() && xListaPKD.Podmioty[0].Dzialalnosci[0].Pkds.Any())
                {
                    string xPKDsTxt = "";
                    string xPKDsRodzajTxt = "";
                    string[] xPKDs = xListaPKD.Podmioty[0].Dzialalnosci[0].Pkds[0].Kod.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (Podmiot_PKD_Element vPKD in xListaPKD.Podmioty[0].Dzialalnosci[0].Pkds)
                    {
                        // One Kod value can hold several codes joined by commas. For example,
                        // "38.11.Z,38.21.Z" becomes two codes, and empty pieces from doubled
                        // commas are dropped.
                        xPKDs = vPKD.Kod.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var xKodPKD in xPKDs)
                        {
                            // The dictionary name is read right after the lookup for the same
                            // code. Codes not found in the dictionary are still listed in the
                            // summary, marked as a code error.
                            if (Modul_BDO_Slowniki.Szukaj_PKD(xKodPKD))
                            {
                                xPKDsTxt += xKodPKD + " ";
                                xPKDsRodzajTxt += (vPKD.Rodzaj + " " + xKodPKD + " [" + Modul_BDO_Slowniki.Informacje_PKD.Nazwa_Firma + "]\r\n\r\n");
                            }
                            else
                                xPKDsRodzajTxt += (vPKD.Rodzaj + " " + xKodPKD + " [BŁĄD KODU PKD]\r\n\r\n");
                        }
                    }

                    // Codes are written to the branch only when the firm setting
                    // PrzedsiebiorcaProdukuje_PKD is on; otherwise the summary is only displayed.
                    if (Ustawienia.Firma.Ewidencja.PrzedsiebiorcaProdukuje_PKD)
                    {
                        foreach (Podmiot_PKD_Element vPKD in xListaPKD.Podmioty[0].Dzialalnosci[0].Pkds)
                        {
                            xPKDs = vPKD.Kod.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var xKodPKD in xPKDs)
                            {
                                if (Modul_BDO_Slowniki.Szukaj_PKD(xKodPKD))
                                {
                                    // Comparison and storage use the trimmed code, so " 38.11.Z"
                                    // and "38.11.Z" count as one entry.
                                    if (xModel.OddzialyPKD.Where(p => p.KodPKD == xKodPKD.Trim()).Any() == false)
                                    {
                                        Kontrahenci.Model.DefinicjaOddzialu_PKD xNowe = new Kontrahenci.Model.DefinicjaOddzialu_PKD(xModel.Session);
                                        xNowe.KodPKD = xKodPKD.Trim();
                                        xModel.OddzialyPKD.Insert(0, xNowe);
                                    }
                                    // Only entries whose type is exactly "PRZEDMIOT DZIAŁALNOŚCI"
                                    // after trimming are switched to active. Existing rows that
                                    // match are activated too.
                                    if (vPKD.Rodzaj.Trim() == "PRZEDMIOT DZIAŁALNOŚCI")
                                        xModel.OddzialyPKD.Where(p => p.KodPKD == xKodPKD.Trim()).First().Aktywny = true;
                                }
                            }
                        }
                        // The list is rebound and the model saved once, after all codes have been
                        // processed.
                        PKD_Lista.DataSource = xModel.OddzialyPKD;
                        xModel.Save();
                        PKD_WidokListy.RefreshData();
                    }

                    // The summary includes every split code, valid or not, with a blank line after
                    // each one.
                    if (XtraMessageBox.Show("Z urzędu/GUS-u pobrano następujące dane PKD\r\n" + xPKDsRodzajTxt, "Pobierz Kody PKD", MessageBoxButtons.OK) == DialogResult.OK)
                        PKD_Lista.Focus();
                }
            }
            else
                XtraMessageBox.Show("Opcja pobierania PKD z systemu ELEGON jest niedostępna, jest ona objęta usługą 'PRILEZO - Elektroniczna E-Ewidencja'.", "Prilezo - Elektroniczna E-Ewidencja", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Releases the designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
