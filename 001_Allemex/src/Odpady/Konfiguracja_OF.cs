namespace Allemex.Odpady
{
    public static partial class Konfiguracja
    {
        /// <summary>
        /// The settings of the waste handling the transfer protocol window reads, from section Odpady
        /// of Konfiguracja\program.ini (false when not set).
        /// </summary>
        public static class KonfiguracjaObslugi
        {
            /// <summary>The licence grants the operation of installations: no licence is granted here.</summary>
            public static bool OdpadyLicencja_EksploatacjaInstalacji => false;

            /// <summary>Documents are paid in cash only (TylkoPlatnoscGotowkowa = true).</summary>
            public static bool TylkoPlatnoscGotowkowa => Ustawienie("TylkoPlatnoscGotowkowa");

            /// <summary>Without invoicing the cards' data are shown and no warehouse is chosen (BrakFakturowania_PokazDaneKartoteki = true).</summary>
            public static bool OdpadyBrakFakutyrowanie_PokazDaneKartoteki => Ustawienie("BrakFakturowania_PokazDaneKartoteki");

            static bool Ustawienie(string Klucz) => bool.TryParse(Program.plikIni.ReadValue("Odpady", Klucz), out bool wartosc) && wartosc;
        }
    }
}
