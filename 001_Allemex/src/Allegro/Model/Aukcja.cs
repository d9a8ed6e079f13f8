/*
 * Stores one marketplace listing as an XPO record and turns its stored settings into the value
 * arrays that the sell-form web API takes. GenerujKosztyWysylki reads the decimal delivery prices,
 * where a negative value switches an option off. It returns FieldsValue entries and appends form
 * field ids to the caller's Usuwane list. GenerujParametry checks each Aukcja_Pozycja against the
 * category form definitions a caller must first put into parametry, testing ranges and option
 * texts. GenerujTresc builds the listing body from the SzablonAukcji sections in Kolejnosc order,
 * filling text from a part's features and photo URLs from Zdjecia, and commits the Session partway
 * through. The rest are persisted fields, two computed aliases and three aggregated collections.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Allegro.pl.allegro.webapi;
using Allemex.Odpady.DemontazPojazdow;
using Allemex.Allegro;
using Allemex.Allegro.Edytor;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Net.Http;
using System.Windows.Forms;
using HtmlAgilityPack;


namespace Allemex.Allegro.Model
{
    /// <summary>
    /// Persistent listing class with optimistic locking turned on. When an object is saved, XPO
    /// checks that its row has not been changed by another session since it was loaded, and throws
    /// if it has. Every property setter goes through SetPropertyValue, which records the change and
    /// raises change notification only when the value really differs. So assigning the same value
    /// again neither marks the object modified nor notifies bound grids.
    /// </summary>
    [OptimisticLocking(true)]
    public class Aukcja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) makes XPO generate the id when the record is first saved. A new object reads 0
        /// until that save, so anything that needs the real key, such as a lookup by Id, has to run
        /// after the object is saved.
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
                SetPropertyValue<int>(nameof(Id), ref fId, value);
            }
        }
        /// <summary>
        /// GenerujTresc passes this unit's key, read through Session.GetKeyValue, to the
        /// characteristics record it saves as IdJednostka. Set it to a persisted unit before
        /// calling that method.
        /// </summary>
        Allemex.Allegro.ViewModel.Allegro_Jednostka fJednostka;
        [DisplayName("Jednostka")]
        public Allemex.Allegro.ViewModel.Allegro_Jednostka Jednostka
        {
            get
            {
                return fJednostka;
            }
            set
            {
                SetPropertyValue<Allemex.Allegro.ViewModel.Allegro_Jednostka>(nameof(Jednostka), ref fJednostka, value);
            }
        }
        /// <summary>
        /// The Link alias builds the listing address by concatenating this value inside the
        /// database criteria, so changing the number changes Link in queries as well as in memory.
        /// </summary>
        string fNumerAukcji;
        public string NumerAukcji
        {
            get
            {
                return fNumerAukcji;
            }
            set
            {
                SetPropertyValue<string>(nameof(NumerAukcji), ref fNumerAukcji, value);
            }
        }
        /// <summary>
        /// GenerujTresc may create a new content record here, replace it with another record found
        /// by matching text, or set it back to null. Code that holds a reference to the old value
        /// must read this property again after that call.
        /// </summary>
        TrescAukcji fTrescAukcji;
        [DisplayName("Treść aukcji")]
        public TrescAukcji TrescAukcji
        {
            get
            {
                return fTrescAukcji;
            }
            set
            {
                SetPropertyValue<TrescAukcji>(nameof(TrescAukcji), ref fTrescAukcji, value);
            }
        }
        KosztWysylki fKosztWysylki;
        public KosztWysylki KosztWysylki
        {
            get
            {
                return fKosztWysylki;
            }
            set
            {
                SetPropertyValue<KosztWysylki>(nameof(KosztWysylki), ref fKosztWysylki, value);
            }
        }
        WarunkiPoSprzedazy fWarunkiPoSprzedazy;
        public WarunkiPoSprzedazy WarunkiPoSprzedazy
        {
            get
            {
                return fWarunkiPoSprzedazy;
            }
            set
            {
                SetPropertyValue<WarunkiPoSprzedazy>(nameof(WarunkiPoSprzedazy), ref fWarunkiPoSprzedazy, value);
            }
        }
        int fIloscWyswietlen;
        [DisplayName("Ilość wyświetleń")]
        public int IloscWyswietlen
        {
            get
            {
                return fIloscWyswietlen;
            }
            set
            {
                SetPropertyValue<int>(nameof(IloscWyswietlen), ref fIloscWyswietlen, value);
            }
        }
        int fIloscSprzedanych;
        [DisplayName("IloscSprzedanych")]
        public int IloscSprzedanych
        {
            get
            {
                return fIloscSprzedanych;
            }
            set
            {
                SetPropertyValue<int>(nameof(IloscSprzedanych), ref fIloscSprzedanych, value);
            }
        }
        int fIloscWystawiona;
        [DisplayName("IloscWystawiona")]
        public int IloscWystawiona
        {
            get
            {
                return fIloscWystawiona;
            }
            set
            {
                SetPropertyValue<int>(nameof(IloscWystawiona), ref fIloscWystawiona, value);
            }
        }
        bool fZweryfikowana;
        public bool Zweryfikowana
        {
            get
            {
                return fZweryfikowana;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Zweryfikowana), ref fZweryfikowana, value);
            }
        }
        string fWeryfikacja_Status;
        [Size(255), DisplayName("Status weryfikacji")]
        public string Weryfikacja_Status
        {
            get
            {
                return fWeryfikacja_Status;
            }
            set
            {
                SetPropertyValue<string>(nameof(Weryfikacja_Status), ref fWeryfikacja_Status, value);
            }
        }
        DateTime fWeryfikacja_Data;
        [DisplayName("Data weryfikacji")]
        public DateTime Weryfikacja_Data
        {
            get
            {
                return fWeryfikacja_Data;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(Weryfikacja_Data), ref fWeryfikacja_Data, value);
            }
        }
        /// <summary>
        /// Aggregated means that deleting this listing deletes its forms too. Delayed means the
        /// collection is loaded by its own query on first access. The association name has to match
        /// the one on the Aukcja_Formularz side, or XPO cannot pair the two ends.
        /// </summary>
        [Association("Aukcja-Aukcja_Formularz"), Aggregated, Delayed]
        public XPCollection<Aukcja_Formularz> Formularze
        {
            get
            {
                return GetCollection<Aukcja_Formularz>(nameof(Formularze));
            }
        }
        /// <summary>
        /// The alias is a criteria-language expression. XPO can translate it into SQL when Link is
        /// used in a filter or sort, and EvaluateAlias computes it in memory for the getter. A null
        /// result from the evaluation becomes an empty string here.
        /// </summary>
        [PersistentAlias("'http://allegro.pl/i' + NumerAukcji + '.html'")]
        public string Link
        {
            get
            {
                return (string)(EvaluateAlias(nameof(Link)) ?? "");
            }
        }
        bool fPrzetwarzanieZdjec_Wyslano;
        [DisplayName("Przetwarzanie zdjęć (wysłano)")]
        public bool PrzetwarzanieZdjec_Wyslano
        {
            get
            {
                return fPrzetwarzanieZdjec_Wyslano;
            }
            set
            {
                SetPropertyValue<bool>(nameof(PrzetwarzanieZdjec_Wyslano), ref fPrzetwarzanieZdjec_Wyslano, value);
            }
        }
        DateTime fPrzetwarzanieZdjec_DataWyslania;
        [DisplayName("PrzetwarzanieZdjec_DataWyslania")]
        public DateTime PrzetwarzanieZdjec_DataWyslania
        {
            get
            {
                return fPrzetwarzanieZdjec_DataWyslania;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(PrzetwarzanieZdjec_DataWyslania), ref fPrzetwarzanieZdjec_DataWyslania, value);
            }
        }
        bool fPrzetwarzanieZdjec_Odebrano;
        [DisplayName("Przetwarzanie zdjęć (odebrano)")]
        public bool PrzetwarzanieZdjec_Odebrano
        {
            get
            {
                return fPrzetwarzanieZdjec_Odebrano;
            }
            set
            {
                SetPropertyValue<bool>(nameof(PrzetwarzanieZdjec_Odebrano), ref fPrzetwarzanieZdjec_Odebrano, value);
            }
        }
        Allemex.Allegro.Edytor.SzablonAukcji fSzablonAukcji;
        [DisplayName("SzablonAukcji")]
        public Allemex.Allegro.Edytor.SzablonAukcji SzablonAukcji
        {
            get
            {
                return fSzablonAukcji;
            }
            set
            {
                SetPropertyValue<Allemex.Allegro.Edytor.SzablonAukcji>(nameof(SzablonAukcji), ref fSzablonAukcji, value);
            }
        }
        bool fNowySzablon;
        [DisplayName("NowySzablon")]
        public bool NowySzablon
        {
            get
            {
                return fNowySzablon;
            }
            set
            {
                SetPropertyValue<bool>(nameof(NowySzablon), ref fNowySzablon, value);
            }
        }
        bool fPrzetwarzanieZdjec_Pobrano;
        [DisplayName("PrzetwarzanieZdjec_Pobrano")]
        public bool PrzetwarzanieZdjec_Pobrano
        {
            get
            {
                return fPrzetwarzanieZdjec_Pobrano;
            }
            set
            {
                SetPropertyValue<bool>(nameof(PrzetwarzanieZdjec_Pobrano), ref fPrzetwarzanieZdjec_Pobrano, value);
            }
        }
        DateTime fPrzetwarzanieZdjec_DataPobrania;
        [DisplayName("PrzetwarzanieZdjec_DataPobrania")]
        public DateTime PrzetwarzanieZdjec_DataPobrania
        {
            get
            {
                return fPrzetwarzanieZdjec_DataPobrania;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(PrzetwarzanieZdjec_DataPobrania), ref fPrzetwarzanieZdjec_DataPobrania, value);
            }
        }
        decimal fPrzetwarzanieZdjec_CenaNetto;
        [DisplayName("PrzetwarzanieZdjec_CenaNetto")]
        public decimal PrzetwarzanieZdjec_CenaNetto
        {
            get
            {
                return fPrzetwarzanieZdjec_CenaNetto;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzetwarzanieZdjec_CenaNetto), ref fPrzetwarzanieZdjec_CenaNetto, value);
            }
        }
        /// <summary>
        /// Each carrier group in this block holds a first-parcel price, a next-parcel price and a
        /// pieces-per-parcel count. Unlike the PaczkomatInPostPobranie and Przedplata first prices
        /// below, these start at 0, not -1.
        /// </summary>
        decimal fPocztexKurier48_PierwszaPaczka;
        [DisplayName("PocztexKurier48_PierwszaPaczka")]
        public decimal PocztexKurier48_PierwszaPaczka
        {
            get
            {
                return fPocztexKurier48_PierwszaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PocztexKurier48_PierwszaPaczka), ref fPocztexKurier48_PierwszaPaczka, value);
            }
        }
        decimal fPocztexKurier48_KolejnaPaczka;
        [DisplayName("PocztexKurier48_KolejnaPaczka")]
        public decimal PocztexKurier48_KolejnaPaczka
        {
            get
            {
                return fPocztexKurier48_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PocztexKurier48_KolejnaPaczka), ref fPocztexKurier48_KolejnaPaczka, value);
            }
        }
        int fPocztexKurier48_IloscSztuk;
        [DisplayName("PocztexKurier48_IloscSztuk")]
        public int PocztexKurier48_IloscSztuk
        {
            get
            {
                return fPocztexKurier48_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PocztexKurier48_IloscSztuk), ref fPocztexKurier48_IloscSztuk, value);
            }
        }
        decimal fPocztexKurier48Pobraniowa_PierwszaPaczka;
        [DisplayName("PocztexKurier48Pobraniowa_PierwszaPaczka")]
        public decimal PocztexKurier48Pobraniowa_PierwszaPaczka
        {
            get
            {
                return fPocztexKurier48Pobraniowa_PierwszaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PocztexKurier48Pobraniowa_PierwszaPaczka), ref fPocztexKurier48Pobraniowa_PierwszaPaczka, value);
            }
        }
        decimal fPocztexKurier48Pobraniowa_KolejnaPaczka;
        [DisplayName("PocztexKurier48Pobraniowa_KolejnaPaczka")]
        public decimal PocztexKurier48Pobraniowa_KolejnaPaczka
        {
            get
            {
                return fPocztexKurier48Pobraniowa_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PocztexKurier48Pobraniowa_KolejnaPaczka), ref fPocztexKurier48Pobraniowa_KolejnaPaczka, value);
            }
        }
        int fPocztexKurier48Pobraniowa_IloscSztuk;
        [DisplayName("PocztexKurier48Pobraniowa_IloscSztuk")]
        public int PocztexKurier48Pobraniowa_IloscSztuk
        {
            get
            {
                return fPocztexKurier48Pobraniowa_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PocztexKurier48Pobraniowa_IloscSztuk), ref fPocztexKurier48Pobraniowa_IloscSztuk, value);
            }
        }
        decimal fPrzesylkaKurierska_PierwszaPaczka;
        [DisplayName("PrzesylkaKurierska_PierwszaPaczka")]
        public decimal PrzesylkaKurierska_PierwszaPaczka
        {
            get
            {
                return fPrzesylkaKurierska_PierwszaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaKurierska_PierwszaPaczka), ref fPrzesylkaKurierska_PierwszaPaczka, value);
            }
        }
        /// <summary>
        /// GenerujKosztyWysylki sends this value as the next-parcel price of field 146877 whenever
        /// PrzesylkaKurierska is zero or more. The first-parcel price of that option comes from
        /// PrzesylkaKurierska, not from the field above.
        /// </summary>
        decimal fPrzesylkaKurierska_KolejnaPaczka;
        [DisplayName("PrzesylkaKurierska_KolejnaPaczka")]
        public decimal PrzesylkaKurierska_KolejnaPaczka
        {
            get
            {
                return fPrzesylkaKurierska_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaKurierska_KolejnaPaczka), ref fPrzesylkaKurierska_KolejnaPaczka, value);
            }
        }
        /// <summary>
        /// Sent in the courier option's pieces entry on field 150574 whenever PrzesylkaKurierska is
        /// zero or more, including when the count is 0.
        /// </summary>
        int fPrzesylkaKurierska_IloscSztuk;
        [DisplayName("PrzesylkaKurierska_IloscSztuk")]
        public int PrzesylkaKurierska_IloscSztuk
        {
            get
            {
                return fPrzesylkaKurierska_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PrzesylkaKurierska_IloscSztuk), ref fPrzesylkaKurierska_IloscSztuk, value);
            }
        }
        decimal fPrzesylkaKurierska_Pobraniowa_PierwszaPaczka;
        [DisplayName("PrzesylkaKurierska_Pobraniowa_PierwszaPaczka")]
        public decimal PrzesylkaKurierska_Pobraniowa_PierwszaPaczka
        {
            get
            {
                return fPrzesylkaKurierska_Pobraniowa_PierwszaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaKurierska_Pobraniowa_PierwszaPaczka), ref fPrzesylkaKurierska_Pobraniowa_PierwszaPaczka, value);
            }
        }
        decimal fPrzesylkaKurierska_Pobraniowa_KolejnaPaczka;
        [DisplayName("PrzesylkaKurierska_Pobraniowa_KolejnaPaczka")]
        public decimal PrzesylkaKurierska_Pobraniowa_KolejnaPaczka
        {
            get
            {
                return fPrzesylkaKurierska_Pobraniowa_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaKurierska_Pobraniowa_KolejnaPaczka), ref fPrzesylkaKurierska_Pobraniowa_KolejnaPaczka, value);
            }
        }
        int fPrzesylkaKurierska_Pobraniowa_IloscSztuk;
        [DisplayName("PrzesylkaKurierska_Pobraniowa_IloscSztuk")]
        public int PrzesylkaKurierska_Pobraniowa_IloscSztuk
        {
            get
            {
                return fPrzesylkaKurierska_Pobraniowa_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PrzesylkaKurierska_Pobraniowa_IloscSztuk), ref fPrzesylkaKurierska_Pobraniowa_IloscSztuk, value);
            }
        }
        decimal fPaczkomatyInpost_PierwszaPaczka;
        [DisplayName("PaczkomatyInpost_PierwszaPaczka")]
        public decimal PaczkomatyInpost_PierwszaPaczka
        {
            get
            {
                return fPaczkomatyInpost_PierwszaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkomatyInpost_PierwszaPaczka), ref fPaczkomatyInpost_PierwszaPaczka, value);
            }
        }
        decimal fPaczkomatyInpost_KolejnaPaczka;
        [DisplayName("PaczkomatyInpost_KolejnaPaczka")]
        public decimal PaczkomatyInpost_KolejnaPaczka
        {
            get
            {
                return fPaczkomatyInpost_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkomatyInpost_KolejnaPaczka), ref fPaczkomatyInpost_KolejnaPaczka, value);
            }
        }
        int fPaczkomatyInpost_IloscSztuk;
        [DisplayName("PaczkomatyInpost_IloscSztuk")]
        public int PaczkomatyInpost_IloscSztuk
        {
            get
            {
                return fPaczkomatyInpost_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PaczkomatyInpost_IloscSztuk), ref fPaczkomatyInpost_IloscSztuk, value);
            }
        }
        /// <summary>
        /// GenerujKosztyWysylki turns on the cash-on-delivery locker option when this is zero or
        /// more. The initializer only affects objects built in code. When XPO loads a row, it
        /// overwrites the field with the stored value, so existing records keep whatever price they
        /// were saved with.
        /// </summary>
        decimal fPaczkomatInPostPobranie_PierwszaPaczka = -1m;
        [DisplayName("PaczkomatInPostPobranie_PierwszaPaczka")]
        public decimal PaczkomatInPostPobranie_PierwszaPaczka
        {
            get
            {
                return fPaczkomatInPostPobranie_PierwszaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkomatInPostPobranie_PierwszaPaczka), ref fPaczkomatInPostPobranie_PierwszaPaczka, value);
            }
        }
        /// <summary>
        /// Sent as the next-parcel price of field 146866 whenever the first-parcel price above is
        /// zero or more. A value that was never set goes out as 0.
        /// </summary>
        decimal fPaczkomatInPostPobranie_KolejnaPaczka;
        [DisplayName("PaczkomatInPostPobranie_KolejnaPaczka")]
        public decimal PaczkomatInPostPobranie_KolejnaPaczka
        {
            get
            {
                return fPaczkomatInPostPobranie_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkomatInPostPobranie_KolejnaPaczka), ref fPaczkomatInPostPobranie_KolejnaPaczka, value);
            }
        }
        /// <summary>
        /// Sent on field 150574 in value slot 150580 whenever the option is on, even when the count
        /// is 0.
        /// </summary>
        int fPaczkomatInPostPobranie_IloscSztuk;
        [DisplayName("PaczkomatInPostPobranie_IloscSztuk")]
        public int PaczkomatInPostPobranie_IloscSztuk
        {
            get
            {
                return fPaczkomatInPostPobranie_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PaczkomatInPostPobranie_IloscSztuk), ref fPaczkomatInPostPobranie_IloscSztuk, value);
            }
        }
        /// <summary>
        /// Switch for the prepaid locker option in GenerujKosztyWysylki. A stored negative value
        /// keeps the option off, and zero or more turns it on, so a free first parcel (0) still
        /// counts as enabled.
        /// </summary>
        decimal fPaczkomatyInpost_Przedplata_PierwszaPaczka = -1m;
        [DisplayName("PaczkomatyInpost_Przedplata_PierwszaPaczka")]
        public decimal PaczkomatyInpost_Przedplata_PierwszaPaczka
        {
            get
            {
                return fPaczkomatyInpost_Przedplata_PierwszaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkomatyInpost_Przedplata_PierwszaPaczka), ref fPaczkomatyInpost_Przedplata_PierwszaPaczka, value);
            }
        }
        /// <summary>
        /// Goes out as the next-parcel price of field 146865 when the prepaid locker option is on.
        /// </summary>
        decimal fPaczkomatyInpost_Przedplata_KolejnaPaczka;
        [DisplayName("PaczkomatyInpost_Przedplata_KolejnaPaczka")]
        public decimal PaczkomatyInpost_Przedplata_KolejnaPaczka
        {
            get
            {
                return fPaczkomatyInpost_Przedplata_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkomatyInpost_Przedplata_KolejnaPaczka), ref fPaczkomatyInpost_Przedplata_KolejnaPaczka, value);
            }
        }
        /// <summary>
        /// Goes out on field 150574 in value slot 150579 when the prepaid locker option is on.
        /// </summary>
        int fPaczkomatyInpost_Przedplata_IloscSztuk;
        [DisplayName("PaczkomatyInpost_Przedplata_IloscSztuk")]
        public int PaczkomatyInpost_Przedplata_IloscSztuk
        {
            get
            {
                return fPaczkomatyInpost_Przedplata_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PaczkomatyInpost_Przedplata_IloscSztuk), ref fPaczkomatyInpost_Przedplata_IloscSztuk, value);
            }
        }
        Allemex.Allegro.ViewModel.WysylkaWCiagu fWysylkaWCiagu;
        [DisplayName("WysylkaWCiagu")]
        public Allemex.Allegro.ViewModel.WysylkaWCiagu WysylkaWCiagu
        {
            get
            {
                return fWysylkaWCiagu;
            }
            set
            {
                SetPropertyValue<Allemex.Allegro.ViewModel.WysylkaWCiagu>(nameof(WysylkaWCiagu), ref fWysylkaWCiagu, value);
            }
        }
        int fIloscZdjec;
        [DisplayName("IloscZdjec")]
        public int IloscZdjec
        {
            get
            {
                return fIloscZdjec;
            }
            set
            {
                SetPropertyValue<int>(nameof(IloscZdjec), ref fIloscZdjec, value);
            }
        }
        /// <summary>
        /// Counts the calendar-day boundaries between DataWystawienia and the local clock, so a
        /// listing posted yesterday evening reads 1 just after midnight. The iif gives 0 while
        /// DataWystawienia is null. XPO stores an unset DateTime (its minimum value) as null by
        /// default, so a listing never posted shows 0, not a huge number.
        /// </summary>
        [PersistentAlias("iif(!IsNull(DataWystawienia), DateDiffDay(DataWystawienia,LocalDateTimeNow()),0)")]
        public int LiczbaDni
        {
            get
            {
                return (int)(EvaluateAlias(nameof(LiczbaDni)) ?? 0);
            }
        }
        public Allemex.Allegro.pl.allegro.webapi.serviceService klient;
        /// <summary>
        /// Category sell-form field definitions that GenerujParametry matches against Pozycje by
        /// sellFormFieldId. While this array is null, that method returns an empty list, so a
        /// caller must assign it before asking for parameters.
        /// </summary>
        public Allemex.Allegro.pl.allegro.webapi.SellFormType[] parametry;

        public string SessionHandle;
        public string Komunikat;

        /// <summary>
        /// Builds the delivery-cost entries of the sell form. It goes through eleven options in a
        /// fixed order, and each option is on when its decimal price is zero or more. An enabled
        /// option adds a selection entry on field 150571, price entries and mostly a pieces entry
        /// on field 150574, and may list competing field ids in Usuwane. A disabled option lists
        /// its own ids in Usuwane. Prices are cast to int for sellFormIntegerValue. The caller's
        /// list is changed in place, and the new entries come back as the result.
        /// </summary>
        public List<FieldsValue> GenerujKosztyWysylki(ref List<int> Usuwane)
        {
            int idNormalnyCennik;
            int idNormalnyCennik_KolejnaPaczka;

            int idPocztexKurier48;
            int idPocztexKurier48_KolejnaPaczka;

            int idPocztexKurier48Pobraniowa;
            int idPocztexKurier48Pobraniowa_KolejnaPaczka;

            int idPrzesylkaKurierska;
            int idPrzesylkaKurierska_KolejnaPaczka;

            int idPrzesylkaKurierska_Pobraniowa;
            int idPrzesylkaKurierska_Pobraniowa_KolejnaPaczka;

            int idPaczkomatyInpost;
            int idPaczkomatyInpost_KolejnaPaczka;

            int idPaczkomatInPostPobranie;
            int idPaczkomatInPostPobranie_KolejnaPaczka;

            int idPaczkomatyInpost_Przedplata;
            int idPaczkomatyInpost_Przedplata_KolejnaPaczka;


            // Each price entry below uses the same number as both fieldsValueId and
            // sellFormFieldId. The pairs here are first-parcel and next-parcel field ids for each
            // price group. The next-parcel id is not always the first id plus one: for example,
            // 146867 is paired with 146866, and 146833 with 146877.
            idNormalnyCennik = 146827;
            idNormalnyCennik_KolejnaPaczka = 146828;

            idPocztexKurier48 = 146829;
            idPocztexKurier48_KolejnaPaczka = 146830;

            idPocztexKurier48Pobraniowa = 146831;
            idPocztexKurier48Pobraniowa_KolejnaPaczka = 146832;

            idPrzesylkaKurierska = 146833;
            idPrzesylkaKurierska_KolejnaPaczka = 146877;

            idPrzesylkaKurierska_Pobraniowa = 146874;
            idPrzesylkaKurierska_Pobraniowa_KolejnaPaczka = 146876;

            idPaczkomatyInpost = 146869;
            idPaczkomatyInpost_KolejnaPaczka = 146870;

            idPaczkomatInPostPobranie = 146867;
            idPaczkomatInPostPobranie_KolejnaPaczka = 146866;

            idPaczkomatyInpost_Przedplata = 146863;
            idPaczkomatyInpost_Przedplata_KolejnaPaczka = 146865;


            // Entries are added in branch order. Later options can add entries for the same field
            // id as earlier ones, because several options share fields.
            List<FieldsValue> pozycje = new List<FieldsValue>();

            // Every price field id goes into Usuwane before any option is checked. As a result,
            // the removal list always names the price fields of enabled options too. The returned
            // entries and Usuwane can therefore contain the same field id.
            Usuwane.Add(idNormalnyCennik);
            Usuwane.Add(idNormalnyCennik_KolejnaPaczka);
            Usuwane.Add(idPocztexKurier48);
            Usuwane.Add(idPocztexKurier48_KolejnaPaczka);
            Usuwane.Add(idPocztexKurier48Pobraniowa);
            Usuwane.Add(idPocztexKurier48Pobraniowa_KolejnaPaczka);
            Usuwane.Add(idPrzesylkaKurierska);
            Usuwane.Add(idPrzesylkaKurierska_KolejnaPaczka);
            Usuwane.Add(idPrzesylkaKurierska_Pobraniowa);
            Usuwane.Add(idPrzesylkaKurierska_Pobraniowa_KolejnaPaczka);
            Usuwane.Add(idPaczkomatyInpost);
            Usuwane.Add(idPaczkomatyInpost_KolejnaPaczka);
            Usuwane.Add(idPaczkomatInPostPobranie);
            Usuwane.Add(idPaczkomatInPostPobranie_KolejnaPaczka);
            Usuwane.Add(idPaczkomatyInpost_Przedplata);
            Usuwane.Add(idPaczkomatyInpost_Przedplata_KolejnaPaczka);
            Usuwane.Add(idNormalnyCennik_KolejnaPaczka);


            // Each entry below is a fresh FieldsValue before it is filled and added. Reusing one
            // object would make every list item point to the last values written.
            FieldsValue pozycja;

            // Locker option, driven by the AllegroPaczkomatyInPost properties, not by the
            // PaczkomatyInpost_* fields. Example: with price 10, next 5 and pieces 0, three
            // entries go out: 146869=10, 146870=5, and slot 150572 selecting option 23079721. No
            // pieces entry is added because the count is not positive.
            if (this.AllegroPaczkomatyInPost >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPaczkomatyInpost;
                pozycja.sellFormFieldId = 146869;
                pozycja.sellFormIntegerValue = (int)this.AllegroPaczkomatyInPost;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPaczkomatyInpost_KolejnaPaczka;
                pozycja.sellFormFieldId = 146870;
                pozycja.sellFormIntegerValue = (int)this.AllegroPaczkomatyInPost_KolejnaPaczka;
                pozycje.Add(pozycja);

                // Selection entry for this option. Unlike the selection entries of the other
                // options, it leaves sellFormFieldId unset and only fills the value slot and the
                // chosen option id.
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150572;
                pozycja.sellFormSingleValueId = 23079721;
                pozycje.Add(pozycja);

                // Only this option checks the count first. The other options send their pieces
                // entry even when the count is 0.
                if (this.AllegroPaczkomatyInPost_IloscSztuk > 0)
                {
                    pozycja = new FieldsValue();
                    pozycja.fieldsValueId = 150576;
                    pozycja.sellFormFieldId = 150574;
                    pozycja.sellFormIntegerValue = this.AllegroPaczkomatyInPost_IloscSztuk;
                    pozycje.Add(pozycja);
                }

                // When the option is on, ids 150570 to 150574 still go to Usuwane. That includes
                // 150574, the pieces field that the other options write to, and 150572, the slot
                // this branch just filled.
                Usuwane.Add(150574);
                Usuwane.Add(150573);
                Usuwane.Add(150572);
                Usuwane.Add(150571);
                Usuwane.Add(150570);
            }
            else
            {
                // When the option is off, its two price fields are listed along with the same five
                // ids as in the enabled branch.
                Usuwane.Add(146870);
                Usuwane.Add(146869);
                Usuwane.Add(150574);
                Usuwane.Add(150573);
                Usuwane.Add(150572);
                Usuwane.Add(150571);
                Usuwane.Add(150570);

            }

            // Courier option that reads the AllegroKurierInPost properties but writes the price
            // fields the locals call idPocztexKurier48 (146829 and 146830). Its selection goes
            // into slot 150587 of field 150571, and its pieces go into slot 150576. That is the
            // same slot the locker branch uses, so with both options on, two entries carry
            // fieldsValueId 150576.
            if (this.AllegroKurierInPost >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150587;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079730;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPocztexKurier48;
                pozycja.sellFormFieldId = 146829;
                pozycja.sellFormIntegerValue = (int)this.AllegroKurierInPost;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPocztexKurier48_KolejnaPaczka;
                pozycja.sellFormFieldId = 146830;
                pozycja.sellFormIntegerValue = (int)this.AllegroKurierInPost_KolejnaPaczka;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150576;
                pozycja.sellFormFieldId = 150574;
                pozycja.sellFormIntegerValue = this.AllegroKurierInPost_IloscSztuk;
                pozycje.Add(pozycja);


                // When this option is on, it marks the plain postal price fields and the
                // cash-on-delivery fields 146831 and 146832 for removal. The next branch still
                // writes 146831 and 146832 when its own price is set, so they can then appear in
                // both lists.
                Usuwane.Add(idNormalnyCennik);
                Usuwane.Add(idNormalnyCennik_KolejnaPaczka);
                Usuwane.Add(idPocztexKurier48Pobraniowa);
                Usuwane.Add(idPocztexKurier48Pobraniowa_KolejnaPaczka);

            }
            else
            {
                // When this option is off, its selection slot, both price fields and pieces slot
                // 150576 are listed. The locker branch above may already have written slot 150576.
                Usuwane.Add(150587);
                Usuwane.Add(146829);
                Usuwane.Add(146830);
                Usuwane.Add(150576);

            }

            // Cash-on-delivery counterpart of the option above. It uses selection slot 150586 on
            // field 150571, prices 146831 and 146832, and pieces slot 150577, which the
            // cash-on-delivery courier branch further down also writes.
            if (this.AllegroKurierInPost_Pobranie >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150586;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079731;

                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPocztexKurier48Pobraniowa;
                pozycja.sellFormFieldId = 146831;
                pozycja.sellFormIntegerValue = (int)this.AllegroKurierInPost_Pobranie;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPocztexKurier48Pobraniowa_KolejnaPaczka;
                pozycja.sellFormFieldId = 146832;
                pozycja.sellFormIntegerValue = (int)this.AllegroKurierInPost_Pobranie_KolejnaPaczka;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150577;
                pozycja.sellFormFieldId = 150574;
                pozycja.sellFormIntegerValue = this.AllegroKurierInPost_Pobranie_IloscSztuk;
                pozycje.Add(pozycja);

                // When this option is on, it marks the plain postal price fields and the
                // non-cash-on-delivery fields 146829 and 146830 for removal, the mirror image of
                // the branch above.
                Usuwane.Add(idNormalnyCennik);
                Usuwane.Add(idNormalnyCennik_KolejnaPaczka);
                Usuwane.Add(idPocztexKurier48);
                Usuwane.Add(idPocztexKurier48_KolejnaPaczka);

            }
            else
            {
                // When this option is off, slot 150577 goes to Usuwane, even if
                // PrzesylkaKurierskaPobraniowa later writes its pieces entry into that same slot.
                Usuwane.Add(150586);
                Usuwane.Add(146831);
                Usuwane.Add(146832);
                Usuwane.Add(150577);

            }

            // First of four postal options that all write the shared price fields 146827 and
            // 146828. They differ only in their selection slot and option id. The next-parcel
            // price comes from a List* property, not a KolejnaPaczka property, and it is sent as
            // it stands. Example: PaczkaPocztowaEkonomiczna 8 and ListEkonomiczny 6 give slot
            // 150583, 146827=8 and 146828=6. Both properties have to be set.
            if (this.PaczkaPocztowaEkonomiczna >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150583;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079727;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik;
                pozycja.sellFormFieldId = 146827;
                pozycja.sellFormIntegerValue = (int)this.PaczkaPocztowaEkonomiczna;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik_KolejnaPaczka;
                pozycja.sellFormFieldId = 146828;
                pozycja.sellFormIntegerValue = (int)this.ListEkonomiczny;
                pozycje.Add(pozycja);

            }
            else
            {
                // Because the four postal options share 146827 and 146828, any one of them that is
                // off puts those ids into Usuwane, even when another postal option has written
                // entries for them.
                Usuwane.Add(150583);
                Usuwane.Add(146827);
                Usuwane.Add(146828);

            }
            // Same pattern, with selection slot 150584 and ListPriorytetowy as the next-parcel
            // price. If both this and the economy option are on, the list gets two entries each
            // for 146827 and 146828.
            if (this.PaczkaPocztowaPriorytetowa >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150584;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079728;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik;
                pozycja.sellFormFieldId = 146827;
                pozycja.sellFormIntegerValue = (int)this.PaczkaPocztowaPriorytetowa;
                pozycje.Add(pozycja);


                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik_KolejnaPaczka;
                pozycja.sellFormFieldId = 146828;
                pozycja.sellFormIntegerValue = (int)this.ListPriorytetowy;
                pozycje.Add(pozycja);

            }
            else
            {
                Usuwane.Add(150584);
                Usuwane.Add(146828);
                Usuwane.Add(146827);

            }
            // Same pattern, with selection slot 150585. The next-parcel price is taken from
            // ListPoleconyEkonomiczny.
            if (this.PrzesylkaPobraniowa >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150585;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079729;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik;
                pozycja.sellFormFieldId = 146827;
                pozycja.sellFormIntegerValue = (int)this.PrzesylkaPobraniowa;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik_KolejnaPaczka;
                pozycja.sellFormFieldId = 146828;
                pozycja.sellFormIntegerValue = (int)this.ListPoleconyEkonomiczny;
                pozycje.Add(pozycja);

            }
            else
            {
                Usuwane.Add(150585);
                Usuwane.Add(146827);
                Usuwane.Add(146828);

            }
            // Last of the four postal options. It uses selection slot 150578 with the option id
            // set to 0, and takes its next-parcel price from ListPoleconyPriorytetowy.
            if (this.PrzesylkaPobraniowaEkonomiczna >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150578;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 0;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik;
                pozycja.sellFormFieldId = 146827;
                pozycja.sellFormIntegerValue = (int)this.PrzesylkaPobraniowaEkonomiczna;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idNormalnyCennik_KolejnaPaczka;
                pozycja.sellFormFieldId = 146828;
                pozycja.sellFormIntegerValue = (int)this.ListPoleconyPriorytetowy;
                pozycje.Add(pozycja);

            }
            else
            {
                Usuwane.Add(150578);
                Usuwane.Add(146827);
                Usuwane.Add(146828);

            }
            // Courier parcel. Its pieces entry goes to the pieces field 150574 that the other
            // branches use, in value slot 150574, not in the courier selector's slot 150587.
            if (this.PrzesylkaKurierska >= 0)
            {

                // Selection entry for the courier option, slot 150588 on field 150571.
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150588;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079735;
                pozycje.Add(pozycja);

                // The first-parcel price comes from PrzesylkaKurierska. The next-parcel price and
                // the pieces come from the PrzesylkaKurierska_* properties declared near the top.
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPrzesylkaKurierska;
                pozycja.sellFormFieldId = 146833;
                pozycja.sellFormIntegerValue = (int)this.PrzesylkaKurierska;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150574;
                pozycja.sellFormFieldId = 150574;
                pozycja.sellFormIntegerValue = this.PrzesylkaKurierska_IloscSztuk;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPrzesylkaKurierska_KolejnaPaczka;
                pozycja.sellFormFieldId = 146877;
                pozycja.sellFormIntegerValue = (int)this.PrzesylkaKurierska_KolejnaPaczka;
                pozycje.Add(pozycja);


                // When the courier option is on, it marks the plain postal fields and the fields
                // written by the AllegroKurierInPost branch for removal.
                Usuwane.Add(idNormalnyCennik);
                Usuwane.Add(idNormalnyCennik_KolejnaPaczka);
                Usuwane.Add(idPocztexKurier48);
                Usuwane.Add(idPocztexKurier48_KolejnaPaczka);

            }
            else
            {
                // The pieces field 150574 is not listed here, because the locker branch puts it
                // into Usuwane in both of its cases.
                Usuwane.Add(150588);
                Usuwane.Add(146833);
                Usuwane.Add(146877);

            }
            // Cash-on-delivery courier option. It uses selection slot 150581, prices 146874 and
            // 146876, and pieces slot 150577, shared with AllegroKurierInPost_Pobranie. Turning it
            // on adds nothing to Usuwane.
            if (this.PrzesylkaKurierskaPobraniowa >= 0)
            {
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150581;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079726;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPrzesylkaKurierska_Pobraniowa;
                pozycja.sellFormFieldId = 146874;
                pozycja.sellFormIntegerValue = (int)this.PrzesylkaKurierskaPobraniowa;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150577;
                pozycja.sellFormFieldId = 150574;
                pozycja.sellFormIntegerValue = this.PrzesylkaKurierskaPobraniowa_IloscSztuk;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPrzesylkaKurierska_Pobraniowa_KolejnaPaczka;
                pozycja.sellFormFieldId = 146876;
                pozycja.sellFormIntegerValue = (int)this.PrzesylkaKurierskaPobraniowa_KolejnaPaczka;
                pozycje.Add(pozycja);

            }
            else
            {
                // When this option is off, its selection, price fields and slot 150577 go to
                // Usuwane.
                Usuwane.Add(150581);
                Usuwane.Add(146874);
                Usuwane.Add(146876);
                Usuwane.Add(150577);

            }
            // Cash-on-delivery locker. It reads the PaczkomatInPostPobranie_* properties; the -1
            // default leaves it off in a new record until a price is set.
            if (this.PaczkomatInPostPobranie_PierwszaPaczka >= 0)
            {
                // Selection entry for the cash-on-delivery locker, slot 150592 on field 150571.
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150592;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079733;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPaczkomatInPostPobranie;
                pozycja.sellFormFieldId = 146867;
                pozycja.sellFormIntegerValue = (int)this.PaczkomatInPostPobranie_PierwszaPaczka;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPaczkomatInPostPobranie_KolejnaPaczka;
                pozycja.sellFormFieldId = 146866;
                pozycja.sellFormIntegerValue = (int)this.PaczkomatInPostPobranie_KolejnaPaczka;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150580;
                pozycja.sellFormFieldId = 150574;
                pozycja.sellFormIntegerValue = this.PaczkomatInPostPobranie_IloscSztuk;
                pozycje.Add(pozycja);

                // When the cash-on-delivery locker is on, it marks the prepaid locker's price
                // fields and slots 150575, 150579 and 150582 for removal. The prepaid branch runs
                // next, so with both on, those ids end up in both lists.
                Usuwane.Add(idPaczkomatyInpost_Przedplata);
                Usuwane.Add(idPaczkomatyInpost_Przedplata_KolejnaPaczka);
                Usuwane.Add(150575);
                Usuwane.Add(150579);
                Usuwane.Add(150582);
            }
            else
            {
                // When this option is off, its selection slot, both prices and pieces slot 150580
                // go to Usuwane.
                Usuwane.Add(150592);
                Usuwane.Add(146867);
                Usuwane.Add(146866);
                Usuwane.Add(150580);

            }
            // Prepaid locker. Its -1 default also leaves it off until a price is set, like the
            // branch above.
            if (this.PaczkomatyInpost_Przedplata_PierwszaPaczka >= 0)
            {
                // Prepaid locker option, with selection slot 150582, prices 146863 and 146865, and
                // pieces slot 150579.
                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150582;
                pozycja.sellFormFieldId = 150571;
                pozycja.sellFormSingleValueId = 23079734;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPaczkomatyInpost_Przedplata;
                pozycja.sellFormFieldId = 146863;
                pozycja.sellFormIntegerValue = (int)this.PaczkomatyInpost_Przedplata_PierwszaPaczka;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = idPaczkomatyInpost_Przedplata_KolejnaPaczka;
                pozycja.sellFormFieldId = 146865;
                pozycja.sellFormIntegerValue = (int)this.PaczkomatyInpost_Przedplata_KolejnaPaczka;
                pozycje.Add(pozycja);

                pozycja = new FieldsValue();
                pozycja.fieldsValueId = 150579;
                pozycja.sellFormFieldId = 150574;
                pozycja.sellFormIntegerValue = this.PaczkomatyInpost_Przedplata_IloscSztuk;
                pozycje.Add(pozycja);

                // When this option is on, it lists the cash-on-delivery locker's slots 150580 and
                // 150592, and also 150575, 150579 and 150582. The last two are the pieces and
                // selection slots this branch just wrote.
                Usuwane.Add(150580);
                Usuwane.Add(150592);
                Usuwane.Add(150575);
                Usuwane.Add(150579);
                Usuwane.Add(150582);
            }
            else
            {
                // When this option is off, its pieces slot, both price fields and selection slot
                // go to Usuwane.
                Usuwane.Add(150579);
                Usuwane.Add(146863);
                Usuwane.Add(146865);
                Usuwane.Add(150582);

            }



            // The caller gets the entries from this call, and Usuwane has grown in place with
            // duplicates allowed. Calling the method twice with the same list doubles the removal
            // ids.
            return pozycje;
        }

        /// <summary>
        /// Size(-1) maps the value to an unlimited-length text column. Delayed keeps it out of the
        /// main select and loads it by its own query on first read, so grids listing many listings
        /// do not pull every description.
        /// </summary>
        [Delayed, Size(-1)]
        public string Opis
        {
            get
            {
                return GetDelayedPropertyValue<string>(nameof(Opis));
            }
            set
            {
                SetDelayedPropertyValue<string>(nameof(Opis), value);
            }
        }

        /// <summary>
        /// Builds the listing content for one dismantled part. It walks the template sections in
        /// order and asks TrescAukcji to generate a matching section for each one. Feature codes
        /// fill text or collect characteristics rows, and photo identifiers fill image URLs. If any
        /// rows were collected, it saves a characteristics record, commits, and attaches a table
        /// section to a content record found by its first section's text or newly created.
        /// Otherwise TrescAukcji is cleared. The part's features and the listing's photos must
        /// already be persisted.
        /// </summary>
        public void GenerujTresc(Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci xCzesc)
        {
                // Only sections of the template currently assigned to this listing are taken,
                // sorted ascending by Kolejnosc, so the generated content follows the template's
                // order.
                XPQuery<Allemex.Allegro.Edytor.SzablonAukcji_Sekcja> xLst = new XPQuery<Allemex.Allegro.Edytor.SzablonAukcji_Sekcja>(Session);
                IEnumerable<Allemex.Allegro.Edytor.SzablonAukcji_Sekcja> Lst = from p in xLst where p.Szablon == SzablonAukcji orderby p.Kolejnosc ascending select p;

                // The query runs once here, before the loop starts adding new objects to the same
                // Session.
                Lst = Lst.ToList();

                // GenerujSekcje is called on this object for every template section, so it has to
                // exist before the loop starts.
                if (TrescAukcji == null)
                {
                    TrescAukcji = new TrescAukcji(Session);
                }

                // Collects the feature rows for the characteristics table. The record is only
                // saved when at least one row is added.
                Charakterystyka c = new Charakterystyka();
                List<Charakterystyka_Pozycja> pozycje = new List<Charakterystyka_Pozycja>();

                foreach (var x in Lst)
                {
                    // Called before the switch, so a section is generated even for template
                    // sections that the cases below then skip with continue. The kind checks
                    // inside the cases look at the generated section's RodzajSekcji, not the
                    // template's.
                    TrescAukcji_Sekcja xSekcja2 = TrescAukcji.GenerujSekcje(Session, x);
                    switch (x.RodzajSekcji)
                    {
                        // Looks for the part's feature whose feature code equals the template's
                        // KodCechy. If the part has no such feature, the section keeps whatever
                        // GenerujSekcje gave it.
                        case Edytor_RodzajSekcji.Kod:
                            {
                                MagazynPojazdy_Czesci_Cechy x2;
                                XPQuery<MagazynPojazdy_Czesci_Cechy> x2Lst = new XPQuery<MagazynPojazdy_Czesci_Cechy>(Session);
                                IEnumerable<MagazynPojazdy_Czesci_Cechy> x2Res = from p in x2Lst
                                                                                 where p.Czesc == xCzesc && p.Cecha.Kod == x.KodCechy
                                                                                 select p;

                                if (x2Res.Any())
                                {
                                    x2 = x2Res.First();

                                    // The text comes from GenerujTekst, which fills placeholders
                                    // from six fixed features of the part. The matched feature x2
                                    // is only used for the table row below.
                                    if (xSekcja2.RodzajSekcji == Edytor_RodzajSekcji.Kod)
                                    {
                                        xSekcja2.Tekst = GenerujTekst(xSekcja2.SchematSekcji, xCzesc);
                                    }

                                    // A characteristics row copies the full feature name, the
                                    // part's value, and the feature's offset settings.
                                    if (xSekcja2.RodzajSekcji == Edytor_RodzajSekcji.TabelaCech)
                                    {
                                        Charakterystyka_Pozycja xPoz = new Charakterystyka_Pozycja();
                                        xPoz.NazwaCechy = x2.Cecha.NazwaPelna;
                                        xPoz.Wartosc = x2.Wartosc;
                                        xPoz.ShowOffset = x2.Cecha.ShowOffset;
                                        xPoz.Offset = x2.Cecha.Offset;

                                        pozycje.Add(xPoz);
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            break;
                        // Photo section: sets the section text to the image URL of the listing
                        // photo that has the template's identifier.
                        case Edytor_RodzajSekcji.IdentyfikatorZdjecia:
                            {
                                // With no photo collection there is nothing to look up, so the
                                // section is left as generated.
                                if (Zdjecia == null)
                                {
                                    continue;
                                }

                                Zdjecie xZdj;
                                // Identifiers are compared as ints because Zdjecie stores the
                                // identifier as a number, while the template holds the enum.
                                var xRes = from p in Zdjecia where p.Identyfikator == (int)x.Identyfikator select p;

                                if (xRes.Cast<Zdjecie>().Any())
                                {
                                    // For the Normalne identifier, the photo with Kolejnosc 1 is
                                    // required. If photos with that identifier exist but none has
                                    // Kolejnosc 1, First throws InvalidOperationException. Other
                                    // identifiers take the first match in collection order.
                                    if (x.Identyfikator == Edytor_IdentyfikatorZdjecia.Normalne)
                                    {
                                        xZdj = (from p in xRes where p.Kolejnosc == 1 select p).First();
                                    }
                                    else
                                    {
                                        xZdj = xRes.Cast<Zdjecie>().First();
                                    }
                                    // The cast throws InvalidCastException if the photo's image
                                    // object is not an AllemexObraz.
                                    xSekcja2.Tekst = ((Allemex.Images.AllemexObraz)(xZdj.AllemexObraz)).UrlAukcji;

                                }
                                else
                                {
                                    continue;
                                }
                            }
                            break;
                        // Plain text sections need nothing beyond what GenerujSekcje already
                        // produced.
                        case Edytor_RodzajSekcji.Tekst:
                            break;
                        // A new Edytor_RodzajSekcji value must get a case here. Otherwise
                        // generating content for any template that uses it throws.
                        default:
                            throw new Exception("Nie znam rodzaju sekcji");
                    }
                }

                // A content record is only attached when the template produced at least one
                // characteristics row.
                if (pozycje.Count > 0)
                {
                    // The record gets the Session and the unit key before Save. CommitTransaction
                    // then commits every pending change in this Session, including the generated
                    // sections and this listing's earlier edits, not just the characteristics.
                    c.Session = Session;
                    c.IdJednostka = Session.GetKeyValue(Jednostka);
                    c.Pozycje.AddRange(pozycje);
                    c.Save();
                    Session.CommitTransaction();

                    TrescAukcji xPozycja;

                    XPQuery<TrescAukcji> xZapytanie = new XPQuery<TrescAukcji>(Session);

                    // Looks for an existing content record whose first section's text equals
                    // c.Opis, so listings that produce the same text share one record instead of
                    // each creating a copy.
                    IEnumerable<TrescAukcji> xWynik = from p in xZapytanie where p.Sekcje[0].Tekst == c.Opis select p;

                    if (xWynik.Count() == 0)
                    {

                        // New plain text section holding c.Opis, editable in the editor. It is
                        // committed before being added to the new content record.
                        TrescAukcji_Sekcja xSekcjaTresc = new TrescAukcji_Sekcja(Session);
                        xSekcjaTresc.Typ = (int)Edytor_RodzajSekcji.Tekst;
                        xSekcjaTresc.Tekst = c.Opis;
                        xSekcjaTresc.TextEdit = true;
                        xSekcjaTresc.Save();
                        Session.CommitTransaction();

                        TrescAukcji xTrescAukcji = new TrescAukcji(Session);

                        xPozycja = xTrescAukcji;
                        xPozycja.Sekcje.Add(xSekcjaTresc);
                        xPozycja.Save();

                    }
                    else
                    {
                        // When a matching record exists, it is reused. The table section created
                        // below is then appended to it, so every call that matches the same text
                        // adds one more table section to that shared record.
                        xPozycja = xWynik.First();
                    }

                    // After the commit, the characteristics record is looked up again by its Id.
                    // That Id was assigned when c was saved, so this has to come after Save.
                    TrescAukcji_Sekcja xSekcjaCharakterystyka = new TrescAukcji_Sekcja(Session);
                    xSekcjaCharakterystyka.Typ = (int)Edytor_RodzajSekcji.TabelaCech;
                    xSekcjaCharakterystyka.Charakterystyka = Session.FindObject<Charakterystyka>(new BinaryOperator("Id", c.Id, BinaryOperatorType.Equal));
                    xSekcjaCharakterystyka.Save();
                    Session.CommitTransaction();

                    xPozycja.Sekcje.Add(xSekcjaCharakterystyka);
                    xPozycja.Save();

                    // From here on the listing points to the shared or newly built record. The
                    // record created at the start of the method, or the one assigned before the
                    // call, is no longer referenced by this listing.
                    TrescAukcji = xPozycja;
                }
                else
                {
                    // With no rows collected, TrescAukcji ends up null, whatever text or photo
                    // sections the loop filled.
                    TrescAukcji = null;
                }

                // Marks the listing for saving. In the branch without rows, nothing is committed
                // by this method, so the caller has to commit.
                Save();
        }

        /// <summary>
        /// Replaces placeholders of the form [code] in the schema with the values of six fixed
        /// features of the part: Cecha2, 7, 10, 11, 15 and 51. Example: if Cecha2 has code K2 and
        /// value abc, then "Opis [K2]" becomes "Opis abc". Placeholders whose code is not one of
        /// these six stay in the text unchanged.
        /// </summary>
        string GenerujTekst(string Schemat, Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci xCzesc)
        {
            // The tokens are built before any check, so all six features must be non-null on the
            // part, or this throws NullReferenceException.
            string a = "[" + xCzesc.Cecha2.Kod + "]";
            string b = "[" + xCzesc.Cecha7.Kod + "]";
            string c = "[" + xCzesc.Cecha10.Kod + "]";
            string d = "[" + xCzesc.Cecha11.Kod + "]";
            string e = "[" + xCzesc.Cecha15.Kod + "]";
            string f = "[" + xCzesc.Cecha51.Kod + "]";

            // Replace substitutes every occurrence. A null feature value deletes the token.
            // Replacements run in the order above, so a value inserted earlier that happens to
            // contain a later token gets replaced as well.
            if (Schemat.Contains(a))
            {
                Schemat = Schemat.Replace(a, xCzesc.Cecha2.Wartosc);
            }
            if (Schemat.Contains(b))
            {
                Schemat = Schemat.Replace(b, xCzesc.Cecha7.Wartosc);
            }
            if (Schemat.Contains(c))
            {
                Schemat = Schemat.Replace(c, xCzesc.Cecha10.Wartosc);
            }
            if (Schemat.Contains(d))
            {
                Schemat = Schemat.Replace(d, xCzesc.Cecha11.Wartosc);
            }
            if (Schemat.Contains(e))
            {
                Schemat = Schemat.Replace(e, xCzesc.Cecha15.Wartosc);
            }

            if (Schemat.Contains(f))
            {
                Schemat = Schemat.Replace(f, xCzesc.Cecha51.Wartosc);
            }

            return Schemat;
        }

        /// <summary>
        /// Creates an image section for the first listing photo with the given identifier and saves
        /// it without committing. First throws InvalidOperationException when no photo has that
        /// identifier.
        /// </summary>
        TrescAukcji_Sekcja_Zdjecie GenerujZdjecie(Allemex.Allegro.Edytor.Edytor_IdentyfikatorZdjecia Identyfikator)
        {
            Zdjecie xZdjecie = (from p in Zdjecia where p.Identyfikator == (int)Identyfikator select p).First();

            TrescAukcji_Sekcja_Zdjecie xSekcjaZdj = new TrescAukcji_Sekcja_Zdjecie(Session);
            xSekcjaZdj.Typ = (int)Edytor_RodzajSekcji.Zdjecie;
            xSekcjaZdj.Zdjecie = xZdjecie;
            // Normalne photos get 600 by 450. Every other identifier gets a 63 by 63 square.
            xSekcjaZdj.Szerokosc = Identyfikator == Edytor_IdentyfikatorZdjecia.Normalne ? 600 : 63;
            xSekcjaZdj.Wysokosc = Identyfikator == Edytor_IdentyfikatorZdjecia.Normalne ? 450 : 63;
            xSekcjaZdj.Save();

            return xSekcjaZdj;
        }

        /// <summary>
        /// Turns this listing's parameter items into sell-form values. Each item is matched to its
        /// category field definition by field id, and the value is coerced to that field's type.
        /// INTEGER and FLOAT values outside a given range are dropped. Choice fields fall back to
        /// the item's first option when no option text matches. Any other type becomes a boolean.
        /// </summary>
        public List<FieldsValue> GenerujParametry()
        {

            List<FieldsValue> fvList = new List<FieldsValue>();

            // Without field definitions, no item can be typed, so the result is empty rather than
            // guessed.
            if (parametry == null)
                return fvList;

            SellFormType[] catParams = parametry;

            // Pozycje is a delayed collection, so the first access here loads it from the
            // database.
            foreach (Aukcja_Pozycja xItem in Pozycje)
            {
                // An item with no matching definition produces nothing. A field id that appears
                // several times in the definitions produces one entry per definition.
                var xList = from c in catParams where c.sellFormFieldId == xItem.RodzajParametru select c;

                foreach (SellFormType xPar in xList)
                {

                    // fieldsValueId is 0 for every parameter entry. Only sellFormFieldId
                    // identifies the field.
                    FieldsValue fv = new FieldsValue();
                    fv.fieldsValueId = 0;
                    fv.sellFormFieldId = xItem.RodzajParametru;

                    switch ((WebApiFieldType)xPar.sellFormType)
                    {
                        // An INTEGER entry is only sent when its value passes the checks below.
                        // The Specified flag starts false, so an entry that fails a check is never
                        // added.
                        case WebApiFieldType.INTEGER:
                            fv.sellFormIntegerValueSpecified = false;
                            // When both bounds are given, the range is inclusive. With a range of
                            // 1 to 100, a value of 100 is sent and 150 is dropped. A range object
                            // with either bound missing drops the value as well.
                            if (xPar.sellFormIntegerValueRange != null)
                            {
                                if ((xPar.sellFormIntegerValueRange.sellFormValueRangeFrom != null) &&
                                    (xPar.sellFormIntegerValueRange.sellFormValueRangeTo != null))
                                {
                                    if ((xItem.LiczbaCalkowita >= xPar.sellFormIntegerValueRange.sellFormValueRangeFrom) &&
                                        (xItem.LiczbaCalkowita <= xPar.sellFormIntegerValueRange.sellFormValueRangeTo))
                                    {
                                        fv.sellFormIntegerValue = xItem.LiczbaCalkowita;
                                        fv.sellFormIntegerValueSpecified = true;
                                    }
                                }
                            }
                            else
                            {

                                //Match the units
                                if (xPar.sellFormUnit == "literów" && xItem.RodzajParametru == 10177)
                                {
                                    // Only field 10177 with the unit "literów" is converted. L is
                                    // sent as is, ml is divided by 1000 and CL by 100, using
                                    // integer division: 2000 ml becomes 2 and 300 CL becomes 3.
                                    switch (xItem.Jednostka)
                                    {
                                        case (int)Parametr_Jednostka.L:
                                            fv.sellFormIntegerValue = xItem.LiczbaCalkowita;
                                            fv.sellFormIntegerValueSpecified = true;
                                            break;
                                        case (int)Parametr_Jednostka.ml:
                                            fv.sellFormIntegerValue = xItem.LiczbaCalkowita / 1000;
                                            fv.sellFormIntegerValueSpecified = true;
                                            break;
                                        case (int)Parametr_Jednostka.CL:
                                            fv.sellFormIntegerValue = xItem.LiczbaCalkowita / 100;
                                            fv.sellFormIntegerValueSpecified = true;
                                            break;
                                        // Any other unit on that field leaves the value
                                        // unspecified, so the entry is dropped.
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Fields with no range and no unit conversion send the item's
                                    // integer as it stands.
                                    fv.sellFormIntegerValue = xItem.LiczbaCalkowita;
                                    fv.sellFormIntegerValueSpecified = true;
                                }
                            }

                            if (fv.sellFormIntegerValueSpecified)
                            {
                                fvList.Add(fv);
                            }
                            break;
                        // FLOAT follows the same rules as INTEGER, using LiczbaRzeczywista and the
                        // float range, with no unit conversion.
                        case WebApiFieldType.FLOAT:

                            fv.sellFormFloatValueSpecified = false;
                            if (xPar.sellFormFloatValueRange != null)
                            {
                                if ((xPar.sellFormFloatValueRange.sellFormValueRangeFrom != null) &&
                                    (xPar.sellFormFloatValueRange.sellFormValueRangeTo != null))
                                {
                                    if ((xItem.LiczbaRzeczywista >= xPar.sellFormFloatValueRange.sellFormValueRangeFrom) &&
                                        (xItem.LiczbaRzeczywista <= xPar.sellFormFloatValueRange.sellFormValueRangeTo))
                                    {
                                        fv.sellFormFloatValue = xItem.LiczbaRzeczywista;
                                        fv.sellFormFloatValueSpecified = true;
                                    }
                                }
                            }
                            else
                            {
                                fv.sellFormFloatValue = xItem.LiczbaRzeczywista;
                                fv.sellFormFloatValueSpecified = true;
                            }

                            if (fv.sellFormFloatValueSpecified)
                            {
                                fvList.Add(fv);
                            }
                            break;
                        // The options come from the item's own SellFormFieldValue list, not from
                        // the field definition. String.Compare with no options is
                        // culture-sensitive and case-sensitive, and the loop has no break, so if
                        // several options match, the last one wins.
                        case WebApiFieldType.SINGLE_CHOICE:
                            fv.sellFormSingleValueIdSpecified = false;

                            foreach (SellFormFieldValueType xSellFormFieldValue in xItem.SellFormFieldValue)
                            {
                                if (String.Compare(xSellFormFieldValue.sellFormOptValue, xItem.Wartosc) == 0)
                                {
                                    fv.sellFormSingleValueId = xSellFormFieldValue.sellFormOptId;
                                    fv.sellFormSingleValueValue = xSellFormFieldValue.sellFormOptValue;
                                    fv.sellFormSingleValueIdSpecified = true;
                                }
                            }

                            //The option wasn't found
                            if (fv.sellFormSingleValueIdSpecified == false)
                            {
                                // The fallback reads element 0, so an item with an empty option
                                // list throws IndexOutOfRangeException or
                                // ArgumentOutOfRangeException, depending on the collection type.
                                fv.sellFormSingleValueId = xItem.SellFormFieldValue[0].sellFormOptId;
                                fv.sellFormSingleValueValue = xItem.SellFormFieldValue[0].sellFormOptValue;
                                fv.sellFormSingleValueIdSpecified = true;
                            }

                            if (fv.sellFormSingleValueIdSpecified)
                            {
                                fvList.Add(fv);
                            }
                            break;
                        // Even for multiple choice, only one id is sent: the loop stops at the
                        // first option whose text equals Wartosc.
                        case WebApiFieldType.MULTIPLE_CHOICE:
                            fv.sellFormMultipleValueIdListSpecified = false;

                            List<int> ids = new List<int>();
                            List<string> values = new List<string>();

                            foreach (SellFormFieldValueType xSellFormFieldValue in xItem.SellFormFieldValue)
                            {
                                if (String.Compare(xSellFormFieldValue.sellFormOptValue, xItem.Wartosc) == 0)
                                {
                                    ids.Add(xSellFormFieldValue.sellFormOptId);
                                    values.Add(xSellFormFieldValue.sellFormOptValue);

                                    fv.sellFormMultipleValueIdList = ids.ToArray();
                                    fv.sellFormMultipleValueValueList = values.ToArray();
                                    fv.sellFormMultipleValueIdListSpecified = true;

                                    break;
                                }
                            }

                            //The option wasn't found
                            if (fv.sellFormMultipleValueIdListSpecified == false)
                            {
                                // As with single choice, an item whose text matches no option gets
                                // its first option.
                                fv.sellFormMultipleValueIdList = new int[1];
                                fv.sellFormMultipleValueIdList[0] = xItem.SellFormFieldValue[0].sellFormOptId;
                                fv.sellFormMultipleValueValueList = new string[1];
                                fv.sellFormMultipleValueValueList[0] = xItem.SellFormFieldValue[0].sellFormOptValue;
                                fv.sellFormMultipleValueIdListSpecified = true;
                            }

                            if (fv.sellFormMultipleValueIdListSpecified)
                            {
                                fvList.Add(fv);
                            }

                            break;
                        // Every other field type is sent as a boolean: true only when Wartosc is
                        // exactly "Tak". Any other text, null included, sends false, so these
                        // entries are always added.
                        default:
                            fv.sellFormBooleanValue = xItem.Wartosc == "Tak";
                            fv.sellFormBooleanValueSpecified = true;
                            if (fv.sellFormBooleanValueSpecified)
                            {
                                fvList.Add(fv);
                            }
                            break;
                    }
                }
            }

            return fvList;
        }

        CzasWysylki fCzasWysylki;
        public CzasWysylki CzasWysylki
        {
            get
            {
                return fCzasWysylki;
            }
            set
            {
                SetPropertyValue<CzasWysylki>(nameof(CzasWysylki), ref fCzasWysylki, value);
            }
        }

        string fKluczWebApi;
        public string KluczWebApi
        {
            get
            {
                return fKluczWebApi;
            }
            set
            {
                SetPropertyValue<string>(nameof(KluczWebApi), ref fKluczWebApi, value);
            }
        }

        /// <summary>
        /// Switch for the locker option in GenerujKosztyWysylki. Zero or more turns it on and sends
        /// this value as the price of field 146869. The -1 initializer keeps the option off for new
        /// listings.
        /// </summary>
        decimal fAllegroPaczkomatyInPost = -1m;
        public decimal AllegroPaczkomatyInPost
        {
            get
            {
                return fAllegroPaczkomatyInPost;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(AllegroPaczkomatyInPost), ref fAllegroPaczkomatyInPost, value);
            }
        }

        /// <summary>
        /// Sent as the next-parcel price of field 146870 whenever the locker option is on.
        /// </summary>
        decimal fAllegroPaczkomatyInPost_KolejnaPaczka;
        [DisplayName("Allegro - paczkomaty (kolejna paczka)")]
        public decimal AllegroPaczkomatyInPost_KolejnaPaczka
        {
            get
            {
                return fAllegroPaczkomatyInPost_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(AllegroPaczkomatyInPost_KolejnaPaczka), ref fAllegroPaczkomatyInPost_KolejnaPaczka, value);
            }
        }

        /// <summary>
        /// A pieces entry for the locker option is only sent when this is greater than 0.
        /// </summary>
        int fAllegroPaczkomatyInPost_IloscSztuk;
        [DisplayName("Allegro - paczkomaty (ilość szt. w paczce)")]
        public int AllegroPaczkomatyInPost_IloscSztuk
        {
            get
            {
                return fAllegroPaczkomatyInPost_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(AllegroPaczkomatyInPost_IloscSztuk), ref fAllegroPaczkomatyInPost_IloscSztuk, value);
            }
        }

        /// <summary>
        /// Switch for the courier option in GenerujKosztyWysylki. Zero or more sends it as the
        /// price of field 146829 and lists the plain postal and cash-on-delivery fields for
        /// removal.
        /// </summary>
        decimal fAllegroKurierInPost = -1m;
        public decimal AllegroKurierInPost
        {
            get
            {
                return fAllegroKurierInPost;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(AllegroKurierInPost), ref fAllegroKurierInPost, value);
            }
        }

        /// <summary>
        /// Sent as the next-parcel price of field 146830 when the courier option is on.
        /// </summary>
        decimal fAllegroKurierInPost_KolejnaPaczka;
        [DisplayName("AllegroKurierInPost_KolejnaPaczka")]
        public decimal AllegroKurierInPost_KolejnaPaczka
        {
            get
            {
                return fAllegroKurierInPost_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(AllegroKurierInPost_KolejnaPaczka), ref fAllegroKurierInPost_KolejnaPaczka, value);
            }
        }

        /// <summary>
        /// Sent in pieces slot 150576 whenever the courier option is on, including a count of 0.
        /// </summary>
        int fAllegroKurierInPost_IloscSztuk;
        [DisplayName("AllegroKurierInPost_IloscSztuk")]
        public int AllegroKurierInPost_IloscSztuk
        {
            get
            {
                return fAllegroKurierInPost_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(AllegroKurierInPost_IloscSztuk), ref fAllegroKurierInPost_IloscSztuk, value);
            }
        }

        /// <summary>
        /// The -1 default leaves this option off in GenerujKosztyWysylki until a price is set.
        /// </summary>
        decimal fAllegroKurierInPost_Pobranie = -1m;

        public decimal AllegroKurierInPost_Pobranie
        {
            get
            {
                return fAllegroKurierInPost_Pobranie;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(AllegroKurierInPost_Pobranie), ref fAllegroKurierInPost_Pobranie, value);
            }
        }

        /// <summary>
        /// Sent as the next-parcel price of field 146832 when the cash-on-delivery courier option
        /// is on.
        /// </summary>
        decimal fAllegroKurierInPost_Pobranie_KolejnaPaczka;
        [DisplayName("AllegroKurierInPost_Pobranie_KolejnaPaczka")]
        public decimal AllegroKurierInPost_Pobranie_KolejnaPaczka
        {
            get
            {
                return fAllegroKurierInPost_Pobranie_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(AllegroKurierInPost_Pobranie_KolejnaPaczka), ref fAllegroKurierInPost_Pobranie_KolejnaPaczka, value);
            }
        }

        /// <summary>
        /// Sent in pieces slot 150577 whenever that option is on.
        /// </summary>
        int fAllegroKurierInPost_Pobranie_IloscSztuk;
        [DisplayName("AllegroKurierInPost_Pobranie_IloscSztuk")]
        public int AllegroKurierInPost_Pobranie_IloscSztuk
        {
            get
            {
                return fAllegroKurierInPost_Pobranie_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(AllegroKurierInPost_Pobranie_IloscSztuk), ref fAllegroKurierInPost_Pobranie_IloscSztuk, value);
            }
        }

        /// <summary>
        /// Switch for the economy postal option. Zero or more sends it as the first-parcel price on
        /// the shared field 146827.
        /// </summary>
        decimal fPaczkaPocztowaEkonomiczna = -1m;
        public decimal PaczkaPocztowaEkonomiczna
        {
            get
            {
                return fPaczkaPocztowaEkonomiczna;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkaPocztowaEkonomiczna), ref fPaczkaPocztowaEkonomiczna, value);
            }
        }

        /// <summary>
        /// Sent as the next-parcel price on field 146828 whenever PaczkaPocztowaEkonomiczna is on.
        /// A value left at -1 is sent as -1.
        /// </summary>
        decimal fListEkonomiczny = -1m;
        public decimal ListEkonomiczny
        {
            get
            {
                return fListEkonomiczny;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(ListEkonomiczny), ref fListEkonomiczny, value);
            }
        }

        /// <summary>
        /// Switch for the priority postal option, which also writes the shared fields 146827 and
        /// 146828.
        /// </summary>
        decimal fPaczkaPocztowaPriorytetowa = -1m;
        public decimal PaczkaPocztowaPriorytetowa
        {
            get
            {
                return fPaczkaPocztowaPriorytetowa;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PaczkaPocztowaPriorytetowa), ref fPaczkaPocztowaPriorytetowa, value);
            }
        }

        /// <summary>
        /// Next-parcel price sent with PaczkaPocztowaPriorytetowa.
        /// </summary>
        decimal fListPriorytetowy = -1m;
        public decimal ListPriorytetowy
        {
            get
            {
                return fListPriorytetowy;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(ListPriorytetowy), ref fListPriorytetowy, value);
            }
        }

        /// <summary>
        /// Switch for the postal option with selection slot 150585. Zero or more writes the shared
        /// field 146827.
        /// </summary>
        decimal fPrzesylkaPobraniowa = -1m;
        public decimal PrzesylkaPobraniowa
        {
            get
            {
                return fPrzesylkaPobraniowa;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaPobraniowa), ref fPrzesylkaPobraniowa, value);
            }
        }

        /// <summary>
        /// Next-parcel price sent on 146828 with PrzesylkaPobraniowa.
        /// </summary>
        decimal fListPoleconyEkonomiczny = -1m;
        public decimal ListPoleconyEkonomiczny
        {
            get
            {
                return fListPoleconyEkonomiczny;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(ListPoleconyEkonomiczny), ref fListPoleconyEkonomiczny, value);
            }
        }

        /// <summary>
        /// Switch for the postal option with selection slot 150578, also on the shared fields.
        /// </summary>
        decimal fPrzesylkaPobraniowaEkonomiczna = -1m;
        public decimal PrzesylkaPobraniowaEkonomiczna
        {
            get
            {
                return fPrzesylkaPobraniowaEkonomiczna;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaPobraniowaEkonomiczna), ref fPrzesylkaPobraniowaEkonomiczna, value);
            }
        }

        /// <summary>
        /// Next-parcel price sent on 146828 with PrzesylkaPobraniowaEkonomiczna.
        /// </summary>
        decimal fListPoleconyPriorytetowy = -1m;
        public decimal ListPoleconyPriorytetowy
        {
            get
            {
                return fListPoleconyPriorytetowy;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(ListPoleconyPriorytetowy), ref fListPoleconyPriorytetowy, value);
            }
        }

        /// <summary>
        /// Switch and first-parcel price of the courier option (field 146833). The option's
        /// next-parcel price and pieces are read from the PrzesylkaKurierska_* properties.
        /// </summary>
        decimal fPrzesylkaKurierska = -1m;
        [DisplayName("Przesyłka kurierska")]
        public decimal PrzesylkaKurierska
        {
            get
            {
                return fPrzesylkaKurierska;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaKurierska), ref fPrzesylkaKurierska, value);
            }
        }

        /// <summary>
        /// Switch and first-parcel price (field 146874) of the cash-on-delivery courier option.
        /// </summary>
        decimal fPrzesylkaKurierskaPobraniowa = -1m;
        public decimal PrzesylkaKurierskaPobraniowa
        {
            get
            {
                return fPrzesylkaKurierskaPobraniowa;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaKurierskaPobraniowa), ref fPrzesylkaKurierskaPobraniowa, value);
            }
        }

        /// <summary>
        /// Sent as the next-parcel price of field 146876 when PrzesylkaKurierskaPobraniowa is zero
        /// or more.
        /// </summary>
        decimal fPrzesylkaKurierskaPobraniowa_KolejnaPaczka;
        [DisplayName("Przesyłka kurierska - pobranie (kolejna paczka)")]
        public decimal PrzesylkaKurierskaPobraniowa_KolejnaPaczka
        {
            get
            {
                return fPrzesylkaKurierskaPobraniowa_KolejnaPaczka;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrzesylkaKurierskaPobraniowa_KolejnaPaczka), ref fPrzesylkaKurierskaPobraniowa_KolejnaPaczka, value);
            }
        }

        /// <summary>
        /// Sent in pieces slot 150577 whenever that option is on.
        /// </summary>
        int fPrzesylkaKurierskaPobraniowa_IloscSztuk;
        [DisplayName("Przesyłka kurierska - pobranie (ilość szt. w paczce)")]
        public int PrzesylkaKurierskaPobraniowa_IloscSztuk
        {
            get
            {
                return fPrzesylkaKurierskaPobraniowa_IloscSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(PrzesylkaKurierskaPobraniowa_IloscSztuk), ref fPrzesylkaKurierskaPobraniowa_IloscSztuk, value);
            }
        }

        string fKontoBankowe;
        public string KontoBankowe
        {
            get
            {
                return fKontoBankowe;
            }
            set
            {
                SetPropertyValue<string>(nameof(KontoBankowe), ref fKontoBankowe, value);
            }
        }

        string fDrugieKontoBankowe;
        public string DrugieKontoBankowe
        {
            get
            {
                return fDrugieKontoBankowe;
            }
            set
            {
                SetPropertyValue<string>(nameof(DrugieKontoBankowe), ref fDrugieKontoBankowe, value);
            }
        }

        /// <summary>
        /// Plain text column, separate from the Charakterystyka records that GenerujTresc creates.
        /// Inside that method, the name refers to the class, and this property is neither read nor
        /// written there.
        /// </summary>
        string fCharakterystyka;
        [Size(-1)]
        public string Charakterystyka
        {
            get
            {
                return fCharakterystyka;
            }
            set
            {
                SetPropertyValue<string>(nameof(Charakterystyka), ref fCharakterystyka, value);
            }
        }

        KontoAllegro fKonto;
        /// <summary>
        /// The column is named KontoAllegro, not Konto, so renaming the property keeps mapping to
        /// the same column.
        /// </summary>
        [Persistent("KontoAllegro")]
        public KontoAllegro Konto
        {
            get
            {
                return fKonto;
            }
            set
            {
                SetPropertyValue<KontoAllegro>(nameof(Konto), ref fKonto, value);
            }
        }


        int fNumerKraju;
        public int NumerKraju
        {
            get
            {
                return fNumerKraju;
            }
            set
            {
                SetPropertyValue<int>(nameof(NumerKraju), ref fNumerKraju, value);
            }
        }

        int fKategoria;
        public int Kategoria
        {
            get
            {
                return fKategoria;
            }
            set
            {
                SetPropertyValue<int>(nameof(Kategoria), ref fKategoria, value);
            }
        }

        int fKategoriaSklep;
        public int KategoriaSklep
        {
            get
            {
                return fKategoriaSklep;
            }
            set
            {
                SetPropertyValue<int>(nameof(KategoriaSklep), ref fKategoriaSklep, value);
            }
        }

        /// <summary>
        /// Unlimited-length text. Its backing field fZdjecie is declared at the end of the class.
        /// It is unrelated to the Zdjecie objects in the Zdjecia collection.
        /// </summary>
        [Size(-1)]
        public string Zdjecie
        {
            get
            {
                return fZdjecie;
            }
            set
            {
                SetPropertyValue<string>(nameof(Zdjecie), ref fZdjecie, value);
            }
        }


        /// <summary>
        /// Unlimited-length text backed by fOdnosnik, declared at the end of the class.
        /// </summary>
        [Size(-1)]
        public string Odnosnik
        {
            get
            {
                return fOdnosnik;
            }
            set
            {
                SetPropertyValue<string>(nameof(Odnosnik), ref fOdnosnik, value);
            }
        }

        int fCzasTrwania;
        public int CzasTrwania
        {
            get
            {
                return fCzasTrwania;
            }
            set
            {
                SetPropertyValue<int>(nameof(CzasTrwania), ref fCzasTrwania, value);
            }
        }

        int fOpcjeWznowienia;
        public int OpcjeWznowienia
        {
            get
            {
                return fOpcjeWznowienia;
            }
            set
            {
                SetPropertyValue<int>(nameof(OpcjeWznowienia), ref fOpcjeWznowienia, value);
            }
        }

        int fLiczbaSztuk;
        public int LiczbaSztuk
        {
            get
            {
                return fLiczbaSztuk;
            }
            set
            {
                SetPropertyValue<int>(nameof(LiczbaSztuk), ref fLiczbaSztuk, value);
            }
        }

        decimal fCenaWywolawcza;
        public decimal CenaWywolawcza
        {
            get
            {
                return fCenaWywolawcza;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(CenaWywolawcza), ref fCenaWywolawcza, value);
            }
        }

        decimal fCenaMinimalna;
        public decimal CenaMinimalna
        {
            get
            {
                return fCenaMinimalna;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(CenaMinimalna), ref fCenaMinimalna, value);
            }
        }

        decimal fCenaKupTeraz;
        public decimal CenaKupTeraz
        {
            get
            {
                return fCenaKupTeraz;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(CenaKupTeraz), ref fCenaKupTeraz, value);
            }
        }

        int fWojewodztwo;
        public int Wojewodztwo
        {
            get
            {
                return fWojewodztwo;
            }
            set
            {
                SetPropertyValue<int>(nameof(Wojewodztwo), ref fWojewodztwo, value);
            }
        }

        string fMiasto;
        public string Miasto
        {
            get
            {
                return fMiasto;
            }
            set
            {
                SetPropertyValue<string>(nameof(Miasto), ref fMiasto, value);
            }
        }

        string fKodPocztowy;
        public string KodPocztowy
        {
            get
            {
                return fKodPocztowy;
            }
            set
            {
                SetPropertyValue<string>(nameof(KodPocztowy), ref fKodPocztowy, value);
            }
        }



        int fUzytkownik;
        public int Uzytkownik
        {
            get
            {
                return fUzytkownik;
            }
            set
            {
                SetPropertyValue<int>(nameof(Uzytkownik), ref fUzytkownik, value);
            }
        }

        string fWystawiajacy;
        [Size(255)]
        public string Wystawiajacy
        {
            get
            {
                return fWystawiajacy;
            }
            set
            {
                SetPropertyValue<string>(nameof(Wystawiajacy), ref fWystawiajacy, value);
            }
        }

        bool fWymaganaAktualizacja;
        [DisplayName("Wymagana aktualizacja")]
        public bool WymaganaAktualizacja
        {
            get
            {
                return fWymaganaAktualizacja;
            }
            set
            {
                SetPropertyValue<bool>(nameof(WymaganaAktualizacja), ref fWymaganaAktualizacja, value);
            }
        }

        /// <summary>
        /// LiczbaDni counts days from this value. Until it is set, the alias reports 0.
        /// </summary>
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value);
            }
        }

        DateTime fDataPierwszegoWystawienia;
        public DateTime DataPierwszegoWystawienia
        {
            get
            {
                return fDataPierwszegoWystawienia;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(DataPierwszegoWystawienia), ref fDataPierwszegoWystawienia, value);
            }
        }

        int fStan;
        public int Stan
        {
            get
            {
                return fStan;
            }
            set
            {
                SetPropertyValue<int>(nameof(Stan), ref fStan, value);
            }
        }

        int fStanID;
        public int StanID
        {
            get
            {
                return fStanID;
            }
            set
            {
                SetPropertyValue<int>(nameof(StanID), ref fStanID, value);
            }
        }

        int fHistoriaAukcji;
        [DisplayName("Historia aukcji")]
        public int HistoriaAukcji
        {
            get
            {
                return fHistoriaAukcji;
            }
            set
            {
                SetPropertyValue<int>(nameof(HistoriaAukcji), ref fHistoriaAukcji, value);
            }
        }

        string fNazwaCzesci;
        [DisplayName("Nazwa części"), Size(255)]
        public string NazwaCzesci
        {
            get
            {
                return fNazwaCzesci;
            }
            set
            {
                SetPropertyValue<string>(nameof(NazwaCzesci), ref fNazwaCzesci, value);
            }
        }

        string fMarka;
        [Size(255)]
        public string Marka
        {
            get
            {
                return fMarka;
            }
            set
            {
                SetPropertyValue<string>(nameof(Marka), ref fMarka, value);
            }
        }

        string fModel;
        [Size(255)]
        public string Model
        {
            get
            {
                return fModel;
            }
            set
            {
                SetPropertyValue<string>(nameof(Model), ref fModel, value);
            }
        }

        int fRocznik;
        public int Rocznik
        {
            get
            {
                return fRocznik;
            }
            set
            {
                SetPropertyValue<int>(nameof(Rocznik), ref fRocznik, value);
            }
        }

        string fTytul;
        public string Tytul
        {
            get
            {
                return fTytul;
            }
            set
            {
                SetPropertyValue<string>(nameof(Tytul), ref fTytul, value);
            }
        }

        string fKodKreskowy;
        [DisplayName("Kod kreskowy"), Size(255)]
        public string KodKreskowy
        {
            get
            {
                return fKodKreskowy;
            }
            set
            {
                SetPropertyValue<string>(nameof(KodKreskowy), ref fKodKreskowy, value);
            }
        }

        bool fZakonczona;
        public bool Zakonczona
        {
            get
            {
                return fZakonczona;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Zakonczona), ref fZakonczona, value);
            }
        }

        bool fSprzedano;
        public bool Sprzedano
        {
            get
            {
                return fSprzedano;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Sprzedano), ref fSprzedano, value);
            }
        }

        bool fWystawiona;
        public bool Wystawiona
        {
            get
            {
                return fWystawiona;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Wystawiona), ref fWystawiona, value);
            }
        }

        bool fDokumentSprzedazy;
        public bool DokumentSprzedazy
        {
            get
            {
                return fDokumentSprzedazy;
            }
            set
            {
                SetPropertyValue<bool>(nameof(DokumentSprzedazy), ref fDokumentSprzedazy, value);
            }
        }

        bool fWyslano;
        [DisplayName("Wysłano")]
        public bool Wyslano
        {
            get
            {
                return fWyslano;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Wyslano), ref fWyslano, value);
            }
        }

        DateTime fWyslano_Data;
        [DisplayName("Data wysłania")]
        public DateTime Wyslano_Data
        {
            get
            {
                return fWyslano_Data;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(Wyslano_Data), ref fWyslano_Data, value);
            }
        }

        bool fZapakowano;
        public bool Zapakowano
        {
            get
            {
                return fZapakowano;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Zapakowano), ref fZapakowano, value);
            }
        }

        DateTime fZapakowano_Data;
        [DisplayName("Data zapakowania")]
        public DateTime Zapakowano_Data
        {
            get
            {
                return fZapakowano_Data;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(Zapakowano_Data), ref fZapakowano_Data, value);
            }
        }

        int fFlaga;
        public int Flaga
        {
            get
            {
                return fFlaga;
            }
            set
            {
                SetPropertyValue<int>(nameof(Flaga), ref fFlaga, value);
            }
        }

        string fMiejsceNaMagazynie;
        public string MiejsceNaMagazynie
        {
            get
            {
                return fMiejsceNaMagazynie;
            }
            set
            {
                SetPropertyValue<string>(nameof(MiejsceNaMagazynie), ref fMiejsceNaMagazynie, value);
            }
        }

        DateTime fDataZakonczenia;
        public DateTime DataZakonczenia
        {
            get
            {
                return fDataZakonczenia;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(DataZakonczenia), ref fDataZakonczenia, value);
            }
        }

        DateTime fAktualizacja;
        public DateTime Aktualizacja
        {
            get
            {
                return fAktualizacja;
            }
            set
            {
                SetPropertyValue<DateTime>(nameof(Aktualizacja), ref fAktualizacja, value);
            }
        }

        /// <summary>
        /// The Session constructor puts the object into a given unit of work. GenerujTresc creates
        /// its related objects this way, in the listing's own Session. The parameterless
        /// constructor uses XPO's default session.
        /// </summary>
        public Aukcja(Session session) : base(session) { }
        public Aukcja() : base() { }

        /// <summary>
        /// XPO calls this only for objects created in code, not for rows loaded from the database.
        /// It is the place for defaults of new listings, next to the -1 field initializers.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        bool fOdbiorOsobisty;
        public bool OdbiorOsobisty
        {
            get
            {
                return fOdbiorOsobisty;
            }
            set
            {
                SetPropertyValue<bool>(nameof(OdbiorOsobisty), ref fOdbiorOsobisty, value);
            }
        }

        bool fWysylkaZagranice;
        [DisplayName("Wysyłka za granicę")]
        public bool WysylkaZagranice
        {
            get
            {
                return fWysylkaZagranice;
            }
            set
            {
                SetPropertyValue<bool>(nameof(WysylkaZagranice), ref fWysylkaZagranice, value);
            }
        }

        bool fMiniatura;
        public bool Miniatura
        {
            get
            {
                return fMiniatura;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Miniatura), ref fMiniatura, value);
            }
        }

        bool fWznawiaj;
        public bool Wznawiaj
        {
            get
            {
                return fWznawiaj;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Wznawiaj), ref fWznawiaj, value);
            }
        }

        string fPowodZakonczenia;
        [Size(512)]
        public string PowodZakonczenia
        {
            get
            {
                return fPowodZakonczenia;
            }
            set
            {
                SetPropertyValue<string>(nameof(PowodZakonczenia), ref fPowodZakonczenia, value);
            }
        }

        bool fWymagaAktualizacji;
        [DisplayName("Wymaga aktualizacji")]
        public bool WymagaAktualizacji
        {
            get
            {
                return fWymagaAktualizacji;
            }
            set
            {
                SetPropertyValue<bool>(nameof(WymagaAktualizacji), ref fWymagaAktualizacji, value);
            }
        }

        /// <summary>
        /// A separate persisted column from Weryfikacja_Status. Writing one does not update the
        /// other.
        /// </summary>
        [Size(255)]
        public string StatusWeryfikacji
        {
            get
            {
                return fStatusWeryfikacji;
            }
            set
            {
                SetPropertyValue<string>(nameof(StatusWeryfikacji), ref fStatusWeryfikacji, value);
            }
        }

        /// <summary>
        /// Searched by Identyfikator in GenerujTresc and GenerujZdjecie. Aggregated means deleting
        /// the listing deletes its photos, and Delayed means they load on first access.
        /// </summary>
        [Association("Aukcja-Zdjecie"), Aggregated, Delayed]
        public XPCollection<Zdjecie> Zdjecia
        {
            get
            {
                return GetCollection<Zdjecie>(nameof(Zdjecia));
            }
        }

        /// <summary>
        /// The parameter items that GenerujParametry converts. Aggregated and loaded on first
        /// access, like the other collections.
        /// </summary>
        [Association("Aukcja-Aukcja_Pozycja"), Aggregated, Delayed]
        public XPCollection<Aukcja_Pozycja> Pozycje
        {
            get
            {
                return GetCollection<Aukcja_Pozycja>(nameof(Pozycje));
            }
        }


        /// <summary>
        /// Backing fields for Zdjecie, Odnosnik and StatusWeryfikacji. Where they are declared does
        /// not matter to C#, but they must keep these names because the properties reference them.
        /// </summary>
        string fZdjecie;
        string fOdnosnik;
        string fStatusWeryfikacji;
    }
}
