using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the waste part's windows and series share: the program's session.
    /// </summary>
    public static class Globalne
    {
        /// <summary>The session the start-up opened.</summary>
        public static Session Sesja => Allemex.Odpady.Sesja.Instancja;

        /// <summary>Fills a combo box with the objects of a collection, an empty entry first when Pusty is set.</summary>
        public static void Gui_WypelnijComboBoxEditXPC(DevExpress.XtraEditors.ComboBoxEdit Lista, System.Collections.IEnumerable Dane, bool Pusty)
        {
            Lista.Properties.Items.Clear();
            if (Pusty) Lista.Properties.Items.Add("");
            foreach (object Pozycja in Dane) Lista.Properties.Items.Add(Pozycja);
        }

        /// <summary>Asks a yes/no question; Enter answers Tak when DomyslnieTak is set, else Nie.</summary>
        public static System.Windows.Forms.DialogResult Pytanie(string Tresc, bool DomyslnieTak)
            => DevExpress.XtraEditors.XtraMessageBox.Show(Tresc, "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                DomyslnieTak ? System.Windows.Forms.MessageBoxDefaultButton.Button1 : System.Windows.Forms.MessageBoxDefaultButton.Button2);

        /// <summary>The settings the lists keep between runs (their filters), in program.ini.</summary>
        public static KonfiguracjaList Konfiguracja { get; } = new KonfiguracjaList();

        /// <summary>The scale's serial port once the container window has opened it (null until then); later reads reuse it.</summary>
        public static System.IO.Ports.SerialPort Wagi { get; set; }

        /// <summary>Whether the program works as a kiosk (printing hidden); off unless set.</summary>
        public static bool _TrybPracyKiosk { get; set; }
    }
}
