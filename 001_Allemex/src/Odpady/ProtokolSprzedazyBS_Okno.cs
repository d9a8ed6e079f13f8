/*
 * Edits one sales protocol held in xModel through the XPO unit of work Sesja, both of which the
 * caller sets before the window loads. Load copies the model into the editors and locks buttons by
 * its confirmation state; Save validates the lines, copies the editors back, numbers the protocol
 * and commits the session, while Cancel rolls everything back. Lines are added, changed and
 * removed in PozycjeKW, confirmed for issue, then turned into RW documents per warehouse and one
 * PW document. RW and PW documents join the same session, so they are written only by the Save
 * commit and discarded by Cancel.
 */
using Allemex.Dodatki;
using Allemex.Odpady.Raporty;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno protokołu sprzedaży BS.
    /// </summary>
    public partial class ProtokolSprzedazyBS_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region Inicjalizacja
        /// <summary>
        /// Tworzy nowy obiekt okna ProtokolSprzedazyBS_Okno.
        /// </summary>
        public ProtokolSprzedazyBS_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda wykonana podczas wczytywania okna.
        /// </summary>
        private void ProtokolSprzedazyBS_Okno_Load(object sender, EventArgs e)
        {
            // Runs first: the three contractor searches need their data source before their
            // EditValue is set below, or GetSelectedDataRow in their change handlers finds no row.
            UstawZrodlaDanychDlaGridow();
            // The predicate matches the model's series or, for a protocol with none, the default
            // series of the session.
            Combo.Wypelnij(cmbSeria, ProtokolSprzedazyBS_Seria.GenenerujListe(Sesja), s => s.Id == (xModel.Seria ?? ProtokolSprzedazyBS_Seria.PobierzDomyslna(Sesja))?.Id);
            Combo.Wypelnij(cmbOddzial, Allemex.Kontrahenci.DefinicjaOddzialu.GenerujListe(Sesja), o => o.Id == xModel.Oddzial?.Id);
            // The predicate is false for every warehouse, so no warehouse matches; an empty choice
            // lets UstawPozycje fall back to the goods' or the line's warehouse.
            Combo.Wypelnij(cmbMagazynPozycji, Magazyn.GenerujListe(Sesja), m => false);
            Numer.Text = xModel.Numer;
            // DateTime.MinValue marks an unset date, so a new protocol shows the current time.
            DataUtworzenia.EditValue = xModel.DataUtworzenia == DateTime.MinValue ? DateTime.Now : xModel.DataUtworzenia;
            cmbStatus.EditValue = xModel.Status;
            DokumentZrodlowy_Numer.Text = xModel.DokumentZrodlowy_Numer;
            // MinValue becomes an empty editor here; Save turns an empty editor back into
            // MinValue, so an unset date survives the round trip.
            DokumentZrodlowy_Data.EditValue = xModel.DokumentZrodlowy_Data == DateTime.MinValue ? (object)null : xModel.DokumentZrodlowy_Data;
            NumerZlecenia.Text = xModel.NumerZlecenia;
            Komentarz.Text = xModel.Komentarz;
            // The destination is stored as text only, so the search editor stays empty and only
            // the info text is restored.
            MiejscePrzeznaczenia_Info.Text = xModel.MiejscePrzeznaczenia;
            // Setting the value raises EditValueChanged, which fills the contractor's info text.
            KontrahentFaktura_Szukaj.EditValue = xModel.Kontrahent_Faktura;
            Transportujacy_Szukaj.EditValue = xModel.Transportujacy;
            chk_SkutekMagazynowy.Checked = xModel.SkutekMagazynowy;
            chk_ZbiorczaKPO.Checked = xModel.Zbiorcza_KPO;
            PokazZatwierdzenie();
            // The closed check comes first because closing locks a superset of what a confirmed
            // issue locks.
            if (xModel.Dokument_Zatwierdzony) Zablokuj_DokumentZamkniety();
            else if (xModel.Rozchod_Zatwierdzony) Zablokuj_ZatwierdzonyRozchod();
        }

        /// <summary>
        /// Ustawia źródła danych dla gridów.
        /// </summary>
        private void UstawZrodlaDanychDlaGridow()
        {
            // One collection of contractors backs all three search editors.
            DaneKontrahenci = new DevExpress.Xpo.XPCollection(Sesja, typeof(Allemex.Kontrahenci.xKontrahent));
            foreach (var Szukaj in new[] { KontrahentFaktura_Szukaj, Transportujacy_Szukaj, MiejscePrzeznaczenia_Szukaj })
            {
                Szukaj.Properties.DataSource = DaneKontrahenci;
                Szukaj.Properties.DisplayMember = "Nazwa";
            }
            cmbTowar.Properties.DataSource = new DevExpress.Xpo.XPCollection<Towar>(Sesja);
            cmbTowar.Properties.DisplayMember = "NazwaTowaru";
            // Both grids share the same PozycjeKW collection, so a line edited in one appears in
            // the other after a refresh.
            ListaPozycjiKW.DataSource = xModel.PozycjeKW;
            ListaPozycjiRozchod.DataSource = xModel.PozycjeKW;
        }
        #endregion

        #region Zarządzanie oknem
        /// <summary>
        /// Obsługa przycisku anulowania.
        /// </summary>
        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            // Rolling back and reverting undoes every change made in the session since the window
            // opened, including added or deleted lines and generated RW and PW documents.
            Sesja.RollbackTransaction();
            Sesja.RevertChanges();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Obsługa przycisku zatwierdzania operacji.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Validation comes first; on failure nothing is copied to the model and the window
            // stays open.
            if (ZweryfikowanoPozycje() == false) return;
            xModel.Seria = cmbSeria.SelectedItem as ProtokolSprzedazyBS_Seria;
            xModel.Numer = Numer.Text.Trim();
            xModel.DataUtworzenia = (DateTime)DataUtworzenia.EditValue;
            // An editor holding no Status_PS_BS value saves as Otwarty.
            xModel.Status = cmbStatus.EditValue is Status_PS_BS Status ? Status : Status_PS_BS.Otwarty;
            xModel.Oddzial = cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.DokumentZrodlowy_Numer = DokumentZrodlowy_Numer.Text;
            // An empty date editor saves as DateTime.MinValue, the value Load reads as unset.
            xModel.DokumentZrodlowy_Data = DokumentZrodlowy_Data.EditValue is DateTime Data ? Data : DateTime.MinValue;
            xModel.NumerZlecenia = NumerZlecenia.Text;
            xModel.Komentarz = Komentarz.Text;
            xModel.MiejscePrzeznaczenia = MiejscePrzeznaczenia_Info.Text;
            xModel.Kontrahent_Faktura = KontrahentFaktura_Szukaj.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            xModel.Transportujacy = Transportujacy_Szukaj.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            xModel.SkutekMagazynowy = chk_SkutekMagazynowy.Checked;
            xModel.Zbiorcza_KPO = chk_ZbiorczaKPO.Checked;
            // Only top-level lines count; component lines from PozycjeSkladowe are not added. For
            // lines of 10 and 5.5 the total is 15.5.
            xModel.Ilosc_Razem = xModel.PozycjeKW.Sum(p => p.MasaTowaru);
            // Runs once every editor value has been copied onto the model.
            ProtokolSprzedazyBS_Seria.GenerujNumer(xModel);
            foreach (ProtokolSprzedazyBS_PozycjaKW Pozycja in xModel.PozycjeKW) Pozycja.Save();
            xModel.Save();
            // Save only marks objects in a unit of work; this commit writes them together with
            // deletions and any RW or PW documents created earlier in this window.
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Obsługa klawiszy w oknie.
        /// </summary>
        private void ProtokolSprzedazyBS_Okno_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape behaves like the Cancel button and discards all changes; KeyPreview set in
            // the designer lets the form see the key before the focused editor.
            if (e.KeyCode == Keys.Escape) PrzyciskAnuluj_Click(sender, e);
        }

        /// <summary>
        /// Obsługa zdarzenia zamknięcia okna.
        /// </summary>
        private void ProtokolSprzedazyBS_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion
        
        #region Magazyn
        /// <summary>
        /// Obsługa przycisku sprawdzania stanu magazynowego (kw. zakupu).
        /// </summary>
        private void PrzyciskSprawdzStanMagazynowy_Click(object sender, EventArgs e)
        {
            // Lines without a warehouse are skipped and keep their previous available quantity;
            // the stock date comes from the date editor, not from the saved model.
            foreach (ProtokolSprzedazyBS_PozycjaKW Pozycja in xModel.PozycjeKW.Where(p => p.Magazyn != null))
                Pozycja.DostepnaMasaTowaru = Allemex.Dodatki.MagazynOdpady_Przyjecie.SprawdzStan(Sesja, Pozycja.NazwaTowaru, Pozycja.KodOdpadu, Pozycja.Jednostka, Pozycja.Magazyn.Id, (DateTime)DataUtworzenia.EditValue);
            // Only the issue grid shows the available quantity, so only it is refreshed.
            WidokListyPozycjiRozchod.RefreshData();
        }

        /// <summary>
        /// Obsługa zmiany wartości komórki w siatce kwitu.
        /// </summary>
        private void WidokListyPozycjiRozchod_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Obsługa przycisku przypisania Zużytego Sprzętu do towaru.
        /// The focused issue line gets a component line (PozycjeSkladowe) of the used equipment picked
        /// among the equipment definitions: its name, codes, group and kind, the quantity typed (else
        /// what of the line no component holds yet) and the warehouse chosen (else the line's).
        /// </summary>
        private void PrzyciskPrzypiszPozycjeSkladowe_Click(object sender, EventArgs e)
        {
            // The focused row of the issue grid is the parent line; a focused component row is not
            // a ProtokolSprzedazyBS_PozycjaKW of that view and gives the message.
            if (!(WidokListyPozycjiRozchod.GetFocusedRow() is ProtokolSprzedazyBS_PozycjaKW Pozycja))
            {
                Komunikaty.Informacja("Nie zaznaczono pozycji !");
                return;
            }
            Sprzet Wzor = null;
            // The picked definition comes back through the ref argument; it stays null when
            // nothing is picked and the method ends.
            Obsluga.WyborSlownika(typeof(Sprzet), null, ref Wzor, null, null, "Nazwa");
            if (Wzor == null) return;
            // With nothing typed in Ilosc the component takes the rest of the parent: a line of
            // 100 with components of 30 and 20 gets 50. The rest is zero or below once components
            // reach the parent's quantity.
            var Skladowa = new ProtokolSprzedazyBS_PozycjaKW(Sesja) { UUID = Guid.NewGuid().ToString(), ZuzytySprzet = true, NazwaTowaru = Wzor.Nazwa, KodTowaru = Wzor.KodTowaru,
                KodOdpadu = Wzor.KodOdpadu, RodzajOdpadu = Wzor.RodzajOdpadu, NumerGrupy = Wzor.NumerGrupy, NazwaGrupy = Wzor.NazwaGrupy, NumerRodzaju = Wzor.NumerRodzaju,
                NazwaRodzaju = Wzor.NazwaRodzaju, Jednostka = Wzor.Jednostka ?? Pozycja.Jednostka, Magazyn = cmbMagazynPozycji.SelectedItem as Magazyn ?? Pozycja.Magazyn,
                MasaTowaru = Ilosc.Value > 0 ? Ilosc.Value : Pozycja.MasaTowaru - Pozycja.PozycjeSkladowe.Sum(p => p.MasaTowaru) };
            // The name is copied so the component grid's Magazyn column has text to show.
            Skladowa.NazwaMagazynu = Skladowa.Magazyn?.NazwaMagazynu;
            Pozycja.PozycjeSkladowe.Add(Skladowa);
            // Marks the parent so its Zużyty sprzęt column reflects the assignment.
            Pozycja.ZuzytySprzet = true;
            WidokListyPozycjiKW.RefreshData();
        }

        /// <summary>
        /// Blokuje wykonanie edycji dokumentów zatwierdzonych.
        /// </summary>
        private void Zablokuj_ZatwierdzonyRozchod()
        {
            // Locks line editing, stock checks and a second confirmation once the issue quantities
            // are confirmed.
            foreach (Control Pole in new Control[] { PrzyciskDodajPozycje, PrzyciskModyfikujPozycje, PrzyciskUsunPozycje, PrzyciskZatwierdzRozchod, PrzyciskSprawdzStanMagazynowy })
                Pole.Enabled = false;
        }

        /// <summary>
        /// Blokuje wykonanie edycji dokumentów zatwierdzonych i zamkniętych.
        /// </summary>
        private void Zablokuj_DokumentZamkniety()
        {
            // A closed document adds document generation and saving to the confirmed-issue lock.
            Zablokuj_ZatwierdzonyRozchod();
            foreach (Control Pole in new Control[] { PrzyciskGenerujRW, PrzyciskGenerujPW, PrzyciskZapisz })
                Pole.Enabled = false;
        }

        /// <summary>
        /// Odblokowuje wykonywanie edycji dokumentów zatwierdzonych.
        /// </summary>
        private void Odblokuj_ZatwierdzonyRozchod()
        {
            foreach (Control Pole in new Control[] { PrzyciskDodajPozycje, PrzyciskModyfikujPozycje, PrzyciskUsunPozycje, PrzyciskZatwierdzRozchod, PrzyciskSprawdzStanMagazynowy })
                Pole.Enabled = true;
        }

        /// <summary>
        /// Odblokowuje wykonywanie edycji dokumentów zatwierdzonych i zamkniętych.
        /// </summary>
        private void Odblokuj_DokumentZamkniety()
        {
            // Reopening restores generation and saving; line editing comes back only when the
            // issue is not confirmed, so a confirmed issue stays locked.
            foreach (Control Pole in new Control[] { PrzyciskGenerujRW, PrzyciskGenerujPW, PrzyciskZapisz })
                Pole.Enabled = true;
            if (xModel.Rozchod_Zatwierdzony == false) Odblokuj_ZatwierdzonyRozchod();
        }

        /// <summary>
        /// Oznacza pozycje RW i WZ jako pozycje zakwalifikowane do generowania dokumentów.
        /// </summary>
        private void OznaczPozycjeRW_WZ()
        {
            // Sets both flags on every line, so a line whose confirmed quantity drops to 0 loses
            // an earlier flag.
            foreach (ProtokolSprzedazyBS_PozycjaKW Pozycja in xModel.PozycjeKW)
            {
                // An RW needs a warehouse to issue from, while a WZ only needs a quantity: a line
                // of 5 without a warehouse gets WZ only.
                Pozycja.RW = Pozycja.ZatwierdzonaMasaTowaru > 0 && Pozycja.Magazyn != null;
                Pozycja.WZ = Pozycja.ZatwierdzonaMasaTowaru > 0;
            }
        }

        /// <summary>
        /// Zwraca "true" jeżeli wszystkie wymagane pozycje protokółu sprzedazy BS zostały poprawnie
        /// zweryfikowane i uzupełnione.
        /// </summary>
        private bool ZweryfikowanoPozycje()
		{
            // Stops at the first faulty line and names it in the message; an empty list passes.
            foreach (ProtokolSprzedazyBS_PozycjaKW Pozycja in xModel.PozycjeKW)
            {
                if (string.IsNullOrEmpty(Pozycja.NazwaTowaru) || Pozycja.MasaTowaru <= 0)
                {
                    Komunikaty.Informacja("Pozycja '" + Pozycja.NazwaTowaru + "' nie ma towaru lub ilości większej od zera !\n\nNaciśnij OK aby przejść dalej.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Zwraca "true" jeżeli wszystkie wymagane pozycje opisu towaru protokółu sprzedazy BS zostały poprawnie
        /// zweryfikowane i uzupełnione.
        /// </summary>
        private bool ZweryfikowanoOpisyPozycjiWZ()
        {
            return true;
        }

        /// <summary>
        /// Zatwierdza ilości rozchodowe.
        /// </summary>
        private void PrzyciskZatwierdzRozchod_Click(object sender, EventArgs e)
        {
            // Lines must be valid before their quantities can be confirmed.
            if (ZweryfikowanoPozycje() == false) return;
            // Only unconfirmed lines take their full quantity: a line of 12 with 0 confirmed gets
            // 12, while one already confirmed at 8 keeps 8.
            foreach (ProtokolSprzedazyBS_PozycjaKW Pozycja in xModel.PozycjeKW.Where(p => p.ZatwierdzonaMasaTowaru == 0))
                Pozycja.ZatwierdzonaMasaTowaru = Pozycja.MasaTowaru;
            OznaczPozycjeRW_WZ();
            // The confirmation sits in the session only; it is stored when the protocol is saved.
            xModel.Rozchod_Zatwierdzony = true;
            xModel.Rozchod_Zatwierdzajacy = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;
            xModel.Rozchod_DataZatwierdzenia = DateTime.Now;
            PokazZatwierdzenie();
            Zablokuj_ZatwierdzonyRozchod();
            WidokListyPozycjiRozchod.RefreshData();
        }

        /// <summary>
        /// Generuj RW.
        /// </summary>
        private void PrzyciskGenerujRW_Click(object sender, EventArgs e)
        {
            // Flags come from confirming the issue; a line that already has an RW is left out, so
            // a second click makes no duplicates.
            var Pozycje = xModel.PozycjeKW.Where(p => p.RW && p.DokumentRW == null).ToList();
            if (Pozycje.Count == 0)
            {
                Komunikaty.Informacja("Brak zatwierdzonych pozycji bez dokumentu RW !");
                return;
            }
            // One RW per warehouse: three lines in warehouses A, A and B give two documents. The
            // RW flag requires a warehouse, so no group has a null key.
            foreach (var Grupa in Pozycje.GroupBy(p => p.Magazyn))
            {
                // Every RW of the protocol gets the same number: the saved protocol number, or the
                // editor text for a protocol not yet numbered.
                var RW = new xRWOdpady(Sesja) { UUID = Guid.NewGuid().ToString(), UUID_WZ = xModel.UUID, Magazyn = Grupa.Key, DataWystawienia = (DateTime)DataUtworzenia.EditValue,
                    Numer = "RW/" + (string.IsNullOrEmpty(xModel.Numer) ? Numer.Text : xModel.Numer), Komentarz = "Protokół sprzedaży " + Numer.Text, Wystawil = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa };
                foreach (ProtokolSprzedazyBS_PozycjaKW Pozycja in Grupa)
                {
                    RW.Pozycje.Add(new xRWOdpady_Pozycja(Sesja) { Magazyn = Pozycja.Magazyn, DataWystawienia = RW.DataWystawienia, NazwaTowaru = Pozycja.NazwaTowaru, KodOdpadu = Pozycja.KodOdpadu,
                        RodzajOdpadu = Pozycja.RodzajOdpadu, IndeksMagazynowy = Pozycja.KodTowaru, Jednostka = Pozycja.Jednostka, IloscTowaru = Pozycja.ZatwierdzonaMasaTowaru });
                    // Linking the line marks it as issued and makes it eligible for a PW.
                    Pozycja.DokumentRW = RW;
                }
                // The document total is the confirmed quantity of its group: lines of 4 and 6 give
                // 10.
                RW.IloscTowaru = Grupa.Sum(p => p.ZatwierdzonaMasaTowaru);
                RW.Save();
            }
            // The flag and the documents become permanent only through the Save commit.
            xModel.JestRW = true;
            WidokListyPozycjiRozchod.RefreshData();
        }

        /// <summary>
        /// Obsługa zmiany wartości komórki w widoku nt. opisów towaru.
        /// </summary>
        private void WidokListyOpisy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Strony kwitu z informacjami o kontrahentach, kwocie i datach są tylko do odczytu
        /// jeżeli nieymagany jest wpływ kwitu na stan magazynu.
        /// </summary>
        private void chk_SkutekMagazynowy_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked, the contractor searches and the creation date are disabled; checked, they
            // are editable.
            foreach (Control Pole in new Control[] { KontrahentFaktura_Szukaj, Transportujacy_Szukaj, MiejscePrzeznaczenia_Szukaj, DataUtworzenia })
                Pole.Enabled = chk_SkutekMagazynowy.Checked;
        }

        /// <summary>
        /// Obsługa zdarzenia zmiany stanu kwitu.
        /// </summary>
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler returns while no model is assigned to the window.
            if (xModel == null) return;
            bool Zamkniety = cmbStatus.EditValue is Status_PS_BS Status && Status == Status_PS_BS.Zamkniety;
            // Acts only when the closed state changes, so reselecting a status or loading a
            // consistent one keeps the stamped user and time.
            if (Zamkniety == xModel.Dokument_Zatwierdzony) return;
            xModel.Dokument_Zatwierdzony = Zamkniety;
            // Closing stamps the user and time; reopening clears them to null and MinValue.
            xModel.Dokument_Zatwierdzajacy = Zamkniety ? Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa : null;
            xModel.Dokument_DataZatwierdzenia = Zamkniety ? DateTime.Now : DateTime.MinValue;
            if (Zamkniety) Zablokuj_DokumentZamkniety();
            else Odblokuj_DokumentZamkniety();
            // Closing disables Save through Zablokuj_DokumentZamkniety; enabling it again lets the
            // new status be stored.
            PrzyciskZapisz.Enabled = true;
        }

        /// <summary>
        /// Obsługa zdarzenia wyświetlenia edytora w widoku REP.
        /// </summary>
        private void WidokListyPozycjiRozchod_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Nadaje wszystkim wierszom w magazynie, które nie są związane z transakcją specyficzny stan.
        /// </summary>
        private void WidokListyPozycjiRozchod_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Builds a single PW for all lines that have an RW and no PW yet, whatever their
        /// warehouses, and numbers it in the first PW series.
        /// </summary>
        private void PrzyciskGenerujPW_Click(object sender, EventArgs e)
        {
            // Only lines already issued by an RW qualify; a line with a PW is left out, so
            // repeated clicks create no duplicates.
            var Pozycje = xModel.PozycjeKW.Where(p => p.DokumentRW != null && p.DokumentPW == null).ToList();
            if (Pozycje.Count == 0)
            {
                Komunikaty.Informacja("Brak pozycji z dokumentem RW bez dokumentu PW !");
                return;
            }
            // The target warehouse is the model's WZ_Magazyn_CentralnyLubObrot, or the first
            // qualifying line's warehouse when that is null.
            var PW = new xPWOdpady(Sesja) { UUID = Guid.NewGuid().ToString(), UUID_WZ = xModel.UUID, Magazyn = xModel.WZ_Magazyn_CentralnyLubObrot ?? Pozycje[0].Magazyn, DataWystawienia = (DateTime)DataUtworzenia.EditValue,
                Komentarz = "Protokół sprzedaży " + Numer.Text, Wystawil = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa, Seria = PWOdpadySeria.GenerujSerie(Sesja).FirstOrDefault() };
            foreach (ProtokolSprzedazyBS_PozycjaKW Pozycja in Pozycje)
            {
                // Each PW line takes the document's warehouse, not the warehouse it was issued
                // from.
                PW.Pozycje.Add(new xPWOdpady_Pozycja(Sesja) { Magazyn = PW.Magazyn, DataWystawienia = PW.DataWystawienia, NazwaTowaru = Pozycja.NazwaTowaru, KodOdpadu = Pozycja.KodOdpadu,
                    RodzajOdpadu = Pozycja.RodzajOdpadu, IndeksMagazynowy = Pozycja.KodTowaru, Jednostka = Pozycja.Jednostka, IloscTowaru = Pozycja.ZatwierdzonaMasaTowaru });
                Pozycja.DokumentPW = PW;
                Pozycja.PW = true;
            }
            // Lines confirmed at 4 and 6 give a PW total of 10.
            PW.IloscTowaru = Pozycje.Sum(p => p.ZatwierdzonaMasaTowaru);
            // The number is generated before the save, from the series set above.
            PWOdpadySeria.GenerujNumer(PW);
            PW.Save();
            xModel.JestPW = true;
            WidokListyPozycjiRozchod.RefreshData();
        }

        /// <summary>
        /// Obsługa szukajki kontrahenta - Faktura.
        /// </summary>
        private void KontrahentFaktura_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            var Kontrahent = KontrahentFaktura_Szukaj.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            // A cleared search shows empty info text.
            KontrahentFaktura_Info.Text = Kontrahent?.DisplayText ?? "";
        }

        /// <summary>
        /// Obsługa odznaczenia kontrahenta - Faktura.
        /// </summary>
        private void Link_WyczyscKontrahentaFaktura_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Clearing the value raises EditValueChanged, which empties the info text.
            KontrahentFaktura_Szukaj.EditValue = null;
        }

        /// <summary>Shows who confirmed the issue and when.</summary>
        private void PokazZatwierdzenie()
        {
            chk_ZatwierdzonyRozchod.Checked = xModel.Rozchod_Zatwierdzony;
            Rozchod_Zatwierdzil.Text = xModel.Rozchod_Zatwierdzajacy;
            // An unconfirmed issue shows an empty date rather than its stored date.
            Rozchod_DataZatwierdzenia.EditValue = xModel.Rozchod_Zatwierdzony ? (object)xModel.Rozchod_DataZatwierdzenia : null;
        }

        /// <summary>The line takes the picked goods (when given), the quantity and the warehouse of the editors.</summary>
        private void UstawPozycje(ProtokolSprzedazyBS_PozycjaKW Pozycja, Towar Towar)
        {
            // Without picked goods, as when modifying, the line keeps its goods data and price and
            // only quantity, value and warehouse change.
            if (Towar != null)
            {
                Pozycja.NazwaTowaru = Towar.NazwaTowaru;
                Pozycja.KodTowaru = Towar.KodTowaru;
                Pozycja.KodOdpadu = Towar.KodOdpadu;
                Pozycja.RodzajOdpadu = Towar.RodzajOdpadu;
                Pozycja.Jednostka = Towar.Jednostka;
                Pozycja.CenaNetto = Towar.CenaSprzedazy;
            }
            Pozycja.MasaTowaru = Ilosc.Value;
            // The net value is quantity times price, rounded to 2 decimals: 12.5 at 3.333 gives
            // 41.6625, stored as 41.66.
            Pozycja.WartoscNetto = Math.Round(Pozycja.MasaTowaru * Pozycja.CenaNetto, 2);
            // The warehouse chosen in the editor wins, then the goods' own warehouse, then the
            // warehouse the line already has.
            Pozycja.Magazyn = cmbMagazynPozycji.SelectedItem as Magazyn ?? Towar?.Magazyn ?? Pozycja.Magazyn;
            Pozycja.NazwaMagazynu = Pozycja.Magazyn?.NazwaMagazynu;
        }

        #region Drukuj
        /// <summary>
        /// Obsługa przycisku odpowiadającego za pokazanie widoku wydruku.
        /// </summary>
        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // True requests a preview; the print button passes false.
            xModel.Drukuj(true, Sesja);
        }

        /// <summary>
        /// Obsługa przycisku odpowiadającego za wysłanie wydruku na drukarkę.
        /// </summary>
        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xModel.Drukuj(false, Sesja);
        }
		#endregion

		#region Towary

        /// <summary>
        /// Dodaje pozycję kwitu.
        /// </summary>
        private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
        {
            // A new line needs picked goods; modifying a line does not.
            if (!(cmbTowar.GetSelectedDataRow() is Towar Towar))
            {
                Komunikaty.Blad("Wybierz towar, który chcesz dodać.");
                return;
            }
            // A fresh UUID identifies the line; it is stored only by the Save commit.
            var Pozycja = new ProtokolSprzedazyBS_PozycjaKW(Sesja) { UUID = Guid.NewGuid().ToString() };
            UstawPozycje(Pozycja, Towar);
            // The collection is shared by both grids, so the line shows in each.
            xModel.PozycjeKW.Add(Pozycja);
        }

        /// <summary>
        /// Modyfikuje zaznaczoną pozycję kwitu.
        /// </summary>
        private void PrzyciskModyfikujPozycje_Click(object sender, EventArgs e)
        {
            // Works on the focused row of the goods grid, with the editors' current values applied
            // by UstawPozycje.
            if (!(WidokListyPozycjiKW.GetFocusedRow() is ProtokolSprzedazyBS_PozycjaKW Pozycja))
            {
                Komunikaty.Informacja("Nie zaznaczono pozycji !");
                return;
            }
            UstawPozycje(Pozycja, cmbTowar.GetSelectedDataRow() as Towar);
            WidokListyPozycjiKW.RefreshData();
        }

        /// <summary>
        /// Usuwa zaznaczoną pozycję kwitu.
        /// </summary>
        private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
        {
            // Deletes only with a focused line and a yes to the question.
            if (WidokListyPozycjiKW.GetFocusedRow() is ProtokolSprzedazyBS_PozycjaKW Pozycja && Komunikaty.PytanieTakNie("Czy na pewno chcesz usunąć wybraną pozycję z listy ?"))
            {
                // A positive Id means the line was already stored; unsaved lines have none and are
                // not recorded.
                if (Pozycja.Id > 0) xModel.DoUsuniecia.Add(Pozycja.Id);
                xModel.PozycjeKW.Remove(Pozycja);
                // Deleting in the session is undone by Cancel and written by the Save commit.
                Pozycja.Delete();
            }
        }
		#endregion

		#region Transportujacy

        /// <summary>
        /// Obsługa szukajki Transportujacego.
        /// </summary>
        private void Transportujacy_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            var Kontrahent = Transportujacy_Szukaj.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            // A cleared search shows empty info text.
            Transportujacy_Info.Text = Kontrahent?.DisplayText ?? "";
        }

        /// <summary>
        /// Obsługa odznaczenia Transportujacego.
        /// </summary>
        private void Link_WyczyscTransportujacego_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Clearing the value raises EditValueChanged, which empties the carrier's info text.
            Transportujacy_Szukaj.EditValue = null;
        }
		#endregion

		#region Miejsce przeznaczenia

        /// <summary>
        /// Obsługa szukajki miejsca przeznaczenia.
        /// </summary>
        private void MiejscePrzeznaczenia_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            // Only a picked contractor writes the text, so text typed by hand or loaded from the
            // model survives a cleared search.
            if (MiejscePrzeznaczenia_Szukaj.GetSelectedDataRow() is Allemex.Kontrahenci.xKontrahent Kontrahent)
                MiejscePrzeznaczenia_Info.Text = Kontrahent.DisplayText;
        }

        /// <summary>
        /// Obsługa odznaczenia miejsca przeznaczenia.
        /// </summary>
        private void Link_WyczyscMiejscePrzeznaczenia_OpenLink(object sender, OpenLinkEventArgs e)
        {
            MiejscePrzeznaczenia_Szukaj.EditValue = null;
            // Clearing the search does not touch the text, so it is emptied here.
            MiejscePrzeznaczenia_Info.Text = "";
        }
		#endregion
	}
}
