/*
 * Defines the persistent vehicle record stored in the numery_rejestracyjne_samochodow table, with
 * optimistic locking enabled. Every setter goes through SetPropertyValue so XPO tracks the change.
 * Static helpers read the dictionary from a given session as sorted numbers, as a sorted
 * collection, or as the default number. Another helper removes rows that share a registration
 * number with a chosen one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    [OptimisticLocking(true)]
    [Persistent("numery_rejestracyjne_samochodow")]
    public class Slownik_Samochod : XPLiteObject
    {
        public Slownik_Samochod() { }

        public Slownik_Samochod(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The key is generated by the database (Key(true)). Sprawdz compares it to tell the row
        /// being kept apart from its duplicates.
        /// </summary>
        int fId;
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        bool fDomyslny;
        [DisplayName("Domyślny")]
        public bool Domyslny
        {
            get { return fDomyslny; }
            set { SetPropertyValue(nameof(Domyslny), ref fDomyslny, value); }
        }

        /// <summary>
        /// The list windows use this identifier to check whether the same vehicle already exists in
        /// another branch before transferring it.
        /// </summary>
        string fUUID;
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        string fNumer;
        [Size(255)]
        [Persistent("numer")]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        string fNazwa;
        [Size(255)]
        [Persistent("samochod")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        xKontrahent fKontrahent;
        [DisplayName("Kontrahent")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        Slownik_RodzajSamochodu fRodzaj;
        public Slownik_RodzajSamochodu Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }
        }

        decimal fSpalanie = 0;
        [DisplayName("Spalanie")]
        public decimal Spalanie
        {
            get { return fSpalanie; }
            set { SetPropertyValue(nameof(Spalanie), ref fSpalanie, value); }
        }

        decimal fAmortyzacja = 0;
        [DisplayName("Amortyzacja")]
        public decimal Amortyzacja
        {
            get { return fAmortyzacja; }
            set { SetPropertyValue(nameof(Amortyzacja), ref fAmortyzacja, value); }
        }

        decimal fStawkaGodzinowa = 0;
        [DisplayName("Stawka godzinowa")]
        public decimal StawkaGodzinowa
        {
            get { return fStawkaGodzinowa; }
            set { SetPropertyValue(nameof(StawkaGodzinowa), ref fStawkaGodzinowa, value); }
        }

        [Size(255)]
        [DisplayName("Sposob_Rozladunku")]
        public string Sposob_Rozladunku
        {
            get { return fSposob_Rozladunku; }
            set { SetPropertyValue(nameof(Sposob_Rozladunku), ref fSposob_Rozladunku, value); }
        }
        string fSposob_Rozladunku;

        bool fWlasny;
        [DisplayName("Własny")]
        public bool Wlasny
        {
            get { return fWlasny; }
            set { SetPropertyValue(nameof(Wlasny), ref fWlasny, value); }
        }

        decimal fStawkaPrzewozowa = 0;
        [DisplayName("Stawka przewozowa za km [zł]")]
        public decimal StawkaPrzewozowa
        {
            get { return fStawkaPrzewozowa; }
            set { SetPropertyValue(nameof(StawkaPrzewozowa), ref fStawkaPrzewozowa, value); }
        }


        /// <summary>
        /// XPO pairs this collection with the reference on Slownik_Samochod_Eksploatacja that
        /// carries the same association name; the containers collection below is paired the same
        /// way.
        /// </summary>
        [Association("Slownik_Samochod-Slownik_Samochod_Eksploatacja")]
        public XPCollection<Slownik_Samochod_Eksploatacja> Eksploatacja
        {
            get { return GetCollection<Slownik_Samochod_Eksploatacja>(nameof(Eksploatacja)); }
        }

        [Association("Slownik_Samochod-Slownik_Samochod_Kontener")]
        public XPCollection<Slownik_Samochod_Kontener> ZabieraneKontenery
        {
            get { return GetCollection<Slownik_Samochod_Kontener>(nameof(ZabieraneKontenery)); }
        }

        /// <summary>
        /// Returns the registration number, which is null for a row that was never given one.
        /// </summary>
        public override string ToString()
        {
            return Numer;
        }

        //======================================================================
        //***** Obsługa programu KROK *****


        public static List<string> GenerujListe(DevExpress.Xpo.Session Sesja)
        {
            // Reads every vehicle through a LINQ query and drops those whose Numer is null, empty
            // or whitespace. The rest are returned sorted with the default string comparer, and
            // duplicate numbers stay in the list.
            List<string> xLista = new List<string>();
            var Wynik = from p in new DevExpress.Xpo.XPQuery<Slownik_Samochod>(Sesja) select p;
            foreach (Slownik_Samochod element in Wynik)
            {
                if (string.IsNullOrWhiteSpace(element.Numer))
                {
                    continue;
                }

                xLista.Add(element.Numer);
            }

            xLista.Sort();
            return xLista;
        }

        public static XPCollection<Slownik_Samochod> Generuj(DevExpress.Xpo.Session Sesja)
        {
            // The collection is returned without being loaded; XPO fetches the rows on first use,
            // already sorted ascending by Numer.
            XPCollection<Slownik_Samochod> xLista = new XPCollection<Slownik_Samochod>(Sesja)
            {
                Sorting = new SortingCollection(new SortProperty(nameof(Numer),DevExpress.Xpo.DB.SortingDirection.Ascending))
            };
            return xLista;
        }

        public static string ZnajdzDomyslny(DevExpress.Xpo.Session Sesja)
        {
            // Returns the number of the first row matching the Domyslny filter. No sort is set, so
            // when several rows are default the one returned is not fixed here. With no default,
            // the collection is filtered again on Numer and the first match's number is returned,
            // or null when nothing matches.
            XPCollection<Slownik_Samochod> xLista = new XPCollection<Slownik_Samochod>(Sesja);
            var xFiltr = new BinaryOperator("Domyslny", (object)true, BinaryOperatorType.Equal);
            xLista.Filter = xFiltr;
            if (xLista.Count > 0)
            {
                return xLista[0].Numer;
            }

            xLista.Criteria = null;
            xFiltr = new BinaryOperator("Numer", "", BinaryOperatorType.Equal);
            xLista.Filter = xFiltr;
            if (xLista.Count == 0)
            {
                return null;
            }

            return xLista[0].Numer;
        }

        public static bool Sprawdz(DevExpress.Xpo.Session sesja, Slownik_Samochod numer)
        {
            // Finds every row that shares the given vehicle's number. Only when two or more match
            // are the others deleted, keeping the one whose Id equals the argument's. For example,
            // rows with Id 4, 7 and 9 called with Id 7 leave only row 7. The method returns false
            // on every path.
            CriteriaOperator kryteria = CriteriaOperator.Parse("Numer = ?", numer.Numer);
            DevExpress.Xpo.XPCollection<Slownik_Samochod> selekcja = new DevExpress.Xpo.XPCollection<Slownik_Samochod>(sesja, kryteria);
            if (selekcja.Count >= 2)
            {
                foreach (Slownik_Samochod element in selekcja)
                {
                    if (element.Id == numer.Id)
                    {
                        continue;
                    }

                    element.Delete();
                }
            }

            return false;
        }
    }
}
