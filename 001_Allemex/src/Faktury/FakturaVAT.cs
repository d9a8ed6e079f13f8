/*
 * Maps a sales invoice to the dokumenty_faktura_vat table through XPO. Next to its stored header
 * fields it holds an aggregated line collection, a settlement collection and two in-memory
 * summaries: per-rate VAT rows (PozycjeStawek) and per-category excise rows (Akcyza). Wystaw
 * builds a new invoice in its own unit of work, lets the caller fill the lines, numbers them and
 * shows the edit window. GenerujPozycjeStawekVAT creates the rate list that ZnajdzPozycjeVAT
 * scans, and WyliczAkcyze expects Akcyza to hold a list already. Balances, overdue days and
 * earlier unpaid invoices come from raw SQL over the same table, and OnSaving uses that unpaid
 * list to switch on split payment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using Allemex.Odpady;
using Allemex.Odpady.Akcyza;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using Allemex.Wydruki.ViewModels;
using Allemex.Odpady.Faktury.Wydruki;

namespace Allemex.Faktury
{
    /// <summary>
    /// OptimisticLocking makes XPO keep a lock field on each row, so a save fails rather than
    /// overwriting a row that another session changed after this one loaded it; Persistent gives
    /// the table name the class maps to.
    /// </summary>
    [OptimisticLocking(true), Persistent("dokumenty_faktura_vat")]
    public class FakturaVAT : XPLiteObject
    {
        public FakturaVAT() : base()
        {
        }

        /// <summary>
        /// Objects read or created in a particular Session or UnitOfWork must be built with it, so
        /// that references such as Nabywca point at objects of the same session; Wystaw relies on
        /// this constructor.
        /// </summary>
        public FakturaVAT(DevExpress.Xpo.Session session) : base(session)
        {
        }

        public static void Popraw()
        {

        }

        /// <summary>
        /// XPO calls this only when a new object is created, not when one is loaded; it adds
        /// nothing beyond the base, so the field initialisers below supply the defaults (current
        /// date and time for the dates, empty strings, zero ids).
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// A new invoice of the source document given to its buyer (dated today, the buyer's payment form and days),
        /// its lines added by Pozycje, issued in the invoice's window in a unit of work of its own; the stored
        /// invoice, or null when the window is closed without storing it.
        /// </summary>
        public static FakturaVAT Wystaw(IDataLayer Dane, xKontrahent Nabywca, int IdDokumentu, int TypDokumentu, Action<FakturaVAT> Pozycje, IWin32Window Wlasciciel)
        {
            // The new invoice lives in its own unit of work, so nothing reaches the database until
            // that unit of work is committed; the window receives the same unit of work through
            // Sesja.
            var Sesja = new UnitOfWork(Dane);
            // The buyer is re-read by Id in the new unit of work because XPO does not let an
            // object reference one from another session; a null buyer leaves both parties empty.
            xKontrahent Kupujacy = Nabywca == null ? null : Sesja.GetObjectByKey<xKontrahent>(Nabywca.Id);
            // The buyer also becomes the recipient, and payment form and day count are copied from
            // it; without a buyer they fall back to an empty string and zero days. The source
            // document's id and type record what the invoice was issued from.
            var Faktura = new FakturaVAT(Sesja) { Nabywca = Kupujacy, Odbiorca = Kupujacy, DataWystawienia = DateTime.Today, DataSprzedazy = DateTime.Today, FormaPlatnosci = Kupujacy?.FormaPlatnosci_Nazwa ?? "", LiczbaDni = Kupujacy?.FormaPlatnosci_Dni ?? 0, IdDokumentuZrodlowego = IdDokumentu, TypDokumentuZrodlowego = TypDokumentu };
            // The due date is the issue date plus the day count. Issued today with 14 days, it
            // falls two weeks later; with 0 days, it falls on the issue day itself.
            Faktura.TerminPlatnosci = Faktura.DataWystawienia.AddDays(Faktura.LiczbaDni);
            // The caller's delegate adds the lines while the invoice is still unsaved and in the
            // new unit of work; it must not be null.
            Pozycje(Faktura);
            int Lp = 0;
            // Lines are numbered 1, 2, 3 and so on in collection order after the delegate runs, so
            // any Lp the delegate set is overwritten; GenerujPozycje later orders printed lines by
            // this number.
            foreach (FakturaVATPozycja Pozycja in Faktura.Pozycje) Pozycja.Lp = ++Lp;
            // ShowDialog blocks until the window closes. Only an OK result hands the invoice back;
            // any other result returns null. The using block disposes the window in both cases.
            using (var Okno = new FakturaVAT_Okno { Sesja = Sesja, xModel = Faktura })
                return Okno.ShowDialog(Wlasciciel) == DialogResult.OK ? Faktura : null;
        }

        /// <summary>
        /// Not stored, so the flag exists only on this in-memory object and is false again whenever
        /// the invoice is loaded.
        /// </summary>
        [NonPersistent, Delayed]
        public bool Kopia
        {
            get;
            set;
        }
        protected override void OnDeleting()
        {
            Session sesja = this.Session;
            // The invoice's lines are fetched by its Id with a direct query, sorted by Id, with
            // int.MaxValue as the row limit, and copied into an array first, so marking them
            // deleted does not alter a collection that is being walked.
            FakturaVATPozycja[] pozycje = sesja.GetObjects(sesja.GetClassInfo(typeof(FakturaVATPozycja)), Faktury.FakturaVATPozycja.Criteria.IdFakturyVAT(this.Id), new SortingCollection(new SortProperty("Id", SortingDirection.Ascending)), int.MaxValue, false, false).OfType<FakturaVATPozycja>().ToArray();
            for (int i = 0; i < pozycje.Length; i++)
            {
                pozycje[i].Delete();
            }
            // The lines are marked deleted in the invoice's own session before the base
            // implementation runs.
            base.OnDeleting();
        }
        protected override void OnSaving()
        {
            // Split payment is switched on only when all of these hold: the invoice is not being
            // deleted, the flag is still off, the buyer or the recipient carries the split-payment
            // label, the issue date is on or after the fixed cut-off in the code, and
            // NierozliczoneDokumenty finds at least one earlier unpaid invoice. The list comes
            // last, so its query runs only when the cheaper checks pass. The flag is never cleared
            // here, so a true value set by the user is kept.
            if (this.IsDeleted == false && this.PodzielonaPlatnosc == false && (this.Nabywca?.EtykietaPodzielonaPlatnosc == true || this.Odbiorca?.EtykietaPodzielonaPlatnosc == true) && this.DataWystawienia >= new DateTime(2019, 5, 1) && this.NierozliczoneDokumenty.Count > 0)
            {
                this.PodzielonaPlatnosc = true;
            }
            base.OnSaving();
        }
        [DisplayName("Ponaglenie (data wysłania)")]
        public DateTime Ponaglenie_DataWyslania
        {
            get => this.fPonaglenie_DataWyslania;
            // SetPropertyValue stores the value and tells XPO the property changed, which marks
            // the object for saving and notifies bound editors; the stored properties below follow
            // the same pattern, apart from the delayed text fields.
            set => SetPropertyValue(nameof(this.Ponaglenie_DataWyslania), ref this.fPonaglenie_DataWyslania, value);
        }
        private DateTime fPonaglenie_DataWyslania;
        [Size(255)]
        public string UUID
        {
            get => this.fUUID;
            set => SetPropertyValue(nameof(this.UUID), ref this.fUUID, value);
        }
        private string fUUID;
        [Size(512), DisplayName("JPK (procedury)")]
        public string JPK_Procedury
        {
            get => this.fJPK_Procedury;
            set => SetPropertyValue(nameof(this.JPK_Procedury), ref this.fJPK_Procedury, value);
        }
        private string fJPK_Procedury;
        [Size(255)]
        public string Korekta_Numer
        {
            get => this.fKorekta_Numer;
            set => SetPropertyValue(nameof(this.Korekta_Numer), ref this.fKorekta_Numer, value);
        }
        private string fKorekta_Numer;
        public xPieczatka Firma
        {
            get => this.fFirma;
            set => SetPropertyValue(nameof(this.Firma), ref this.fFirma, value);
        }
        private xPieczatka fFirma;

        public bool Zaksiegowano
        {
            get => this.fZaksiegowano;
            set => SetPropertyValue(nameof(this.Zaksiegowano), ref this.fZaksiegowano, value);
        }
        private bool fZaksiegowano = false;

        [NonPersistent, Delayed]
        public bool BlednyDokument
        {
            get => this._BlednyDokument;
            // It goes through SetPropertyValue, so bound editors see changes, but the value is not
            // stored and is false again whenever the invoice is loaded.
            set => SetPropertyValue(nameof(this.BlednyDokument), ref this._BlednyDokument, value);
        }
        private bool _BlednyDokument;

        public static void Utworz_Fakir_XML(DateTime DataOd, DateTime DataDo)
        {
            try
            {
                // Generating the file for the given date range is left to BrdUtworz.Utworz. The
                // outcome is only reported in a message box, so no exception from the generator
                // reaches the caller.
                ElzabSoftOmega.BrdUtworz.BrdUtworz.Utworz(DataOd, DataDo);
                MessageBox.Show(icon: System.Windows.Forms.MessageBoxIcon.Information, buttons: System.Windows.Forms.MessageBoxButtons.OK, caption: "", text: "Wygenerowano plik.");
            }
            catch (Exception exc)
            {
                MessageBox.Show(icon: System.Windows.Forms.MessageBoxIcon.Error, buttons: System.Windows.Forms.MessageBoxButtons.OK, caption: "", text: exc.Message);
            }
        }
        public static void UtworzDomyslne()
        {
        }

        [DisplayName("Podzielona płatność")]
        public bool PodzielonaPlatnosc
        {
            get => this.fPodzielonaPlatnosc;
            set => SetPropertyValue(nameof(this.PodzielonaPlatnosc), ref this.fPodzielonaPlatnosc, value);
        }
        private bool fPodzielonaPlatnosc;
        /// <summary>
        /// XPO evaluates this alias: the split-payment caption when PodzielonaPlatnosc is true, an
        /// empty string otherwise. Because it is an alias, it can also be used in criteria and
        /// sorting.
        /// </summary>
        [PersistentAlias("iif(PodzielonaPlatnosc == true, 'Mechanizm podzielonej płatności', '')")]
        public string PodzielonaPlatnosc_Info
        {
            get => Convert.ToString(EvaluateAlias("PodzielonaPlatnosc_Info"));
        }
        /// <summary>
        /// Held only in memory and null until GenerujPozycjeStawekVAT or a caller assigns a list;
        /// ZnajdzPozycjeVAT scans it.
        /// </summary>
        [NonPersistent(), Delayed()]
        public List<FakturaVATPozycjaStawkaVAT> PozycjeStawek
        {
            get;
            set;
        }
        /// <summary>
        /// GenerujPozycjeStawekVAT may clear this for a reference buyer or set it when the global
        /// threshold is reached.
        /// </summary>
        [DisplayName("Odwrotne obciążenie")]
        public bool OdwrotneObciazenie
        {
            get => this.fOdwrotneObciazenie;
            set => SetPropertyValue(nameof(this.OdwrotneObciazenie), ref this.fOdwrotneObciazenie, value);
        }
        private bool fOdwrotneObciazenie;
        [DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get => fArchiwalny;
            set => SetPropertyValue(nameof(this.Archiwalny), ref this.fArchiwalny, value);
        }
        private bool fArchiwalny;

        [NonPersistent()]
        public List<FakturaVAT> NierozliczoneDokumenty
        {
            get
            {
                SelectedData NierozliczoneIDs;
                // The buyer's Id is used when there is a buyer, otherwise the recipient's, so at
                // least one of the two must be set. In both branches the Id is compared with the
                // recipient column kontrahent_id_odbiorca.
                if (this.Nabywca != null)
                {
                    // The query keeps invoices that were not issued from another document
                    // (id_dokumentu_zrodlowego = 0) and are not duplicates (type 5 in
                    // TypDokumentu_Opis). They must also still have gross above the settled amount
                    // and have been sold strictly before this invoice's sale date, compared by
                    // date only. Example: an earlier invoice of 1000 gross with 600 settled is
                    // listed; a fully settled one is not.
                    NierozliczoneIDs = this.Session.ExecuteQuery("SELECT dokumenty_faktura_vat.id FROM dokumenty_faktura_vat WHERE dokumenty_faktura_vat.id_dokumentu_zrodlowego = 0 AND typ_dokumentu <> 5 AND (kontrahent_id_odbiorca=@id_kontrahenta) AND (wartosc_brutto - kwota_rozliczona) > 0 AND dokumenty_faktura_vat.data_sprzedazy < @data_sprzedazy", new string[] { "@id_kontrahenta", "@data_sprzedazy" }, new object[] { Nabywca.Id, this.DataSprzedazy.Date });
                }
                else
                {
                    NierozliczoneIDs = this.Session.ExecuteQuery("SELECT dokumenty_faktura_vat.id FROM dokumenty_faktura_vat WHERE dokumenty_faktura_vat.id_dokumentu_zrodlowego = 0 AND typ_dokumentu <> 5 AND (kontrahent_id_odbiorca=@id_kontrahenta) AND (wartosc_brutto - kwota_rozliczona) > 0 AND dokumenty_faktura_vat.data_sprzedazy < @data_sprzedazy", new string[] { "@id_kontrahenta", "@data_sprzedazy" }, new object[] { Odbiorca.Id, this.DataSprzedazy.Date });
                }
                var result = new List<FakturaVAT>();
                // ResultSet[0] is the result of the single SELECT; each returned id is loaded as
                // an object of this invoice's session, and no rows give an empty list rather than
                // null.
                foreach (var wiersz in NierozliczoneIDs.ResultSet[0].Rows)
                {
                    result.Add(this.Session.GetObjectByKey<FakturaVAT>(wiersz.Values[0]));
                }
                return result;
            }
        }
        public void GenerujPozycjeStawekVAT()
        {
            // The totals start from zero here and this method does not sum them again;
            // ZaokraglijWartosci fills them from the lines.
            this.RazemNetto = 0;
            this.RazemVAT = 0;
            this.RazemBrutto = 0;

            // Rate rows already stored for this invoice are removed with a direct delete by its Id
            // before the new set is built, so rows from an earlier run do not remain next to the
            // new ones.
            Session.ExecuteNonQuery("delete from dokumenty_faktura_vat_stawki_vat where id_fa = @id_fa", new string[] { "@id_fa" }, new object[] { this.Id });
            // Whatever Enlist returns here is passed back to Enlist in the finally block,
            // including when building the rows throws.
            var ding = this.Session.Enlist();
            try
            {
                this.PozycjeStawek = new List<FakturaVATPozycjaStawkaVAT>();

                #region Wszystkie stawki jeden do jednego
                // The four standard rows (23%, 8%, 5% and "zw." at rate 0) are created on every
                // run, whether or not any line uses them, and come first in the list in this
                // order.
                this.PozycjeStawek.Add(new FakturaVATPozycjaStawkaVAT(this.Session)
                {
                    Stawka = 23,
                    Nazwa = "23%",
                    FakturaVAT = this
                });
                this.PozycjeStawek.Add(new FakturaVATPozycjaStawkaVAT(this.Session)
                {
                    Stawka = 8,
                    Nazwa = "8%",
                    FakturaVAT = this
                });
                this.PozycjeStawek.Add(new FakturaVATPozycjaStawkaVAT(this.Session)
                {
                    Stawka = 5,
                    Nazwa = "5%",
                    FakturaVAT = this
                });
                this.PozycjeStawek.Add(new FakturaVATPozycjaStawkaVAT(this.Session)
                {
                    Stawka = 0,
                    Nazwa = "zw.",
                    FakturaVAT = this
                });
                this.Pozycje.Commit();
                #endregion
                // Names come from grouping lines by their VAT value. Rates come from a separate
                // distinct list. Both leave out "zw.". The loop below pairs the two arrays by index,
                // so it relies on both having the same length and order.
                string[] pozycje_nazwy = this.Pozycje.Select("VAT != 'zw.'").GroupBy((FakturaVATPozycja p) => p["VAT"]).Select((IGrouping<object, FakturaVATPozycja> g) => Convert.ToString(g.Key)).ToArray();
                // Example: lines at rates 23, 23 and 8 give two names and two distinct rates,
                // paired at indexes 0 and 1 by the loop below.
                decimal[] pozycje_stawki = this.Pozycje.Select("VAT != 'zw.'").Select((FakturaVATPozycja p) => p.VAT).Distinct().ToArray();
                for (int n = 0; n < pozycje_nazwy.Length; n++)
                {
                    // A row is added only when ZnajdzPozycjeVAT finds no row with exactly this
                    // rate and this name.
                    if (ZnajdzPozycjeVAT(pozycje_stawki[n], pozycje_nazwy[n]) == null)
                    {
                        // The "NP" name gets rate 0. Any other name is parsed with
                        // Convert.ToDecimal under the current culture, which throws on non-numeric
                        // text, and the new row is named with a "%" suffix.
                        if (pozycje_nazwy[n] == "NP")
                        {
                            this.PozycjeStawek.Add(new FakturaVATPozycjaStawkaVAT(this.Session)
                            {
                                Stawka = 0,
                                Nazwa = "NP",
                                FakturaVAT = this
                            });
                        }
                        else
                        {
                            this.PozycjeStawek.Add(new FakturaVATPozycjaStawkaVAT(this.Session)
                            {
                                Stawka = Convert.ToDecimal(pozycje_nazwy[n]),
                                Nazwa = pozycje_nazwy[n] + "%",
                                FakturaVAT = this
                            });
                        }
                    }
                }
                this.PozycjeStawek.Commit();

                // A buyer flagged Referencyjny has reverse charge cleared first, although the
                // threshold check below can set it again; Nabywca must not be null here.
                if (this.Nabywca.Flaga == (int)Allemex.Kontrahenci.FlagaKontrahenta.Referencyjny)
                {
                    this.OdwrotneObciazenie = false;
                }

                // The threshold rule applies only when current global parameters exist and have
                // KRS_Odwrotne_Obciazenie enabled; the parameters are fetched again for each use.
                if (Allemex.Dodatki.ParametryGlobalne.PobierzAktualne(this.Session) != null && Allemex.Dodatki.ParametryGlobalne.PobierzAktualne(this.Session).KRS_Odwrotne_Obciazenie == true)
                {
                    // The sum of the lines' gross values is compared with the configured
                    // threshold, inclusively: with a threshold of 20000, lines totalling exactly
                    // 20000 qualify. A foreign buyer (Zagraniczny) never gets the flag here, and
                    // at least one rate row other than "zw." must have a positive gross amount.
                    if (this.Pozycje.OfType<FakturaVATPozycja>().Sum(x => x.Wartosc_Brutto) >= Allemex.Dodatki.ParametryGlobalne.PobierzAktualne(this.Session).KRS_Odwrotne_Obciazenie_WartoscBrutto)
                    {
                        this.PozycjeStawek.ForEach((p) =>
                        {
                            if (this.Nabywca.Flaga != (int)Allemex.Kontrahenci.FlagaKontrahenta.Zagraniczny)
                            {
                                if (p.Nazwa != "zw." && p.Kwota_Brutto > 0)
                                {
                                    this.OdwrotneObciazenie = true;
                                }
                            }
                        });
                    }
                }
                // With reverse charge on, each taxed rate row with a positive gross becomes a
                // reverse-charge row. Its original name moves to NazwaVAT, its name becomes
                // "O.O.", net takes the gross amount and VAT drops to 0. Example: a "23%" row with
                // gross 1230 ends as "O.O." with net 1230, VAT 0 and gross 1230. Rows already
                // named "O.O." are left alone, so their NazwaVAT is not overwritten.
                if (this.OdwrotneObciazenie == true)
                {
                    this.PozycjeStawek.ForEach((p) =>
                    {
                        if (p.Nazwa != "zw." && p.Nazwa != "O.O." && p.Kwota_Brutto > 0)
                        {
                            p.NazwaVAT = p.Nazwa;
                            p.Nazwa = "O.O.";

                            p.Wartosc_Netto = p.Kwota_Brutto;
                            p.Wartosc_VAT = 0;
                            p.Kwota_Brutto = p.Kwota_Brutto;
                        }
                    });
                }
            }
            finally
            {
                this.Session.Enlist(ding);
            }
        }

        private void Dokument_PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            // The printer named in the global parameters is used only when that name is non-empty;
            // otherwise the print document keeps the printer it already had.
            if (Allemex.Dodatki.ParametryGlobalne.PobierzAktualne(this.Session).Drukarka_Faktury.Length > 0)
            {
                e.PrintDocument.PrinterSettings.PrinterName = Allemex.Dodatki.ParametryGlobalne.PobierzAktualne(this.Session).Drukarka_Faktury;
            }
        }
        /// <summary>
        /// The invoice's template printout (Szablony/FakturaVAT.repx over this invoice): previewed or
        /// printed, or only built when Eksport (the caller writes it to a file).
        /// </summary>
        public Faktura_Wydruk_Szablon Drukuj(bool Podglad, string UUID, bool Eksport)
        {
            // A fresh template report and the template file name go to Drukowanie.Wydruk together
            // with this invoice and the preview and export flags; its result goes straight back to
            // the caller.
            return Allemex.Odpady.Faktury.Drukowanie.Wydruk(new Faktura_Wydruk_Szablon(), "FakturaVAT.repx", this, Podglad, Eksport);
        }
        public static void SprawdzWydruki()
        {
            try
            {
                Session Sesja = XpoHelper.NowaSesja();

                new FakturaVAT(Sesja).Drukuj_ProForma_BezVAT(false);
                new FakturaVAT(Sesja).EksportujDokument(false, 0, false);
                new FakturaVAT(Sesja).EksportujDokument(false, 1, false);

                MessageBox.Show(icon: System.Windows.Forms.MessageBoxIcon.Information, buttons: System.Windows.Forms.MessageBoxButtons.OK, caption: "", text: "Poprawnie sprawdzono poprawność szablonów");
            }
            catch (Exception exc)
            {
                MessageBox.Show(icon: System.Windows.Forms.MessageBoxIcon.Error, buttons: System.Windows.Forms.MessageBoxButtons.OK, caption: "", text: exc.Message);
            }
        }
        public void Drukuj_ProForma_BezVAT(bool Podglad)
        {
            try
            {
                
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Nie udało się zapisać dokumentu [" + exc.Message + "].");
            }

        }
        public DevExpress.XtraReports.UI.XtraReport EksportujDokument(bool podglad, int TypWydruku, bool Duplikat)
        {
            try
            {
                
            }
            catch (Exception exc)
            {
                MessageBox.Show(icon: System.Windows.Forms.MessageBoxIcon.Error, buttons: System.Windows.Forms.MessageBoxButtons.OK, caption: "Nie udało się zapisać dokumentu", text: exc.Message);
            }
            return null;
        }

        public void DrukujDokument(bool podglad, int TypWydruku, bool Duplikat)
        {
            try
            {                
            }
            catch (Exception exc)
            {
                MessageBox.Show(icon: System.Windows.Forms.MessageBoxIcon.Error, buttons: System.Windows.Forms.MessageBoxButtons.OK, caption: "Nie udało się zapisać dokumentu", text: exc.Message);
            }
        }
        private bool drukuj_odbiorce;
        [NonPersistent()]
        public bool DrukujOdbiorce
        {
            get
            {
                // True exactly when a recipient is set; the getter reads nothing but Odbiorca.
                if (this.Odbiorca != null)
                {
                    return true;
                }
                return false;
            }
            set { drukuj_odbiorce = value; }
        }
        [NonPersistent()]
        public bool DrukujZaleglosci
        {
            // Kept in memory only, so it is false after the invoice is loaded.
            get;
            set;
        }
        [NonPersistent()]
        public bool TylkoOryginal
        {
            get;
            set;
        }
        [NonPersistent(), Delayed()]
        public List<FakturaVAT_PozycjaAkcyzy> Akcyza
        {
            get;
            set;
        }
        public void WyliczAkcyze()
        {
            // One entry object is filled per line. When its category is new, the entry is kept in
            // the list and a fresh object replaces it. Otherwise its amount is added to the
            // matching entry, and the same object is refilled for the next line.
            FakturaVAT_PozycjaAkcyzy Kategoria = new FakturaVAT_PozycjaAkcyzy(this.Session);
            List<FakturaVAT_PozycjaAkcyzy> Lista = new List<FakturaVAT_PozycjaAkcyzy>();

            // Only lines flagged Akcyza count. The product comes from the line's Towar; without
            // one, from its compound product, or failing that, from a search by the line's name.
            // Lines whose product has no excise data are skipped.
            Pozycje.OfType<FakturaVATPozycja>().ToList().ForEach(
                (pozycja) =>
                {
                    if (pozycja.Akcyza == true)
                    {
                        if (pozycja.Towar != null)
                        {
                            // The product is re-read by Id in this invoice's session, so its
                            // excise category is an object of the same session as the new entries.
                            Allemex.Odpady.Towar towar = Session.GetObjectByKey<Allemex.Odpady.Towar>(pozycja.Towar.Id);
                            if (towar != null && towar.Akcyza != null)
                            {
                                Kategoria.Kategoria = towar.Akcyza.Kategoria;
                                // A ZaokraglajKlienta of 0 selects
                                // RoundingHelper.RoundAwayFromZero on the quantity and KgNaAkcyze.
                                // Any other value divides the quantity by KgNaAkcyze without
                                // rounding: 2500 kg at 1000 kg per unit and a rate of 10 gives
                                // 2500 / 1000 * 10 = 25. KgNaAkcyze must not be zero on that path,
                                // since decimal division by zero throws.
                                if (ParametryGlobalne.ZaokraglajKlienta == 0)
                                {
                                    Kategoria.WartoscAkcyzy = RoundingHelper.RoundAwayFromZero(pozycja.Ilosc, towar.Akcyza.Kategoria.KgNaAkcyze) * towar.Akcyza.Kategoria.StawkaAkcyzy;
                                }
                                else
                                {
                                    Kategoria.WartoscAkcyzy = pozycja.Ilosc / towar.Akcyza.Kategoria.KgNaAkcyze * towar.Akcyza.Kategoria.StawkaAkcyzy;
                                }
                                // Entries are matched by category Id, so two lines of the same
                                // category worth 25 and 15 end up as one entry of 40.
                                FakturaVAT_PozycjaAkcyzy Wynik = Lista.Find((p) =>
                                {
                                    return (((Allemex.Odpady.Akcyza.Kategoria)p.Kategoria).Id == towar.Akcyza.Kategoria.Id);
                                });
                                if (Wynik == null)
                                {
                                    Lista.Add(Kategoria);
                                    Kategoria = new FakturaVAT_PozycjaAkcyzy(this.Session);
                                }
                                else
                                {
                                    Wynik.WartoscAkcyzy += Kategoria.WartoscAkcyzy;
                                }
                            }
                        }
                        else
                        {
                            Allemex.Odpady.Towar towar;
                            if (pozycja.TowarZlozony == null)
                            {
                                // Without a compound product, the product is searched by the
                                // line's name. InTransaction makes the search also see objects
                                // changed or created in this session but not yet saved. No match
                                // means the line adds nothing.
                                towar = this.Session.FindObject<Allemex.Odpady.Towar>(PersistentCriteriaEvaluationBehavior.InTransaction, Allemex.Odpady.Towar.Criteria.Nazwa(pozycja.Nazwa));
                            }
                            else
                            {
                                // A compound product is followed to its own product, which must be
                                // set.
                                towar = Session.GetObjectByKey<Allemex.Odpady.Towar>(pozycja.TowarZlozony.Towar.Id);
                            }
                            if (towar != null && towar.Akcyza != null)
                            {
                                Kategoria.Kategoria = towar.Akcyza.Kategoria;
                                if (ParametryGlobalne.ZaokraglajKlienta == 0)
                                {
                                    Kategoria.WartoscAkcyzy = RoundingHelper.RoundAwayFromZero(pozycja.Ilosc, towar.Akcyza.Kategoria.KgNaAkcyze) * towar.Akcyza.Kategoria.StawkaAkcyzy;
                                }
                                else
                                {
                                    Kategoria.WartoscAkcyzy = pozycja.Ilosc / towar.Akcyza.Kategoria.KgNaAkcyze * towar.Akcyza.Kategoria.StawkaAkcyzy;
                                }
                                FakturaVAT_PozycjaAkcyzy Wynik = Lista.Find((p) =>
                                {
                                    return (((Allemex.Odpady.Akcyza.Kategoria)p.Kategoria).Id == towar.Akcyza.Kategoria.Id);
                                });
                                if (Wynik == null)
                                {
                                    Lista.Add(Kategoria);
                                    Kategoria = new FakturaVAT_PozycjaAkcyzy(this.Session);
                                }
                                else
                                {
                                    Wynik.WartoscAkcyzy += Kategoria.WartoscAkcyzy;
                                }
                            }
                        }
                    }
                }
            );

            // Akcyza must already hold a list; its contents are replaced by the new entries, in
            // the order their categories were first met.
            Akcyza.Clear();
            Lista.ForEach(
                (rekord) =>
                {
                    Akcyza.Add(rekord);
                }
            );
        }

        public void DrukujZWplata(bool podglad)
        {
            Wydruki.Faktura_ZWplata.Config config = new Wydruki.Faktura_ZWplata.Config();

            // A preview uses every part of the printout (All); printing without preview uses only
            // the Ryczalt part.
            Wydruki.Faktura_ZWplata wydruk = new Wydruki.Faktura_ZWplata(this, config, podglad == false ? Wydruki.PodzialWydruku.Ryczalt : Wydruki.PodzialWydruku.All, podglad);
        }

        public void Drukuj2(bool podglad, int TypWydruku, bool TylkoEksport, out Allemex.Faktury.WydrukFVAT_3 Wydruk)
        {
            Wydruk = new Allemex.Faktury.WydrukFVAT_3(this, null, podglad, TypWydruku, TylkoEksport);
        }
        public void Drukuj_Logo(bool podglad, int TypWydruku, bool TylkoEksport, bool Duplikat, out Allemex.Faktury.WydrukFVAT_Logo Wydruk)
        {
            Allemex.Faktury.WydrukFVAT_Logo.Config config = new WydrukFVAT_Logo.Config();

            Wydruk =
                new Allemex.Faktury.WydrukFVAT_Logo(this, config, podglad, TypWydruku, TylkoEksport, Duplikat);
        }
        public void Drukuj(bool podglad, int TypWydruku, bool TylkoEksport, bool Duplikat, out Allemex.Faktury.WydrukFVAT Wydruk)
        {
            Wydruki.FakturaVAT.Config config = new Wydruki.FakturaVAT.Config();
            config.TylkoEksport = TylkoEksport;
            config.TypDokumentu = TypWydruku;

            Wydruk =
                new Allemex.Faktury.WydrukFVAT(this, null, podglad, TypWydruku, TylkoEksport);
        }

        /// <summary>The invoice's lines as printed lines, in their order (Lp).</summary>
        private List<Pozycja_ViewModel> GenerujPozycje()
        {
            // Lines are sorted by Lp. The formatted quantity (N3) and net price (N2) follow the
            // current culture, so a quantity of 1234.5 reads as 1,234.500 under an English
            // culture. Kontrahent is null when there is no buyer.
            return Pozycje.OrderBy(p => p.Lp).Select(p => new Pozycja_ViewModel
            {
                Lp = p.Lp, Nazwa = p.NazwaTowaru, KodOdpadu = p.KodOdpadu, Ilosc = p.Ilosc, Ilosc_Format = p.Ilosc.ToString("N3"), Jednostka = p.JM,
                CenaNetto = p.CenaNetto, CenaNetto_Format = p.CenaNetto.ToString("N2"), CenaBrutto = p.CenaBrutto, WartoscNetto = p.WartoscNetto,
                WartoscVAT = p.WartoscVAT, WartoscBrutto = p.WartoscBrutto, NazwaStawkiVAT = p.NazwaStawkiVat, Kontrahent = Nabywca?.Nazwa
            }).ToList();
        }
        /// <summary>The contractor's unpaid balance: gross less settled, summed over the invoices bought by it.</summary>
        public static decimal WyliczZaleglosc(Session sesja, int id_kontrahenta)
        {
            // Every invoice is loaded through the collection and filtered in memory, and only
            // invoices with a positive balance count. Example: one invoice of 1000 gross with 400
            // settled and another of 500 with 500 settled give 600. No matching invoice gives 0.
            return new XPCollection<FakturaVAT>(sesja).Where(f => f.Nabywca != null && f.Nabywca.Id == id_kontrahenta && f.RazemBrutto > f.KwotaRozliczona).Sum(f => f.RazemBrutto - f.KwotaRozliczona);
        }

        public void DrukujEksportowa2(bool podglad, bool TylkoEksport, bool Duplikat, out Allemex.Wydruki.Faktury.FakturaEksportowa_Wydruk Wydruk)
        {
            Wydruk = new Wydruki.Faktury.FakturaEksportowa_Wydruk(this, podglad, TylkoEksport, Duplikat);
        }
        public void DrukujEksportowa(bool podglad, bool TylkoEksport, bool Duplikat, out Wydruk_FakturaEksportowa Wydruk)
        {
            Wydruk = null;
        }

        public FakturaVATPozycjaStawkaVAT ZnajdzPozycjeVAT(decimal stawka, string nazwa)
        {
            // Returns the first row whose rate and name both match, or null. PozycjeStawek must
            // not be null, so GenerujPozycjeStawekVAT or a caller has to create it first.
            return PozycjeStawek.Where((p) =>
                 {
                     return (p.Stawka == stawka && p.Nazwa == nazwa);
                 }).FirstOrDefault();
        }

        public void WyliczIlosci()
        {
            // The sum of the lines' quantities, 0 without lines: lines of 120.5 and 79.5 give 200.
            IloscTowaru = Pozycje.OfType<FakturaVATPozycja>().Sum((p) => p.Ilosc);
        }

        /// <summary>
        /// Key(true) lets XPO generate the Id when the invoice is first saved; until then it stays
        /// 0.
        /// </summary>
        [PersistentAttribute("id"), Key(true)]
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                SetPropertyValue("Id", ref id, value);
            }
        }
        private int id = 0;

        /// <summary>
        /// Stored as the series' key in id_serii; IdSerii and HistoriaPodmiotu expose the same
        /// series under other names.
        /// </summary>
        [PersistentAttribute("id_serii")]
        public FakturaVATSeria Seria
        {
            get
            {
                return id_serii;
            }
            set
            {
                SetPropertyValue("Seria", ref id_serii, value);
            }
        }
        private FakturaVATSeria id_serii;

        /// <summary>
        /// A value of 0 means the invoice was not issued from another document;
        /// NierozliczoneDokumenty filters on that value and KwotaPozostala chooses its calculation
        /// by it.
        /// </summary>
        [PersistentAttribute("id_dokumentu_zrodlowego")]
        public int IdDokumentuZrodlowego
        {
            get
            {
                return id_dokumentu_zrodlowego;
            }
            set
            {
                SetPropertyValue("IdDokumentuZrodlowego", ref id_dokumentu_zrodlowego, value);
            }
        }
        private int id_dokumentu_zrodlowego = 0;

        [PersistentAttribute("typ_dokumentu_zrodlowego")]
        public int TypDokumentuZrodlowego
        {
            get
            {
                return typ_dokumentu_zrodlowego;
            }
            set
            {
                SetPropertyValue("TypDokumentuZrodlowego", ref typ_dokumentu_zrodlowego, value);
            }
        }
        private int typ_dokumentu_zrodlowego = 0;
        [DisplayName("Ilość towaru [kg]")]
        public decimal IloscTowaru
        {
            get => fIloscTowaru;
            set => SetPropertyValue(nameof(this.IloscTowaru), ref this.fIloscTowaru, value);
        }
        /// <summary>
        /// Filled by WyliczIlosci from the lines; it does not follow later line changes by itself.
        /// </summary>
        private decimal fIloscTowaru;
        [PersistentAttribute("id_magazynu")]
        public int IdMagazynu
        {
            get
            {
                return id_magazynu;
            }
            set
            {
                SetPropertyValue("IdMagazynu", ref id_magazynu, value);
            }
        }
        private int id_magazynu = 0;

        [PersistentAttribute("id_kasy")]
        public int IdKasy
        {
            get
            {
                return id_kasy;
            }
            set
            {
                SetPropertyValue("IdKasy", ref id_kasy, value);
            }
        }
        private int id_kasy = 0;

        [PersistentAttribute("id_rejestru_bankowego")]
        public int IdRejestruBankowego
        {
            get
            {
                return id_rejestru_bankowego;
            }
            set
            {
                SetPropertyValue("IdRejestruBankowego", ref id_rejestru_bankowego, value);
            }
        }
        private int id_rejestru_bankowego = 0;

        public int Flaga
        {
            get => fFlaga;
            set => SetPropertyValue(nameof(this.Flaga), ref this.fFlaga, value);
        }
        private int fFlaga = 0;

        /// <summary>
        /// The document kind code: TypDokumentu_Opis gives its labels, and NierozliczoneDokumenty
        /// leaves out type 5.
        /// </summary>
        [PersistentAttribute("typ_dokumentu")]
        public int TypDokumentu
        {
            get
            {
                return typ_dokumentu;
            }
            set
            {
                SetPropertyValue("TypDokumentu", ref typ_dokumentu, value);
            }
        }
        private int typ_dokumentu = 0;

        [DisplayName("Numer zamówienia")]
        [Size(255)]
        public string NumerZamowienia
        {
            get => fNumerZamowienia;
            set => SetPropertyValue(nameof(this.NumerZamowienia), ref this.fNumerZamowienia, value);
        }
        private string fNumerZamowienia;

        [NonPersistent()]
        public string TypDokumentu_Opis
        {
            get
            {
                // Codes 0 to 7 have labels, and any other code shows as "XXX"; for example, 4
                // gives "Korekta" and 5 gives "Duplikat".
                switch (typ_dokumentu)
                {
                    default:
                        return "XXX";
                    case 0:
                        return "FA VAT";
                    case 1:
                        return "Paragon";
                    case 2:
                        return "Rachunek";
                    case 3:
                        return "Faktura Zaliczkowa";
                    case 4:
                        return "Korekta";
                    case 5:
                        return "Duplikat";
                    case 6:
                        return "FA Transakcyjna";
                    case 7:
                        return "FA Transakcyjna Korekta";
                }
            }
        }
        [PersistentAttribute("id_konta")]
        public int IdKonta
        {
            get
            {
                return id_konta;
            }
            set
            {
                SetPropertyValue("IdKonta", ref id_konta, value);
            }
        }
        private int id_konta = 0;
        [Size(512), PersistentAttribute("nazwa_banku")]
        public string NazwaBanku
        {
            get
            {
                return nazwa_banku;
            }
            set
            {
                SetPropertyValue("NazwaBanku", ref nazwa_banku, value);
            }
        }
        private string nazwa_banku = "";

        /// <summary>
        /// XPO evaluates the alias as bank name, one space and account number; with the default
        /// empty bank name, the result starts with a space.
        /// </summary>
        [PersistentAlias("[NazwaBanku] + ' ' + [NumerRachunku]")]
        public string DaneBanku
        {
            get
            {
                return Convert.ToString(EvaluateAlias("DaneBanku"));
            }
        }
        [DisplayName("Wystawił"), PersistentAttribute("wystawil"), Size(255)]
        public string Wystawil
        {
            get
            {
                return wystawil;
            }
            set
            {
                SetPropertyValue("Wystawil", ref wystawil, value);
            }
        }
        private string wystawil = "";
        [DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji
        {
            get => fDataModyfikacji;
            set => SetPropertyValue(nameof(this.DataModyfikacji), ref this.fDataModyfikacji, value);
        }
        private DateTime fDataModyfikacji;

        [DisplayName("Zmodyfikował"), Size(255)]
        public string Zmodyfikowal
        {
            get => fZmodyfikowal;
            set => SetPropertyValue(nameof(this.Zmodyfikowal), ref this.fZmodyfikowal, value);
        }
        private string fZmodyfikowal;
        [Size(255)]
        public string MiejsceWystawienia
        {
            get => fMiejsceWystawienia;
            set => SetPropertyValue(nameof(this.MiejsceWystawienia), ref this.fMiejsceWystawienia, value);
        }
        private string fMiejsceWystawienia;
        [Size(255)]
        public string Odebral
        {
            get => fOdebral;
            set => SetPropertyValue(nameof(this.Odebral), ref this.fOdebral, value);
        }
        private string fOdebral;
        [PersistentAttribute("komentarz"), Size(1024)]
        public string Komentarz
        {
            get
            {
                return komentarz;
            }
            set
            {
                SetPropertyValue("Komentarz", ref komentarz, value);
            }
        }
        private string komentarz = "";

        [DisplayName("Notatka"), Size(1024)]
        public string Notatka
        {
            get
            {
                return fNotatka;
            }
            set
            {
                SetPropertyValue("Notatka", ref fNotatka, value);
            }
        }
        private string fNotatka = "";
        [Size(255), PersistentAttribute("numer_rachunku")]
        public string NumerRachunku
        {
            get
            {
                return numer_rachunku;
            }
            set
            {
                SetPropertyValue("NumerRachunku", ref numer_rachunku, value);
            }
        }
        private string numer_rachunku = "";

        [DisplayName("RachunekVAT")]
        public KontoBankowe RachunekVAT
        {
            get
            {
                return fRachunekVAT;
            }
            set
            {
                SetPropertyValue(nameof(this.RachunekVAT), ref this.fRachunekVAT, value);
            }
        }
        private KontoBankowe fRachunekVAT;
        [Size(255)]
        public string SWIFT
        {
            get => fSWIFT;
            set => SetPropertyValue(nameof(this.SWIFT), ref this.fSWIFT, value);
        }
        private string fSWIFT;
        [PersistentAttribute("tytul_dokumentu"), Size(255)]
        public string TytulDokumentu
        {
            get
            {
                return tytul_dokumentu;
            }
            set
            {
                SetPropertyValue("TytulDokumentu", ref tytul_dokumentu, value);
            }
        }
        private string tytul_dokumentu = "";
        [Size(255)]
        public string NumerZlecenia
        {
            get => fNumerZlecenia;
            set => SetPropertyValue(nameof(this.NumerZlecenia), ref this.fNumerZlecenia, value);
        }
        private string fNumerZlecenia;

        [PersistentAttribute("data_wystawienia"), DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get
            {
                return data_wystawienia;
            }
            set
            {
                SetPropertyValue("DataWystawienia", ref data_wystawienia, value);
            }
        }
        /// <summary>
        /// Field defaults take the current date and time when the object is constructed; Wystaw
        /// replaces the issue and sale dates with today's date at midnight.
        /// </summary>
        private DateTime data_wystawienia = DateTime.Now;

        [PersistentAttribute("data_sprzedazy")]
        public DateTime DataSprzedazy
        {
            get
            {
                return data_sprzedazy;
            }
            set
            {
                SetPropertyValue("DataSprzedazy", ref data_sprzedazy, value);
            }
        }
        private DateTime data_sprzedazy = DateTime.Now;
        public Allemex.Dodatki.RodzajTransakcji_Sprzedaz RodzajTransakcji
        {
            get => fRodzajTransakcji;
            set => SetPropertyValue(nameof(this.RodzajTransakcji), ref this.fRodzajTransakcji, value);
        }
        private Allemex.Dodatki.RodzajTransakcji_Sprzedaz fRodzajTransakcji;
        [Size(20)]
        public string Waluta
        {
            get => fWaluta;
            set => SetPropertyValue(nameof(this.Waluta), ref this.fWaluta, value);
        }
        private string fWaluta;
        public decimal Waluta_Kurs
        {
            get => fWaluta_Kurs;
            set => SetPropertyValue(nameof(this.Waluta_Kurs), ref this.fWaluta_Kurs, value);
        }
        private decimal fWaluta_Kurs;
        public DateTime Waluta_DataKursu
        {
            get => fWaluta_DataKursu;
            set => SetPropertyValue(nameof(this.Waluta_DataKursu), ref this.fWaluta_DataKursu, value);
        }
        private DateTime fWaluta_DataKursu;
        public Allemex.Dodatki.GrupaKosztow Grupa
        {
            get => fGrupa;
            set => SetPropertyValue(nameof(this.Grupa), ref this.fGrupa, value);
        }
        private Allemex.Dodatki.GrupaKosztow fGrupa;
        [NonPersistent, DelayedAttribute]
        public int PozostaloDni
        {
            get
            {
                // The count comes from the database server's clock through datediff(day,
                // getdate(), due date), which counts day boundaries crossed: due tomorrow gives 1,
                // due today gives 0, and due three days ago gives -3. Each read runs a query.
                return Convert.ToInt32(this.Session.ExecuteScalar("select datediff(day, getdate(), @termin_platnosci)", new string[] { "@termin_platnosci" }, new object[] { termin_platnosci.Date }));
            }
        }
        [PersistentAttribute("termin_platnosci")]
        public DateTime TerminPlatnosci
        {
            get
            {
                return termin_platnosci;
            }
            set
            {
                SetPropertyValue("TerminPlatnosci", ref termin_platnosci, value);
            }
        }
        private DateTime termin_platnosci = DateTime.Now;
        [Size(255)]
        public string TerminPlatnosci_Opis
        {
            get => fTerminPlatnosci_Opis;
            set => SetPropertyValue(nameof(this.TerminPlatnosci_Opis), ref this.fTerminPlatnosci_Opis, value);
        }
        private string fTerminPlatnosci_Opis;
        [DisplayName("Data zapłacenia"), PersistentAttribute("data_zaplacenia")]
        public DateTime DataZaplacenia
        {
            get
            {
                return data_zaplacenia;
            }
            set
            {
                SetPropertyValue("DataZaplacenia", ref data_zaplacenia, value);
            }
        }
        private DateTime data_zaplacenia = DateTime.Now;
        [Size(255), PersistentAttribute("numer")]
        public string Numer
        {
            get
            {
                return numer;
            }
            set
            {
                SetPropertyValue("Numer", ref numer, value);
            }
        }
        private string numer = "";

        /// <summary>The invoice's number (Numer), as the waste documents' exports name it.</summary>
        [NonPersistent]
        public string NumerFZ => Numer;
        /// <summary>The number the invoice was confirmed under: its number (Numer).</summary>
        [NonPersistent]
        public string NumerFZConf => Numer;
        /// <summary>The warehouse the invoice was issued from (IdMagazynu).</summary>
        [NonPersistent]
        public Allemex.Odpady.Magazyn Magazyn => Session.GetObjectByKey<Allemex.Odpady.Magazyn>(IdMagazynu);

        [Size(255), PersistentAttribute("forma_platnosci")]
        public string FormaPlatnosci
        {
            get
            {
                return forma_platnosci;
            }
            set
            {
                SetPropertyValue("FormaPlatnosci", ref forma_platnosci, value);
            }
        }
        private string forma_platnosci = "";

        [PersistentAttribute("liczba_dni")]
        public int LiczbaDni
        {
            get
            {
                return liczba_dni;
            }
            set
            {
                SetPropertyValue("LiczbaDni", ref liczba_dni, value);
            }
        }
        private int liczba_dni = 0;

        /// <summary>
        /// Set by ZaokraglijWartosci from the lines; GenerujPozycjeStawekVAT resets it to 0.
        /// </summary>
        public decimal RazemNetto
        {
            get
            {
                return razem_netto;
            }
            set
            {
                SetPropertyValue("RazemNetto", ref razem_netto, value);
            }
        }
        private decimal razem_netto = 0.00M;

        public decimal RazemVAT
        {
            get
            {
                return razem_vat;
            }
            set
            {
                SetPropertyValue("RazemVAT", ref razem_vat, value);
            }
        }
        private decimal razem_vat = 0.00M;
        [NonPersistent]
        public string RazemVAT_PLN_Slownie
        {
            get
            {
                // Produced on each read by xKonwersja.JezykPolski from the VAT total, with "PLN"
                // as the currency code.
                return Allemex.Kasa.xKonwersja.JezykPolski(this.RazemVAT, true, "PLN");
            }
        }

        public decimal RazemBrutto
        {
            get
            {
                return razem_brutto;
            }
            set
            {
                SetPropertyValue("RazemBrutto", ref razem_brutto, value);
            }
        }
        private decimal razem_brutto = 0.00M;

        /// <summary>
        /// WyliczZaleglosc treats an invoice as outstanding while RazemBrutto is above this amount.
        /// </summary>
        public decimal KwotaRozliczona
        {
            get
            {
                return kwota_rozliczona;
            }
            set
            {
                SetPropertyValue("KwotaRozliczona", ref kwota_rozliczona, value);
            }
        }
        private decimal kwota_rozliczona = 0.00M;

        public decimal WartoscBrutto_PLN
        {
            get => fWartoscBrutto_PLN;
            set => SetPropertyValue(nameof(this.WartoscBrutto_PLN), ref this.fWartoscBrutto_PLN, value);
        }
        private decimal fWartoscBrutto_PLN;
        [DisplayName("Wartość VAT (PLN)"), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "n2")]
        public decimal WartoscVAT_PLN
        {
            get => fWartoscVAT_PLN;
            set => SetPropertyValue(nameof(this.WartoscVAT_PLN), ref this.fWartoscVAT_PLN, value);
        }
        private decimal fWartoscVAT_PLN;
        [Delayed(), Size(-1)]
        public string KwotaSlownie_PLN
        {
            // As a delayed property, XPO loads this text only when it is first read, not together
            // with the rest of the invoice; Size(-1) gives it an unlimited-length column.
            get => this.GetDelayedPropertyValue<string>(nameof(this.KwotaSlownie_PLN));
            set => this.SetDelayedPropertyValue(nameof(this.KwotaSlownie_PLN), value);
        }
        [Delayed(), Size(-1)]
        public string KwotaSlownie_WALUTA
        {
            get => this.GetDelayedPropertyValue<string>(nameof(this.KwotaSlownie_WALUTA));
            set => this.SetDelayedPropertyValue(nameof(this.KwotaSlownie_WALUTA), value);
        }

        [NonPersistent()]
        public decimal KwotaPozostala
        {
            get
            {
                try
                {
                    // For an invoice not issued from another document, the remainder is gross
                    // minus the sum of its type-0 entries in dokumenty_faktura_vat_rozliczenia,
                    // with coalesce making that sum 0 when there are none. Example: gross 1000
                    // with entries of 300 and 200 leaves 500.
                    if (this.IdDokumentuZrodlowego == 0)
                    {
                        // When the object has no session, a new one is created just for this
                        // query.
                        Session session = this.Session ?? XpoHelper.NowaSesja();
                        return Convert.ToDecimal(Convert.ToDecimal(razem_brutto) - Convert.ToDecimal(session.ExecuteScalar("select coalesce(sum(wartosc), 0) from dokumenty_faktura_vat_rozliczenia where typ_dokumentu = 0 and id_dokumentu_zrodlowego = @id", new string[] { "@id" }, new object[] { this.Id })));
                    }
                    else
                    {
                        // Otherwise the remainder is read from the source invoice's own row: its
                        // gross less the amount settled on it.
                        return Convert.ToDecimal(this.Session.ExecuteScalar("select wartosc_brutto - kwota_rozliczona from dokumenty_faktura_vat where id = @id", new string[] { "@id" }, new object[] { this.IdDokumentuZrodlowego }));
                    }
                }
                catch
                {
                    // Any exception, a database error for instance, yields 0, so a result of 0
                    // does not on its own mean the invoice is settled.
                    return 0;
                }
            }
        }
        /// <summary>
        /// Stored as the buyer's key in kontrahent_id_nabywca. GenerujPozycjeStawekVAT reads the
        /// buyer's flag, so the buyer must be set before that method runs.
        /// </summary>
        [PersistentAttribute("kontrahent_id_nabywca")]
        public Allemex.Kontrahenci.xKontrahent Nabywca
        {
            get
            {
                return fNabywca;
            }
            set
            {
                SetPropertyValue("Nabywca", ref fNabywca, value);
            }
        }
        private xKontrahent fNabywca = null;

        /// <summary>
        /// Wystaw sets the recipient to the buyer; DrukujOdbiorce is true whenever a recipient is
        /// set.
        /// </summary>
        [PersistentAttribute("kontrahent_id_odbiorca")]
        public Allemex.Kontrahenci.xKontrahent Odbiorca
        {
            get
            {
                return fOdbiorca;
            }
            set
            {
                SetPropertyValue("Odbiorca", ref fOdbiorca, value);
            }
        }
        private xKontrahent fOdbiorca = null;

        /// <summary>The buyer under the name the series' number pattern ({Kontrahent}) reads.</summary>
        [NonPersistent]
        public Allemex.Kontrahenci.xKontrahent Kontrahent => Nabywca;

        [PersistentAttribute("kontrahent_id_sprzedawca")]
        public Allemex.Kontrahenci.xKontrahent Sprzedawca
        {
            get => fSprzedawca;
            set => SetPropertyValue(nameof(Sprzedawca), ref fSprzedawca, value);
        }
        private xKontrahent fSprzedawca = null;

        /// <summary>The Id of the invoice's series (0 without one).</summary>
        [NonPersistent]
        public int IdSerii => Seria?.Id ?? 0;
        /// <summary>The series the invoice was numbered in; its Seria is the number's prefix.</summary>
        [NonPersistent]
        public FakturaVATSeria HistoriaPodmiotu => Seria;

        /// <summary>The bank account number printed on the invoice, under the name the RR invoice uses.</summary>
        [NonPersistent]
        public string NumerKonta => NumerRachunku;

        [PersistentAttribute("id_typu_platnosci")]
        public Allemex.Dodatki.TypPlatnosci TypPlatnosci
        {
            get => fTypPlatnosci;
            set => SetPropertyValue(nameof(TypPlatnosci), ref fTypPlatnosci, value);
        }
        private Allemex.Dodatki.TypPlatnosci fTypPlatnosci;

        /// <summary>The internal purchase number ({NrWeWn} of the number pattern).</summary>
        [Size(50)]
        public string Numer_WewnetrznyZakupu
        {
            get => fNumer_WewnetrznyZakupu;
            set => SetPropertyValue(nameof(Numer_WewnetrznyZakupu), ref fNumer_WewnetrznyZakupu, value);
        }
        private string fNumer_WewnetrznyZakupu = "";

        /// <summary>True: the number comes from the series' counter, which advances by one.</summary>
        [NonPersistent]
        public bool UzyjAutoNumer { get; set; } = true;

        /// <summary>
        /// Formatted with N2 under the current culture, so 1234.5 reads as 1,234.50 under an
        /// English culture; the VAT and gross strings below are formatted the same way.
        /// </summary>
        [NonPersistent]
        public string StrWartoscNetto => RazemNetto.ToString("N2");
        [NonPersistent]
        public string StrWartoscVAT => RazemVAT.ToString("N2");
        [NonPersistent]
        public string StrWartoscBrutto => RazemBrutto.ToString("N2");

        /// <summary>
        /// Sums the lines into the totals, rounded to grosze (gross = net + VAT).
        /// </summary>
        public void ZaokraglijWartosci()
        {
            // Each total is the sum over all lines rounded once to two places, halves away from
            // zero: line nets of 10.005 and 5.001 sum to 15.006, stored as 15.01.
            RazemNetto = Math.Round(Pozycje.Sum(p => p.WartoscNetto), 2, MidpointRounding.AwayFromZero);
            RazemVAT = Math.Round(Pozycje.Sum(p => p.WartoscVAT), 2, MidpointRounding.AwayFromZero);
            // Gross comes from the two rounded totals rather than from the lines' gross values, so
            // net plus VAT matches it exactly: 15.01 + 3.45 = 18.46.
            RazemBrutto = RazemNetto + RazemVAT;
        }
        public Allemex.Kontrahenci.xKontrahent Transportujacy
        {
            get => fTransportujacy;
            set => SetPropertyValue(nameof(this.Transportujacy), ref this.fTransportujacy, value);
        }
        private Allemex.Kontrahenci.xKontrahent fTransportujacy;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get => fNumerRejestracyjny;
            set => SetPropertyValue(nameof(this.NumerRejestracyjny), ref this.fNumerRejestracyjny, value);
        }
        private string fNumerRejestracyjny;
        public bool KPO
        {
            get => fKPO;
            set => SetPropertyValue(nameof(this.KPO), ref this.fKPO, value);
        }
        private bool fKPO;
        public bool LiczBrutto
        {
            get => fLiczBrutto;
            set => SetPropertyValue(nameof(this.LiczBrutto), ref this.fLiczBrutto, value);
        }
        private bool fLiczBrutto;
        public bool SprzedazOpalu
        {
            get => this.fSprzedazOpalu;
            set => SetPropertyValue(nameof(this.SprzedazOpalu), ref this.fSprzedazOpalu, value);
        }
        private bool fSprzedazOpalu = false;
        public bool SprzedazOpalu_Zwolniona
        {
            get => this.fSprzedazOpalu_Zwolniona;
            set => SetPropertyValue(nameof(this.SprzedazOpalu_Zwolniona), ref this.fSprzedazOpalu_Zwolniona, value);
        }
        private bool fSprzedazOpalu_Zwolniona = false;
        [Size(255)]
        public string SprzedazOpalu_Przeznaczenie
        {
            get => fSprzedazOpalu_Przeznaczenie;
            set => SetPropertyValue(nameof(this.SprzedazOpalu_Przeznaczenie), ref this.fSprzedazOpalu_Przeznaczenie, value);
        }
        private string fSprzedazOpalu_Przeznaczenie;
        public bool Email_Wyslano
        {
            get => this.fEmail_Wyslano;
            set => SetPropertyValue(nameof(this.Email_Wyslano), ref this.fEmail_Wyslano, value);
        }
        private bool fEmail_Wyslano;
        public DateTime Email_DataWyslania
        {
            get => this.fEmail_DataWyslania;
            set => SetPropertyValue(nameof(this.Email_DataWyslania), ref this.fEmail_DataWyslania, value);
        }
        private DateTime fEmail_DataWyslania;
        #region 
        /// <summary>
        /// Aggregated makes the lines part of the invoice, so XPO saves and deletes them together
        /// with it; the association name must match the one on FakturaVATPozycja's side.
        /// </summary>
        [Association("FakturaVAT-FakturaVATPozycja"), Aggregated]
        public XPCollection<FakturaVATPozycja> Pozycje
        {
            get
            {
                return GetCollection<FakturaVATPozycja>("Pozycje");
            }
        }

        /// <summary>
        /// The invoice's settlements (payments) in the order they were made.
        /// </summary>
        [Association("FakturaVAT-FakturaVATRozliczenie"), Aggregated]
        public XPCollection<FakturaVATRozliczenie> Faktura_Rozliczenia
        {
            get
            {
                return GetCollection<FakturaVATRozliczenie>("Faktura_Rozliczenia");
            }
        }
        #endregion
    }

    /// <summary>
    /// One settlement of a sales invoice: the amount paid and what was left to pay after it.
    /// </summary>
    [Persistent("faktura_vat_rozliczenia")]
    public class FakturaVATRozliczenie : XPLiteObject
    {
        public FakturaVATRozliczenie() : base() { }
        public FakturaVATRozliczenie(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        FakturaVAT fFakturaVAT;
        /// <summary>
        /// The association name pairs this reference with FakturaVAT.Faktura_Rozliczenia, so
        /// setting it places the settlement in that invoice's collection.
        /// </summary>
        [Association("FakturaVAT-FakturaVATRozliczenie")]
        public FakturaVAT FakturaVAT { get => fFakturaVAT; set => SetPropertyValue(nameof(FakturaVAT), ref fFakturaVAT, value); }

        DateTime fData;
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }

        decimal fKwota;
        public decimal Kwota { get => fKwota; set => SetPropertyValue(nameof(Kwota), ref fKwota, value); }

        decimal fPozostalaKwota;
        /// <summary>
        /// Stored as given; nothing in this class derives it from Kwota or from the invoice's
        /// totals.
        /// </summary>
        public decimal PozostalaKwota { get => fPozostalaKwota; set => SetPropertyValue(nameof(PozostalaKwota), ref fPozostalaKwota, value); }
    }
}
