using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Allemex.Dodatki.BDO
{
    /// <summary>What the BDO windows do with an error: write it to the log and tell the user.</summary>
    public static class Helpers
    {
        /// <summary>
        /// Writes the error to the program's trace: the message, the place it came from and the
        /// details (an exception, or the objects that describe the failed call, as JSON).
        /// </summary>
        public static void WpiszBlad(string Komunikat, string Miejsce, object Szczegoly)
        {
            string opis = Szczegoly is Exception e ? e.ToString() : KEP_ImportowanieXmlBLL.ImportJsonBLL.Json(Szczegoly);
            Trace.TraceError("[" + Miejsce + "] " + Komunikat + Environment.NewLine + opis);
        }

        /// <summary>Shows the message to the user as an error, under the title.</summary>
        public static void ShowInfoError(string Komunikat, string Tytul)
        {
            XtraMessageBox.Show(Komunikat, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The last exchange with a register service, kept for the error reports.</summary>
    public static class Klasy
    {
        public static class KlasaApi
        {
            public static string OstanieZapytanieBDO { get; set; }
            public static string OstatniaOdpowiedzBDO { get; set; }
        }

        public static class Okna
        {
            /// <summary>
            /// Timing helpers for windows that read back what they have just saved.
            /// </summary>
            public static class UstawienieCzasowe
            {
                /// <summary>Pause, in milliseconds, between a save and the read-back.</summary>
                public const int CzasOczekiwania = 200;

                /// <summary>
                /// Lets pending window messages run, then waits the pause before the caller reloads.
                /// </summary>
                public static void Czekaj()
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(CzasOczekiwania);
                }
            }
        }
    }

    /// <summary>JSON of what the BDO windows report with an error.</summary>
    public static class KEP_ImportowanieXmlBLL
    {
        public static class ImportJsonBLL
        {
            /// <summary>The exception as JSON: its type, message, stack and inner exception.</summary>
            public static string GetJson(Exception Blad)
            {
                return Json(Blad == null ? null : new { Typ = Blad.GetType().FullName, Blad.Message, Blad.StackTrace, Wewnetrzny = Blad.InnerException?.Message });
            }

            internal static string Json(object Obiekt)
            {
                try { return JsonConvert.SerializeObject(Obiekt, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }); }
                catch (Exception e) { return Obiekt + " (" + e.Message + ")"; }
            }
        }
    }
}
