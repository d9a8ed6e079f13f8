/*
 * Maps a sales receipt to a database row through DevExpress XPO. It holds the receipt's number
 * parts, issue date, buyer, cash register, payment form, cancellation data and money totals, and
 * keeps its lines in the aggregated Pozycje collection. Every setter goes through
 * SetPropertyValue, so XPO tracks the change and writes it when the owning session commits.
 * Przelicz sums the lines into the brutto, netto and VAT fields. Drukuj reads those stored totals
 * along with the lines to build a six-column table for WydrukDokumentuMagazynowego, so totals must
 * be recalculated after the lines change and before printing or saving.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO keeps a lock field and checks it on save, so a change saved
    /// meanwhile by another session makes this save fail instead of being silently overwritten.
    /// </summary>
    [OptimisticLocking(true)]
    public class Paragon : XPLiteObject
    {
        /// <summary>
        /// Backing fields are written only through SetPropertyValue in the setters; assigning them
        /// directly skips change tracking, and the new value would not be saved.
        /// </summary>
        private int fId;
        private Allemex.Ustawienia.xPieczatka fFirma;
        private string fNumer;
        private bool fAnulowano;
        private DateTime fAnulowano_Data;
        private string fAnulowano_Uzytkownik;
        private string fAnulowano_Powod;
        private Paragon_SeriaNumeracji fSeria;
        private DateTime fDataWystawienia;
        private Allemex.Kontrahenci.xKontrahent fKontrahent;
        /// <summary>
        /// The three totals are stored values, not computed on read; only Przelicz fills them from
        /// the lines.
        /// </summary>
        private decimal fWartoscBrutto;
        private decimal fWartoscNetto;
        private decimal fWartoscVAT;
        /// <summary>
        /// Zaplacono is kept apart from the totals and nothing here compares it with WartoscBrutto.
        /// </summary>
        private decimal fZaplacono;
        private bool fBEZMMagazynu;
        /// <summary>
        /// Suma is an unsigned stored value that Przelicz does not touch; it is separate from
        /// WartoscBrutto.
        /// </summary>
        private uint fSuma;
        private Allemex.DemontazPojazdow.MagazynCzesci fMagazyn;
        private Allemex.Kasa.xRejestrKasowy fKasa;
        private string fFormaPlatnosci_Nazwa;
        private string fFormaPlatnosci_Typ_Opis;
        private Allemex.Dodatki.TypPlatnosci fFormaPlatnosci_Typ;
        private bool fWydrukowano;
        private string fWystawil;
        private string fNumerFaktury;
        private bool fWystawionoFakture;

        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                // SetPropertyValue stores the value only when it differs, marks the object
                // modified and raises the change notification used by bindings.
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }

        public Allemex.Ustawienia.xPieczatka Firma
        {
            get
            {
                return fFirma;
            }
            set
            {
                SetPropertyValue<Allemex.Ustawienia.xPieczatka>("Firma", ref fFirma, value);
            }
        }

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
        /// Setting Anulowano does not fill the date, user or reason; the caller sets each of them,
        /// the user through AnulowanoOperator or directly.
        /// </summary>
        public bool Anulowano
        {
            get
            {
                return fAnulowano;
            }
            set
            {
                SetPropertyValue<bool>("Anulowano", ref fAnulowano, value);
            }
        }

        [DisplayName("Data anulowania")]
        public DateTime Anulowano_Data
        {
            get
            {
                return fAnulowano_Data;
            }
            set
            {
                SetPropertyValue<DateTime>("Anulowano_Data", ref fAnulowano_Data, value);
            }
        }

        [DisplayName("Anulował")]
        [Size(255)]
        public string Anulowano_Uzytkownik
        {
            get
            {
                return fAnulowano_Uzytkownik;
            }
            set
            {
                SetPropertyValue<string>("Anulowano_Uzytkownik", ref fAnulowano_Uzytkownik, value);
            }
        }

        [Size(512)]
        public string Anulowano_Powod
        {
            get
            {
                return fAnulowano_Powod;
            }
            set
            {
                SetPropertyValue<string>("Anulowano_Powod", ref fAnulowano_Powod, value);
            }
        }

        public Paragon_SeriaNumeracji Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue<Paragon_SeriaNumeracji>("Seria", ref fSeria, value);
            }
        }

        /// <summary>
        /// Rok is read from this date, so changing it moves the year part of the number; an unset
        /// date is DateTime's default, giving year 1.
        /// </summary>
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

        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get
            {
                return fKontrahent;
            }
            set
            {
                SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value);
            }
        }

        /// <summary>
        /// DisplayName gives the caption shown for the column in the UI; the property name and
        /// database column stay WartoscBrutto.
        /// </summary>
        [DisplayName("Wartość brutto")]
        public decimal WartoscBrutto
        {
            get
            {
                return fWartoscBrutto;
            }
            set
            {
                SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value);
            }
        }

        /// <summary>
        /// Przelicz fills this as the sum of each line's Suma minus its VAT, so netto plus VAT
        /// always equals brutto after a recalculation.
        /// </summary>
        public decimal WartoscNetto
        {
            get
            {
                return fWartoscNetto;
            }
            set
            {
                SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value);
            }
        }

        public decimal WartoscVAT
        {
            get
            {
                return fWartoscVAT;
            }
            set
            {
                SetPropertyValue<decimal>("WartoscVAT", ref fWartoscVAT, value);
            }
        }
        [DisplayName("Zapłacono")]
        public decimal Zaplacono
        {
            get
            {
                return fZaplacono;
            }
            set
            {
                SetPropertyValue<decimal>("Zaplacono", ref fZaplacono, value);
            }
        }

        public bool BEZMMagazynu
        {
            get
            {
                return fBEZMMagazynu;
            }
            set
            {
                SetPropertyValue<bool>("BEZMMagazynu", ref fBEZMMagazynu, value);
            }
        }
        public uint Suma
        {
            get
            {
                return fSuma;
            }
            set
            {
                SetPropertyValue<uint>("Suma", ref fSuma, value);
            }
        }

        public Allemex.DemontazPojazdow.MagazynCzesci Magazyn
        {
            get
            {
                return fMagazyn;
            }
            set
            {
                SetPropertyValue<Allemex.DemontazPojazdow.MagazynCzesci>("Magazyn", ref fMagazyn, value);
            }
        }

        public Allemex.Kasa.xRejestrKasowy Kasa
        {
            get
            {
                return fKasa;
            }
            set
            {
                SetPropertyValue<Allemex.Kasa.xRejestrKasowy>("Kasa", ref fKasa, value);
            }
        }

        /// <summary>
        /// The payment form's name and type description are stored as text copies beside
        /// FormaPlatnosci_Typ, so the printed name does not follow later edits to the payment form.
        /// </summary>
        [Size(255)]
        public string FormaPlatnosci_Nazwa
        {
            get
            {
                return fFormaPlatnosci_Nazwa;
            }
            set
            {
                SetPropertyValue<string>("FormaPlatnosci_Nazwa", ref fFormaPlatnosci_Nazwa, value);
            }
        }

        [Size(255)]
        public string FormaPlatnosci_Typ_Opis
        {
            get
            {
                return fFormaPlatnosci_Typ_Opis;
            }
            set
            {
                SetPropertyValue<string>("FormaPlatnosci_Typ_Opis", ref fFormaPlatnosci_Typ_Opis, value);
            }
        }

        public Allemex.Dodatki.TypPlatnosci FormaPlatnosci_Typ
        {
            get
            {
                return fFormaPlatnosci_Typ;
            }
            set
            {
                SetPropertyValue<Allemex.Dodatki.TypPlatnosci>("FormaPlatnosci_Typ", ref fFormaPlatnosci_Typ, value);
            }
        }

        /// <summary>
        /// Nothing in this class sets Wydrukowano; Drukuj prints without marking it.
        /// </summary>
        public bool Wydrukowano
        {
            get
            {
                return fWydrukowano;
            }
            set
            {
                SetPropertyValue<bool>("Wydrukowano", ref fWydrukowano, value);
            }
        }

        [Size(255)]
        public string Wystawil
        {
            get
            {
                return fWystawil;
            }
            set
            {
                SetPropertyValue<string>("Wystawil", ref fWystawil, value);
            }
        }

        /// <summary>
        /// The invoice number and the WystawionoFakture flag are stored independently; nothing here
        /// keeps them in step.
        /// </summary>
        [DisplayName("Nr faktury")]
        [Size(512)]
        public string NumerFaktury
        {
            get
            {
                return fNumerFaktury;
            }
            set
            {
                SetPropertyValue<string>("NumerFaktury", ref fNumerFaktury, value);
            }
        }

        /// <summary>The VAT rate kinds a receipt line offers: 0, 1, 2 and 3 for 23, 8, 5 and 0 percent.</summary>
        public static readonly object[] ListaStawek = { 0, 1, 2, 3 };

        /// <summary>
        /// The operator is stored as a reference, while the cancelling operator is kept only by
        /// name.
        /// </summary>
        Allemex.Dodatki.Uzytkownik fParOperator;
        /// <summary>The operator who issued the receipt.</summary>
        public Allemex.Dodatki.Uzytkownik ParOperator { get => fParOperator; set => SetPropertyValue(nameof(ParOperator), ref fParOperator, value); }

        /// <summary>The operator who cancelled the receipt: kept as his name in Anulowano_Uzytkownik.</summary>
        [NonPersistent]
        public Allemex.Dodatki.Uzytkownik AnulowanoOperator { set => Anulowano_Uzytkownik = value?.Nazwa; }

        /// <summary>
        /// Wymiar and Stacja are capped at 50 characters by Size; unsized strings such as Numer get
        /// XPO's default column length.
        /// </summary>
        string fWymiar, fStacja, fCCech, fCRej;
        /// <summary>The dimension part of the receipt's number (Numer/Wymiar-Stacja/Rok).</summary>
        [Size(50)]
        public string Wymiar { get => fWymiar; set => SetPropertyValue(nameof(Wymiar), ref fWymiar, value); }

        /// <summary>The station part of the receipt's number.</summary>
        [Size(50)]
        public string Stacja { get => fStacja; set => SetPropertyValue(nameof(Stacja), ref fStacja, value); }

        /// <summary>The year of the receipt's number: the year it was issued.</summary>
        [NonPersistent]
        public int Rok => DataWystawienia.Year;

        /// <summary>The VIN of the vehicle whose parts the receipt sells.</summary>
        [Size(50)]
        public string CCech { get => fCCech; set => SetPropertyValue(nameof(CCech), ref fCCech, value); }

        /// <summary>The registration number of the vehicle whose parts the receipt sells.</summary>
        [Size(20)]
        public string CRej { get => fCRej; set => SetPropertyValue(nameof(CRej), ref fCRej, value); }

        /// <summary>
        /// The caption "Faktura" labels this flag in the UI.
        /// </summary>
        [DisplayName("Faktura")]
        public bool WystawionoFakture
        {
            get
            {
                return fWystawionoFakture;
            }
            set
            {
                SetPropertyValue<bool>("WystawionoFakture", ref fWystawionoFakture, value);
            }
        }

        /// <summary>
        /// DoUsuniecia is not saved and starts as null; any reader must set it or check for null
        /// first.
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia
        {
            get;
            set;
        }

        /// <summary>
        /// Aggregated makes the lines part of the receipt: deleting the receipt deletes them too,
        /// and the association links each Paragon_Pozycja back to this receipt.
        /// </summary>
        [Association("Paragon-Paragon_Pozycja"), Aggregated]
        public XPCollection<Paragon_Pozycja> Pozycje
        {
            get
            {
                // GetCollection loads the lines lazily on first access and returns the same
                // collection afterwards.
                return GetCollection<Paragon_Pozycja>("Pozycje");
            }
        }

        /// <summary>
        /// The normal constructor: the object belongs to the given session and is saved through it.
        /// </summary>
        public Paragon(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// The parameterless constructor uses XPO's default session.
        /// </summary>
        public Paragon()
        {
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not ones loaded from the
        /// database, so defaults for a new receipt belong here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Recomputes the three totals from the current lines. For example, lines with Suma 123 and
        /// VAT 23 and with Suma 108 and VAT 8 give brutto 231, VAT 31 and netto 200. With no lines
        /// each Sum returns 0.
        /// </summary>
        public void Przelicz()
        {
            WartoscBrutto = Pozycje.Sum(p => p.Suma);
            // Netto is derived per line as Suma minus VAT rather than read from a line field,
            // which keeps the three totals consistent with each other.
            this.WartoscNetto = Pozycje.Sum(p => p.Suma - p.WartoscVAT);
            WartoscVAT = Pozycje.Sum(p => p.WartoscVAT);
        }

        /// <summary>
        /// Forwards to the single-argument overload, which does the printing.
        /// </summary>
        public void Drukuj(bool Podglad, String UUID)
        {
            Drukuj(Podglad);
        }

        public static void SprawdzWydruki()
        {
        }

        /// <summary>
        /// Prints (or previews) the receipt: its number, date, buyer and payment, one row a line
        /// (goods, pieces, price, VAT rate, VAT, sum) and the totals.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            // The first row is the column header; each later row must keep these six columns in
            // the same order.
            var wiersze = new List<string[]> { new[] { "Towar", "Ilość", "Cena", "Stawka VAT", "VAT", "Suma" } };
            // Amounts are formatted with N2, two decimals with the current culture's separators;
            // the rate column shows the line's rate name, not its number.
            wiersze.AddRange(Pozycje.Select(p => new[] { p.NazwaTowaru, p.IloscSztuk.ToString(), p.Cena.ToString("N2"), p.NazwaStawki, p.WartoscVAT.ToString("N2"), p.Suma.ToString("N2") }));
            // The totals row fills the quantity, price and rate columns with empty strings so it
            // stays six columns wide, and it shows the stored totals, so stale values appear
            // unless Przelicz ran first.
            wiersze.Add(new[] { "Razem", "", "", "", WartoscVAT.ToString("N2"), WartoscBrutto.ToString("N2") });
            // A missing buyer gives an empty header line instead of a null, while a null number or
            // payment name just leaves the text after the label empty.
            WydrukDokumentuMagazynowego.Drukuj(podglad, "Paragon " + Numer, new[] { "Data wystawienia: " + DataWystawienia.ToShortDateString(),
                Kontrahent == null ? "" : "Nabywca: " + Kontrahent.Nazwa, "Forma płatności: " + FormaPlatnosci_Nazwa }, wiersze);
        }

        public bool Zapisz()
        {
            return true;
        }
    }
}
