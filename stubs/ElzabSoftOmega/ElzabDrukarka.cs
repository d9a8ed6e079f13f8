// Stand-in for the fiscal printer's functions (ElzabDrukarka.FunkcjeElzab): with no printer connected
// no register can be read, so the selling register is 0 and no time has passed on it.
namespace ElzabDrukarka
{
    public static class FunkcjeElzab
    {
        /// <summary>Prepares the printer's functions (the settings object may be null).</summary>
        public static void Init(object ustawienia)
        {
        }

        /// <summary>The register of the selling till; 0 when no printer answers.</summary>
        public static int RejestrSprzedajaca(int kasa)
        {
            return 0;
        }

        /// <summary>Days passed on the register of the till; 0 when no printer answers.</summary>
        public static int IleMinelo(int kasa, int rejestr)
        {
            return 0;
        }
    }
}
