/*
 * Keeps process-wide settings as static properties, so every part of the program that reads one
 * sees the same value and any assignment changes it for all later readers. The six boolean
 * switches start true through their field initialisers. The two strings start null until some
 * caller assigns them. None of the members here loads or saves its value, so the values last only
 * for the life of the process unless code elsewhere persists them. The SQL members do not store
 * anything themselves: each read is forwarded to BazaDanychPolaczenie.
 */
namespace Allemex.Dodatki
{
    public class UstawieniaGlobalne
    {
        /// <summary>
        /// A plain static field behind a getter and setter, with no locking or validation. Reads
        /// from several threads see whatever was last written, and the initial value is true.
        /// </summary>
        public static bool Synchronizacja_TylkoKopiaZapasowa
        {
            get { return fSynchronizacja_TylkoKopiaZapasowa; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { fSynchronizacja_TylkoKopiaZapasowa = value; }
        }
        private static bool fSynchronizacja_TylkoKopiaZapasowa = true;

        /// <summary>
        /// Same pattern: static, shared by all callers, true until some code sets it to false.
        /// </summary>
        public static bool Synchronizacja_TylkoCennik
        {
            get { return fSynchronizacja_TylkoCennik; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { fSynchronizacja_TylkoCennik = value; }
        }
        private static bool fSynchronizacja_TylkoCennik = true;

        /// <summary>
        /// Also a static bool initialised to true, changed only through this setter.
        /// </summary>
        public static bool WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne
        {
            get { return fWZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { fWZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne = value; }
        }
        private static bool fWZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne = true;

        /// <summary>
        /// Static and initialised to true like the other switches. FPOM_ZbiorczeKW and
        /// UKS_ZSEiE_ZbiorczeKW have separate backing fields, so setting one does not affect the
        /// other.
        /// </summary>
        public static bool FPOM_ZbiorczeKW
        {
            get { return fFPOM_ZbiorczeKW; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { fFPOM_ZbiorczeKW = value; }
        }
        private static bool fFPOM_ZbiorczeKW = true;

        public static bool UKS_ZSEiE_ZbiorczeKW
        {
            get { return fUKS_ZSEiE_ZbiorczeKW; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { fUKS_ZSEiE_ZbiorczeKW = value; }
        }
        private static bool fUKS_ZSEiE_ZbiorczeKW = true;

        /// <summary>
        /// Static bool with the same true default and no side effects on assignment.
        /// </summary>
        public static bool FPOM_Odliczaj2
        {
            get { return fFPOM_Odliczaj2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { fFPOM_Odliczaj2 = value; }
        }
        private static bool fFPOM_Odliczaj2 = true;

        /// <summary>
        /// Returns whatever string was last assigned, with no trimming or format check. Before the
        /// first assignment it is null, so readers must handle that.
        /// </summary>
        public static string Synchronizacja_AdresWS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return adresWS;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                adresWS = value;
            }
        }

        /// <summary>
        /// Same as Synchronizacja_AdresWS: a static string held in wagaKomunikacja, null until set.
        /// </summary>
        public static string Waga_Komunikacja
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return wagaKomunikacja;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                wagaKomunikacja = value;
            }
        }

        /// <summary>
        /// Instances carry no state, since every setting is static; creating one has no effect on
        /// the values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UstawieniaGlobalne()
        {
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool tylkoKopiaZapasowa;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool tylkoCennik;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool wyliczajKosztMagazynowy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool fpomZbiorczeKW;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool uksZbiorczeKW;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool fpomOdliczaj2;
        /// <summary>
        /// Backing field of Synchronizacja_AdresWS.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string adresWS;
        /// <summary>
        /// Backing field of Waga_Komunikacja.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string wagaKomunikacja;

        /// <summary>The program's SQL Server connection string (BazaDanychPolaczenie.CiagPolaczenia).</summary>
        public static string ConnectionStringSQL => BazaDanychPolaczenie.CiagPolaczenia;

        /// <summary>The SQL Server login the program connects with.</summary>
        public static class UstawieniaTechniczneSQL
        {
            /// <summary>
            /// Expression-bodied, so each read goes to BazaDanychPolaczenie again and reflects
            /// later changes there. SQLUser and SQLPassword hold no copy of their own.
            /// </summary>
            public static string SQLUser => BazaDanychPolaczenie.xpo_uzytkownik;
            public static string SQLPassword => BazaDanychPolaczenie.xpo_haslo;
        }
    }
}
