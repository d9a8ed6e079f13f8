/*
 * Stores one auction listing of a dismantled part as an XPO persistent object. It holds the
 * listing's number, its start and end dates, its price and whether it sold, and links to the part
 * through the "MagazynPojazdy_Czesci-Czesc_Aukcja" association. Every setter goes through
 * SetPropertyValue, so XPO sees each change.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// With optimistic locking, XPO refuses to save this object when another session has changed
    /// the same row since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Czesc_Aukcja : XPLiteObject
    {
        public Czesc_Aukcja(Session session)
          : base(session)
        {
        }
        /// <summary>
        /// Without a session argument the object is created in XPO's default session.
        /// </summary>
        public Czesc_Aukcja()
          : base()
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The association name must be the same as on the collection side in
        /// MagazynPojazdy_Czesci, or XPO cannot pair the two ends.
        /// </summary>
        [Association("MagazynPojazdy_Czesci-Czesc_Aukcja")]
        public MagazynPojazdy_Czesci Czesc
        {
            get
            {
                return fCzesc;
            }
            set
            {
                SetPropertyValue("Czesc", ref fCzesc, value);
            }
        }
        private MagazynPojazdy_Czesci fCzesc;

        /// <summary>
        /// Key(true) makes the database generate Id, so a new unsaved listing has 0 here.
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
                SetPropertyValue("Id", ref fId, value);
            }
        }
        private int fId;

        [Size(255)]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
                SetPropertyValue("Numer", ref fNumer, value);
            }
        }
        private string fNumer;

        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        private DateTime fDataWystawienia;

        public DateTime DataZakonczenia
        {
            get { return fDataZakonczenia; }
            set { SetPropertyValue("DataZakonczenia", ref fDataZakonczenia, value); }
        }
        private DateTime fDataZakonczenia;

        public decimal Cena
        {
            get { return fCena; }
            set { SetPropertyValue("Cena", ref fCena, value); }
        }
        private decimal fCena;

        public bool Sprzedano
        {
            get
            {
                return fSprzedano;
            }
            set
            {
                SetPropertyValue("Sprzedano", ref fSprzedano, value);
            }
        }
        private bool fSprzedano;
    }
}
