using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Magazyn
{
    /// <summary>What the warehouse windows share: their settings, their look and their records.</summary>
    public static class EwidencjaCast
    {
        public static class xFormUtil
        {
            /// <summary>Gives a dialog of a warehouse window its usual settings: centred on its owner, no taskbar entry.</summary>
            public static T UstawParametryFormatki2<T>(T Formatka) where T : Form
            {
                Formatka.StartPosition = FormStartPosition.CenterParent;
                Formatka.ShowInTaskbar = false;
                return Formatka;
            }

            /// <summary>The operators' parameters a document's lists are shown under (program.ini, section Operatorzy).</summary>
            public static PodstawoweParametryOperatorow Parametry(object Model)
            {
                return new PodstawoweParametryOperatorow { PoleProjektowe = Allemex.Program.plikIni.ReadValue("Operatorzy", "PoleProjektowe") ?? "" };
            }
        }

        public static class xLayoutControl
        {
            /// <summary>
            /// Keeps the window's layout as designed in the user's settings folder
            /// (Allemex\Uklady\&lt;window&gt;.xml), from which it can be brought back.
            /// </summary>
            public static void ZapiszWygladFormatki(DevExpress.XtraLayout.LayoutControl Uklad)
            {
                string katalog = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allemex", "Uklady");
                Directory.CreateDirectory(katalog);
                Uklad.SaveLayoutToXml(Path.Combine(katalog, (Uklad.FindForm()?.Name ?? Uklad.Name) + ".xml"));
            }
        }

        public static class xEwidencjeCast
        {
            /// <summary>
            /// The record of a register by its kind and key: kind 8 is a waste receipt (PZ) of the
            /// trade layer; other kinds, or no record of that key, give null.
            /// </summary>
            public static object OtworzRekord(int Rodzaj, int Id, Session Sesja, bool DoEdycji)
            {
                return Rodzaj == 8 ? Sesja.GetObjectByKey<PZOdpady>(Id) : null;
            }
        }
    }

    /// <summary>The operators' parameters of a document: the project field its lists are shown under.</summary>
    public class PodstawoweParametryOperatorow
    {
        public string PoleProjektowe { get; set; }
    }

    /// <summary>
    /// The program's parameters in program.ini: section MAGN holds a new warehouse line's default
    /// goods (MAGNTW, an Id; 0 when unset) and VAT rate (MAGNPV, in percent; 0 when unset).
    /// </summary>
    public static class PI
    {
        public static class MAGN
        {
            public static int MAGNTW => int.TryParse(Allemex.Program.plikIni.ReadValue("MAGN", "MAGNTW"), out int towar) ? towar : 0;

            public static decimal MAGNPV => decimal.TryParse(Allemex.Program.plikIni.ReadValue("MAGN", "MAGNPV"), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal vat) ? vat : 0;
        }
    }

    /// <summary>The program's help.</summary>
    public static class xProg
    {
        public static class xPomoc
        {
            /// <summary>Whether the window's session has no transaction open, so nothing is lost when it ends.</summary>
            public static bool KoniecSesji(Session Sesja) => Sesja != null && !Sesja.InTransaction;

            /// <summary>Opens the help page of the window (Pomoc\&lt;window&gt;.html beside the program), or says there is none.</summary>
            public static void Stworz(Type Okno, object Parametry)
            {
                string strona = Path.Combine(Application.StartupPath, "Pomoc", Okno.Name + ".html");
                if (!File.Exists(strona))
                {
                    MessageBox.Show("Brak pomocy dla tego okna.", "Pomoc");
                    return;
                }
                System.Diagnostics.Process.Start(strona);
            }
        }
    }

    /// <summary>
    /// The window's work mode (a document being edited) that the window's menu button holds;
    /// Wylacz ends it once the document is saved.
    /// </summary>
    public static class PrzyciskMenuPrzechwytujaceTrybPracOkna
    {
        public static bool Wlaczony { get; private set; } = true;

        public static void Wylacz() => Wlaczony = false;
    }
}
