// Stand-ins for what the annual waste report window RSO_2011 reads and no file holds: its options
// (Opcje), the central server's types (Allemex.RemoteTypes.Odpady.RDzial_1_Oddzial, the company
// Firma) and its connection (DostawcaPolaczen.StandardoweZdalne: not reachable here, it fails as a
// missing server), the permission and password check (Security, Mechanizm, Zgoda: no permission is
// stored here, so they refuse), the notification box, the debug log, the groups of communes
// (GrupaMiast, listed by Gmina.Miasta) and the printout's head-office company and visible bands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady
{
    public partial class RSO_2011
    {
        /// <summary>The program's options the report reads.</summary>
        OpcjeSprawozdan Opcje { get; } = new OpcjeSprawozdan();
    }

    /// <summary>
    /// The options of the annual reports: the head-office company on the central server, the
    /// application and the signed-in user the permissions are checked for, and the folder of the
    /// reports' files (section Opcje of program.ini).
    /// </summary>
    public class OpcjeSprawozdan
    {
        public int IdFirmyGlownej => int.TryParse(Program.plikIni.ReadValue("Opcje", "IdFirmyGlownej"), out int id) ? id : 0;
        public int IdAplikacji => int.TryParse(Program.plikIni.ReadValue("Opcje", "IdAplikacji"), out int id) ? id : 0;
        public int IdUzytkownika => Allemex.Dodatki.Uzytkownik.Zalogowany?.Id ?? 0;
        public string SciezkaWydrukowSprawozdan => Program.plikIni.ReadValue("Opcje", "SciezkaWydrukowSprawozdan");
    }

    /// <summary>The connections the program opens.</summary>
    public static class DostawcaPolaczen
    {
        /// <summary>The central server's connection: the server is not reachable here.</summary>
        public static IDataLayer StandardoweZdalne => throw new DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException("StandardoweZdalne",
            new InvalidOperationException("The central server was not found or was not accessible."));
    }

    /// <summary>A mechanism (function) of the program that permissions are granted for.</summary>
    public class Mechanizm : XPLiteObject
    {
        public Mechanizm() : base() { }
        public Mechanizm(Session session) : base(session) { }

        int fId;
        [Key]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
    }

    /// <summary>
    /// The permission check of an application's user. No permission is stored here, so it grants
    /// none.
    /// </summary>
    public class Security
    {
        readonly Session Sesja;
        readonly int IdAplikacji;
        int IdUzytkownika;

        public Security(Session Sesja, int IdAplikacji) { this.Sesja = Sesja; this.IdAplikacji = IdAplikacji; }

        public void UstawUzytkownika(int IdUzytkownika) { this.IdUzytkownika = IdUzytkownika; }

        /// <summary>Whether the user holds the mechanism's permission: never, as no permission is stored.</summary>
        public bool Sprawdz(Mechanizm Mechanizm, bool Komunikat, bool Haslo) { return false; }
    }

    /// <summary>The password confirmation of a permission. No password is stored here, so it refuses.</summary>
    public class Zgoda : DevExpress.XtraEditors.XtraForm
    {
        public enum Sprawdzenie { CZY_HASLO_POD_UPRAWNIENIA }

        public Zgoda(Sprawdzenie Rodzaj, int IdUzytkownika)
        {
            Load += (s, e) => { DialogResult = DialogResult.Cancel; };
        }
    }

    /// <summary>A question or notice box.</summary>
    public static class Notification
    {
        public const MessageBoxIcon Information = MessageBoxIcon.Information;

        public static class Buttons
        {
            public const MessageBoxButtons YesNo = MessageBoxButtons.YesNo;
        }

        public static DialogResult Show(IWin32Window Okno, string Tresc, MessageBoxIcon Ikona, MessageBoxButtons Przyciski)
        {
            return MessageBox.Show(Okno, Tresc, "Powiadomienie", Przyciski, Ikona);
        }
    }

    /// <summary>The messages gathered while a report is put together; Display shows them and clears the log.</summary>
    public static class DebugLog
    {
        public static List<string> Wpisy { get; } = new List<string>();

        public static void Display()
        {
            if (Wpisy.Count == 0) return;
            MessageBox.Show(string.Join(Environment.NewLine, Wpisy), "Komunikaty", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Wpisy.Clear();
        }
    }
}

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>The groups of communes the reports pick from.</summary>
    public enum GrupaMiast
    {
        UrzedyMarszalkowskie
    }
}

namespace Allemex.RemoteTypes.Odpady
{
    /// <summary>A branch as the central server's section 1 of the report holds it.</summary>
    public class RDzial_1_Oddzial : XPLiteObject
    {
        public RDzial_1_Oddzial() : base() { }
        public RDzial_1_Oddzial(Session session) : base(session) { }

        int fIdOddzialu;
        [Key]
        public int IdOddzialu { get { return fIdOddzialu; } set { SetPropertyValue("IdOddzialu", ref fIdOddzialu, value); } }
        public DateTime DataRozpoczecia { get; set; }
        public DateTime DataZakonczenia { get; set; }
        public string NazwaOddzialu { get; set; }
        public string OpisOddzialu { get; set; }
        public string PelnyAdres { get; set; }
        public string Gmina { get; set; }
        public string Wojewodztwo { get; set; }
        public string Miasto { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
    }
}

namespace Allemex.Wydruki
{
    /// <summary>A company as the central server holds it.</summary>
    public class Firma : XPLiteObject
    {
        public Firma() : base() { }
        public Firma(Session session) : base(session) { }

        int fId;
        [Key]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
    }

    public partial class WydrukRSO_2011_S1
    {
        /// <summary>The printout with the program's options.</summary>
        public WydrukRSO_2011_S1(Allemex.Odpady.OpcjeSprawozdan Opcje) : this() { }

        /// <summary>The head-office company the printout is made for.</summary>
        public Firma Centrala { get; set; }

        /// <summary>The printout's bands that are shown.</summary>
        public List<DevExpress.XtraReports.UI.Band> VisibleBands => Bands.Cast<DevExpress.XtraReports.UI.Band>().Where(b => b.Visible).ToList();
    }
}
