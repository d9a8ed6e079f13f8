using System;
using System.ComponentModel;

using DevExpress.Xpo;

using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace Allemex.Faktury {
    /// <summary>
    /// Holds one row of totals for a single VAT rate, used to sum invoice lines by rate.
    /// </summary>
    public class FakturaVATPozycjaStawkaVAT {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaStawki;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal stawka;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal netto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal vat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal brutto;

        public string NazwaStawki {
            get {
                return null;
            }
            set { }
        }

        public decimal Stawka {
            get => this.stawka;
            set { }
        }

        public decimal Netto {
            get => this.netto;
            set { }
        }

        public decimal VAT {
            get => this.vat;
            set { }
        }

        public decimal Brutto {
            get => this.brutto;
            set { }
        }

        public string VAT_Format {
            get {
                return null;
            }
        }
    }

    /// <summary>
    /// XPO adds a lock column to this table and rejects a save if the row changed in another
    /// session after this object was loaded, so concurrent edits to one line fail instead of
    /// overwriting each other.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_faktura_vat")]
    public class FakturaVATPozycja : XPLiteObject {
        int id;
        int fLp;
        private int typ_pozycji;
        Slownik_KlasaGTU fGTU;
        int fRodzajSprzedazy;
        string fRodzajSprzedazy_Opis;
        DateTime data_wystawienia;
        DateTime data_sprzedazy;
        string nazwa_towaru;
        string opis_towaru;
        string kod_odpadu;
        string pkwiu;
        string fKodCN;
        decimal ilosc;
        string fIlosc_Format;
        decimal cena_netto;
        decimal fCenaNetto_PrzedRabatem;
        decimal fCenaBrutto_PrzedRabatem;
        decimal fRabat;
        int fTypRabatu;
        decimal cena_brutto;
        decimal wartosc_netto;
        decimal wartosc_brutto;
        decimal wartosc_vat;
        decimal przelicznik;
        string jm;
        string stawka_vat_nazwa;
        decimal stawka_vat_wartosc;
        GrupaKosztow fGrupa;
        FakturaVAT fFakturaVAT;

        public FakturaVATPozycja() : base() { }
        /// <summary>
        /// XPO uses this constructor when it loads rows or creates objects within a given session.
        /// </summary>
        public FakturaVATPozycja(Session session) : base(session) { }

        public override void AfterConstruction() {
        }

        public void GenerujPozycje(string nazwa, decimal cena, decimal ilosc_towaru, decimal stawka, string nazwa_stawki, string jednostka) {
        }

        public void Przelicz() {
        }

        public void GenerujPozycje(string nazwa, decimal cena, decimal ilosc_towaru, decimal stawka, string nazwa_stawki, string jednostka, string pkwiu) {
        }

        public void GenerujPozycje(string nazwa, decimal cena, decimal ilosc_towaru, decimal stawka, string nazwa_stawki, string jednostka, string pkwiu, int typ) {
        }

        /// <summary>
        /// The database generates this key on insert, so the value is not final until the object is
        /// first saved.
        /// </summary>
        [Key(true)]
        public int Id {
            get { return 0; }
            set { }
        }

        [DevExpress.Xpo.DisplayName("Lp")]
        public int Lp {
            get { return 0; }
            set { }
        }

        [Persistent("typ_pozycji")]
        public int TypPozycji {
            get { return 0; }
            set { }
        }

        [DevExpress.Xpo.DisplayName("GTU")]
        public Slownik_KlasaGTU GTU {
            get => fGTU;
            set { }
        }

        /// <summary>
        /// Not stored; it is rebuilt on each read, so it cannot be used in database criteria.
        /// </summary>
        [NonPersistent]
        public string GTU_Info {
            get { return null; }
        }

        public int RodzajSprzedazy {
            get { return 0; }
            set { }
        }

        [Size(255)]
        public string RodzajSprzedazy_Opis {
            get { return null; }
            set { }
        }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia {
            get => data_wystawienia;
            set { }
        }

        [Persistent("data_sprzedazy")]
        public DateTime DataSprzedazy {
            get => data_sprzedazy;
            set { }
        }

        /// <summary>
        /// Size sets the column width when XPO creates the schema, so text longer than 255
        /// characters does not fit the stored column.
        /// </summary>
        [Persistent("nazwa_towaru")]
        [Size(255)]
        public string NazwaTowaru {
            get { return null; }
            set { }
        }

        [Persistent("opis_towaru")]
        [Size(255)]
        public string OpisTowaru {
            get { return null; }
            set { }
        }

        [NonPersistent]
        [Delayed]
        public string Towar {
            get { return null; }
        }

        /// <summary>
        /// Codes are limited to 50 characters in the database column.
        /// </summary>
        [Persistent("kod_odpadu")]
        [Size(50)]
        public string KodOdpadu {
            get { return null; }
            set { }
        }

        [Persistent("pkwiu")]
        [Size(50)]
        public string PKWIU {
            get { return null; }
            set { }
        }

        /// <summary>
        /// The column is limited to 20 characters; it is stored under the property name because no
        /// Persistent name is given.
        /// </summary>
        [Size(20)]
        public string KodCN {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Reads the same field as Ilosc but is not persistent, so XPO maps no second column for
        /// it.
        /// </summary>
        [NonPersistent]
        public decimal IloscP {
            get => ilosc;
            set { }
        }

        [Persistent("ilosc")]
        public decimal Ilosc {
            get => ilosc;
            set { }
        }

        [DevExpress.Xpo.DisplayName("Ilość sformatowana")]
        [Size(255)]
        public string Ilosc_Format {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Reads the same field as CenaNetto without mapping a second column.
        /// </summary>
        [NonPersistent]
        public decimal CenaNettoP {
            get => cena_netto;
            set { }
        }

        [Persistent("cena_netto")]
        public decimal CenaNetto {
            get => cena_netto;
            set { }
        }

        public decimal CenaNetto_PrzedRabatem {
            get => fCenaNetto_PrzedRabatem;
            set { }
        }

        public decimal CenaBrutto_PrzedRabatem {
            get => fCenaBrutto_PrzedRabatem;
            set { }
        }

        public decimal Rabat {
            get => fRabat;
            set { }
        }

        public int TypRabatu {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Reads the same field as CenaBrutto without mapping a second column.
        /// </summary>
        [NonPersistent]
        public decimal CenaBruttoP {
            get => cena_brutto;
            set { }
        }

        [Persistent("cena_brutto")]
        public decimal CenaBrutto {
            get => cena_brutto;
            set { }
        }

        [Persistent("wartosc_netto")]
        public decimal WartoscNetto {
            get => wartosc_netto;
            set { }
        }

        [Persistent("wartosc_brutto")]
        public decimal WartoscBrutto {
            get => wartosc_brutto;
            set { }
        }

        [Persistent("wartosc_vat")]
        public decimal WartoscVAT {
            get => wartosc_vat;
            set { }
        }

        [Persistent("przelicznik")]
        public decimal PrzelicznikJednostki {
            get => przelicznik;
            set { }
        }

        [Persistent("jm")]
        [Size(50)]
        public string JM {
            get { return null; }
            set { }
        }

        [Persistent("stawka_vat_nazwa")]
        [Size(50)]
        public string NazwaStawkiVat {
            get { return null; }
            set { }
        }

        [Persistent("stawka_vat_wartosc")]
        public decimal WartoscStawkiVat {
            get => stawka_vat_wartosc;
            set { }
        }

        public GrupaKosztow Grupa {
            get { return null; }
            set { }
        }

        /// <summary>
        /// XPO pairs both ends of the link by this name, so it must match the name on the
        /// collection side in FakturaVAT.
        /// </summary>
        [Association("FakturaVAT-FakturaVATPozycja")]
        public FakturaVAT FakturaVAT {
            get { return null; }
            set { }
        }

    }

}
