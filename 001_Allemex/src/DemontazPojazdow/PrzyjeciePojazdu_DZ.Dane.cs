/*
 * Declares the persistent data of a DZ vehicle intake document and the XPO classes around it. The
 * document owns three aggregated one-to-many collections: vehicle items, waste entries and
 * payments. Each collection is paired by association name with a Dokument reference on the child
 * class, so saving or deleting the document carries its children with it. Vehicle items, waste
 * entries and parts get a fresh UUID on creation, which DataWydruku.SprawdzDataWydruku uses to
 * record a print date once per UUID. PrzyjeciePojazdu_DZ_Towar refers to its document only by an
 * integer key.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Reszta dokumentu DZ (przyjęcie pojazdu): jego pozycje pojazdów, odpady i płatności, płatnik,
    /// pojazd, sumy liczone przez Przelicz oraz znaczniki PCC-3, o które pytają lista i wydruki.
    /// </summary>
    public partial class PrzyjeciePojazdu_DZ
    {
        // Sumy liczone przez Przelicz (nie zapisywane).
        decimal WartoscCalkowita_;
        decimal ZobowiazaniePoPotraceniuKaucji_;
        decimal MasaCalkowita_;
        decimal MasaCalkowitaOdpadow_;
        decimal Rozliczenie_;

        /// <summary>Klucz dokumentu pod nazwą, którą czytają numeracja i lista.</summary>
        [NonPersistent]
        public int Oid => Id;

        /// <summary>
        /// The name passed to SetPropertyValue here and in every setter must stay the property's
        /// own name, or change tracking for that property is lost.
        /// </summary>
        DateTime fData;
        /// <summary>Chwila nadania numeru (GenerujNumer); rok numeru bierze się z niej.</summary>
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }

        /// <summary>
        /// The association name must match the one on PrzyjeciePojazdu_DZ_Pozycja.Dokument.
        /// Aggregated makes saving or deleting the document save or delete its items too, and
        /// GetCollection loads the items on first access.
        /// </summary>
        [Association("PrzyjeciePojazdu_DZ-LiniePojazdy"), Aggregated]
        public XPCollection<PrzyjeciePojazdu_DZ_Pozycja> LiniePojazdy => GetCollection<PrzyjeciePojazdu_DZ_Pozycja>("LiniePojazdy");

        /// <summary>
        /// Paired with PrzyjeciePojazdu_DZ_Odpad.Dokument by the same association name and
        /// aggregated in the same way.
        /// </summary>
        [Association("PrzyjeciePojazdu_DZ-Odpady"), Aggregated]
        public XPCollection<PrzyjeciePojazdu_DZ_Odpad> Odpady => GetCollection<PrzyjeciePojazdu_DZ_Odpad>("Odpady");

        /// <summary>
        /// Paired with PrzyjeciePojazdu_DZ_Platnosc.Dokument; payments are aggregated too, so they
        /// go with the document.
        /// </summary>
        [Association("PrzyjeciePojazdu_DZ-Platnosci"), Aggregated]
        public XPCollection<PrzyjeciePojazdu_DZ_Platnosc> Platnosci => GetCollection<PrzyjeciePojazdu_DZ_Platnosc>("Platnosci");

        /// <summary>
        /// XPO stores this reference as the payer's key in the IdPlatnika column, while the
        /// property keeps the name Plater.
        /// </summary>
        xKontrahent fPlater;
        /// <summary>Płatnik: kontrahent oddający pojazd (Podmiot2 deklaracji PCC-3).</summary>
        [Persistent("IdPlatnika")]
        public xKontrahent Plater
        {
            get { return fPlater; }
            set { SetPropertyValue<xKontrahent>("Plater", ref fPlater, value); }
        }

        /// <summary>
        /// Stored as the vehicle's key in the IdPojazdu column.
        /// </summary>
        xMagazynSamochodow fPojazd;
        /// <summary>Przyjęty pojazd (jego VIN idzie do PCC-3).</summary>
        [Persistent("IdPojazdu")]
        public xMagazynSamochodow Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue<xMagazynSamochodow>("Pojazd", ref fPojazd, value); }
        }

        /// <summary>
        /// Size(-1) makes the column unlimited, so the header is not bound by the 255 or 40 widths
        /// used elsewhere.
        /// </summary>
        string fNaglowek;
        /// <summary>Nagłówek pliku danych PCC-3, wstawiany do niego bez zmian.</summary>
        [Size(-1)]
        public string Naglowek
        {
            get { return fNaglowek; }
            set { SetPropertyValue<string>("Naglowek", ref fNaglowek, value); }
        }

        /// <summary>
        /// These sums are read-only views of the unsaved fields above. NonPersistent keeps them out
        /// of the table, and each reads 0 until its field is assigned.
        /// </summary>
        [NonPersistent] public decimal WartoscCalkowita => WartoscCalkowita_;
        [NonPersistent] public decimal ZobowiazaniePoPotraceniuKaucji => ZobowiazaniePoPotraceniuKaucji_;
        [NonPersistent] public decimal MasaCalkowita => MasaCalkowita_;
        [NonPersistent] public decimal MasaCalkowitaOdpadow => MasaCalkowitaOdpadow_;
        [NonPersistent] public decimal Rozliczenie => Rozliczenie_;

        /// <summary>Sesja, w której lista zmienia i zapisuje dokument.</summary>
        [NonPersistent]
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Initialised to true so that a new document starts as current; a document read from the
        /// database gets its stored value instead.
        /// </summary>
        bool fBiezacyDokument = true;
        /// <summary>Dokument bieżący (false: archiwalny albo usuwany).</summary>
        public bool BiezacyDokument
        {
            get { return fBiezacyDokument; }
            set { SetPropertyValue<bool>("BiezacyDokument", ref fBiezacyDokument, value); }
        }

        DateTime fModyfikuj;
        /// <summary>Chwila ostatniej zmiany.</summary>
        public DateTime Modyfikuj
        {
            get { return fModyfikuj; }
            set { SetPropertyValue<DateTime>("Modyfikuj", ref fModyfikuj, value); }
        }

        /// <summary>Pełny numer dokumentu (z serią).</summary>
        [NonPersistent]
        public string NumerPelny => Numer;

        /// <summary>
        /// Nullable, so a declaration that was never sent is stored as NULL and not as some date
        /// value.
        /// </summary>
        DateTime? fPlatnoscPCC3DataWyslania;
        /// <summary>Kiedy wysłano deklarację PCC-3 (null: nie wysłano).</summary>
        public DateTime? PlatnoscPCC3DataWyslania
        {
            get { return fPlatnoscPCC3DataWyslania; }
            set { SetPropertyValue<DateTime?>("PlatnoscPCC3DataWyslania", ref fPlatnoscPCC3DataWyslania, value); }
        }

        DateTime? fPlatnoscPCC3DataPotwierdzenia;
        /// <summary>Kiedy potwierdzono zapłatę podatku PCC-3 (null: nie zapłacono).</summary>
        public DateTime? PlatnoscPCC3DataPotwierdzenia
        {
            get { return fPlatnoscPCC3DataPotwierdzenia; }
            set { SetPropertyValue<DateTime?>("PlatnoscPCC3DataPotwierdzenia", ref fPlatnoscPCC3DataPotwierdzenia, value); }
        }
    }

    /// <summary>Pozycja pojazdu dokumentu DZ.</summary>
    public class PrzyjeciePojazdu_DZ_Pozycja : XPLiteObject
    {
        public PrzyjeciePojazdu_DZ_Pozycja() { }
        public PrzyjeciePojazdu_DZ_Pozycja(Session session) : base(session) { }
        /// <summary>
        /// AfterConstruction runs for objects created in code but not for ones loaded from the
        /// database. So each new item gets a new UUID while stored items keep theirs, and
        /// Guid.ToString() gives 36 characters, within the Size(40) column.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); UUID = Guid.NewGuid().ToString(); }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        /// <summary>
        /// Setting this links the item to the document and places it in LiniePojazdy; the
        /// IdDokumentu column holds the document key.
        /// </summary>
        PrzyjeciePojazdu_DZ fDokument;
        [Persistent("IdDokumentu"), Association("PrzyjeciePojazdu_DZ-LiniePojazdy")]
        public PrzyjeciePojazdu_DZ Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }

        string fUUID;
        [Size(40)]
        public string UUID { get { return fUUID; } set { SetPropertyValue<string>("UUID", ref fUUID, value); } }

        DateTime fDataWystawienia;
        /// <summary>
        /// SprawdzDataWydruku reads this member and UUID by name, so both names must stay. An unset
        /// value is DateTime.MinValue and would be recorded as such.
        /// </summary>
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }

        string fMarka;
        [Size(255)]
        public string Marka { get { return fMarka; } set { SetPropertyValue<string>("Marka", ref fMarka, value); } }

        string fModel;
        [Size(255)]
        public string Model { get { return fModel; } set { SetPropertyValue<string>("Model", ref fModel, value); } }

        string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny { get { return fNumerRejestracyjny; } set { SetPropertyValue<string>("NumerRejestracyjny", ref fNumerRejestracyjny, value); } }

        decimal fCena;
        /// <summary>Cena za kilogram.</summary>
        public decimal Cena { get { return fCena; } set { SetPropertyValue<decimal>("Cena", ref fCena, value); } }

        decimal fMasa;
        public decimal Masa { get { return fMasa; } set { SetPropertyValue<decimal>("Masa", ref fMasa, value); } }

        decimal fMasaKarosieri;
        public decimal MasaKarosieri { get { return fMasaKarosieri; } set { SetPropertyValue<decimal>("MasaKarosieri", ref fMasaKarosieri, value); } }

        decimal fMasaRamy;
        public decimal MasaRamy { get { return fMasaRamy; } set { SetPropertyValue<decimal>("MasaRamy", ref fMasaRamy, value); } }

        /// <summary>Typy karoserii (nadwozie, rama, blok silnika, tylna oś, ...) w kolejności pól P_25 PCC-3.</summary>
        [NonPersistent]
        public List<string> TypKaroserii { get; } = new List<string>();
    }

    /// <summary>Odpad dokumentu DZ.</summary>
    public class PrzyjeciePojazdu_DZ_Odpad : XPLiteObject
    {
        public PrzyjeciePojazdu_DZ_Odpad() { }
        public PrzyjeciePojazdu_DZ_Odpad(Session session) : base(session) { }
        /// <summary>
        /// As with vehicle items, only newly created waste entries get a UUID.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); UUID = Guid.NewGuid().ToString(); }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        /// <summary>
        /// Links the waste entry to the document's Odpady collection.
        /// </summary>
        PrzyjeciePojazdu_DZ fDokument;
        [Persistent("IdDokumentu"), Association("PrzyjeciePojazdu_DZ-Odpady")]
        public PrzyjeciePojazdu_DZ Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }

        string fUUID;
        [Size(40)]
        public string UUID { get { return fUUID; } set { SetPropertyValue<string>("UUID", ref fUUID, value); } }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }

        decimal fMasa;
        public decimal Masa { get { return fMasa; } set { SetPropertyValue<decimal>("Masa", ref fMasa, value); } }
    }

    /// <summary>Część z przyjętego pojazdu (DZ).</summary>
    public class PrzyjeciePojazdu_DZ_Czesc : XPLiteObject
    {
        public PrzyjeciePojazdu_DZ_Czesc() { }
        public PrzyjeciePojazdu_DZ_Czesc(Session session) : base(session) { }
        /// <summary>
        /// Parts also have a UUID and an issue date, so SprawdzDataWydruku accepts them. They have
        /// no Dokument link, so they sit outside the document's aggregated collections and are not
        /// deleted with it.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); UUID = Guid.NewGuid().ToString(); }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        string fUUID;
        [Size(40)]
        public string UUID { get { return fUUID; } set { SetPropertyValue<string>("UUID", ref fUUID, value); } }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }
    }

    /// <summary>Płatność dokumentu DZ.</summary>
    public class PrzyjeciePojazdu_DZ_Platnosc : XPLiteObject
    {
        /// <summary>
        /// Payments have no UUID or DataWystawienia member, so they are not items
        /// SprawdzDataWydruku can take.
        /// </summary>
        public PrzyjeciePojazdu_DZ_Platnosc() { }
        public PrzyjeciePojazdu_DZ_Platnosc(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        /// <summary>
        /// Links the payment to the document's Platnosci collection.
        /// </summary>
        PrzyjeciePojazdu_DZ fDokument;
        [Persistent("IdDokumentu"), Association("PrzyjeciePojazdu_DZ-Platnosci")]
        public PrzyjeciePojazdu_DZ Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }

        decimal fKwota;
        public decimal Kwota { get { return fKwota; } set { SetPropertyValue<decimal>("Kwota", ref fKwota, value); } }
    }

    /// <summary>
    /// Data wydruku pozycji (po jej UUID): pozycja, która ma już taki zapis, uchodzi za wydrukowaną.
    /// </summary>
    public class DataWydruku : XPLiteObject
    {
        /// <summary>
        /// Holds one record per printed item, found by its UUID and created by SprawdzDataWydruku.
        /// </summary>
        public DataWydruku() { }
        public DataWydruku(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        /// <summary>
        /// Size(40) matches the UUID columns of the items it refers to.
        /// </summary>
        string fUUID;
        [Size(40)]
        public string UUID { get { return fUUID; } set { SetPropertyValue<string>("UUID", ref fUUID, value); } }

        /// <summary>
        /// Holds the item's issue date copied at the first print, not the moment of printing.
        /// </summary>
        DateTime fData;
        public DateTime Data { get { return fData; } set { SetPropertyValue<DateTime>("Data", ref fData, value); } }

        /// <summary>
        /// Zapisuje datę wydruku pozycji (jej UUID i datę wystawienia) w sesji pozycji, gdy jej jeszcze nie ma.
        /// </summary>
        public static void SprawdzDataWydruku(XPBaseObject Pozycja)
        {
            // Members are read by name, so any item with a string UUID and a DateTime
            // DataWystawienia works; the item, waste and part classes above all qualify.
            string uuid = (string)Pozycja.GetMemberValue("UUID");
            // An existing record for the UUID means the item counts as printed, and nothing
            // changes. The lookup queries stored records, so a record created earlier in the same
            // uncommitted unit of work is not seen here.
            if (Pozycja.Session.FindObject<DataWydruku>(new DevExpress.Data.Filtering.BinaryOperator("UUID", uuid)) != null) return;
            // The record is created in the item's own session, so it is committed together with
            // the item's changes.
            DataWydruku dw = new DataWydruku(Pozycja.Session);
            dw.UUID = uuid;
            dw.Data = (DateTime)Pozycja.GetMemberValue("DataWystawienia");
            // In a UnitOfWork, Save only marks the record; it reaches the database when that unit
            // of work commits.
            dw.Save();
        }
    }

    /// <summary>Dziennik błędów stacji demontażu (śledzenie programu).</summary>
    public static class Logger
    {
        /// <summary>
        /// Writes one line to the Trace listeners: local time with seconds, the word BŁĄD, then the
        /// text. Where it ends up depends on the listeners configured.
        /// </summary>
        public static void Error(string Tresc) => System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " BŁĄD " + Tresc);
    }

    /// <summary>Foldery dziennika systemu.</summary>
    public static class DziennikSystemu
    {
        /// <summary>Folder sieciowy programu (wspólne szablony wydruków).</summary>
        public static string Siec => Allemex.Api.dsSystem.FolderSieciowy;
    }
}

namespace Allemex.DemontazPojazdow
{
    /// <summary>Towar (pozycja rozliczenia) dokumentu DZ: podstawa i podatek PCC-3.</summary>
    public class PrzyjeciePojazdu_DZ_Towar : XPLiteObject
    {
        public PrzyjeciePojazdu_DZ_Towar() { }
        public PrzyjeciePojazdu_DZ_Towar(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        /// <summary>
        /// This is a plain integer, not an association. The document does not list its Towar rows,
        /// so they are neither saved nor deleted with it and are found by comparing this value with
        /// the document's Oid.
        /// </summary>
        int fDokument;
        /// <summary>Klucz dokumentu DZ (Oid).</summary>
        public int Dokument { get { return fDokument; } set { SetPropertyValue<int>("Dokument", ref fDokument, value); } }

        /// <summary>
        /// The net base and the tax amount are stored as given; the shown code does not derive one
        /// from the other.
        /// </summary>
        decimal fWartoscNetto;
        public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); } }

        decimal fKwotaPodatku;
        public decimal KwotaPodatku { get { return fKwotaPodatku; } set { SetPropertyValue<decimal>("KwotaPodatku", ref fKwotaPodatku, value); } }
    }
}
