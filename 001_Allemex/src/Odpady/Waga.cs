/*
 * Keeps scale-reading state in static fields, so the whole process shares one copy: a serial port,
 * the last reading as text, a weight as a decimal, a tracking flag, a tracking-file path and the
 * port settings. The public properties read and write those fields directly, with no validation or
 * locking. Any caller therefore sees whatever value was stored last, from any thread.
 */
using System.Data.SqlClient;
using System.IO.Ports;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady
{
	internal class Waga
	{
		/// <summary>
		/// Created with the SerialPort default settings when any Waga member is first used, and
		/// shared by every caller.
		/// </summary>
		private static SerialPort Port = new SerialPort();

		private static string _OstatniPomiar;

		private static decimal _Ciezar;

		private static bool _WAGA_Sledzenie;

		private static string _WAGA_PlikSledzenia;

		/// <summary>The serial settings the scale's port is opened with.</summary>
		public static KonfiguracjaPortuWagi _Konfiguracja { get; } = new KonfiguracjaPortuWagi();
        /// <summary>
        /// Last reading as text, stored and returned unchanged. It is null until something sets it.
        /// </summary>
        public static string Wartosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _OstatniPomiar;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _OstatniPomiar = value;
            }
        }

        /// <summary>
        /// Weight as a decimal, held apart from Wartosc. Setting one does not update the other, so
        /// callers keep them in step themselves.
        /// </summary>
        public static decimal Ciezar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Ciezar;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Ciezar = value;
            }
        }

        public static bool WAGA_Sledzenie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WAGA_Sledzenie = value;
            }
        }

        /// <summary>
        /// Path text kept exactly as given. Nothing here checks that the file exists or can be
        /// written.
        /// </summary>
        public static string WAGA_PlikSledzenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WAGA_PlikSledzenia;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WAGA_PlikSledzenia = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void Polacz()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_82Basic()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_82BasicNaZadanie()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_83Plus()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_GSE_350()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_GSE_250()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_R_420()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_R_320()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_Metler_8530()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_WE2108()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_IT3000()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_PreciaMolen_I_200()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_Rhewa_82_Alpha()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_Rhewa_82_Comfort()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PobierzDane_PreciaMolen()
		{
		}
	}
}
