using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;

namespace DarModules
{
    /// <summary>
    /// The program's window-level helpers as the excise (Akcyza) windows and documents call them:
    /// the owner window of their messages, the toolbar images and a message box taking the icon as
    /// a Windows message-box flag (16 error, 32 question, 48 warning, 64 information).
    /// </summary>
    public static class Modul_Application
    {
        public const string cInformacja = "Informacja";
        public const DialogResult cDialogResult_Yes = DialogResult.Yes;

        /// <summary>The window messages belong to: the active window of the program.</summary>
        public static IWin32Window Okno
        {
            get { return Form.ActiveForm; }
        }

        /// <summary>Toolbar images of the lists (none are shipped: the bars show their captions).</summary>
        public static object LargeImages { get; set; }

        /// <summary>A question (32) asks Yes/No; any other flag shows an OK message.</summary>
        public static DialogResult XtraMessageBox(IWin32Window okno, string tekst, string tytul, int ikona, DefaultBoolean html)
        {
            MessageBoxIcon icon = ikona == 16 ? MessageBoxIcon.Error : ikona == 32 ? MessageBoxIcon.Question : ikona == 48 ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            MessageBoxButtons przyciski = ikona == 32 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            return DevExpress.XtraEditors.XtraMessageBox.Show(okno, tekst, tytul, przyciski, icon);
        }
    }

    /// <summary>
    /// The program's configuration as the excise documents read it: the program folder (templates
    /// under Szablony\Akcyza), the data connection and the print settings.
    /// </summary>
    public static class Modul_Config
    {
        /// <summary>The program's folder.</summary>
        public static string Folder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>The connection to the program's database.</summary>
        public static Polaczenie Dane_OK = new Polaczenie();

        public static UstawieniaWydruku Ustawienia = new UstawieniaWydruku();

        /// <summary>The program's data connection: the data layer its sessions work on.</summary>
        public class Polaczenie
        {
            public IDataLayer ConnectionProvider
            {
                get { return XpoDefault.DataLayer ?? XpoDefault.GetDataLayer(XpoDefault.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema); }
            }
        }

        public class UstawieniaWydruku
        {
            /// <summary>The printer the excise documents go to; empty means the default printer.</summary>
            public string godz_wydruku = "";
        }
    }
}
