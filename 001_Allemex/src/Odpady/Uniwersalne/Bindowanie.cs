using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Uniwersalne
{
    /// <summary>
    /// Writes a window's editors into the model they edit: each editor whose name is that of a
    /// property of the model (or is it with a "cmb" prefix) gives the property its value.
    /// </summary>
    public static class Bindowanie
    {
        /// <summary>
        /// Puts the value of every editor in Kontener (and its child controls), except those in
        /// Pominiete, into the model's property of the editor's name. A combo box bound to a number
        /// gives the position of its choice counted from 1; an empty editor gives a nullable or text
        /// property null, other properties keep their value. When a value does not fit its
        /// property, the user is told, the editor gets the focus, and false is returned (the
        /// properties written before it keep their new values).
        /// </summary>
        public static bool Zapisz(object xModel, Control Kontener, BaseEdit[] Pominiete)
        {
            foreach (BaseEdit Edytor in Edytory(Kontener))
            {
                if (Pominiete != null && Pominiete.Contains(Edytor)) continue;
                PropertyInfo Wlasciwosc = Wlasciwosc_Modelu(xModel, Edytor.Name);
                if (Wlasciwosc == null) continue;
                object Wartosc;
                if (!Przelicz(Edytor, Wlasciwosc.PropertyType, out Wartosc))
                {
                    XtraMessageBox.Show("Niepoprawna wartość pola '" + Wlasciwosc.Name + "'.", "Zapis");
                    Edytor.Focus();
                    return false;
                }
                if (Wartosc == null && Wlasciwosc.PropertyType.IsValueType && Nullable.GetUnderlyingType(Wlasciwosc.PropertyType) == null) continue;
                Wlasciwosc.SetValue(xModel, Wartosc, null);
            }
            return true;
        }

        static System.Collections.Generic.IEnumerable<BaseEdit> Edytory(Control Kontener)
        {
            foreach (Control c in Kontener.Controls)
            {
                if (c is BaseEdit e) yield return e;
                foreach (BaseEdit d in Edytory(c)) yield return d;
            }
        }

        static PropertyInfo Wlasciwosc_Modelu(object xModel, string Nazwa)
        {
            if (string.IsNullOrEmpty(Nazwa)) return null;
            Type Typ = xModel.GetType();
            PropertyInfo p = Typ.GetProperty(Nazwa);
            if (p == null && Nazwa.StartsWith("cmb", StringComparison.Ordinal)) p = Typ.GetProperty(Nazwa.Substring(3));
            return p != null && p.CanWrite ? p : null;
        }

        static bool Przelicz(BaseEdit Edytor, Type Typ, out object Wartosc)
        {
            Type Cel = Nullable.GetUnderlyingType(Typ) ?? Typ;
            object Zrodlo = Edytor.EditValue;
            if (Edytor is ComboBoxEdit Lista && (Cel == typeof(int) || Cel == typeof(short) || Cel == typeof(byte)))
                Zrodlo = Lista.SelectedIndex < 0 ? null : (object)(Lista.SelectedIndex + 1);
            Wartosc = null;
            if (Zrodlo == null || Zrodlo is DBNull || (Zrodlo is string s && s.Length == 0 && Cel != typeof(string)))
                return true;
            if (Cel.IsInstanceOfType(Zrodlo)) { Wartosc = Zrodlo; return true; }
            try
            {
                Wartosc = Cel == typeof(string) ? Zrodlo.ToString() : Convert.ChangeType(Zrodlo, Cel, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception Blad) when (Blad is FormatException || Blad is InvalidCastException || Blad is OverflowException)
            {
                return false;
            }
        }
    }
}
