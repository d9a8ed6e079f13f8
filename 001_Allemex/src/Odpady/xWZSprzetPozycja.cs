/*
 * Defines one line of a waste equipment release document in two forms: a flat view model and an
 * XPO persistent object mapped to table pozycje_wz_sprzet. Every entity setter goes through
 * SetPropertyValue, so XPO records each change and writes it when its session commits. Each line
 * links to one parent xWZSprzet document through a named association. The view model mirrors most
 * stored columns but also has RodzajOdpadu, which the entity lacks. It omits Magazyn, GrupaTowaru,
 * ZrodloPochodzenia and Dokument, so copying between the two forms leaves those values behind.
 */
using System;
using System.Security.Permissions;
using DevExpress.Xpo;
using Newtonsoft.Json;
using Allemex;
using ElzabSoftOmega;
using System.Data.SqlClient;

namespace Allemex.Odpady
{
    /// <summary>
    /// Flat transfer shape with no session or change tracking; Nowa and Flaga start true on each
    /// instance, the same as on the entity.
    /// </summary>
    public class xWZSprzetPozycja_ViewModel
    {
        public int Id { get; set; }
        public DateTime DataWystawienia { get; set; }
        public bool Nowa { get; set; } = true;
        public bool Flaga { get; set; } = true;
        public string NazwaSprzetu { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public string Jednostka { get; set; }
        public string NumerGrupy { get; set; }
        public string NazwaGrupy { get; set; }
        public string NumerRodzaju { get; set; }
        public string NazwaRodzaju { get; set; }
        public decimal ZrodlowaCenaNetto { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal IloscTowaru { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal KosztMagazynowy { get; set; }
    }

    /// <summary>
    /// With optimistic locking, XPO keeps a lock field with the row and refuses a save if another
    /// session changed the row after it was loaded. It raises a locking exception instead of
    /// overwriting.
    /// </summary>
    [Persistent("pozycje_wz_sprzet")]
    [OptimisticLocking(true)]
    public class xWZSprzetPozycja : XPLiteObject
    {
        /// <summary>
        /// Backing fields are written only through SetPropertyValue, which raises change
        /// notification so the object is marked modified. Assigning a field directly would skip
        /// that tracking, and the change would not be saved.
        /// </summary>
        private int fId;
        private Magazyn fMagazyn;
        private DateTime fDataWystawienia;
        private string fNazwaSprzetu;
        private string fKodOdpadu;
        private string fJednostka;
        private string fGrupaTowaru;
        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;
        private decimal fZrodlowaCenaNetto;
        private decimal fCenaNetto;
        private decimal fIloscTowaru;
        private decimal fWartoscNetto;
        private decimal fKosztMagazynowy;
        private int fZrodloPochodzenia;
        private xWZSprzet fDokument;
        /// <summary>
        /// Reference stored as a foreign key in column id_magazynu; XPO loads the related Magazyn
        /// object from it.
        /// </summary>
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get { return this.fMagazyn; }
            set { this.SetPropertyValue("Magazyn", ref this.fMagazyn, value); }
        }
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return this.fDataWystawienia; }
            set { this.SetPropertyValue("DataWystawienia", ref this.fDataWystawienia, value); }
        }
        [Size(255), Persistent("nazwa_sprzetu")]
        public string NazwaSprzetu
        {
            get { return this.fNazwaSprzetu; }
            set { this.SetPropertyValue("NazwaSprzetu", ref this.fNazwaSprzetu, value); }
        }

        [Size(50), Persistent("kod_odpadu")]
        public string KodOdpadu
        {
            get { return this.fKodOdpadu; }
            set { this.SetPropertyValue("KodOdpadu", ref this.fKodOdpadu, value); }
        }


        /// <summary>
        /// No Persistent attribute, so the column takes the property name; Size limits it to 20
        /// characters.
        /// </summary>
        [Size(20)]
        public string Jednostka
        {
            get { return this.fJednostka; }
            set { this.SetPropertyValue("Jednostka", ref this.fJednostka, value); }
        }

        [Size(255)]
        [DisplayName("Grupa towaru")]
        public string GrupaTowaru
        {
            get { return this.fGrupaTowaru; }
            set { this.SetPropertyValue("GrupaTowaru", ref this.fGrupaTowaru, value); }
        }


