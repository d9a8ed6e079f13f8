// Stand-in for the DevExpress type DevExpress.Spreadsheet.WorksheetCollection: the sheets of a workbook, by position or name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly List<Worksheet> sheets = new List<Worksheet>();

        public Worksheet this[int index] { get { return sheets[index]; } }

        /// <summary>The sheet the workbook shows: the first one.</summary>
        public Worksheet ActiveWorksheet { get { return sheets.FirstOrDefault(); } }

        internal int Count { get { return sheets.Count; } }

        internal Worksheet Add(string name)
        {
            var sheet = new Worksheet(name);
            sheets.Add(sheet);
            return sheet;
        }

        internal void Clear() { sheets.Clear(); }

        public IEnumerator<Worksheet> GetEnumerator() { return sheets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
