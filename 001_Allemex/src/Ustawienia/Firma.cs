namespace Allemex.Ustawienia
{
    /// <summary>
    /// The company's settings: key of section [Firma] of program.ini ("1" switches a setting on);
    /// the cooperation with outside services comes with the licence, and none is held here.
    /// </summary>
    public static class Firma
    {
        static bool Wlaczone(string Klucz) => Program.plikIni.ReadValue("Firma", Klucz) == "1";

        public static class Ewidencja_KPO
        {
            /// <summary>New branches record their transfer cards automatically.</summary>
            public static bool KartyPrzekazanOdpadow_AutomatycznaEwidencja => Wlaczone("KartyPrzekazanOdpadow_AutomatycznaEwidencja");
        }

        public static class Ewidencja
        {
            /// <summary>The company produces under its PKD codes: codes found for a branch are added to it.</summary>
            public static bool PrzedsiebiorcaProdukuje_PKD => Wlaczone("PrzedsiebiorcaProdukuje_PKD");
        }

        public static class TypyWspolpracy
        {
            /// <summary>The registry service (PKD download) the licence grants; no licence is held, so it is off.</summary>
            public static bool Elegon_Wlacz => false;
        }
    }
}
