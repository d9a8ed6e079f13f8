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
    }
}
