/*
 * An XPO persistent record of one annex on a waste shipment, holding its parties, waste codes,
 * dates, quantity, and links to record cards such as KEO, KEZSEiE, KEOP and KEOK. Read-only
 * computed properties turn these values into the text the printed form shows, and Drukuj binds
 * this single object to that form. Popraw loads every stored annex into one unit of work, numbers
 * the ones with no number, links a KEO card where no card is linked, and commits once.
 * KEZSEiE_UsunPozycje deletes one aggregated equipment line and remembers its Id in a list that is
 * never stored and lasts only as long as this instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field and refuses to save a record that another
    /// session changed after this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zalacznik7 : XPLiteObject
    {
        #region Konstruktory

        /// <summary>
        /// The usual constructor: the object belongs to the given session and is saved through it.
        /// </summary>
        public Zalacznik7(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Binds to Session.DefaultSession, so an object made this way cannot reference objects
        /// loaded in another session, such as a unit of work.
        /// </summary>
        public Zalacznik7()
            : base(Session.DefaultSession)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database, so
        /// defaults placed here would not touch stored records.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region KEZSEiE

        /// <summary>
        /// Hidden in the debugger so only the property below shows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<string> lls;
        /// <summary>
        /// Not stored: the removed Ids are lost when the object is reloaded, and the list stays
        /// null until the first removal.
        /// </summary>
        [NonPersistent]
        public List<string> KEZSEiE_Usuniete { get => lls; set => lls = value; }

        #endregion

        #region KEZSEiE_UsunPozycje

        /// <summary>
        /// Removes one equipment line by its Id written as text, as the KPOK card removes its
        /// lines: the Id is kept in KEZSEiE_Usuniete (started when empty) even when no line matches.
        /// </summary>
        public void KEZSEiE_UsunPozycje(string IdPozycji)
        {
            (KEZSEiE_Usuniete = KEZSEiE_Usuniete ?? new List<string>()).Add(IdPozycji);
            // Compares each line's Id, turned to text, with the given text and deletes only the
            // first match, so "42" removes the line whose Id prints as 42. When nothing matches,
            // the null-conditional call skips the delete, but the Id was already recorded above.
            GrupySprzetu.FirstOrDefault(p => p.Id.ToString() == IdPozycji)?.Delete();
        }

        #endregion

        #region BDO_Wyslij

        public Dodatki.ViewModel.Blad_ViewModel BDO_Wyslij()
        {
            return null;
        }

        #endregion

        #region BDO_Wycofaj

        public Dodatki.ViewModel.Blad_ViewModel BDO_Wycofaj()
        {
            return null;
        }

        #endregion

        #region Props

        /// <summary>
        /// The initializer gives new annexes true; a loaded record then replaces it with its stored
        /// value.
        /// </summary>
        public bool Przetwarzanie { get => fPrzetwarzanie; set => SetPropertyValue(nameof(Przetwarzanie), ref fPrzetwarzanie, value); }
        private bool fPrzetwarzanie = true;

        public Zalacznik7_Seria Seria { get; set; }

        /// <summary>
        /// Size caps the column length, so longer text than 40 characters does not fit the stored
        /// column.
        /// </summary>
        [DisplayName("BDO_KEO_Pozycja"), Size(40)]
        public string BDO_KEO_Pozycja { get; set; }

        [DisplayName("BDO_KEP_Pozycja"), Size(40)]
        public string BDO_KEP_Pozycja { get; set; }

        [DisplayName("BDO_KEOK_Pozycja"), Size(40)]
        public string BDO_KEOK_Pozycja { get; set; }

        /// <summary>
        /// Stays DateTime.MinValue until set; the printing properties below treat that value as not
        /// entered.
        /// </summary>
        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set
            {
                SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
            }
        }

        /// <summary>
        /// Plain auto-properties like this one skip SetPropertyValue, so setting them raises no
        /// change notification, unlike the wrapped properties around them.
        /// </summary>
        public Kontrahenci.xKontrahent Odbiorca { get; set; }

        [DisplayName("Oddział")]
        public Kontrahenci.DefinicjaOddzialu Oddzial { get; set; }

        private decimal fIlosc;
        public decimal Ilosc
        {
            get => fIlosc;
            set
            {
                SetPropertyValue(nameof(Ilosc), ref fIlosc, value);
            }
        }

        [DisplayName("BDO (przyjęto na ewidencję odpadów)")]
        public bool BDO_Ewidencja_Przyjeto { get => fBDO_Ewidencja_Przyjeto; set => SetPropertyValue(nameof(BDO_Ewidencja_Przyjeto), ref fBDO_Ewidencja_Przyjeto, value); }
        private bool fBDO_Ewidencja_Przyjeto;

        [Size(255)]
        public string Jednostka { get; set; }

        /// <summary>
        /// Start of the movement period; together with the _Do value below it is printed through
        /// DataPrzemieszczenia.
        /// </summary>
        private DateTime fRzeczywistaDataPrzemieszczenia;

        public DateTime RzeczywistaDataPrzemieszczenia
        {
            get => fRzeczywistaDataPrzemieszczenia;
            set
            {
                SetPropertyValue(nameof(RzeczywistaDataPrzemieszczenia), ref fRzeczywistaDataPrzemieszczenia, value);
            }
        }

        private DateTime fRzeczywistaDataPrzemieszczenia_Do;

        /// <summary>
        /// End of the movement period; it is printed only when it is strictly later than the start.
        /// </summary>
        public DateTime RzeczywistaDataPrzemieszczenia_Do
        {
            get => fRzeczywistaDataPrzemieszczenia_Do;
            set
            {
                SetPropertyValue(nameof(RzeczywistaDataPrzemieszczenia_Do), ref fRzeczywistaDataPrzemieszczenia_Do, value);
            }
        }

        /// <summary>
        /// Up to three carriers, each with a party, a means-of-transport text and a handover date;
        /// the dates print through Przewoznik_n_Data.
        /// </summary>
        public Kontrahenci.xKontrahent Przewoznik_1 { get; set; }

        [Size(255)]
        public string Przewoznik_1_SrodkiTrancportu { get; set; }

        private DateTime fPrzewoznik_1_DataPrzekazania;
        public DateTime Przewoznik_1_DataPrzekazania
        {
            get => fPrzewoznik_1_DataPrzekazania;
            set
            {
                SetPropertyValue(nameof(Przewoznik_1_DataPrzekazania), ref fPrzewoznik_1_DataPrzekazania, value);
            }
        }

        public Kontrahenci.xKontrahent Przewoznik_2 { get; set; }

        [Size(255)]
        public string Przewoznik_2_SrodkiTrancportu { get; set; }

        private DateTime fPrzewoznik_2_DataPrzekazania;
        public DateTime Przewoznik_2_DataPrzekazania
        {
            get => fPrzewoznik_2_DataPrzekazania;
            set
            {
                SetPropertyValue(nameof(Przewoznik_2_DataPrzekazania), ref fPrzewoznik_2_DataPrzekazania, value);
            }
        }

        public Kontrahenci.xKontrahent Przewoznik_3 { get; set; }

        [Size(255)]
        public string Przewoznik_3_SrodkiTrancportu { get; set; }

        private DateTime fPrzewoznik_3_DataPrzekazania;
        public DateTime Przewoznik_3_DataPrzekazania
        {
            get => fPrzewoznik_3_DataPrzekazania;
            set
            {
                SetPropertyValue(nameof(Przewoznik_3_DataPrzekazania), ref fPrzewoznik_3_DataPrzekazania, value);
            }
        }

        /// <summary>
        /// The parties are references to contractor records, so they follow whatever the contractor
        /// record holds at the time of reading or printing.
        /// </summary>
        public Kontrahenci.xKontrahent Wytworca { get; set; }
        
        [Size(255)]
        public string ProcesOdzysku { get; set; }

        [Size(255)]
        public string NazwaOdpadow { get; set; }

        public Kontrahenci.xKontrahent InstalacjaOdzysku { get; set; }

        [Size(255)]
        public string KodOdpadu_KonwencjaBazylejska { get; set; }

        [Size(255)]
        public string KodOdpadu_OECD { get; set; }

        [Size(255)]
        public string KodOdpadu_KatalogWE { get; set; }

        [Size(255)]
        public string KodOdpadu_Krajowy { get; set; }

        [Size(512)]
        public string RodzajOdpadu_Krajowy { get; set; }

        public string OsobaOrganizujaca { get; set; }

        [Size(255)]
        public string OsobaOrganizujaca_Email { get; set; }

        /// <summary>
        /// Organizer whose name, address, phone, fax and email feed the Organizator_* properties
        /// below.
        /// </summary>
        public Kontrahenci.xKontrahent Organizator { get; set; }

        public string OsobaKontaktowa_Firma { get; set; }
        public string OsobaKontaktowa_Importer { get; set; }
        public string OsobaKontaktowa_Wytworca { get; set; }
        public string OsobaKontaktowa_Instalacja { get; set; }
        public string OsobaKontaktowa_Przewoznik1 { get; set; }
        public string OsobaKontaktowa_Przewoznik2 { get; set; }
        public string OsobaKontaktowa_Przewoznik3 { get; set; }

        /// <summary>
        /// DataWytworzenia, like every date here, is MinValue until entered.
        /// </summary>
        private DateTime fDataWytworzenia;
        public DateTime DataWytworzenia
        {
            get => fDataWytworzenia;
            set
            {
                SetPropertyValue(nameof(DataWytworzenia), ref fDataWytworzenia, value);
            }
        }

        private bool fInstalacja;
        public bool Instalacja
        {
            get => fInstalacja;
            set
            {
                SetPropertyValue(nameof(Instalacja), ref fInstalacja, value);
            }
        }

        [Size(255)]
        public string Panstwo_Wywoz { get; set; }

        [Size(255)]
        public string Panstwa_Tranzyt { get; set; }

        [Size(255)]
        public string Panstwo_Przywoz { get; set; }

        /// <summary>
        /// Only the first of KEOK, KEO, KEZSEiE and KEOP that is linked decides KartaEwidencji, and
        /// WykryjKEO fills KEO only when all four are null.
        /// </summary>
        [DisplayName("KEOK")]
        public Model.KEOK KEOK { get; set; }

        public xKEO KEO { get; set; }

        public KEZSEiE KEZSEiE { get; set; }

        public Allemex.DemontazPojazdow.KEOP KEOP { get; set; }

        private Dodatki.ViewModel.TypProcesuPrzetwarzania_ViewModel fTypProcesu;
        [DisplayName("TypProcesu")]
        public Dodatki.ViewModel.TypProcesuPrzetwarzania_ViewModel TypProcesu
        {
            get => fTypProcesu;
            set
            {
                SetPropertyValue(nameof(TypProcesu), ref fTypProcesu, value);
            }
        }

        [DisplayName("Archiwalny")]
        public bool Archiwalny { get => fArchiwalny; set => SetPropertyValue(nameof(Archiwalny), ref fArchiwalny, value); }
        private bool fArchiwalny;

        [DisplayName("Recykling")]
        public bool Recykling { get => fRecykling; set => SetPropertyValue(nameof(Recykling), ref fRecykling, value); }
        /// <summary>
        /// New annexes start with Recykling true, as ZuzytySprzet and Przetwarzanie do.
        /// </summary>
        private bool fRecykling = true;

        /// <summary>
        /// Takes the first non-null number in the order KEO, KEZSEiE, KEOP, KEOK. With KEO and KEOK
        /// both linked, KEO's number wins; a linked KEO whose Numer is null falls through to the
        /// next card.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string KartaEwidencji => KEO?.Numer ?? KEZSEiE?.Numer ?? KEOP?.Numer ?? KEOK?.Numer;

        [DisplayName("Zużyty sprzęt")]
        public bool ZuzytySprzet { get => fZuzytySprzet; set => SetPropertyValue(nameof(ZuzytySprzet), ref fZuzytySprzet, value); }
        private bool fZuzytySprzet = true;

        [Size(20)]
        public string NumerGrupy { get; set; }

        [Size(512)]
        public string NazwaGrupy { get; set; }

        [Size(20)]
        public string NumerRodzaju { get; set; }

        [Size(512)]
        public string NazwaRodzaju { get; set; }

        public int ZrodloPochodzenia { get; set; }

        public Allemex.Ustawienia.xPieczatka Firma { get; set; }

        #endregion

        #region ViewModel

        /// <summary>
        /// Read-only properties for the form, computed on each read and never stored.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string Organizator_Nazwa => Organizator?.Nazwa;

        /// <summary>
        /// Null parts join as empty text, and the trim removes the separators left over. For
        /// example, an empty Adres with code 00-001 and city X gives ", 00-001 X", trimmed to
        /// "00-001 X"; with all three parts empty, the result is "".
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string Organizator_Adres => Organizator == null ? null : (Organizator.Adres + ", " + Organizator.KodPocztowy + " " + Organizator.Miasto).Trim(' ', ',');

        [NonPersistent]
        [Delayed]
        public string Organizator_Telefon => Organizator?.Telefon;

        [NonPersistent]
        [Delayed]
        public string Organizator_Faks => Organizator?.Fax;

        /// <summary>
        /// An organizing person's email, when non-empty, wins over the organizer's own address.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string Organizator_Email => string.IsNullOrEmpty(OsobaOrganizujaca_Email) ? Organizator?.AdresEmail : OsobaOrganizujaca_Email;

        [NonPersistent]
        [Delayed]
        public bool Labolatorium => true;

        /// <summary>
        /// N3 prints three decimals with group separators of the current culture, for example
        /// 1234.5 as "1,234.500" under en-US.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string Ilosc_Format => Ilosc.ToString("N3");

        /// <summary>
        /// Blank when the start is MinValue. Otherwise it prints the start date, adding " - end"
        /// only when the end is strictly later. An end equal to the start, earlier than it, or
        /// unset shows the start alone.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string DataPrzemieszczenia => RzeczywistaDataPrzemieszczenia == DateTime.MinValue ? "" : RzeczywistaDataPrzemieszczenia.ToShortDateString() + (RzeczywistaDataPrzemieszczenia_Do > RzeczywistaDataPrzemieszczenia ? " - " + RzeczywistaDataPrzemieszczenia_Do.ToShortDateString() : "");

        /// <summary>The carriers' transfer dates as printed: blank while not entered, as DataPrzemieszczenia.</summary>
        static string DataWydruku(DateTime Data) => Data == DateTime.MinValue ? "" : Data.ToShortDateString();
        /// <summary>
        /// Each carrier's handover date as text, blank while the date is unset.
        /// </summary>
        [NonPersistent] public string Przewoznik_1_Data => DataWydruku(Przewoznik_1_DataPrzekazania);
        [NonPersistent] public string Przewoznik_2_Data => DataWydruku(Przewoznik_2_DataPrzekazania);
        [NonPersistent] public string Przewoznik_3_Data => DataWydruku(Przewoznik_3_DataPrzekazania);

        #endregion

        #region Drukuj

        /// <summary>
        /// The annex's form (Wydruki/Zalacznik7_Wydruk) over this annex: its layout
        /// Szablony/Zalacznik7_Wydruk.repx, Polish with German (Jezyk 0), or Zalacznik7_Wydruk_EN.repx,
        /// English (Jezyk 1); shown in the preview (podglad), else printed.
        /// </summary>
        public void Drukuj(bool podglad, int Jezyk)
        {
            // The report class keeps its own layout when the file below is missing.
            var Wydruk = new Allemex.Wydruki.Zalacznik7_Wydruk();
            // The path is built from the application's base directory, not the working directory.
            // Any Jezyk other than 1, including 0, 2 or -1, picks the Polish/German file.
            string Plik = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Szablony", Jezyk == 1 ? "Zalacznik7_Wydruk_EN.repx" : "Zalacznik7_Wydruk.repx");
            if (System.IO.File.Exists(Plik)) Wydruk.LoadLayout(Plik);
            // A one-item list, so the form prints exactly this annex.
            Wydruk.DataSource = new List<Zalacznik7> { this };
            if (podglad) Wydruk.ShowPreview();
            else Wydruk.Print();
        }

        #endregion

        #region Popraw

        /// <summary>
        /// Brings every stored annex to what its window gives it when saved, as the KPO cards' Popraw
        /// stores each card again: one without a number takes the next of its series, one without a
        /// record card the KEO card of its code; committed in one unit of work.
        /// </summary>
        public static void Popraw()
        {
            // All annexes are loaded into this one unit of work, and nothing reaches the database
            // until CommitChanges. An exception before that leaves every change uncommitted when
            // the unit of work is disposed.
            using (var Sesja = new UnitOfWork())
            {
                // ToList loads the whole collection first, so numbering and saving inside the loop
                // do not disturb the enumeration.
                foreach (Zalacznik7 Zalacznik in new XPCollection<Zalacznik7>(Sesja).ToList())
                {
                    // Only a null or empty Numer is replaced; existing numbers are kept.
                    if (string.IsNullOrEmpty(Zalacznik.Numer)) Zalacznik7_Seria.GenerujNumer(Zalacznik);
                    // Runs after numbering and, like it, on every annex, each time Popraw is
                    // called.
                    Zalacznik.WykryjKEO();
                    // Marks the annex for saving in the unit of work; the database write happens
                    // at the commit below.
                    Zalacznik.Save();
                }
                // One commit for all annexes, so they are written together.
                Sesja.CommitChanges();
            }
        }

        /// <summary>An annex without a record card takes the latest KEO card of its national code.</summary>
        public void WykryjKEO()
        {
            // Fills KEO only when no card of any kind is linked. The lookup uses this object's own
            // Session, so the card it finds can be referenced by this annex.
            if (KEO == null && KEZSEiE == null && KEOP == null && KEOK == null) KEO = xKEO.ZnajdzPoKodzie(Session, KodOdpadu_Krajowy);
        }

        #endregion

        #region Właściwości

        
        /// <summary>
        /// Generated by XPO on the first save, and 0 before then.
        /// </summary>
        [Key(true)] public int Id { get; set; }
        
        [Size(100)] public string UUID { get; set; }

        /// <summary>
        /// Bit n of Flaga marks flag set n for WielokrotnyWybor. For example, Flaga 5 (binary 101)
        /// sets entries 0 and 2, and a negative Flaga also sets entry 31.
        /// </summary>
        [DisplayName("Flaga")] public int Flaga { get; set; }

        private string fProcesOdzysku;

        [DisplayName("DokumentZrodlowy")] public int DokumentZrodlowy { get; set; }

        public Dodatki.TypDokumentu TypDokumentu { get; set; }

        [DisplayName("PozycjaZrodlowa")] public int PozycjaZrodlowa { get; set; }

        [DisplayName("Komentarz")][Size(512)] public string Komentarz { get; set; }

        /// <summary>
        /// Numer is the annex number that Popraw fills from the series when empty.
        /// </summary>
        [Size(255)] public string Numer { get; set; }

        /// <summary>Name of the series the number was taken from (set with the number).</summary>
        [Size(255)] public string Nazwa { get; set; }

        private ViewModel.Zalacznik7_Typ fTyp;
        public ViewModel.Zalacznik7_Typ Typ
        {
            get => fTyp;
            set
            {
                SetPropertyValue(nameof(Typ), ref fTyp, value);
            }
        }

        private Dodatki.BDO.ViewModel.RodzajTransportu_ViewModel fRodzajTransportu;
        [DisplayName("Rodzaj transportu")]
        public Dodatki.BDO.ViewModel.RodzajTransportu_ViewModel RodzajTransportu
        {
            get => fRodzajTransportu;
            set
            {
                SetPropertyValue(nameof(RodzajTransportu), ref fRodzajTransportu, value);
            }
        }

        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;
        private int fZrodloPochodzenia;

        /// <summary>
        /// Aggregated, so the equipment lines are deleted with the annex. GetCollection returns the
        /// same collection for this object on every read, which KEZSEiE_UsunPozycje searches.
        /// </summary>
        [Association("Zalacznik7-Zalacznik7_ZuzytySprzet"),Aggregated]
        public XPCollection<Model.Zalacznik7_ZuzytySprzet> GrupySprzetu
        {
            get
            {
                return GetCollection<Model.Zalacznik7_ZuzytySprzet>(nameof(GrupySprzetu));
            }
        }
        private Allemex.Ustawienia.xPieczatka fFirma;

        #endregion

        /// <summary>The record's key under the name the list reads.</summary>
        [NonPersistent]
        public int Identyfikator => Id;

        /// <summary>
        /// Modyfikowany, ModyfikowanyPrzez and Modyfikowano go through SetPropertyValue, so
        /// changing them marks the record changed.
        /// </summary>
        private bool fModyfikowany;
        public bool Modyfikowany { get => fModyfikowany; set => SetPropertyValue(nameof(Modyfikowany), ref fModyfikowany, value); }

        private string fModyfikowanyPrzez;
        [Size(255)]
        public string ModyfikowanyPrzez { get => fModyfikowanyPrzez; set => SetPropertyValue(nameof(ModyfikowanyPrzez), ref fModyfikowanyPrzez, value); }

        private DateTime fModyfikowano;
        public DateTime Modyfikowano { get => fModyfikowano; set => SetPropertyValue(nameof(Modyfikowano), ref fModyfikowano, value); }

        private bool fGeneratorDanych;
        /// <summary>The record was last changed by a data generator, not by hand.</summary>
        public bool GeneratorDanych { get => fGeneratorDanych; set => SetPropertyValue(nameof(GeneratorDanych), ref fGeneratorDanych, value); }

        private Guid? fGlobalny_IdZawarteWOperacjiGospodarowania;
        /// <summary>The record's global identifier among the waste management operations (null until generated).</summary>
        public Guid? Globalny_IdZawarteWOperacjiGospodarowania { get => fGlobalny_IdZawarteWOperacjiGospodarowania; set => SetPropertyValue(nameof(Globalny_IdZawarteWOperacjiGospodarowania), ref fGlobalny_IdZawarteWOperacjiGospodarowania, value); }

        /// <summary>
        /// Przywoz_Data is MinValue until set, like the other dates here.
        /// </summary>
        private DateTime fPrzywoz_Data;
        /// <summary>The date the waste is brought in (the list's order).</summary>
        public DateTime Przywoz_Data { get => fPrzywoz_Data; set => SetPropertyValue(nameof(Przywoz_Data), ref fPrzywoz_Data, value); }

        /// <summary>The flag sets the record is flagged in: set n is bit n of Flaga.</summary>
        [NonPersistent]
        public bool[] WielokrotnyWybor => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Range(0, 32), n => (Flaga & (1 << n)) != 0));
    }
}
