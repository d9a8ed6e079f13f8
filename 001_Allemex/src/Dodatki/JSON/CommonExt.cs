using DevExpress.XtraEditors;
using System;
using System.Linq;

namespace Allemex.Json
{
    /// <summary>Helpers of lists and texts that the dictionaries share.</summary>
    public static class CommonExt
    {
        /// <summary>Selects the first item of the list that meets the condition; none selected when no item does.</summary>
        public static void WybierzItem(ComboBoxEdit Lista, Func<object, bool> Warunek)
        {
            if (Lista == null) return;
            object item = Lista.Properties.Items.Cast<object>().FirstOrDefault(p => p != null && Warunek(p));
            Lista.SelectedItem = item;
        }

        /// <summary>The text, or "" for a null one.</summary>
        public static string ToStringIsNullOrEmpty(this string Tekst)
        {
            return string.IsNullOrEmpty(Tekst) ? "" : Tekst;
        }
    }
}
