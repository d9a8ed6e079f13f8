using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The program's search look-up editor: a SearchLookUpEdit that the windows place where a
    /// record (contractor, requirement, register) is picked from a searchable list. Lookup is the
    /// editor itself, as the windows set its pop-up through it.
    /// </summary>
    public class dsSearchLookUpEdit : SearchLookUpEdit2
    {
        public SearchLookUpEdit2 Lookup => this;

        /// <summary>The position of the picked row in the pop-up list (setting it picks that row).</summary>
        public int SelectedIndex { get => ItemIndex; set => ItemIndex = value; }

        /// <summary>
        /// The value the picked row holds in the given column of the pop-up list (named by the
        /// column's Name or FieldName, else by the row's member of that name); null when no row is
        /// picked.
        /// </summary>
        public object GetColumnValue(string Kolumna)
        {
            object wiersz = GetSelectedDataRow();
            if (wiersz == null)
                return null;
            string pole = Kolumna;
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in Properties.View.Columns)
                if (kolumna.Name == Kolumna || kolumna.FieldName == Kolumna)
                {
                    pole = kolumna.FieldName;
                    break;
                }
            System.Reflection.PropertyInfo wlasciwosc = wiersz.GetType().GetProperty(pole);
            return wlasciwosc == null ? null : wlasciwosc.GetValue(wiersz, null);
        }

        /// <summary>The pop-up list's view: its focused row is the picked one.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView dsGridView => Properties.View;
            /// <summary>The kind of record the editor lists (its pop-up's rows), loaded by PobierzDane.</summary>
        public System.Type OwnerType { get; set; }

        /// <summary>The conditions the listed records must all meet.</summary>
        public System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator> Conditions { get; set; }

        /// <summary>
        /// Loads into the pop-up list the records of OwnerType from the program's session that
        /// meet every one of Conditions; with no OwnerType there is nothing to load.
        /// </summary>
        public void PobierzDane()
        {
            if (OwnerType == null)
                return;
            DevExpress.Data.Filtering.CriteriaOperator warunek = null;
            if (Conditions != null)
                foreach (DevExpress.Data.Filtering.CriteriaOperator c in Conditions)
                    warunek = DevExpress.Data.Filtering.CriteriaOperator.And(warunek, c);
            Properties.DataSource = new DevExpress.Xpo.XPCollection(DevExpress.Xpo.Session.DefaultSession, OwnerType, warunek);
        }

        /// <summary>Settings the designer sets on the editor, kept as set.</summary>
        public System.Collections.Generic.List<string> Categories { get; set; }
        public System.Collections.Generic.List<string> ColumnsExtraDisplay { get; set; }
        public System.Collections.Generic.List<int> ColumnWidths { get; set; }
        public System.Windows.Forms.Control ConnectedControl { get; set; }
        public string DictionaryCode { get; set; }
        public bool DisableEdit { get; set; }
        public System.Collections.Generic.List<string> Divisions { get; set; }
        public System.Windows.Forms.Control DocumentControl { get; set; }
        public bool DontAutoSelectFirst { get; set; }
        public object ParentObject { get; set; }
        public int PopupWidth { get; set; }
        public System.Collections.Generic.List<string> SQLWheres { get; set; }

        /// <summary>Sets up the editor with its pop-up list view.</summary>
        public void dsInicjuj(DevExpress.XtraGrid.Views.Grid.GridView Widok)
        {
            Properties.PopupView = Widok;
        }
    }
}
