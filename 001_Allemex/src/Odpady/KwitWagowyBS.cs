/*
 * Stores a weighing ticket through XPO: vehicle, driver, contractor, masses and the weighed waste
 * positions. It also derives the ticket's net mass, prints it and issues a PS document from it.
 * Przelicz is the one place that fills MasaZanieczyszczen and Masa_Netto, from the positions, the
 * unit and the gross and tare masses. AfterConstruction runs it once for every new ticket, and
 * Przelicz then re-runs each position's own construction and recalculation. Drukuj copies the
 * stored values into a typed dataset and hands it to a Polish or English report chosen by the
 * thread culture; Drukuj_Wlasny wraps that call with a session of its own. GenerujPS copies the
 * header and positions into a new protocol, numbers it and records the number back on the ticket.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Dokumenty;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field for each ticket. A save then throws a
    /// locking exception when another session has changed the same record since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KwitWagowyBS : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) lets the data store generate the identifier on the first save, so a new ticket
        /// holds 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
               SetPropertyValue<int>("Id", ref fId, value);
            }
        }

        /// <summary>
        /// Filled with a new GUID string when the list creates a ticket, and handed to a generated
        /// protocol as DokumentZrodlowy_UUID.
        /// </summary>
        private string fUUID;
        [Size(255)]
        public string UUID
        {
            get
            {
                return fUUID;
            }
            set
            {
               SetPropertyValue<string>("UUID", ref fUUID, value);
            }
        }

        /// <summary>
        /// The list builds it from the current year, the typed weighing number and BS, and looks it
        /// up there to refuse a second ticket with the same value.
        /// </summary>
        private string fNumer;
        [Size(255)]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
               SetPropertyValue<string>("Numer", ref fNumer, value);
            }
        }

        /// <summary>
        /// Set to the creation time by the list, then printed and copied to the protocol as
        /// DokumentZrodlowy_Data.
        /// </summary>
        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set
            {
               SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value);
            }
        }

        private string fNumerZlecenia;
        [Size(255)]
        public string NumerZlecenia
        {
            get
            {
                return fNumerZlecenia;
            }
            set
            {
               SetPropertyValue<string>("NumerZlecenia", ref fNumerZlecenia, value);
            }
        }

        /// <summary>
        /// Selects the row colour in the list; tickets opened from the list always get
        /// RozchodUslugowyZOdbiorem.
        /// </summary>
        private RodzajKwitu fRodzajKwitu;
        public RodzajKwitu RodzajKwitu
        {
            get
            {
                return fRodzajKwitu;
            }
            set
            {
               SetPropertyValue<RodzajKwitu>("RodzajKwitu", ref fRodzajKwitu, value);
            }
        }

        /// <summary>
        /// When true, Drukuj switches the report to its cancelled template and the list paints the
        /// row red; the list's cancel action sets it together with Status Zakonczony.
        /// </summary>
        private bool fAnulowany;
        public bool Anulowany
        {
            get
            {
                return fAnulowany;
            }
            set
            {
               SetPropertyValue<bool>("Anulowany", ref fAnulowany, value);
            }
        }

        private string fUwagi;
        [Size(SizeAttribute.Unlimited)]
        public string Uwagi
        {
            get
            {
                return fUwagi;
            }
            set
            {
               SetPropertyValue<string>("Uwagi", ref fUwagi, value);
            }
        }

        /// <summary>
        /// Set by the list when a ticket is opened; CzasWazenia subtracts it from KoniecRozwazania.
        /// </summary>
        private DateTime fPoczatekRozwazania;
        public DateTime PoczatekRozwazania
        {
            get
            {
                return fPoczatekRozwazania;
            }
            set
            {
               SetPropertyValue<DateTime>("PoczatekRozwazania", ref fPoczatekRozwazania, value);
            }
        }

        /// <summary>
        /// AfterConstruction sets this for every new ticket, so it holds the construction time
        /// until something overwrites it.
        /// </summary>
        private DateTime fKoniecRozwazania;
        public DateTime KoniecRozwazania
        {
            get
            {
                return fKoniecRozwazania;
            }
            set
            {
               SetPropertyValue<DateTime>("KoniecRozwazania", ref fKoniecRozwazania, value);
            }
        }

        private string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get
            {
                return fNumerRejestracyjny;
            }
            set
            {
               SetPropertyValue<string>("NumerRejestracyjny", ref fNumerRejestracyjny, value);
            }
        }

        private string fKierowca_Imie;
        [Size(255)]
        public string Kierowca_Imie
        {
            get
            {
                return fKierowca_Imie;
            }
            set
            {
               SetPropertyValue<string>("Kierowca_Imie", ref fKierowca_Imie, value);
            }
        }

        private string fKierowca_Nazwisko;
        [Size(255)]
        public string Kierowca_Nazwisko
        {
            get
            {
                return fKierowca_Nazwisko;
            }
            set
            {
               SetPropertyValue<string>("Kierowca_Nazwisko", ref fKierowca_Nazwisko, value);
            }
        }

        private string fKierowca_DowodOsobisty;
        [Size(255)]
        public string Kierowca_DowodOsobisty
        {
            get
            {
                return fKierowca_DowodOsobisty;
            }
            set
            {
               SetPropertyValue<string>("Kierowca_DowodOsobisty", ref fKierowca_DowodOsobisty, value);
            }
        }

        private string fKierowca_PESEL;
        [Size(255)]
        public string Kierowca_PESEL
        {
            get
            {
                return fKierowca_PESEL;
            }
            set
            {
               SetPropertyValue<string>("Kierowca_PESEL", ref fKierowca_PESEL, value);
            }
        }

        /// <summary>
        /// Written by Przelicz, so any value assigned directly is replaced the next time Przelicz
        /// runs.
        /// </summary>
        private decimal fMasa_Netto;
        public decimal Masa_Netto
        {
            get
            {
                return fMasa_Netto;
            }
            set
            {
               SetPropertyValue<decimal>("Masa_Netto", ref fMasa_Netto, value);
            }
        }

        /// <summary>
        /// Brutto and Tara are in the unit named by Jednostka; Przelicz multiplies their difference
        /// by 1000 unless Jednostka is exactly kg.
        /// </summary>
        private decimal fMasa_Brutto;
        public decimal Masa_Brutto
        {
            get
            {
                return fMasa_Brutto;
            }
            set
            {
               SetPropertyValue<decimal>("Masa_Brutto", ref fMasa_Brutto, value);
            }
        }

        private decimal fMasa_Tara;
        public decimal Masa_Tara
        {
            get
            {
                return fMasa_Tara;
            }
            set
            {
               SetPropertyValue<decimal>("Masa_Tara", ref fMasa_Tara, value);
            }
        }

        /// <summary>
        /// The comparison in Przelicz is exact and case-sensitive, so null, "t" or "Kg" all take
        /// the ×1000 branch. GenerujPS also uses this as the unit for positions whose waste has
        /// none.
        /// </summary>
        private string fJednostka;
        [Size(255)]
        public string Jednostka
        {
            get
            {
                return fJednostka;
            }
            set
            {
               SetPropertyValue<string>("Jednostka", ref fJednostka, value);
            }
        }

        private string fKontener_Nazwa;
        [Size(255)]
        public string Kontener_Nazwa
        {
            get
            {
                return fKontener_Nazwa;
            }
            set
            {
               SetPropertyValue<string>("Kontener_Nazwa", ref fKontener_Nazwa, value);
            }
        }

        private decimal fKontener_Masa;
        public decimal Kontener_Masa
        {
            get
            {
                return fKontener_Masa;
            }
            set
            {
               SetPropertyValue<decimal>("Kontener_Masa", ref fKontener_Masa, value);
            }
        }

        private xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get
            {
                return fKontrahent;
            }
            set
            {
               SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value);
            }
        }

        /// <summary>
        /// Aggregated, so XPO deletes the positions together with their ticket. Przelicz sums their
        /// Zanieczyszczenie, and Drukuj and GenerujPS copy them in the order the collection holds
        /// them.
        /// </summary>
        [Association("KwitWagowyBS-KwitWagowyBS_Pozycja"), Aggregated]
        public XPCollection<KwitWagowyBS_Pozycja> Pozycje
        {
            get
            {
                return GetCollection<KwitWagowyBS_Pozycja>("Pozycje");
            }
        }

        private decimal fOstatnieWazenie;
        public decimal OstatnieWazenie
        {
            get
            {
                return fOstatnieWazenie;
            }
            set
            {
               SetPropertyValue<decimal>("OstatnieWazenie", ref fOstatnieWazenie, value);
            }
        }

        /// <summary>
        /// Written by Przelicz as the plain sum of the positions' contamination. It is subtracted
        /// after the ×1000 scaling, so it is never scaled itself.
        /// </summary>
        private decimal fMasaZanieczyszczen;
        public decimal MasaZanieczyszczen
        {
            get
            {
                return fMasaZanieczyszczen;
            }
            set
            {
               SetPropertyValue<decimal>("MasaZanieczyszczen", ref fMasaZanieczyszczen, value);
            }
        }

        private bool fWykorzystanoKontener;
        public bool WykorzystanoKontener
        {
            get
            {
                return fWykorzystanoKontener;
            }
            set
            {
               SetPropertyValue<bool>("WykorzystanoKontener", ref fWykorzystanoKontener, value);
            }
        }

        /// <summary>
        /// NonPersistent: held only by this in-memory instance and gone after a reload. Neither
        /// printing nor the protocol reads it.
        /// </summary>
        private xKontrahent fDostawca;
        [NonPersistent]
        public xKontrahent Dostawca
        {
            get
            {
                return fDostawca;
            }
            set
            {
                SetPropertyValue<xKontrahent>("Dostawca", ref fDostawca, value);
            }
        }

        /// <summary>
        /// Like Dostawca, kept in memory only and never stored.
        /// </summary>
        private xKontrahent fOdbiorca;
        [NonPersistent]
        public xKontrahent Odbiorca
        {
            get
            {
                return fOdbiorca;
            }
            set
            {
                SetPropertyValue<xKontrahent>("Odbiorca", ref fOdbiorca, value);
            }
        }

        /// <summary>
        /// The list's view filters compare against this value, and its cancel action sets it to
        /// Zakonczony.
        /// </summary>
        private StatusKwitu fStatus;
        public StatusKwitu Status
        {
            get
            {
                return fStatus;
            }
            set
            {
                SetPropertyValue<StatusKwitu>("Status", ref fStatus, value);
            }
        }

        private string fOpakowanie_Nazwa;
        [Size(255)]
        public string Opakowanie_Nazwa
        {
            get
            {
                return fOpakowanie_Nazwa;
            }
            set
            {
                SetPropertyValue<string>("Opakowanie_Nazwa", ref fOpakowanie_Nazwa, value);
            }
        }

        private decimal fOpakowanie_Masa;
        public decimal Opakowanie_Masa
        {
            get
            {
                return fOpakowanie_Masa;
            }
            set
            {
                SetPropertyValue<decimal>("Opakowanie_Masa", ref fOpakowanie_Masa, value);
            }
        }

        /// <summary>
        /// Copied into the report row, although both report variants hide their page-number label
        /// before showing.
        /// </summary>
        private int fNumerStrony;
        public int NumerStrony
        {
            get
            {
                return fNumerStrony;
            }
            set
            {
                SetPropertyValue<int>("NumerStrony", ref fNumerStrony, value);
            }
        }

        /// <summary>
        /// Not stored. It is negative when KoniecRozwazania lies before PoczatekRozwazania.
        /// </summary>
        [NonPersistent]
        public TimeSpan CzasWazenia
        {
            get
            {
                return KoniecRozwazania - PoczatekRozwazania;
            }
        }

        /// <summary>
        /// Whole days are dropped: 1 day 2 h 5 min 9 s gives "02:05:09". A negative span signs each
        /// part, so −90 s gives "00:-01:-30".
        /// </summary>
        [NonPersistent]
        public string CzasWazenia_String
        {
            get
            {
                return string.Format("{0:00}:{1:00}:{2:00}", CzasWazenia.Hours, CzasWazenia.Minutes, CzasWazenia.Seconds);
            }
        }

        private decimal fMasa_PojazdZKontenerem;
        public decimal Masa_PojazdZKontenerem
        {
            get
            {
                return fMasa_PojazdZKontenerem;
            }
            set
            {
                SetPropertyValue<decimal>("Masa_PojazdZKontenerem", ref fMasa_PojazdZKontenerem, value);
            }
        }

        private decimal fMasa_PojazdBezKontenera;
        public decimal Masa_PojazdBezKontenera
        {
            get
            {
                return fMasa_PojazdBezKontenera;
            }
            set
            {
                SetPropertyValue<decimal>("Masa_PojazdBezKontenera", ref fMasa_PojazdBezKontenera, value);
            }
        }

        /// <summary>
        /// Set by GenerujPS; the list reads it to refuse a second protocol for the same ticket.
        /// </summary>
        private bool fWygenerowanoPS;
        public bool WygenerowanoPS
        {
            get
            {
                return fWygenerowanoPS;
            }
            set
            {
                SetPropertyValue<bool>("WygenerowanoPS", ref fWygenerowanoPS, value);
            }
        }

        /// <summary>
        /// Holds the protocol's number, copied only after GenerujNumer has assigned it.
        /// </summary>
        private string fNumerPS;
        [Size(255)]
        public string NumerPS
        {
            get
            {
                return fNumerPS;
            }
            set
            {
                SetPropertyValue<string>("NumerPS", ref fNumerPS, value);
            }
        }

        /// <summary>
        /// Used by XPO when loading tickets and by code that creates a ticket in a chosen session,
        /// as the list does.
        /// </summary>
        public KwitWagowyBS(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for loaded ones. Przelicz then runs
        /// on an empty Pozycje with Jednostka still null, so MasaZanieczyszczen is 0 and Masa_Netto
        /// = 1000 × (0 − 0) − 0 = 0.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            KoniecRozwazania = UstawieniaDB.DateTimeNet;
            Przelicz();
        }

        /// <summary>
        /// Uses XPO's default session.
        /// </summary>
        public KwitWagowyBS()
           : base()
        {
        }

        #region Metody

        /// <summary>
        /// Example: with Jednostka "t", Brutto 12.5, Tara 4.0 and positions with contamination 100
        /// and 50, the result is 1000 × 8.5 − 150 = 8350. With "kg", Brutto 12500 and Tara 4000, it
        /// is 8500 − 150 = 8350. No positions means zero contamination.
        /// </summary>
        public void Przelicz()
        {
            this.MasaZanieczyszczen = Pozycje.Sum(p => p.Zanieczyszczenie);
            this.Masa_Netto = (Jednostka == "kg" ? Masa_Brutto - Masa_Tara : (decimal)1000 * (Masa_Brutto - Masa_Tara)) - MasaZanieczyszczen;
            
            //listę po wyliczeniu przeliczam jeszcze raz by zsynchronizować wartości dla ichniejszych Dataset'ow
            foreach (KwitWagowyBS_Pozycja pozycja in Pozycje)
            {
                // Each position runs its AfterConstruction again and then its own Przelicz.
                // Whatever they change is summed into the ticket totals above only on the next
                // call.
                pozycja.AfterConstruction();
                pozycja.Przelicz();
            }
        }

        /// <summary>
        /// Fills one Raport row with the ticket header and one Pozycje row per position. Podglad
        /// true opens a modal preview; false prints straight to the printer named in
        /// ParametryUzytkownika.DrukarkaWaga.
        /// </summary>
        public void Drukuj(bool Podglad, DevExpress.Xpo.Session sesja)
        {
            dsKwitWagowyBS dataset = new dsKwitWagowyBS();

            dsKwitWagowyBS.RaportRow r = dataset.Raport.NewRaportRow();
            
            r.DataWystawienia = this.DataWystawienia;
            r.NumerZlecenia = NumerZlecenia;
            // Enum values reach the report as their member names.
            r.RodzajKwitu = RodzajKwitu.ToString();
            r.NumerRejestracyjny = this.NumerRejestracyjny;
            r.Kierowca_Imie = this.Kierowca_Imie;
            r.Kierowca_Nazwisko = this.Kierowca_Nazwisko;
            r.Kierowca_DowodOsobisty = this.Kierowca_DowodOsobisty;
            r.PoczatekRozwazania = this.PoczatekRozwazania;
            r.KoniecRozwazania = this.KoniecRozwazania;
            r.Kierowca_PESEL = this.Kierowca_PESEL;
            r.Jednostka = this.Jednostka;
            r.Masa_Netto = this.Masa_Netto;
            r.Masa_Brutto = this.Masa_Brutto;
            r.Masa_Tara = this.Masa_Tara;
            r.MasaZanieczyszczen = this.MasaZanieczyszczen;
            r.Opakowanie_Nazwa = this.Opakowanie_Nazwa;
            r.Opakowanie_Masa = this.Opakowanie_Masa;
            r.Kontener_Nazwa = this.Kontener_Nazwa;
            r.Kontener_Masa = this.Kontener_Masa;
            r.Status = this.Status.ToString();
            // Booleans become the texts Tak or Nie, and a missing contractor becomes an empty
            // string.
            r.Anulowany = this.Anulowany ? "Tak" : "Nie";
            r.Kontrahent = this.Kontrahent != null ? this.Kontrahent.Nazwa : "";
            r.WykorzystanoKontener = WykorzystanoKontener ? "Tak" : "Nie";
            r.NumerStrony = this.NumerStrony;
            dataset.Raport.AddRaportRow(r);

            foreach (KwitWagowyBS_Pozycja poz in Pozycje)
            {
                dsKwitWagowyBS.PozycjeRow r1 = dataset.Pozycje.NewPozycjeRow();
                // The dataset columns take float, so masses keep only about seven significant
                // digits in the report.
                r1.Waga = (float)poz.Masa;
                r1.Odpad = poz.Odpad.Nazwa;
                r1.Zanieczyszczenia = (float)poz.Zanieczyszczenie;
                dataset.Pozycje.AddPozycjeRow(r1);
            }

            //stwórz odpowiedni raport
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL" || System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl")
            {
                // Only the exact culture names pl-PL and pl pick the Polish report; every other
                // culture gets the English one.
                RaportWaga_pl raport = new RaportWaga_pl();
                raport.DataSource = dataset;
                raport.xrLabelNumerStrony.Visible = false;
                raport.PrintersCurrentName = ParametryUzytkownika.DrukarkaWaga;

                //stwórz odpowiedni podgląd i go wyświetl
                if (Anulowany)
                    raport.ustawAnulowanySzablon();
                if (Podglad)
                {
                    raport.ShowPreviewDialog();
                }
                else
                    raport.Print();
            }
            else
            {
                // Mirrors the Polish branch step for step with the English report class.
                RaportWaga_en raport = new RaportWaga_en();
                raport.DataSource = dataset;
                raport.xrLabelNumerStrony.Visible = false;
                raport.PrintersCurrentName = ParametryUzytkownika.DrukarkaWaga;

                //stwórz odpowiedni podgląd i go wyświetl
                if (Anulowany)
                    raport.ustawAnulowanySzablon();
                if (Podglad)
                {
                    raport.ShowPreviewDialog();
                }
                else
                    raport.Print();
            }
        }

        /// <summary>
        /// Gets a session from XpoDefault.GetSession and disposes it once Drukuj returns, which is
        /// after a preview dialog is closed or after the print call.
        /// </summary>
        public void Drukuj_Wlasny(bool Podglad)
        {
            DevExpress.Xpo.Session ses = XpoDefault.GetSession();
            Drukuj(Podglad, ses);
            ses.Dispose();
        }

        /// <summary>
        /// Issues the sales protocol (PS) of the ticket: the ticket's contractor, order, vehicle and
        /// driver, one line per position (its waste, unit and net mass), numbered from the default
        /// PS series; the ticket keeps the protocol's number. Without a unit of work (the list's
        /// plain session) the ticket's own session stores it.
        /// </summary>
        public void GenerujPS(DevExpress.Xpo.UnitOfWork sesja)
        {
            // The cast gives both operands the type Session, so ?? can fall back to the ticket's
            // own session when no unit of work is passed.
            Session s = (Session)sesja ?? Session;
            // Runs in the same session before the initializer below reads the default series
            // through PobierzDomyslna.
            ProtokolSprzedazyBS_Seria.GenenerujListe(s);
            // The protocol links back to this ticket through KwitWagowy and carries the ticket's
            // UUID, number and date as its source document.
            ProtokolSprzedazyBS ps = new ProtokolSprzedazyBS(s) { Nowy = true, UUID = Guid.NewGuid().ToString(), DataUtworzenia = DateTime.Now, KwitWagowy = this, Kontrahent = Kontrahent, NumerZlecenia = NumerZlecenia, Uwagi = Uwagi, NumerRejestracyjny = NumerRejestracyjny, Kierowca_Imie = Kierowca_Imie, Kierowca_Nazwisko = Kierowca_Nazwisko, Kierowca_DowodOsobisty = Kierowca_DowodOsobisty, Kierowca_PESEL = Kierowca_PESEL, DokumentZrodlowy_UUID = UUID, DokumentZrodlowy_Numer = Numer, DokumentZrodlowy_Data = DataWystawienia, Seria = ProtokolSprzedazyBS_Seria.PobierzDomyslna(s) };
            foreach (KwitWagowyBS_Pozycja p in Pozycje)
                ps.PozycjeKW.Add(new ProtokolSprzedazyBS_PozycjaKW(s) { NazwaTowaru = p.Odpad?.Nazwa, Jednostka = p.Odpad?.Jednostka ?? Jednostka, MasaTowaru = p.MasaNetto });
            // Numbering needs the Seria assigned in the initializer and must come before the
            // saves, so that both the stored protocol and NumerPS carry the number.
            ProtokolSprzedazyBS_Seria.GenerujNumer(ps);
            // The series is saved only when a default one was found.
            ps.Seria?.Save();
            ps.Save();
            // The flag and number are written only after the protocol has been saved.
            WygenerowanoPS = true;
            NumerPS = ps.Numer;
            Save();
            // Only a unit of work needs this commit to write the protocol, series and ticket; with
            // a plain session the Save calls above already stored them.
            sesja?.CommitChanges();
        }
        #endregion
    }
}
