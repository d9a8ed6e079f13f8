// Stand-in for the DevExpress type DevExpress.Spreadsheet.WorksheetCollection: the sheets of a workbook, by position or name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook workbook;
        readonly List<Worksheet> sheets = new List<Worksheet>();
        Worksheet active;

        internal WorksheetCollection(Workbook workbook) { this.workbook = workbook; }

        public int Count { get { return sheets.Count; } }
        public Worksheet this[int index] { get { return sheets[index]; } }
        public Worksheet this[string name]
        {
            get { return sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>The sheet the workbook shows; the first one unless another was chosen.</summary>
        public Worksheet ActiveWorksheet
        {
            get { return active != null && sheets.Contains(active) ? active : sheets.FirstOrDefault(); }
            set { active = value; }
        }

        public Worksheet Add() { return Add(null); }

        public Worksheet Add(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                int n = sheets.Count + 1;
                while (this["Sheet" + n] != null) n++;
                name = "Sheet" + n;
            }
            var sheet = new Worksheet(workbook, name);
            sheets.Add(sheet);
            return sheet;
        }

        internal void Clear() { sheets.Clear(); active = null; }

        public IEnumerator<Worksheet> GetEnumerator() { return sheets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
