using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>
    /// What the dismantling lists (part issues, ZPO documents) reach as Program.X: the period their
    /// period view filters on, the default currency, the Polish number format, the waste code list
    /// and the row marks ("Wybrana_1") the flag buttons set and clear.
    /// </summary>
    public static partial class Program
    {
        /// <summary>First day of the period the lists' period view shows (the current month by default).</summary>
        public static DateTime Start { get; set; } = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        /// <summary>Last moment of that period (the end of today by default).</summary>
        public static DateTime Koniec { get; set; } = DateTime.Today.AddDays(1).AddTicks(-1);

        /// <summary>The currency a new document starts in.</summary>
        public static string Domyslna_Waluta { get; set; } = "PLN";

        public static CultureInfo FormatKulturyPolskiej { get; } = new CultureInfo("pl-PL");

        /// <summary>When on, a new ZPO position has the ZRU recovery method chosen in advance.</summary>
        public static bool ZPO_PojazdyUzywajTytuleZRU { get; set; }

        /// <summary>The year the main window's update panel shows; -1 when no year is chosen.</summary>
        public static int RokPaneluAktualizacji { get; private set; } = -1;

        /// <summary>Shows the main window's update panel again, for the given year when there is one.</summary>
        public static void PokazPanelAktualizacji(int Rok = -1)
        {
            RokPaneluAktualizacji = Rok;
            OknoGlowne?.Refresh();
        }

        /// <summary>The waste codes of the catalogue held in the program's database.</summary>
        public static IEnumerable<DemontazPojazdow.OdpadKod> Odpady_Kody =>
            new XPCollection<Allemex.Odpady.xKodOdpadu>(Session).Select(kod => new DemontazPojazdow.OdpadKod(kod));

        /// <summary>
        /// Marks (Ustaw true) or unmarks every record of the list with "Tak" in its Wybrana_1 field
        /// and saves it. The tag is the list's name (WZC, ZRU) from its button's tooltip.
        /// </summary>
        public static void OdswiezListeWybor(XPCollection Lista, string Znacznik, bool Ustaw)
        {
            if (Lista == null)
                return;
            foreach (XPBaseObject rekord in Lista)
            {
                if (rekord.ClassInfo.FindMember("Wybrana_1") == null)
                    continue;
                rekord.SetMemberValue("Wybrana_1", Ustaw ? "Tak" : "");
                rekord.Save();
            }
        }

        /// <summary>The clearing form of <see cref="OdswiezListeWybor"/>.</summary>
        public static void OdswiezListeWybor2(XPCollection Lista, string Znacznik, bool Ustaw) => OdswiezListeWybor(Lista, Znacznik, Ustaw);
    }
}
