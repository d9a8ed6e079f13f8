/*
 * Holds the static state of an application update check and a record of one published version. The
 * check methods return fixed answers (true or null), and the download and completion methods have
 * empty bodies.
 */
using System;
using System.Windows.Forms;
using System.Net;
using DevExpress.XtraEditors;
using System.Diagnostics;

namespace Allemex.Dodatki
{
    public class Aktualizacja
    {
        public static Wersja Wersja = new Wersja();
        public static DateTime data_wygasniecia;
        public static DateTime biezaca_data;			
		public static string nazwa_pliku;
		public static string nazwa_aplikacji;			
		public static string WersjaAplikacji;
		public static bool tryb_cichy;				
		/// <summary>
		/// Proxy set to null makes the shared client connect directly, with no system proxy. One
		/// instance is shared by all callers.
		/// </summary>
		public static WebClient klient = new WebClient { Proxy = null };
		public static bool Gotowy = false;				

        public static bool Sprawdz_Net4()
        {
            return true;
        }

        public static bool SprawdzNumer(string aplikacja, string serwer)
        {
            return true;
        }

        /// <summary>
        /// Returns null for every application name, so callers get no version object back.
        /// </summary>
        public static Wersja SprawdzWersje(string aplikacja)
        {
            return null;
        }

        private static void klient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
        }
			
			
        public static void PobierzAktualizacje2()
        {
        }


        public static void PobierzAktualizacje(DateTime _data_wygasniecia, DateTime _biezaca_data, string _nazwa_pliku, string _nazwa_aplikacji, bool _tryb_cichy, string AktualnaWersja)
        {
        }
        				
    }

    public class Wersja
    {
        /// <summary>
        /// The application this published version is of, and its version number (the up-to-date
        /// one the update window downloads into a folder named after both).
        /// </summary>
        public string aplikacja;
        /// <summary>
        /// Another name for NumerWersji that is read at each access, so it follows later changes to
        /// that field.
        /// </summary>
        public string aktualna_wersja => NumerWersji;

        public DateTime DataPublikacji {
            get { return dataPublikacji; } 
            // The setter keeps no value, so DataPublikacji reads back the private field below,
            // which no member of this class assigns.
            set {  } 
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dataPublikacji;
        public string NumerWersji;
        public int VersionPart1;
        public int VersionPart2;
        public int VersionPart3;
        public int VersionPart4;
        public void ParsujWersje()
        {
        }
    }

	public class Atrybuty 
	{ 
    }
}
