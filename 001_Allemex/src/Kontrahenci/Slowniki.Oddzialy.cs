/*
 * Lists branches in a read-only grid bound to an XPO collection of DefinicjaOddzialu; the window
 * also serves as a picker whose OK button stores the focused branch in xModel. Adding, editing and
 * deleting go through Oddzial_Szczegolowo_Okno and are gated by the BDO_API flags in the global
 * configuration. Rows flagged Wzorzec are never edited or deleted here. The import actions either
 * copy a branch into another database after a UUID check or pull its place of business from BDO.
 * The Specjalne menu assigns PKD codes, the activity kind, and a start hour that no two branches
 * of kind 207 share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using Allemex.Kontrahenci.Model;
using static Allemex.Model.Funkcje;

namespace Allemex.Kontrahenci
{
    //===========================================================================================================
    // 
    // LISTA ODDZIAŁÓW
    // 
    //===========================================================================================================
    public partial class ListaOddzialowOkno : DevExpress.XtraEditors.XtraForm
    {
        public ListaOddzialowOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filled by PrzyciskOK_Click with the focused branch, or null when no row is focused, so a
        /// caller can read it after the dialog closes.
        /// </summary>
        public DefinicjaOddzialu xModel { get; set; }

        public void Otworz()
        {
            this.Show();
        }

        /// <summary>
        /// Edits the focused branch; called from the toolbar button and from the grid double-click.
        /// </summary>
        public void ModyfikujDane()
        {
            if (WidokListy.FocusedRowObject is DefinicjaOddzialu oddzial && oddzial.Wzorzec == false)
            {
                // With the address-protection flag on, a branch is locked as soon as its BDO token
                // is still valid or it has a BDO registration number; either condition alone
                // blocks the edit.
                if (KROK_glownyProgram.GlobalnaKonfiguracja.BDO_API.ZabezpieczenieZmienianiaAdresu)
                {
                    if (oddzial.BDO_TokenDostepowy_DataWaznosci > DateTime.Now ||
                        string.IsNullOrWhiteSpace(oddzial.NrRejestrowyBDO) == false)
                    {
                        MessageBox.Show(this, "Nie można zmienić parametrów oddziału!", "KROK - Oddziały - lista", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                Oddzial_Szczegolowo_Okno okno = new Oddzial_Szczegolowo_Okno(oddzial, "Modyfikacja oddziału firmy");
                // On OK the edited row is prepared first, and then Modyfikacja_Wpis receives it
                // together with the dialog's AktualnyOddzial. Cancelling skips both calls.
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    PrzygotujDane_Wpis(oddzial);
                    Modyfikacja_Wpis(oddzial, okno.AktualnyOddzial);
                }
            }
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same flag that blocks deletion in PrzyciskUsun_ItemClick blocks adding here.
            if (KROK_glownyProgram.GlobalnaKonfiguracja.BDO_API.ZabezpieczenieDodawaniaOddzialu)
            {
                MessageBox.Show(this, "Nie ma możliwości dodawania :(", "KROK - Oddziały - lista", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            DefinicjaOddzialu importowany = new DefinicjaOddzialu(Dane.Session);
            // The first template row that has either a BDO registration number or a token expiry
            // already in the past seeds the new branch. When no such row exists, the dialog opens
            // on an empty object.
            DefinicjaOddzialu xWzorzec = Dane.Session.Query<DefinicjaOddzialu>().Where(p => p.Wzorzec == true && (string.IsNullOrWhiteSpace(p.NrRejestrowyBDO) == false || (p.BDO_TokenDostepowy_DataWaznosci < DateTime.Now))).FirstOrDefault();
            if (xWzorzec != null)
            {
                Funkcje.Funkcje_Oddzialu.Dodaj_DaneZOddzialu_ZWzorca(xWzorzec, importowany, KROK_glownyProgram.GlobalnaKonfiguracja.BazaDanych_StringPolaczenia);
            }

            Oddzial_Szczegolowo_Okno okno = new Oddzial_Szczegolowo_Okno(importowany, "Dodanie oddziału");
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // On OK the steps run in this order: prepare the row, save it through the session,
                // call the object's own Zapisz, then reload the grid so the new row appears.
                PrzygotujDane_Wpis(importowany);
                Dane.Session.Save(importowany);
                importowany.Zapisz();
                PrzyciskOdswiez_ItemClick(sender, e);
                return;
            }
        }


        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ModyfikujDane();
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            ModyfikujDane();
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (KROK_glownyProgram.GlobalnaKonfiguracja.BDO_API.ZabezpieczenieDodawaniaOddzialu)
            {
                MessageBox.Show(this, "Nie ma możliwości usuwania :(", "KROK - Oddziały - lista", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Template rows are excluded from deletion just as they are from editing. Usun runs on
            // the object before the session deletes it, and the grid is reloaded afterwards.
            if (WidokListy.FocusedRowObject is DefinicjaOddzialu oddzial && oddzial.Wzorzec == false)
            {
                if (MessageBox.Show(this, "Czy chcesz usunąć wybrany oddział?\nWszystkie dokumenty wystawione w oddziale lub " +
                                                         "inne obiekty powiązane z oddziałem oraz oddział samych w sobie będą trwale usunięte z bazy.", 
                                                         "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    oddzial.Usun();
                    Dane.Session.Delete(oddzial);
                    PrzyciskOdswiez_ItemClick(sender, e);
                }
            }
        }

        /// <summary>
        /// DropIdentityMap discards the session's cached objects, so Reload reads current values
        /// from the database instead of reusing the instances already loaded. Clearing Criteria
        /// brings back the whole table.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Session.DropIdentityMap();
            Dane.Criteria = null;
            Dane.Reload();
            Lista.RefreshDataSource();
        }

        /// <summary>
        /// Performs the same reload as the refresh button when the form first appears, then sets
        /// the import menu's visibility.
        /// </summary>
        private void ListaOddzialowOkno_Shown(object sender, EventArgs e)
        {
            Dane.Session.DropIdentityMap();
            Dane.Criteria = null;
            Dane.Reload();
            Lista.RefreshDataSource();

            // The import menu is shown only when neither branch multiplication option, via SQL or
            // via a separate file, is enabled.
            MenuImportuj.Visibility = (KROK_glownyProgram.GlobalnaKonfiguracja.Oddzialy_Multiplikacja_Sql || KROK_glownyProgram.GlobalnaKonfiguracja.Oddzialy_Multiplikacja_Oddzielny_Plik) == false ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            ModyfikujDane();
        }




        /// <summary>
        /// Copies the focused branch into the database picked in the dialog. The current connection
        /// string is handed to the dialog, and the returned OddzialID is compared to it ignoring
        /// case, so choosing the current database is refused before any row is read.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            string xNazwaBazyOdbiorcy = KROK_glownyProgram.GlobalnaKonfiguracja.BazaDanych_StringPolaczenia;
            OkDialog_klasa dialog = new OkDialog_klasa(xNazwaBazyOdbiorcy, "Od którego oddziału chcesz zaimportować wybrany oddział?", "Import z oddziału");
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string xNazwaBazyDocelowej = dialog.OddzialID;
                if (xNazwaBazyOdbiorcy.ToLower() == xNazwaBazyDocelowej.ToLower())
                {
                    MessageBox.Show(this, "Z podanego oddziału do niego samego nie będzie można zaimportować danych.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DefinicjaOddzialu importowany = (DefinicjaOddzialu)WidokListy.GetFocusedRow();

                // No focused row ends the import; a transaction left open on the session is
                // committed first.
                if (importowany == null)
                {
                    if (Dane.Session.InTransaction)
                        Dane.Session.CommitTransaction();
                    return;
                }

                // A branch with the same UUID in the target means it was already imported, so the
                // copy is refused with a warning. Only otherwise does the transfer run.
                DefinicjaOddzialu istniejacyObiekt = PobranieUUID(Dane.Session, importowany.UUID, dialog.OddzialID);

                if (istniejacyObiekt != null)
                {
                    MessageBox.Show(this,
                                    "Oddział już istnieje w oddziale docelowym! Nie zostanie zaimportowany.",
                                    "KROK - Oddziały - lista", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    KROK_glownyProgram.Transfer_Oddzialy.Oddzialy(Dane.Session, importowany, dialog.OddzialID);
                }
            }
        }

        /// <summary>
        /// Stores the focused branch, or null, in xModel before setting the dialog result. A caller
        /// reading xModel after ShowDialog therefore gets the row that was focused when OK was
        /// pressed.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel = WidokListy.FocusedRowObject as DefinicjaOddzialu;
            DialogResult = DialogResult.OK;
        }

        private void MenuImportuj_BDO_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is DefinicjaOddzialu oddzial)
            {
                // Requires a BDO token that is valid at least until now; otherwise the user is
                // told there is no active BDO connection.
                if (oddzial.BDO_TokenDostepowy_DataWaznosci >= DateTime.Now)
                {
                    // The view model built from the branch is edited in the BDO dialog. Whatever
                    // the dialog returns, the branch whose Uuid equals the view model's uuid is
                    // then looked up and, when found, passed with the focused branch to
                    // Modyfikacja_Wpis.
                    Allemex.Dodatki.BDO.ViewModel.MiejsceDzialalnosci_ViewModel vMiejsce = Allemex.Dodatki.BDO.Funkcje.SpecjalneFunkcje.MiejscaDzialalnosci.GenerujMiejsceDzialalnosci_ViewModel(oddzial);
                    Allemex.Dodatki.BDO.GUI.MiejscaDzialalnosci.MiejsceDzialalnosci_Edycja okno2 = new Dodatki.BDO.GUI.MiejscaDzialalnosci.MiejsceDzialalnosci_Edycja();
                    okno2.xModel = vMiejsce;
                    okno2.ShowDialog();

                    DefinicjaOddzialu miejsceDzialalnosci = Dane.Session.FindObject<DefinicjaOddzialu>
                    (
                        DevExpress.Data.Filtering.CriteriaOperator.Parse("Uuid = ?", vMiejsce.uuid)
                    );
                    if (miejsceDzialalnosci != null)
                    {
                        Funkcje.Funkcje_Oddzialu.Modyfikacja_Wpis(oddzial, miejsceDzialalnosci);
                    }
                }
                else
                {
                    MessageBox.Show(this, "W wybranym oddziale nie ma aktywnego połączenia z bazą BDO!",
                                    "Pobieranie Miejsca Działalności", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano oddziału!",
                                "Pobieranie Miejsca Działalności", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }
        }

        private void MenuSpecjalne_PrzypiszPKD_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is DefinicjaOddzialu wskaznik)
            {
                // A branch with no assigned PKD codes returns without a message.
                if (wskaznik.BDO_Przypisane_Kody_PKD.Count == 0)
                {
                    return;
                }

                Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Lista okno = null;
                // The PKD dictionary must exist. It is then downloaded, and the list form is only
                // constructed, never shown, to reach its Dane and its lookup method.
                if (SlownikiGlowne.Wewn_BDO_SlownikPKD())
                {
                    Funkcje.Slowniki.Slownik_BDO.BDO_SlownikPKD_Pobierz();
                    okno = new Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Lista();
                }
                else
                {
                    MessageBox.Show(this, "Brak słownika kodów PKD w bazie BDO!", "Rodzaje działankości", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Uses the assigned code marked active. Without one the user is told and nothing changes.
                DefinicjaOddzialu_PKD xKodPKD = wskaznik.BDO_Przypisane_Kody_PKD.FirstOrDefault(p => p.Aktywny == true);
                if (xKodPKD == null)
                {
                    MessageBox.Show(this, "Brak aktywnego kodu PKD w oddziale!", "PKD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // First throws when no dictionary entry's KodZOpisem equals the active code, so
                // the active code must be one of the dictionary's entries. The found entry is
                // preselected in the search dialog.
                Allemex.Dodatki.BDO.Model.BDO_Slownik_PKD xKodBDO_PKD = okno.Dane.First(p => p.KodZOpisem == xKodPKD.PKD_Kod);
                Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Wyszukiwanie wyszukiwarka = new Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Wyszukiwanie(okno.Dane, xKodBDO_PKD);
                if (wyszukiwarka.ShowDialog() == DialogResult.OK)
                {
                    if (MessageBox.Show(this, "Czy chcesz przypisać kod PKD działalności do " + wskaznik.NazwaPelna + " oddziale?", "PKD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The picked element supplies the code written to the active PKD row and
                        // also the code and description copied into the branch settings; both
                        // objects are then saved.
                        Allemex.Dodatki.BDO.Model.BDO_Slownik_PKD_Element xKod = okno.NazwaBezKodu_ZwracaModel(wyszukiwarka.Wybrane.Pierwszy);

                        xKodPKD.PKD_Kod = xKod.KodZOpisem;
                        wskaznik.Ustawienia.ustKod_PKD_Krajowy = xKod.KodZOpisem;
                        wskaznik.Ustawienia.ustKod_PKD_Krajowy_Opis = xKod.Opis;
                        Dane.Session.Save(xKodPKD);
                        Dane.Session.Save(wskaznik);

                        MessageBox.Show(this, "Operacja zakończona sukcesem!", "PKD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano oddziału!",
                                "PKD", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }
        }

        private void MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is DefinicjaOddzialu wskaznik)
            {
                if (MessageBox.Show(this, "Czy chcesz zmienić rodzaj działalności w oddziale " + wskaznik.NazwaPelna + " na 'wytwarzanie'?", "Rodzaj działalności", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // 207 is also the kind the start-hour search below counts, so once the kind is
                    // changed this branch's start hour takes part in that search.
                    wskaznik.RodzajDzialalnosci = 207;
                    Dane.Session.Save(wskaznik);
                    MessageBox.Show(this, "Operacja zakończona sukcesem!", "Rodzaj działalności", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano oddziału!",
                               "Rodzaj działalności", MessageBoxButtons.OK,
                               MessageBoxIcon.Information);
                return;
            }
        }

        private void MenuSpecjalne_Przypisz_DataRozpoczenia_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is DefinicjaOddzialu wskaznik)
            {
                // Searches 15-minute slots from 07:30 for one not held by any branch of activity
                // kind 207. Times are stored on 1970-01-01, so only the hour and minute decide a
                // match. For example, with 07:30 and 07:45 taken, the minutes reach 60, wrap to 0
                // and the hour becomes 8, giving 08:00.
                int xGodziny = 7; int xMinuty = 30;
                while (Dane.Session.Query<DefinicjaOddzialu>().Any(p => p.RodzajDzialalnosci == 207 && p.GodzinaRozpoczeciaPracyBDO == new DateTime(1970, 1, 1, xGodziny, xMinuty, 0)))
                {
                    // Each step adds 15 minutes, so 14:45 is the last slot tested before the hour
                    // check ends the search.
                    xMinuty += 15;
                    if (xMinuty >= 60)
                    {
                        xMinuty = 0;
                        xGodziny++;
                    }
                    // Reaching 15:00 means every slot is taken, so the user is told and nothing is assigned.
                    if (xGodziny >= 15)
                    {
                        MessageBox.Show(this, "Brak wolnej godziny rozpoczęcia pracy!", "Data rozpoczęcia pracy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Single-digit values get a leading zero for the prompt; for example, hour 8 and
                // minute 0 show as 08:00.
                string xHH = xGodziny.ToString().Length == 1 ? "0" + xGodziny.ToString() : xGodziny.ToString();
                string xMM = xMinuty.ToString().Length == 1 ? "0" + xMinuty.ToString() : xMinuty.ToString();
                if (MessageBox.Show(this, "Czy chcesz przypisać datę rozpoczęcia pracy " + wskaznik.NazwaPelna +
                                    " na '" + xHH + ":" + xMM + "'?",
                                    "Data rozpoczęcia pracy", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The hour is stored with the same 1970-01-01 date the search compares
                    // against, so later searches see this slot as taken.
                    wskaznik.GodzinaRozpoczeciaPracyBDO = new DateTime(1970, 1, 1, xGodziny, xMinuty, 0);
                    Dane.Session.Save(wskaznik);
                    MessageBox.Show(this, "Operacja zakończona sukcesem!", "Data rozpoczęcia pracy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano oddziału!",
                               "Data rozpoczęcia pracy", MessageBoxButtons.OK,
                               MessageBoxIcon.Information);
                return;
            }
        }

        private void MenuSpecjalne_PKD_Importuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Imports PKD codes for the focused branch from GUS, keyed by the branch's NIP, which
            // must not be blank.
            if (WidokListy.GetFocusedRow() is DefinicjaOddzialu oddzial)
            {
                if (string.IsNullOrWhiteSpace(oddzial.NIP))
                {
                    MessageBox.Show(this, "Nie podano numeru NIP!", "PKD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Lista okno = null;
                if (SlownikiGlowne.Wewn_BDO_SlownikPKD())
                {
                    Funkcje.Slowniki.Slownik_BDO.BDO_SlownikPKD_Pobierz();
                    okno = new Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Lista();
                }
                else
                {
                    MessageBox.Show(this, "Brak słownika kodów PKD w bazie BDO!", "Rodzaje działankości", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                List<Allemex.Dodatki.GUS.Podmiot_PKD_Element> xlista = null;
                // When codes were fetched before, Yes reuses the stored ones, No leaves xlista
                // null so a fresh GUS fetch follows, and Cancel aborts.
                if (oddzial.GUS_PKD_Pobranie.Count > 0)
                {
                    DialogResult xDecyzja_Pokaz_Pobrane_PKD = MessageBox.Show(this, "Czy pokazać kod PKD pobrany z katalogu GUS?\nWybierz [Tak] jeżeli chcesz zobaczyć pobrany.\nWybierz [Nie] jeżeli chcesz pobrać nowy kod z GUS.", "GUS", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (xDecyzja_Pokaz_Pobrane_PKD == DialogResult.Yes)
                    {
                        xlista = new List<Dodatki.GUS.Podmiot_PKD_Element>();
                        foreach (DefinicjaOddzialu_GUS_PKD_Pobranie xPKD in oddzial.GUS_PKD_Pobranie)
                        {
                            Allemex.Dodatki.GUS.Podmiot_PKD_Element ZnalezionyPKD = new Dodatki.GUS.Podmiot_PKD_Element();
                            ZnalezionyPKD.PKD = xPKD.PKD;
                            ZnalezionyPKD.Opis = xPKD.Opis;
                            xlista.Add(ZnalezionyPKD);
                        }
                    }
                    else if (xDecyzja_Pokaz_Pobrane_PKD == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                if (xlista == null)
                {
                    // Fetches from GUS with the configured local database location and key; this
                    // runs only when no stored list was chosen.
                    xlista = Funkcje.Funkcje_PKD_Oddzialu.Dodaj_KodPKD_PobierzZBazyGUS(Dane.Session, oddzial,
                                                                                       KROK_glownyProgram.GlobalnaKonfiguracja.Oddzialy_KodPocztowy_Baza_Lokalizacja,
                                                                                       KROK_glownyProgram.GlobalnaKonfiguracja.Oddzialy_KodPocztowy_GUS_Klucz,
                                                                                       oddzial.NIP, false);
                }

                foreach (Allemex.Dodatki.GUS.Podmiot_PKD_Element xElement in xlista)
                {
                    // Five-character GUS codes get a dot after the second character to match the
                    // dictionary form; for example, "4677Z" becomes "46.77Z". Codes of other
                    // lengths are used as they are.
                    if (xElement.PKD.Length == 5)
                    {
                        xElement.PKD = xElement.PKD.Insert(2, ".");
                    }

                    // First throws when the code is not in the dictionary. Each code opens its own
                    // search dialog, so several codes mean several prompts in a row.
                    Allemex.Dodatki.BDO.Model.BDO_Slownik_PKD xKodPKD = okno.Dane.First(p => p.KodZOpisem == xElement.PKD);
                    Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Wyszukiwanie wyszukiwarka = new Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Wyszukiwanie(okno.Dane, xKodPKD);
                    if (wyszukiwarka.ShowDialog() == DialogResult.OK)
                    {
                        if (MessageBox.Show(this, "Czy chcesz przypisać kod PKD działalności do " + xElement.Opis + "?", "PKD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Allemex.Dodatki.BDO.Model.BDO_Slownik_PKD_Element xKod = okno.NazwaBezKodu_ZwracaModel(wyszukiwarka.Wybrane.Pierwszy);

                            DefinicjaOddzialu_PKD vKod = oddzial.BDO_Przypisane_Kody_PKD.FirstOrDefault(p => p.PKD_Kod == xKod.KodZOpisem);
                            // A code the branch does not have yet is added as inactive. A code it
                            // already has can, after confirmation, become the only active one:
                            // Aktywny is cleared on every assigned code first, and the code and
                            // description are copied into the branch settings.
                            if (vKod == null)
                            {
                                DefinicjaOddzialu_PKD xNowszyKodPKD = new DefinicjaOddzialu_PKD(oddzial.Session);
                                xNowszyKodPKD.PKD_Kod = xKod.KodZOpisem;
                                xNowszyKodPKD.Aktywny = false;
                                oddzial.BDO_Przypisane_Kody_PKD.Add(xNowszyKodPKD);
                            }
                            else
                            {
                                if (MessageBox.Show(this, "Podany kod został znaleziony w oddziale jako przypisany. Czy chcesz przypisać go do oddziału jako aktywny?", "PKD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    foreach (DefinicjaOddzialu_PKD p in oddzial.BDO_Przypisane_Kody_PKD)
                                    {
                                        p.Aktywny = false;
                                    }
                                    vKod.Aktywny = true;
                                    oddzial.Ustawienia.ustKod_PKD_Krajowy = xKod.KodZOpisem;
                                    oddzial.Ustawienia.ustKod_PKD_Krajowy_Opis = xKod.Opis;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano oddziału!",
                                "PKD", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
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

        /// <summary>
        /// Builds the controls. The grid uses WidokListy as its main view, bound to the Dane
        /// collection typed to DefinicjaOddzialu, and its columns bind by FieldName to branch
        /// properties. The view is not editable and its double-click is wired to ModyfikujDane.
        /// PrzyciskOK both carries DialogResult OK and runs PrzyciskOK_Click, while PrzyciskAnuluj
        /// carries Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_BDO = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzypiszPKD = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Przypisz_DataRozpoczenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PKD_Importuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWagaNajazdowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_TokenDostepowy_DataWaznosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_TokenDostepowy_Info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestrowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNieAktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelnaUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Aktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.PrzyciskOdswiez,
                this.MenuImportuj,
                this.MenuImportuj_WybranaBaza,
                this.MenuImportuj_BDO,
                this.barSubItem1,
                this.MenuSpecjalne_PrzypiszPKD,
                this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie,
                this.MenuSpecjalne_Przypisz_DataRozpoczenia,
                this.MenuSpecjalne_PKD_Importuj});
            this.PaskiNarzedzi.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 0;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 1;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 2;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 4;
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_BDO)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranego oddziału";
            this.MenuImportuj_WybranaBaza.Id = 5;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuImportuj_BDO
            // 
            this.MenuImportuj_BDO.Caption = "Miejsce działalności z BDO";
            this.MenuImportuj_BDO.Id = 6;
            this.MenuImportuj_BDO.Name = "MenuImportuj_BDO";
            this.MenuImportuj_BDO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_BDO_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Specjalne";
            this.barSubItem1.Id = 7;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszPKD),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PKD_Importuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Przypisz_DataRozpoczenia)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuSpecjalne_PrzypiszPKD
            // 
            this.MenuSpecjalne_PrzypiszPKD.Caption = "Przypisz kod PKD";
            this.MenuSpecjalne_PrzypiszPKD.Id = 8;
            this.MenuSpecjalne_PrzypiszPKD.Name = "MenuSpecjalne_PrzypiszPKD";
            this.MenuSpecjalne_PrzypiszPKD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszPKD_ItemClick);
            // 
            // MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie
            // 
            this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie.Caption = "Rodzaj działalności - wytwarzanie";
            this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie.Id = 9;
            this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie.Name = "MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie";
            this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie_ItemClick);
            // 
            // MenuSpecjalne_Przypisz_DataRozpoczenia
            // 
            this.MenuSpecjalne_Przypisz_DataRozpoczenia.Caption = "Przypisz godzinę rozpoczęcia pracy";
            this.MenuSpecjalne_Przypisz_DataRozpoczenia.Id = 10;
            this.MenuSpecjalne_Przypisz_DataRozpoczenia.Name = "MenuSpecjalne_Przypisz_DataRozpoczenia";
            this.MenuSpecjalne_Przypisz_DataRozpoczenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Przypisz_DataRozpoczenia_ItemClick);
            // 
            // MenuSpecjalne_PKD_Importuj
            // 
            this.MenuSpecjalne_PKD_Importuj.Caption = "Importuj kod PKD z GUS";
            this.MenuSpecjalne_PKD_Importuj.Id = 11;
            this.MenuSpecjalne_PKD_Importuj.Name = "MenuSpecjalne_PKD_Importuj";
            this.MenuSpecjalne_PKD_Importuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PKD_Importuj_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(DefinicjaOddzialu);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy,
                this.gridView2});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.KolumnaOpis,
                this.gridColumn2,
                this.colPelnaUlica,
                this.gridColumn3,
                this.gridColumn4,
                this.colWagaNajazdowa,
                this.colNumerRejestrowy,
                this.colBDO_UUID,
                this.colBDO_Aktywny,
                this.colBDO_TokenDostepowy_DataWaznosci,
                this.colBDO_TokenDostepowy_Info,
                this.colDomyslny,
                this.colNieAktywny});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // 
            // KolumnaOpis
            // 
            this.KolumnaOpis.Caption = "Nazwa";
            this.KolumnaOpis.FieldName = "NazwaPelna";
            this.KolumnaOpis.Name = "KolumnaOpis";
            this.KolumnaOpis.Visible = true;
            this.KolumnaOpis.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "NIP";
            this.gridColumn2.FieldName = "NIP";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // colPelnaUlica
            // 
            this.colPelnaUlica.Caption = "Adres";
            this.colPelnaUlica.FieldName = "PelnaUlica";
            this.colPelnaUlica.Name = "colPelnaUlica";
            this.colPelnaUlica.Visible = true;
            this.colPelnaUlica.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Rodzaj działalności";
            this.gridColumn3.FieldName = "RodzajDzialalnosci";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Godzina rozpoczęcia pracy";
            this.gridColumn4.FieldName = "GodzinaRozpoczeciaPracyBDO";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // colWagaNajazdowa
            // 
            this.colWagaNajazdowa.Caption = "Waga najazdowa";
            this.colWagaNajazdowa.FieldName = "WagaNajazdowa";
            this.colWagaNajazdowa.Name = "colWagaNajazdowa";
            this.colWagaNajazdowa.Visible = true;
            this.colWagaNajazdowa.VisibleIndex = 5;
            // 
            // colNumerRejestrowy
            // 
            this.colNumerRejestrowy.Caption = "Numer rejestrowy BDO";
            this.colNumerRejestrowy.FieldName = "NrRejestrowyBDO";
            this.colNumerRejestrowy.Name = "colNumerRejestrowy";
            this.colNumerRejestrowy.Visible = true;
            this.colNumerRejestrowy.VisibleIndex = 6;
            // 
            // colBDO_UUID
            // 
            this.colBDO_UUID.Caption = "BDO UUID";
            this.colBDO_UUID.FieldName = "BDO_UUID";
            this.colBDO_UUID.Name = "colBDO_UUID";
            this.colBDO_UUID.Visible = true;
            this.colBDO_UUID.VisibleIndex = 7;
            // 
            // colBDO_Aktywny
            // 
            this.colBDO_Aktywny.Caption = "BDO aktywny";
            this.colBDO_Aktywny.FieldName = "BDO_Aktywny";
            this.colBDO_Aktywny.Name = "colBDO_Aktywny";
            this.colBDO_Aktywny.Visible = true;
            this.colBDO_Aktywny.VisibleIndex = 8;
            // 
            // colBDO_TokenDostepowy_DataWaznosci
            // 
            this.colBDO_TokenDostepowy_DataWaznosci.Caption = "Ważność tokenu BDO";
            this.colBDO_TokenDostepowy_DataWaznosci.FieldName = "BDO_TokenDostepowy_DataWaznosci";
            this.colBDO_TokenDostepowy_DataWaznosci.Name = "colBDO_TokenDostepowy_DataWaznosci";
            this.colBDO_TokenDostepowy_DataWaznosci.Visible = true;
            this.colBDO_TokenDostepowy_DataWaznosci.VisibleIndex = 9;
            // 
            // colBDO_TokenDostepowy_Info
            // 
            this.colBDO_TokenDostepowy_Info.Caption = "Token BDO - informacje";
            this.colBDO_TokenDostepowy_Info.FieldName = "BDO_TokenDostepowy_Info";
            this.colBDO_TokenDostepowy_Info.Name = "colBDO_TokenDostepowy_Info";
            this.colBDO_TokenDostepowy_Info.Visible = true;
            this.colBDO_TokenDostepowy_Info.VisibleIndex = 10;
            // 
            // colDomyslny
            // 
            this.colDomyslny.Caption = "Domyślny";
            this.colDomyslny.FieldName = "Domyslny";
            this.colDomyslny.Name = "colDomyslny";
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 11;
            // 
            // colNieAktywny
            // 
            this.colNieAktywny.Caption = "Nieaktywny";
            this.colNieAktywny.FieldName = "NieAktywny";
            this.colNieAktywny.Name = "colNieAktywny";
            this.colNieAktywny.Visible = true;
            this.colNieAktywny.VisibleIndex = 12;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.StyleController = this.layoutControl1;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(980, 440);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 440);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(780, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Location = new System.Drawing.Point(780, 440);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(100, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(880, 440);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(100, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // ListaOddzialowOkno
            // 
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaOddzialowOkno";
            this.Text = "Oddziały - lista";
            this.Shown += new System.EventHandler(this.ListaOddzialowOkno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        /// <summary>
        /// Holds the collection behind the grid; every handler saves, deletes, queries and reloads
        /// through its Session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colWagaNajazdowa;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_BDO;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_TokenDostepowy_DataWaznosci;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_TokenDostepowy_Info;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslny;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy;
        private DevExpress.XtraGrid.Columns.GridColumn colNieAktywny;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszPKD;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_RodzajDzialalnosci_Wytwarzanie;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Przypisz_DataRozpoczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colPelnaUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Aktywny;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PKD_Importuj;
    }
}
