/*
 * Stores a rate and its unit for each kind and year through XPO, with static helpers to add, list,
 * find and seed rates. DodajStawke writes one row in its own unit of work and then reloads the
 * caller's collection. GenerujStawki calls it fifteen times: five kinds for each of three years.
 * Znajdz expects at most one row per kind and year, but nothing here checks for an existing row
 * before an insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Allemex.Ustawienia;

namespace Allemex.Oplaty {
    /// <summary>
    /// Optimistic locking makes XPO refuse a save when the row changed in the database after this
    /// object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class GazyPyly_Stawka : XPLiteObject {

        private int fId;
        /// <summary>
        /// Key(true) lets the database generate the value, so a new object gets its Id when it is
        /// committed.
        /// </summary>
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private int fRokObowiazywania;
        public int RokObowiazywania {
            get { return fRokObowiazywania; }
            set { SetPropertyValue("RokObowiazywania", ref fRokObowiazywania, value); }
        }

        private string fRodzaj;
        [Size(255)]
        public string Rodzaj {
            get { return fRodzaj; }
            set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
        }

        private decimal fStawka;
        public decimal Stawka {
            get { return fStawka; }
            set { SetPropertyValue("Stawka", ref fStawka, value); }
        }

        private string fJednostka;
        public string Jednostka {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }

        public GazyPyly_Stawka() {
        } 

        // Wymagany jest konstruktor dla DevExpress XPO.
        public GazyPyly_Stawka(Session session) : base(session) { 

        }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }


        /// <summary>
        /// Inserts one rate through a new UnitOfWork on the data layer of sesja and commits it at
        /// once, so sesja holds no pending change. Binding and loading on dane are switched off
        /// before the write, and dane is reloaded afterwards.
        /// </summary>
        static public void DodajStawke(Session sesja, XPCollection<GazyPyly_Stawka> dane, string Rodzaj, int RokObowiazywania, decimal Stawka, string Jednostka) {
            dane.BindingBehavior = CollectionBindingBehavior.AllowNone;
            dane.LoadingEnabled = false;
            using (UnitOfWork uaw = new UnitOfWork(sesja.DataLayer)) {
                GazyPyly_Stawka s = new GazyPyly_Stawka(uaw);
                s.Rodzaj = Rodzaj;
                s.RokObowiazywania = RokObowiazywania;
                s.Stawka = Stawka;
                s.Jednostka = Jednostka;

                // Without this commit the new object is dropped when the unit of work is disposed.
                uaw.CommitChanges();
            }
            dane.Reload();
        }

        public static List<string> GenerujListe(Session sesja) {
            List<string> lista = new List<string>();
            string sql;
            // The table name is qualified with the database name from settings, and DISTINCT
            // collapses years, so rows for wegiel 2022 and wegiel 2023 give one entry.
            sql = "SELECT DISTINCT(Rodzaj) FROM " + AllemexUstawienia.NazwaBazy() + "..GazyPyly_Stawka ORDER BY Rodzaj";
            SelectStatementResult wynik = sesja.ExecuteQuery(sql).ResultSet[0];
            foreach (SelectStatementResultRow row in wynik.Rows)
                lista.Add(Convert.ToString(row.Values[0]));
            return lista;

        }

        /// <summary>
        /// Returns the kind, so any display that relies on ToString shows the kind, such as wegiel,
        /// and not the type name.
        /// </summary>
        public override string ToString() {
            return Rodzaj;
        }

        public static GazyPyly_Stawka Znajdz(Session sesja, string rodzaj,int rok) {
            XPQuery<GazyPyly_Stawka> lista = new XPQuery<GazyPyly_Stawka>(sesja);
            // Returns null when nothing matches; SingleOrDefault throws if the same kind and year
            // were inserted twice, for example after GenerujStawki has run twice.
            return lista.Where(a => a.Rodzaj == rodzaj && a.RokObowiazywania == rok).SingleOrDefault();
        }

        /// <summary>
        /// Each of the fifteen rows is committed separately, so an exception partway leaves the
        /// earlier rows saved.
        /// </summary>
        public static void GenerujStawki() {
            Session sesja = AllemexUstawienia.DajSesje();

            {
                int rok = 2022;
                XPCollection<GazyPyly_Stawka>  stawki = new XPCollection<GazyPyly_Stawka>(sesja);
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "wegiel", rok, 8.20M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "koks", rok, 38.70M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "drewno", rok, 12.70M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "olej", rok, 936.70M, "tony");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "gaz", rok, 43.00M, "tysiac m3");
            }
            {
                int rok = 2023;
                XPCollection<GazyPyly_Stawka> stawki = new XPCollection<GazyPyly_Stawka>(sesja);
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "wegiel", rok, 10.10M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "koks", rok, 45.80M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "drewno", rok, 14.30M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "olej", rok, 1045.80M, "tony");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "gaz", rok, 53.00M, "tysiac m3");
            }
            {
                int rok = 2024;
                XPCollection<GazyPyly_Stawka> stawki = new XPCollection<GazyPyly_Stawka>(sesja);
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "wegiel", rok, 11.60M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "koks", rok, 52.90M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "drewno", rok, 16.50M, "Mg");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "olej", rok, 1200.90M, "tony");
                GazyPyly_Stawka.DodajStawke(sesja, stawki, "gaz", rok, 65.50M, "tysiac m3");
            }
        }

    }
}