        [Size(20)]
        [Persistent("numer_grupy")]
        public string NumerGrupy
        {
            get { return this.fNumerGrupy; }
            set { this.SetPropertyValue("NumerGrupy", ref this.fNumerGrupy, value); }
        }

        [Size(255)]
        [Persistent("nazwa_grupy")]
        public string NazwaGrupy
        {
            get { return this.fNazwaGrupy; }
            set { this.SetPropertyValue("NazwaGrupy", ref this.fNazwaGrupy, value); }
        }

        [Size(20)]
        [Persistent("numer_rodzaju")]
        public string NumerRodzaju
        {
            get { return this.fNumerRodzaju; }
            set { this.SetPropertyValue("NumerRodzaju", ref this.fNumerRodzaju, value); }
        }

        [Size(255)]
        [Persistent("nazwa_rodzaju")]
        public string NazwaRodzaju
        {
            get { return this.fNazwaRodzaju; }
            set { this.SetPropertyValue("NazwaRodzaju", ref this.fNazwaRodzaju, value); }
        }

        /// <summary>
        /// Source net price, kept apart from CenaNetto. Nothing in this class derives WartoscNetto
        /// from price and quantity, so the value is stored as whatever was assigned.
        /// </summary>
        [Persistent("zrodlowa_cena_netto")]
        public decimal ZrodlowaCenaNetto
        {
            get { return this.fZrodlowaCenaNetto; }
            set { this.SetPropertyValue("ZrodlowaCenaNetto", ref this.fZrodlowaCenaNetto, value); }
        }

        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return this.fCenaNetto; }
            set { this.SetPropertyValue("CenaNetto", ref this.fCenaNetto, value); }
        }

        [Persistent("ilosc_towaru")]
        public decimal IloscTowaru
        {
            get { return this.fIloscTowaru; }
            set { this.SetPropertyValue("IloscTowaru", ref this.fIloscTowaru, value); }
        }

        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return this.fWartoscNetto; }
            set { this.SetPropertyValue("WartoscNetto", ref this.fWartoscNetto, value); }
        }

        [Persistent("koszt_magazynowy")]
        public decimal KosztMagazynowy
        {
            get { return this.fKosztMagazynowy; }
            set { this.SetPropertyValue("KosztMagazynowy", ref this.fKosztMagazynowy, value); }
        }
        /// <summary>
        /// Stored under the property's own name; its integer value selects the description returned
        /// below.
        /// </summary>
        public int ZrodloPochodzenia
        {
            get { return this.fZrodloPochodzenia; }
            set { this.SetPropertyValue("ZrodloPochodzenia", ref this.fZrodloPochodzenia, value); }
        }
        [NonPersistent]
        public string ZrodloPochodzenia_Opis
        {
            // The number is used directly as a position in Magazyn.zrodloPochodzOpisString, so a
            // value of 2 returns the third entry. The property is not stored and is read again on
            // every access.
            get { return Magazyn.zrodloPochodzOpisString[Convert.ToInt32(this.ZrodloPochodzenia)]; }
        }
        /// <summary>
        /// Links the line to its parent document through column dokument_id under the association
        /// name xWZSprzet-xWZSprzetPozycja.
        /// </summary>
        [Association("xWZSprzet-xWZSprzetPozycja"), Persistent("dokument_id")]
        public xWZSprzet Dokument
        {
            get { return this.fDokument; }
            set { this.SetPropertyValue("Dokument", ref this.fDokument, value); }
        }


        /// <summary>
        /// Binds the object to the given session, which loads and saves it.
        /// </summary>
        public xWZSprzetPozycja(Session session) : base(session) { }
        /// <summary>
        /// Parameterless form that uses XPO's default session.
        /// </summary>
        public xWZSprzetPozycja() : base() { }
        /// <summary>
        /// Nowa and Flaga exist only in memory and start true, so every object loaded from the
        /// database reports true until code changes them.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; } = true;
        [NonPersistent]
        public bool Flaga { get; set; } = true;
        /// <summary>
        /// Adds nothing to the base, so new objects get no field values here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(true) makes Id the primary key, generated automatically on the first save; until
        /// then it holds 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { this.SetPropertyValue("Id", ref this.fId, value); }
        }
    }
}
