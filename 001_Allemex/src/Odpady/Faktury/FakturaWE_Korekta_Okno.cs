/*
 * Builds or shows a correction of an incoming invoice and saves it. For a new one (Nowa true) Load
 * copies Korygowany's header and lines into xModel. For a stored one it takes Korygowany from
 * xModel.Faktura. Each grid cell edit runs GenerujPozycje, then the VAT summary through
 * NowaFaktura.PodsumujFakturęWE_Korekta, then Przelicz, so line differences, summary and refund
 * stay in step. All objects live in the caller's Sesja, which must be set before the form loads.
 * OK commits Sesja, sends a notice and, depending on the buyer's contacts and the document status,
 * mails or prints it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Faktury
{
    public partial class FakturaWE_Korekta_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The invoice being corrected. It must be set before Load when Nowa is true, since Utworz
        /// copies from it. GenerujPozycje matches lines against it.
        /// </summary>
        Allemex.Faktury.FakturaWE _Korygowany;
        public Allemex.Faktury.FakturaWE Korygowany
        {
            get { return _Korygowany; }
            set { _Korygowany = value; }
        }

        /// <summary>
        /// Backing field of xModel. Methods use _Faktura and xModel for the same object.
        /// </summary>
        FakturaWE_Korekta _Faktura;
        public FakturaWE_Korekta xModel
        {
            get { return _Faktura; }
            set { _Faktura = value; }
        }

        /// <summary>
        /// Read by Load: true builds a new correction, false expects xModel already set.
        /// </summary>
        bool _Nowa = true;
        public bool Nowa
        {
            get { return _Nowa; }
            set { _Nowa = value; }
        }

        /// <summary>
        /// Unit of work shared with the caller. It is committed by OK and its pending changes are
        /// dropped when sending finds no address.
        /// </summary>
        DevExpress.Xpo.UnitOfWork _Sesja;
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get { return _Sesja; }
            set { _Sesja = value; }
        }

        public FakturaWE_Korekta_Okno()
        {
            InitializeComponent();
            // Subscribed here so that any edited cell recomputes lines and totals.
            WidokListy.CellValueChanged += WidokListy_CellValueChanged;
        }

        /// <summary>
        /// For each line, the difference is the original quantity (the line in Korygowany with the
        /// same name and Lp) minus the new quantity. Net is the difference times the net price, VAT
        /// is net times the new rate over 100, and gross is net plus VAT. Each value is rounded to
        /// 2 places with banker's rounding. Example: original 10, new 7, price 12.50, rate 23 gives
        /// 3, 37.50, 8.625 rounded to 8.62, and 46.12. A lowered quantity gives a positive
        /// difference.
        /// </summary>
        void GenerujPozycje()
        {
            foreach (var p in xModel.Pozycje)
            {
                p.Korekta_Ilosc = 0;
                p.Korekta_WartoscNetto = 0;
                p.Nowa_WartoscVAT = 0;
                p.Nowa_WartoscBrutto = 0;
            }
            foreach (var p in xModel.Pozycje)
            {
                // A line with no original of the same name and Lp keeps all four values at zero.
                if (!Korygowany.Pozycje.Any(x => x.Nazwa == p.NazwaTowaru && x.Lp == p.Lp))
                {
                    p.Korekta_Ilosc = 0;
                    p.Korekta_WartoscNetto = 0;
                    p.Nowa_WartoscVAT = 0;
                    p.Nowa_WartoscBrutto = 0;
                    continue;
                }
                // Single throws if two original lines share both name and Lp.
                p.Korekta_Ilosc = Korygowany.Pozycje.Single(x => x.Nazwa == p.NazwaTowaru && x.Lp == p.Lp).Ilosc - p.NowaIlosc;
                p.Korekta_WartoscNetto = Math.Round(p.Korekta_Ilosc * p.CenaNetto, 2, MidpointRounding.ToEven);
                p.Nowa_WartoscVAT = Math.Round(p.Korekta_WartoscNetto * p.NowaWartoscStawkiVAT / 100, 2, MidpointRounding.ToEven);
                p.Nowa_WartoscBrutto = Math.Round(p.Korekta_WartoscNetto + p.Nowa_WartoscVAT, 2, MidpointRounding.ToEven);
            }
            // The grid must be refreshed to show the new values. This Przelicz call can return
            // early on first load, so callers run the summary and Przelicz again afterwards.
            Lista.RefreshDataSource();
            Przelicz();
        }

        /// <summary>
        /// Works out the document's totals (the correction's net, VAT and gross, the totals before
        /// and after it, and the difference) and puts the correction's gross into the refund field.
        /// It does nothing until the summary grid has a data source of summary items, so an early
        /// call leaves both unchanged.
        /// </summary>
        void Przelicz()
        {
            // The as-cast yields null both when there is no data source and when it holds another
            // type.
            var Zrodlo_Podsumowanie = Lista_PodsumowanieVAT.DataSource as IEnumerable<Allemex.Dodatki.PozycjaPodsumowaniaVAT>;
            if (Zrodlo_Podsumowanie == null)
                return;
            _Faktura.PrzeliczDokument();
            // The refund field shows the correction's gross total.
            RazemZwrot.EditValue = _Faktura.WartoscBrutto;
        }

        /// <summary>A new correction of Korygowany with its lines as they stand.</summary>
        private void Utworz()
        {
            // Created in Sesja so that the commit on OK saves it.
            xModel = new FakturaWE_Korekta(Sesja);
            // The issuing company is looked up by the IdFirmy setting.
            xModel.Firma = Sesja.FindObject<Allemex.Ustawienia.xPieczatka>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Id = ?", Properties.Settings.Default.IdFirmy));
            xModel.Rodzaj = Faktury.Rodzaj.Korekta;
            xModel.Faktura = Korygowany;
            xModel.NrKorygowany = Korygowany.Numer;
            xModel.DataWystKorygowany = Korygowany.DataWystawienia;
            xModel.FormaPlatnosci = Korygowany.FormaPlatnosci;
            xModel.TerminPlatnosci = Korygowany.TerminPlatnosci;
            // Payer and recipient both come from the original's Odbiorca, and the buyer from its
            // Kontrahent.
            xModel.Platnik = Korygowany.Odbiorca;
            xModel.Nabywca = Korygowany.Kontrahent;
            xModel.Odbiorca = Korygowany.Odbiorca;
            // Only a default: OK overwrites it from the date editor.
            xModel.DataWystawienia = DateTime.Now;
            

            // Bound before lines are added, so the grid lists each line added below.
            Lista.DataSource = xModel.Pozycje;
            xModel.NadajNumerNaPodstawieZasad();

            // The new-value fields start equal to the original's, so the first GenerujPozycje
            // gives zero differences for every matched line.
            foreach (var p in Korygowany.Pozycje)
            {
                xModel.Pozycje.Add
                    (new FakturaWE_Korekta_Pozycja(Sesja)
                        {
                            Lp = p.Lp,
                            NazwaTowaru = p.Nazwa,
                            Jednostka = p.Jednostka,
                            NazwaStawkiVAT = p.NazwaStawkiVAT,
                            WartoscStawkiVAT = p.WartoscStawkiVAT,
                            CenaNetto = p.CenaNetto,
                            Ilosc = p.Ilosc,
                            // nowe

                            NowaNazwaStawkiVAT = p.NazwaStawkiVAT,
                            NowaWartoscStawkiVAT = p.WartoscStawkiVAT,
                            NowaCenaNetto = p.CenaNetto,
                            NowaIlosc = p.Ilosc,
                            // wartość na korekcie odpowiada wartości na oryginale,
                            // ponieważ nie ma podstaw do modyfikowania wartości
                            WartoscNetto = p.WartoscNetto,
                            WartoscVAT = p.WartoscVAT,
                            WartoscBrutto = p.WartoscBrutto,
                        }
                    );
            }
        }

        private void FakturaWE_Korekta_Okno_Load(object sender, EventArgs e)
        {
            // A stored correction (Nowa false) is shown as it is, over the invoice it corrects.
            if (Nowa)
                Utworz();
            else
            {
                // Needed so that GenerujPozycje can match lines against the corrected invoice.
                Korygowany = xModel.Faktura;
                Lista.DataSource = xModel.Pozycje;
            }
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            WidokListy.BestFitColumns();
            Lista.Refresh();

            // The NIP line is left out when the tax number is blank or "b/d".
            Nabywca_Info.Document.Text = xModel.Nabywca.Nazwa + "\n" +
                xModel.Nabywca.Ulica + "\n" + xModel.Nabywca.Kraj + " " + xModel.Nabywca.KodPocztowy + " " + xModel.Nabywca.Miasto +
                ((string.IsNullOrWhiteSpace(xModel.Nabywca.NIP) || xModel.Nabywca.NIP == "b/d") ? 
                    "" : "\nNIP: " + xModel.Nabywca.NIP);

            
            // Order matters: line values first, then the summary built from them, then the totals.
            GenerujPozycje();
            NowaFaktura.PodsumujFakturęWE_Korekta(xModel, Lista_PodsumowanieVAT);
            Przelicz();
        }

        void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click matches at most one of the two items: print directly or preview.
            if (e.Item == MenuDrukuj)
            {
                xModel.Drukuj(false, xModel.UUID);
            }

            if (e.Item == MenuPodgladWydruku)
            {
                xModel.Drukuj(true, xModel.UUID);
            }
        }

        void Wyslij_Uzytkownika_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mails only when some buyer contact has a non-empty address. Otherwise it offers to
            // open the buyer's card.
            if (xModel.Nabywca.Kontakty.Any(w => w.AdresEmail != ""))
            {
                Wyslij(xModel.Drukuj(false, true, xModel.UUID));
            }
            else
            {
                // Discards every uncommitted change in Sesja, including a new correction, before
                // the buyer card edits in the same session.
                Sesja.DropChanges();
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Nabywca faktury nie ma ustawionego żadnego adresu email.\nCzy chcesz uruchomić okno kartoteki Odbiorcy, aby go dodać?", "Wysyłanie faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Wlasne_Okienka.OdbiorcyWszyscy NoweOkno = new Wlasne_Okienka.OdbiorcyWszyscy();
                    NoweOkno.Sesja = Sesja;
                    NoweOkno.Pozycja = xModel.Nabywca;
                    NoweOkno.Idzdoglowny();
                    NoweOkno.ShowDialog();
                }
            }
        }

        /// <summary>The focused line's new quantity is edited in its cell; the differences and totals follow.</summary>
        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if (WidokListy.FocusedRowHandle < 0) return;
            Lista.Focus();
            WidokListy.FocusedColumn = colNowaIlosc;
            WidokListy.ShowEditor();
        }

        /// <summary>
        /// Same recalculation sequence as Load.
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GenerujPozycje();
            NowaFaktura.PodsumujFakturęWE_Korekta(xModel, Lista_PodsumowanieVAT);
            Przelicz();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // With an empty or "b/d" number, a number is assigned by the rules and shown, and
            // nothing is saved. OK must be pressed again.
            if(Numer.Text.Trim().Length==0 || Numer.Text=="b/d")
            {
                _Faktura.NadajNumerNaPodstawieZasad();
                Numer.Text = _Faktura.Numer;
                return;
            }
            // Issue date and completion date both take the one date editor's value.
            _Faktura.Numer = Numer.Text;
            _Faktura.DataWystawienia = DataWystawienia.DateTime;
            _Faktura.DataWykonania = DataWystawienia.DateTime;

            // Committed before notifying and mailing, so what is sent matches what is saved.
            _Sesja.CommitTransaction();
            Komunikaty_Biezace.Komunikat_FakturaWE_Korekta_Zmodyfikowana(_Faktura);
            // Mails only if some contact has both flags set. Wyslij then addresses every contact
            // with an e-mail address.
            if(xModel.Nabywca.Kontakty.Any(w => w.Powiadamiaj == true))
            {
                if (xModel.Nabywca.Kontakty.Any(kontakt => kontakt.Powiadamiaj == true && kontakt.OdbiorcaEfakturyPDF == true))
                {
                    Wyslij(xModel.Drukuj(false, true, xModel.UUID));
                }
            }
            // Printing or saving to file follows the document status flags.
            if (xModel.Status.WygenerujFakturę == true)
            {
                xModel.Drukuj(xModel.Status.Wydruk, xModel.Status.Plik);
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void cmbFormaPlatnosci_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            // Null when no row is focused or the row is of another type.
            var Pozycja = WidokListy.GetFocusedRow() as FakturaWE_Korekta_Pozycja;
            if(Pozycja == null)
                return;
            // Other lines are unaffected, so only the summary and totals are rebuilt.
            _Faktura.Pozycje.Remove(Pozycja);
            Nowa = true;
            Lista.RefreshDataSource();
            NowaFaktura.PodsumujFakturęWE_Korekta(xModel, Lista_PodsumowanieVAT);
            Przelicz();
        }

        /// <summary>
        /// Sends the printout as a PDF file to the buyer's contacts that have an e-mail address,
        /// through the mail server of the program's settings (Konfiguracja\program.ini, section
        /// login), and marks the correction as sent. A missing printout sends nothing; with no such
        /// contact nothing is sent and the error of a mail with no recipient is raised.
        /// </summary>
        void Wyslij(DevExpress.XtraReports.UI.XtraReport Wydruk)
        {
            if (Wydruk == null)
                return;
            // The mail settings file sits in the Konfiguracja folder under the program's start
            // folder.
            string Ustawienia = Application.StartupPath + @"\Konfiguracja\program.ini";
            // Named by the document Id in the temp folder, so each send overwrites the previous
            // file.
            string Plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Korekta_" + xModel.Id + ".pdf");
            Wydruk.ExportToPdf(Plik);
            // The attachment reads a stream of its own, closed once the mail is sent or has failed.
            using (var Zalacznik = System.IO.File.OpenRead(Plik))
            using (var Wiadomosc = new System.Net.Mail.MailMessage())
            {
                Wiadomosc.From = new System.Net.Mail.MailAddress(Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(Ustawienia, "login", "poczta_od"));
                foreach (var Kontakt in xModel.Nabywca.Kontakty.Where(k => !string.IsNullOrWhiteSpace(k.AdresEmail)))
                    Wiadomosc.To.Add(Kontakt.AdresEmail);
                if (Wiadomosc.To.Count == 0)
                    throw new InvalidOperationException("A recipient must be specified.");
                Wiadomosc.Subject = "Korekta faktury " + xModel.Numer;
                Wiadomosc.Body = "W załączniku korekta faktury " + xModel.Numer + " do faktury " + xModel.NrKorygowany + ".";
                Wiadomosc.Attachments.Add(new System.Net.Mail.Attachment(Zalacznik, System.IO.Path.GetFileName(Plik)));
                int Port;
                // An unreadable port value leaves Port at 0.
                int.TryParse(Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(Ustawienia, "login", "poczta_port"), out Port);
                using (var Serwer = new System.Net.Mail.SmtpClient(Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(Ustawienia, "login", "poczta_serwer"), Port))
                {
                    Serwer.Credentials = new System.Net.NetworkCredential(Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(Ustawienia, "login", "poczta_uzytkownik"), Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(Ustawienia, "login", "poczta_haslo"));
                    Serwer.Send(Wiadomosc);
                }
            }
            // Reached only when Send returns, since an exception skips marking the correction as
            // sent.
            xModel.Email_Wyslano = true;
            xModel.Email_DataWyslania = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
