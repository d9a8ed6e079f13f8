using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>Parts shared by the waste part's lists.</summary>
    public static class Czesci
    {
        /// <summary>The filters of a list's views over its collection.</summary>
        public static class Ogolne_Sql
        {
            /// <summary>
            /// Shows the list's objects that match the criteria (null: all of them) and names the
            /// view after the list's category, for example "Zamówienia - wszystkie".
            /// </summary>
            public static void Filtruj(XPCollection dane, GridView widok, string kategoria, CriteriaOperator kryteria)
            {
                dane.Criteria = kryteria;
                dane.Reload();
                if (!string.IsNullOrEmpty(kategoria))
                    widok.ViewCaption = ReferenceEquals(kryteria, null) ? kategoria + " - wszystkie" : kategoria;
                widok.RefreshData();
            }
        }
    }
}
