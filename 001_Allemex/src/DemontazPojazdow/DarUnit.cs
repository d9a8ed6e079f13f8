using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The warehouse variants a document can belong to; a document stores the type id
    /// (Session.GetIdForObjectType) of its variant's class in IdVariantu.
    /// </summary>
    public class DarUnitWarianty
    {
        /// <summary>The vehicle warehouse variant.</summary>
        public sealed class MagazynPojazdy { }
    }

    /// <summary>
    /// The unit the dismantling windows work through for one kind of warehouse: the program's
    /// session and the document sets (part issues, ZPO documents, recovery methods) of it.
    /// </summary>
    public class DarUnit : DarUnitWarianty
    {
        public enum TypMagazynu
        {
            Pojazdy,
            ProduktyPrzemyslowe
        }

        public DarUnit(TypMagazynu Typ)
        {
            this.Typ = Typ;
            Sesja = Program.Session;
        }

        public TypMagazynu Typ { get; }

        public Session Sesja { get; }

        /// <summary>Part issue documents of the vehicle warehouse.</summary>
        public new MagazynWZCzesci MagazynPojazdy => new MagazynWZCzesci(Sesja, typeof(DarUnitWarianty.MagazynPojazdy));

        /// <summary>The ZPO documents of vehicles.</summary>
        public ZbiorDokumentow<ZPO_PojazdyDokument> Pojazdy_ZPO => new ZbiorDokumentow<ZPO_PojazdyDokument>(Sesja);

        /// <summary>The recovery methods ZPO positions choose from.</summary>
        public ZbiorDokumentow<ZPO_MetodaOdzyskuNazwa> ZPO_MetodyOdzysku => new ZbiorDokumentow<ZPO_MetodaOdzyskuNazwa>(Sesja);

        /// <summary>LP of the ZPO document last saved through this unit.</summary>
        public int ZPO_PojazdyDokument { get; set; }

        /// <summary>The part issue documents of one warehouse variant.</summary>
        public class MagazynWZCzesci
        {
            readonly Session sesja;
            readonly Type wariant;

            public MagazynWZCzesci(Session Sesja, Type Wariant)
            {
                sesja = Sesja;
                wariant = Wariant;
            }

            /// <summary>A new document of the variant, dated today.</summary>
            public Allemex.Odpady.DemontazPojazdow.WZCzesci AddNewWZCzesci()
            {
                return new Allemex.Odpady.DemontazPojazdow.WZCzesci(sesja)
                {
                    IdVariantu = sesja.GetIdForObjectType(wariant, true),
                    Data = DateTime.Today
                };
            }
        }

        /// <summary>The stored objects of one class.</summary>
        public class ZbiorDokumentow<T> where T : XPBaseObject
        {
            readonly Session sesja;

            public ZbiorDokumentow(Session Sesja)
            {
                sesja = Sesja;
            }

            /// <summary>The objects whose keys the query's first column returns, run by the database server.</summary>
            public IEnumerable<T> GetObjectsFromQuery(Query Zapytanie)
            {
                string[] nazwy = Zapytanie.Parametry.Select((p, i) => "p" + i).ToArray();
                foreach (var wiersz in sesja.ExecuteQuery(Zapytanie.Sql, nazwy, Zapytanie.Parametry).ResultSet[0].Rows)
                    yield return sesja.GetObjectByKey<T>(wiersz.Values[0]);
            }

            /// <summary>The objects meeting the criteria, in the given order, each shown in the given format.</summary>
            public T[] GetObjectsFormat(CriteriaOperator Kryteria, Sort Kolejnosc, string Format)
            {
                T[] obiekty = new XPCollection<T>(sesja, Kryteria, Kolejnosc.Wlasciwosci).ToArray();
                foreach (var obiekt in obiekty.OfType<IFormatowany>())
                    obiekt.Format = Format;
                return obiekty;
            }
        }
    }

    /// <summary>An object shown through a format string (%S1% stands for its name).</summary>
    public interface IFormatowany
    {
        string Format { get; set; }
    }

    /// <summary>A SQL query with its positional (?) parameters.</summary>
    public class Query
    {
        public Query(string Sql, params object[] Parametry)
        {
            this.Sql = Sql;
            this.Parametry = Parametry;
        }

        public string Sql { get; }

        public object[] Parametry { get; }
    }

    /// <summary>The order a set of objects is read in.</summary>
    public class Sort
    {
        public Sort(params SortProperty[] Wlasciwosci)
        {
            this.Wlasciwosci = Wlasciwosci;
        }

        public SortProperty[] Wlasciwosci { get; }
    }
}
