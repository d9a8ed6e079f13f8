using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Message boxes the document lists show: a warning, and a yes/no question.
    /// </summary>
    public static class Okna
    {
        public static DialogResult Ostrzezenie(IWin32Window Wlasciciel, string Tresc)
        {
            return MessageBox.Show(Wlasciciel, Tresc, "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult Tak(IWin32Window Wlasciciel, string Tresc)
        {
            return MessageBox.Show(Wlasciciel, Tresc, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Opens the edit window of the type on the model (its xModel, in the model's session) as a dialog;
        /// true when it closes with OK. The window is left in Potomek.
        /// </summary>
        public static bool Wyswietl(ref DevExpress.XtraEditors.XtraForm Potomek, System.Type TypOkna, string Uprawnienie, object Model)
        {
            Potomek = (DevExpress.XtraEditors.XtraForm)System.Activator.CreateInstance(TypOkna);
            if (Model is DevExpress.Xpo.XPBaseObject obiekt && TypOkna.GetProperty("Sesja")?.PropertyType == typeof(DevExpress.Xpo.UnitOfWork) && obiekt.Session is DevExpress.Xpo.UnitOfWork sesja)
                TypOkna.GetProperty("Sesja").SetValue(Potomek, sesja);
            TypOkna.GetProperty("xModel")?.SetValue(Potomek, Model);
            return Potomek.ShowDialog() == DialogResult.OK;
        }
    }
}
