using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Faktury
{
    /// <summary>How an edit window of a list opens its data.</summary>
    public static class FormularzEdycyjny
    {
        public enum Tryb
        {
            Dodaj,
            Modyfikuj,
            /// <summary>Several rows are selected; the window opens the focused one.</summary>
            Zbiorczy
        }
    }

    /// <summary>Where a window opens.</summary>
    public static class Okno
    {
        public enum Centrowanie
        {
            Center
        }
    }

    /// <summary>The windows the invoice lists open: their edit windows by name, dialogs around a panel, choice windows and error messages.</summary>
    public static class Formularze
    {
        /// <summary>
        /// The edit window the lists know under Nazwa, for Dane (the list's collection when adding,
        /// the focused document otherwise), working in Sesja.
        /// </summary>
        public static Form OtworzFormularz(Form Rodzic, string Nazwa, object Dane, FormularzEdycyjny.Tryb Tryb, UnitOfWork Sesja)
        {
            switch (Nazwa)
            {
                case "FVAT_Wewnetrzna_Pozycja":
                case "FVAT_Wewnetrzna_Lista":
                    return OknoFVAT_Wewnetrznej(Dane, Tryb, Sesja);
            }
            throw new ArgumentException("Nie ma formularza o nazwie " + Nazwa, nameof(Nazwa));
        }

        /// <summary>
        /// The internal invoice's window: a new invoice when adding (or when no invoice is given),
        /// the given one read in Sesja otherwise. An invoice added and saved joins the list's
        /// collection.
        /// </summary>
        static Form OknoFVAT_Wewnetrznej(object Dane, FormularzEdycyjny.Tryb Tryb, UnitOfWork Sesja)
        {
            FVAT_Wewnetrzna Wybrana = Dane as FVAT_Wewnetrzna;
            FVAT_Wewnetrzna Dokument = Tryb == FormularzEdycyjny.Tryb.Dodaj || Wybrana == null
                ? new FVAT_Wewnetrzna(Sesja)
                : Sesja.GetObjectByKey<FVAT_Wewnetrzna>(Wybrana.Id);
            FVAT_Wewnetrzna_Okno NoweOkno = new FVAT_Wewnetrzna_Okno { xModel = Dokument, Sesja = Sesja };
            XPCollection Lista = Dane as XPCollection;
            if (Lista != null)
                NoweOkno.FormClosed += (s, e) =>
                {
                    if (NoweOkno.DialogResult == DialogResult.OK)
                        Lista.Add(Lista.Session.GetObjectByKey(typeof(FVAT_Wewnetrzna), Dokument.Id));
                };
            return NoweOkno;
        }

        /// <summary>A dialog titled Tytul holding Panel, placed as Centrowanie says.</summary>
        public static XtraForm UtworzOkno(XtraForm Rodzic, string Tytul, Okno.Centrowanie Centrowanie, Control Panel)
        {
            XtraForm NoweOkno = new XtraForm
            {
                Text = Tytul,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                StartPosition = Rodzic == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                ClientSize = Panel.Size
            };
            Panel.Dock = DockStyle.Fill;
            NoweOkno.Controls.Add(Panel);
            return NoweOkno;
        }

        /// <summary>Shows the choice window of the given type; what the user chose.</summary>
        public static DialogResult WyswietlOknoWyborcze(Type TypOkna)
        {
            using (Form OknoWyborcze = (Form)Activator.CreateInstance(TypOkna))
                return OknoWyborcze.ShowDialog();
        }

        /// <summary>Tells the user that an operation on the data failed, and why.</summary>
        public static void BladDanych(Exception Wyjatek, IWin32Window Wlasciciel)
        {
            XtraMessageBox.Show(Wlasciciel, Wyjatek.Message, Application.ProductName + " | Błąd danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
