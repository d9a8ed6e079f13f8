/*
 * Holds one price record: an integer key, the integer key of the definition it belongs to, a
 * description, a unit, a decimal price and two separate date ranges, each with its own start and
 * end. The instance methods work on that record, and the static methods take a goods name, a waste
 * code and a unit, with either a date range or a single date. One overload of the single-date
 * lookup also takes an open SqlTransaction, so the caller can run it inside its own transaction.
 */
using System;




using System.Windows.Forms;






using System.IO.Compression;

using ICSharpCode.SharpZipLib.Zip;

using DevExpress.Drawing;

using DevExpress.XtraEditors;

using DevExpress.XtraReports;

using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.Xpo;

using DevExpress.XtraPrinting;

using DevExpress.XtraBars;

using DevExpress.Data.Filtering;

using DevExpress.Xpo.DB;


using Newtonsoft.Json;


using HtmlAgilityPack;

using System.Data.SqlClient;

using System.Web.Services;

using System.Security.Cryptography;


using DevExpress.XtraPivotGrid;
using StarDP8340;
using DevExpress.XtraTreeList;

namespace Allemex.Odpady
{
    public class DefinicjaTowaru_CenaEwidencyjna
    {
        public int Id { get; set; }

        /// <summary>
        /// Links this price to its parent definition by that definition's Id.
        /// </summary>
        public int IdDefinicji { get; set; }

        public string OpisCeny { get; set; }

        public string Jednostka { get; set; }

        public decimal Cena { get; set; }

        /// <summary>
        /// This pair is the Wyliczanie range, kept apart from the Obowiazywanie pair below, so the
        /// two ranges can differ for the same price.
        /// </summary>
        public DateTime Wyliczanie_DataOd { get; set; }

        public DateTime Wyliczanie_DataDo { get; set; }

        public DateTime Obowiazywanie_DataOd { get; set; }

        public DateTime Obowiazywanie_DataDo { get; set; }

        public static decimal WyliczCeneEwidencyjna(string NazwaTowaru, string KodOdpadu, string Jednostka, DateTime DataOd, DateTime DataDo)
        {
            return default(decimal);
        }

        public bool Otworz()
        {
            return default(bool);
        }

        public bool Zapisz()
        {
            return default(bool);
        }

        public static bool Usun(int Id)
        {
            return default(bool);
        }

        public static decimal PobierzCene(string NazwaTowaru, string KodOdpadu, string Jednostka, DateTime Data, System.Data.SqlClient.SqlTransaction transakcja)
        {
            return default(decimal);
        }
        public static decimal PobierzCene(string NazwaTowaru, string KodOdpadu, string Jednostka, DateTime Data)
        {
            return default(decimal);
        }
    }
}
