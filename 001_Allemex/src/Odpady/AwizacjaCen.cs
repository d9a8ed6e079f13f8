/*
 * Persists a document header through XPO, together with a collection of AwizacjaCen_Pozycja rows
 * that link back to it through a shared association name. Every property setter goes through
 * SetPropertyValue, so the session tracks each change. Optimistic locking makes a save fail when
 * the row was changed elsewhere after it was loaded. The non-persistent Nowy flag is worked out
 * from the number of positions and is not stored.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class AwizacjaCen : XPLiteObject
    {
        /// <summary>
        /// The constructor that takes a session binds the object to that session. The parameterless
        /// one leaves it on XPO's default session, so objects made that way should not be mixed
        /// with objects from other sessions.
        /// </summary>
        public AwizacjaCen(Session session) : base(session) { }
        public AwizacjaCen() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        /// <summary>
        /// Key(true) lets the database generate Id on the first save, so an unsaved header still
        /// has Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private string fUUID;
        /// <summary>
        /// Size(255) limits the database column to 255 characters. The same applies to every string
        /// property marked this way.
        /// </summary>
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        private DateTime fDataModyfikacji;
        [DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji
        {
            get { return fDataModyfikacji; }
            set { SetPropertyValue("DataModyfikacji", ref fDataModyfikacji, value); }
        }

        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        /// <summary>
        /// Stored as a foreign key to an xKontrahent row. There is no Association attribute, so
        /// nothing on the other side lists these documents.
        /// </summary>
        private Kontrahenci.xKontrahent fKontrahent;
        public Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        private string fUzytkownik_Nazwa;
        [Size(255)]
        public string Uzytkownik_Nazwa
        {
            get { return fUzytkownik_Nazwa; }
            set { SetPropertyValue("Uzytkownik_Nazwa", ref fUzytkownik_Nazwa, value); }
        }

        private int fUzytkownik_Id;
        public int Uzytkownik_Id
        {
            get { return fUzytkownik_Id; }
            set { SetPropertyValue("Uzytkownik_Id", ref fUzytkownik_Id, value); }
        }
        private string fOddzial_Nazwa;
        [Size(255)]
        public string Oddzial_Nazwa
        {
            get { return fOddzial_Nazwa; }
            set { SetPropertyValue("Oddzial_Nazwa", ref fOddzial_Nazwa, value); }
        }

        private int fOddzial_Id;
        public int Oddzial_Id
        {
            get { return fOddzial_Id; }
            set { SetPropertyValue("Oddzial_Id", ref fOddzial_Id, value); }
        }

        private DateTime fDataCennika;
        public DateTime DataCennika
        {
            get { return fDataCennika; }
            set { SetPropertyValue("DataCennika", ref fDataCennika, value); }
        }

        private DateTime fTerminDostawy;
        public DateTime TerminDostawy
        {
            get { return fTerminDostawy; }
            set { SetPropertyValue("TerminDostawy", ref fTerminDostawy, value); }
        }

        DateTime fTerminPlatnosci;
        public DateTime TerminPlatnosci
        {
            get { return fTerminPlatnosci; }
            set { SetPropertyValue("TerminPlatnosci", ref fTerminPlatnosci, value); }
        }

        /// <summary>
        /// The association name must match the one on AwizacjaCen_Pozycja.Dokument exactly, or XPO
        /// cannot pair the two sides. Aggregated makes the positions get saved and deleted together
        /// with their header.
        /// </summary>
        [Association(@"AwizacjaCen-AwizacjaCen_Pozycja"), Aggregated]
        public XPCollection<AwizacjaCen_Pozycja> Pozycje
        {
            get { return GetCollection<AwizacjaCen_Pozycja>("Pozycje"); }
        }

        [NonPersistent]
        public bool Nowy
        {
            get { return Pozycje.Count == 0; }
            // The empty setter lets bindings write to the property without an error, but the value
            // has no effect.
            set { }
        }

        StatusAwizacji fStatus;
        public StatusAwizacji Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }

        private string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        private string fZatwierdzajacy;
        [Size(255)]
        public string Zatwierdzajacy
        {
            get { return fZatwierdzajacy; }
            set { SetPropertyValue("Zatwierdzajacy", ref fZatwierdzajacy, value); }
        }

    }
}
