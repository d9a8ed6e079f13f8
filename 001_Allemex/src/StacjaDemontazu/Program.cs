/*
 * The program's entry point. It fills the shared list of auction-template placeholders, sets the
 * pl-PL UI culture, reads an UPDATEALL switch, configures DevExpress skins and message boxes,
 * clears the XPO defaults and routes UI-thread exceptions to a message box. It then runs
 * OknoGlowne until that window closes. All settings are made before the first window is
 * constructed, which some of these calls require.
 */
namespace StacjaDemontazu
{
    using DevExpress.Skins;
    using DevExpress.UserSkins;
    using DevExpress.Xpo;
    using Allemex.Dodatki;
    using Allemex.Dodatki.ViewModel;
    using Allemex.Projektowanie;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        private static void Main()
        {
            // A fresh list, filled in this order with literal %NAME% tokens.
            Moduly.SzablonAukcji_Zmienne = new List<string>();
            Moduly.SzablonAukcji_Zmienne.Add("%ID%");
            Moduly.SzablonAukcji_Zmienne.Add("%TELEFON%");
            Moduly.SzablonAukcji_Zmienne.Add("%ADRES_EMAIL%");
            Moduly.SzablonAukcji_Zmienne.Add("%POLOZENIE_MAGAZYN%");
            Moduly.SzablonAukcji_Zmienne.Add("%NAZWA%");
            Moduly.SzablonAukcji_Zmienne.Add("%MARKA%");
            Moduly.SzablonAukcji_Zmienne.Add("%MODEL%");
            Moduly.SzablonAukcji_Zmienne.Add("%ROKPRODUKCJI%");
            Moduly.SzablonAukcji_Zmienne.Add("%RODZAJ%");
            Moduly.SzablonAukcji_Zmienne.Add("%IDENTYFIKATOR%");
            Moduly.SzablonAukcji_Zmienne.Add("%PALIWO%");
            Moduly.SzablonAukcji_Zmienne.Add("%TYP%");
            Moduly.SzablonAukcji_Zmienne.Add("%ILOSCDRZWI%");
            Moduly.SzablonAukcji_Zmienne.Add("%RODZAJNADWOZIA%");
            Moduly.SzablonAukcji_Zmienne.Add("%NUMER_SERYJNY%");
            Moduly.SzablonAukcji_Zmienne.Add("%KOLOR%");
            Moduly.SzablonAukcji_Zmienne.Add("%MOC_KM%");
            Moduly.SzablonAukcji_Zmienne.Add("%POJEMNOSC_SILNIKA%");
            Moduly.SzablonAukcji_Zmienne.Add("%ZASWIADCZENIE%");
            Moduly.SzablonAukcji_Zmienne.Add("%CENA%");
            Moduly.SzablonAukcji_Zmienne.Add("%TYTUL%");
            Moduly.SzablonAukcji_Zmienne.Add("%CHARAKTERYSTYKA%");
            Moduly.SzablonAukcji_Zmienne.Add("%KODKRESKOWY%");
            // Only the UI culture changes; CurrentCulture, used for parsing and formatting, stays
            // the system's.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            // Index 0 is the program path, so only the first real argument is checked. Contains is
            // case-sensitive: "/UPDATEALL" matches, "updateall" does not.
            if ((commandLineArgs.Length > 1) && commandLineArgs[1].Contains("UPDATEALL"))
            {
                Moduly.AktualizujBazy = true;
            }
            DevExpress.XtraEditors.WindowsFormsSettings.ColumnFilterPopupMode = DevExpress.XtraEditors.ColumnFilterPopupMode.Excel;
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();
            // Both are reset before any window opens.
            XpoDefault.DataLayer = null;
            XpoDefault.Session = null;
            // Turns off SimpleDataLayer's checks for reentrant and cross-thread calls.
            SimpleDataLayer.SuppressReentrancyAndThreadSafetyCheck = true;
            // Has to come before any window exists. It sends UI-thread exceptions to
            // Application_ThreadException instead of the default error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Program.Application_ThreadException);
            GeneratorWydrukow.UdostepnijWydruki();
            // An assignment, not a bitwise OR, so ServicePointManager connections offer TLS 1.2
            // alone.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Same value as set above.
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            Application.EnableVisualStyles();
            // Has to run before the first window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before OknoGlowne is constructed.
            Moduly.Zglaszajacy = new DaneZglaszajacego();
            // Blocks until the main window closes; returning from Main then ends the process.
            Application.Run(new OknoGlowne());
        }

        /// <summary>
        /// Only exceptions raised on the UI thread's message loop come here; those on other threads
        /// do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // An error a window's handler raised: the user sees its message, and the program goes on.
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
