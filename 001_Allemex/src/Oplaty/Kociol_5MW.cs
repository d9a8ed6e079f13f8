using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.Xml.Serialization;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Optimistic locking makes a save fail if another session changed the same row after it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Kociol_5MW : XPLiteObject
    {
        public Kociol_5MW()
            : base() { }
        public Kociol_5MW(Session session)
            : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        bool fNieaktywny;
        public bool Nieaktywny
        {
            get { return fNieaktywny; }
            set { SetPropertyValue("Nieaktywny", ref fNieaktywny, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        string fGmina;
        [Size(255)]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue("Gmina", ref fGmina, value); }
        }

        string fRodzajPaliwa;
        [Size(255)]
        public string RodzajPaliwa
        {
            get { return fRodzajPaliwa; }
            set { SetPropertyValue("RodzajPaliwa", ref fRodzajPaliwa, value); }
        }

        string fRodzajKotla;
        [Size(255)]
        public string RodzajKotla
        {
            get { return fRodzajKotla; }
            set { SetPropertyValue("RodzajKotla", ref fRodzajKotla, value); }
        }

        decimal fMocNominalna = 0;
        public decimal MocNominalna
        {
            get { return fMocNominalna; }
            set { SetPropertyValue("MocNominalna", ref fMocNominalna, value); }
        }

        /// <summary>
        /// Aggregated, so deleting a boiler also deletes its fuel entries; the other end of this
        /// association is the Kociol field of Kociol_5MW_Spalanie.
        /// </summary>
        [Aggregated, Association("Kociol_5MW-Kociol_5MW_Spalanie")]
        public XPCollection<Kociol_5MW_Spalanie> Spalanie
        {
            get { return GetCollection<Kociol_5MW_Spalanie>("Spalanie"); }
        }
        
        MiejsceKorzystania fMiejsceKorzystania = null;
        public MiejsceKorzystania MiejsceKorzystania
        {
            get { return fMiejsceKorzystania; }
            set { SetPropertyValue("MiejsceKorzystania", ref fMiejsceKorzystania, value); }
        }

        /// <summary>
        /// Not persistent and not raised through SetPropertyValue, so setting it never marks the
        /// object as changed.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal fIloscPaliwa;
        /// <summary>
        /// Ilość paliwa obliczona dla aktualnie ustawianego okresu.
        /// </summary>
        [NonPersistent]
        public decimal IloscPaliwa
        {
            get { return fIloscPaliwa; }
            set { fIloscPaliwa = value; }
        }

        /// <summary>
        /// Holds a computed value and is set outside change tracking, so assigning it does not mark
        /// the object as changed.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal fOplata;
        /// <summary>
        /// Dla ustawianego okresu obliczona wartość opłat
        /// </summary>
        public decimal Oplata
        {
            get { return fOplata; }
            set { fOplata = value; }
        }

        /// <summary>
        /// Oblicz ilosc paliwa dla przedzialu czasu i wartosci w obiekcie obiekcie
        /// </summary>
        /// <param name="DataOd">Data od</param>
        /// <param name="DataDo">Data do</param>
        /// <returns>Obliczona ilosc paliw dla przedzialu i obiektu</returns>
        public decimal ObliczIloscPaliwa(DateTime DataOd, DateTime DataDo)
        {
            //Zmienna czasowa dla wyliczen
            DateTime DataOdKalc;
            // Each bound is checked on its own: a date outside the Global.PoczatekEpoki to
            // Global.KoniecEpoki range widens to the whole range, so DateTime.MinValue as DataOd
            // means "from the start".
            DateTime DataDoKalc;
            //Blok obliczen czasu
            if (DataOd >= Global.PoczatekEpoki && DataOd <= Global.KoniecEpoki)
                DataOdKalc = DataOd;
            else
                DataOdKalc = Global.PoczatekEpoki;
            if (DataDo >= Global.PoczatekEpoki && DataDo <= Global.KoniecEpoki)
                DataDoKalc = DataDo;
            else
                DataDoKalc = Global.KoniecEpoki;
            //Blok wyliczen
            decimal xIlosc = 0;
            // Walks the loaded Spalanie collection, so the first call on a boiler loads all its
            // entries from the session.
            foreach (Kociol_5MW_Spalanie p in this.Spalanie)
            {
                // Both ends are inclusive and compare the full DateTime; an entry dated at a later
                // hour of the DataDo day falls outside. If DataOd is after DataDo the sum is 0.
                if (p.Data >= DataOdKalc && p.Data <= DataDoKalc)
                    xIlosc += p.Ilosc;
            }
            //Zwroc wartosc
            return xIlosc;
        }

        /// <summary>
        /// Oblicz oplaty dla przedzialu czasu i wartosci w obiekcie obiekcie
        /// </summary>
        /// <param name="DataOd">Data od</param>
        /// <param name="DataDo">Data do</param>
        /// <returns>Obliczona oplata dla przedzialu i obiektu: ilosc paliwa razy stawka rodzaju paliwa (GazyPyly_Stawka) z roku DataOd, 0 bez stawki</returns>
        public decimal ObliczOplate(DateTime DataOd, DateTime DataDo)
        {
            //Blok wyliczen
            decimal xPaliwo = this.ObliczIloscPaliwa(DataOd, DataDo);
            //Zwroc wartosc
            return xPaliwo * (GazyPyly_Stawka.Znajdz(Session, RodzajPaliwa, DataOd.Year)?.Stawka ?? 0M);
        }

        
    }
}
