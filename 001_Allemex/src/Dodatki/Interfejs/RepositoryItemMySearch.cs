using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// A search look-up editor set up from code: the members its search runs on and the columns
    /// its drop-down list shows.
    /// </summary>
    public class RepositoryItemMySearch : RepositoryItemSearchLookUpEdit
    {
        /// <summary>The members the typed text is looked for in, separated by ';'.</summary>
        public string SearchMember { get; set; }

        /// <summary>Whether the list drops down while the editor is read-only.</summary>
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

        /// <summary>Adds a visible column of the member to the drop-down list, after the others.</summary>
        public GridColumn AddColumn(string fieldName, string caption)
        {
            GridColumn kolumna = new GridColumn() { FieldName = fieldName, Caption = caption, Visible = true, VisibleIndex = View.Columns.Count };
            View.Columns.Add(kolumna);
            return kolumna;
        }
    }
}
