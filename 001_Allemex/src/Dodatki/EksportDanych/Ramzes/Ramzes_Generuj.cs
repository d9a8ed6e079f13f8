/*
 * Holds process-wide export state in two static members, a path string and a list of int ids,
 * shared by every instance and every caller, plus a per-instance XPO unit of work.
 */
namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Xpo.DB;

    public class Ramzes_Generuj
    {
        private DevExpress.Xpo.UnitOfWork Sesja;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string sciezkaRamzes;
        public static System.Collections.Generic.List<int> ListaIdFPOM;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Ramzes_Generuj()
        {
            // The static constructor runs before the type is first used, so the list starts empty
            // rather than null; being public and static, any code can add duplicate ids or replace
            // the list outright.
            ListaIdFPOM = new System.Collections.Generic.List<int>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Ramzes_Generuj()
        {
        }

        public static string Sciezka_Ramzes
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fSciezka_Ramzes; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fSciezka_Ramzes = value; }
        }
        private static string fSciezka_Ramzes;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Ramzes_Start()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Ramzes_TworzenieDokumentu(string NazwaPliku)
        {
        }
    }
}
