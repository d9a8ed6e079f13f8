using DevExpress.Xpo;
using Allemex.Kontrahenci;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Maps to table pozycje_dw_odpady. With optimistic locking on, saving a copy that someone else
    /// has changed since it was loaded throws a lock exception instead of overwriting their change.
    /// </summary>
    [Persistent("pozycje_dw_odpady")]
    [OptimisticLocking(true)]
    public class xDWOdpady_Pozycja : XPLiteObject
    {
        int fId;
        DateTime fDataWystawienia;
        xDWOdpady fDokument;
        xKPO fKPO;
        xKEO fKEO;
        Magazyn fMagazyn;
        string fBDO_KEO_Pozycja;
        bool fBDO_Przeslij;
        bool fOdpadyKomunalne;
        bool fOdpadyKomunalne_Zebrane;
        bool fPrzyjecie_PodmiotZwolniony;
        int fLiczbaNieruchomosci;
        int fLiczbaGospodarstwDomowych;
        bool fBezMagazynu;
        bool fBezKasy;
        string fNazwaTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        decimal fIloscTowaru;
        decimal fSuchaMasa;
        decimal fIloscTowaru_GospodarstwaDomowe;
        decimal fCenaNetto;
        decimal fWartoscNetto;
        string fJednostka;
        string fGmina;
        string fMiasto;
        string fWojewodztwo;
        string fKierowca;
        string fNumerRejestracyjny;

        InstalacjaDocelowa fInstalacjaDocelowa;
        int fRodzajBaterii;
        int fRodzajObszaru;

        [Key(true)]
        public int Id { get { return fId; } set { } }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { } }

        /// <summary>
        /// This association name must match the collection on xDWOdpady that lists its lines, or
        /// XPO cannot pair the two ends.
        /// </summary>
        [Association("xDWOdpady-xDWOdpady_Pozycja")]
        [Persistent("dokument_id")]
        public xDWOdpady Dokument { get => fDokument; set {  } }

        /// <summary>
        /// There is no Persistent attribute, so XPO names the foreign-key column after the
        /// property. Renaming the property changes the column.
        /// </summary>
        public xKPO KPO { get => fKPO; set {  } }

        [Persistent("id_keo")]
        public xKEO KEO { get => fKEO; set {  } }

        [Persistent("id_magazynu")]
        public Magazyn Magazyn { get { return fMagazyn; } set {  } }

        /// <summary>
        /// Size sets the column length. Longer values will not fit the column.
        /// </summary>
        [Size(40)]
        [DisplayName("BDO_KEO_Pozycja")]
        public string BDO_KEO_Pozycja { get => fBDO_KEO_Pozycja; set { } }

        [DisplayName("BDO")]
        public bool BDO_Przeslij { get => fBDO_Przeslij; set {  } }

        [DisplayName("Odpady komunalne")]
        [Persistent("odpady_komunalne")]
        public bool OdpadyKomunalne { get => fOdpadyKomunalne; set {  } }
        
        [DisplayName("Zebrane")]
        public bool OdpadyKomunalne_Zebrane { get => fOdpadyKomunalne_Zebrane; set {  } }

        [DisplayName("Przyjęcie od podmiotu zwolnionego z prowadzenia ewidencji odpadów")]
        public bool Przyjecie_PodmiotZwolniony { get => fPrzyjecie_PodmiotZwolniony; set {  } }

        [Persistent("liczba_nieruchomosci")]
        public int LiczbaNieruchomosci { get { return fLiczbaNieruchomosci; } set {  } }

        [Persistent("liczba_gospodarstw_domowych")]
        public int LiczbaGospodarstwDomowych { get { return fLiczbaGospodarstwDomowych; } set { } }

        [Persistent("bez_magazynu")]
        public bool BezMagazynu { get { return fBezMagazynu; } set { } }

        [Persistent("bez_kasy")]
        public bool BezKasy { get { return fBezKasy; } set { } }

        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { } }

        [Persistent("kod_odpadu"), Size(20)]
        public string KodOdpadu { get { return fKodOdpadu; } set { } }

        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { } }

        /// <summary>
        /// Dry mass, the household quantity and the net price are separate stored values. Nothing
        /// in this class derives one from another.
        /// </summary>
        [Persistent("ilosc_towaru")]
        public decimal IloscTowaru { get { return fIloscTowaru; } set { } }

        public decimal SuchaMasa { get { return fSuchaMasa; } set { } }

        public decimal IloscTowaru_GospodarstwaDomowe { get { return fIloscTowaru_GospodarstwaDomowe; } set {  } }

        [Persistent("cena_netto")]
        public decimal CenaNetto { get { return fCenaNetto; } set { } }

        [Persistent("wartosc_netto")]
        public decimal WartoscNetto { get { return fWartoscNetto; } set { } }

        [Size(50)]
        public string Jednostka { get { return fJednostka; } set { } }

        [Size(255)]
        public string Gmina { get { return fGmina; } set { } }

        [Size(255)]
        public string Miasto { get { return fMiasto; } set { } }

        [Size(255)]
        public string Wojewodztwo { get { return fWojewodztwo; } set { } }

        [Size(255)]
        public string Kierowca { get => fKierowca; set {  } }

        [Size(255)]
        public string NumerRejestracyjny { get => fNumerRejestracyjny; set {  } }

        public InstalacjaDocelowa InstalacjaDocelowa { get => fInstalacjaDocelowa; set {  } }

        public int RodzajBaterii { get => fRodzajBaterii; set {  } }

        /// <summary>
        /// Aggregated makes the owners part of this line. Deleting the line deletes its owner rows
        /// too. The name must match the association on
        /// xDWOdpady_Pozycja_WlascicielNieruchomosci.Pozycja.
        /// </summary>
        [Association("xDWOdpady_Pozycja-xDWOdpady_Pozycja_WlascicielNieruchomosci")]
        [Aggregated]
        public XPCollection<xDWOdpady_Pozycja_WlascicielNieruchomosci> Wlasciciele { get { return GetCollection<xDWOdpady_Pozycja_WlascicielNieruchomosci>(nameof(Wlasciciele)); } }

        /// <summary>
        /// The parameterless constructor binds to XPO's default session. Use the Session overload
        /// when the object must share a unit of work with related objects.
        /// </summary>
        public xDWOdpady_Pozycja() : base() { }

        public xDWOdpady_Pozycja(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        
        public void Przelicz()
        {
        }

        public int RodzajObszaru { get => fRodzajObszaru; set {  } }

        /// <summary>
        /// Computed on every read and never stored. The stored int is cast to RodzajzObszaru, so an
        /// int the enum does not define is still passed on to GetDescription.
        /// </summary>
        [NonPersistent()]
        public string RodzajObszaru_Opis { get => ((Allemex.Dodatki.Slowniki.RodzajObszaru)RodzajObszaru).GetDescription(); }
    }

    /// <summary>
    /// Carries no Persistent attribute, so its table is named after the class. One row links a line
    /// to one property owner.
    /// </summary>
    [OptimisticLocking(true)]
    public class xDWOdpady_Pozycja_WlascicielNieruchomosci : XPLiteObject
    {
        int fId;
        xDWOdpady_Pozycja fPozycja;
        xKontrahent fKontrahent;

        public xDWOdpady_Pozycja_WlascicielNieruchomosci(Session session) : base(session) { }
        public xDWOdpady_Pozycja_WlascicielNieruchomosci() : base() { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int Id { get { return fId; } set { } }

        [Association("xDWOdpady_Pozycja-xDWOdpady_Pozycja_WlascicielNieruchomosci")]
        public xDWOdpady_Pozycja Pozycja { get => fPozycja; set {  } }

        /// <summary>
        /// This is a plain reference with no association, so xKontrahent has no reverse collection
        /// of these links.
        /// </summary>
        public xKontrahent Kontrahent { get => fKontrahent; set {  } }
    }

}
