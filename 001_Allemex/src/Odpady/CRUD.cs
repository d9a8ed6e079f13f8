using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>Reading lists of records and choosing them in the windows' drop-down lists.</summary>
    public static class CRUD
    {
        /// <summary>The records of the class that meet the criteria (all of them for null criteria).</summary>
        public static XPCollection<T> XPCollection_FetchByCriteria<T>(Session Sesja, CriteriaOperator Kryteria)
        {
            return new XPCollection<T>(Sesja, Kryteria);
        }

        /// <summary>Selects the entry whose text is the name; nothing is selected when no entry has it.</summary>
        public static void ListeWybierz(ComboBoxEdit Lista, string Nazwa)
        {
            Lista.SelectedIndex = -1;
            for (int i = 0; i < Lista.Properties.Items.Count; i++)
                if (Lista.Properties.Items[i]?.ToString() == Nazwa) { Lista.SelectedIndex = i; break; }
        }
    }
}
