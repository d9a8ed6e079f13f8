using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using Allemex.Odpady.ImportowanieDanych;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// The settings of the equipment documents and their labels, kept in the program's database:
	/// the document and label counters, the printers and copies, and the database of the scale
	/// station whose labels wait to be printed.
	/// </summary>
	public static class DB
	{
		/// <summary>The next number of an equipment goods receipt (PW); written at once, so no number is given twice.</summary>
		public static int Numer_PWSprzet
		{
			get { return Wczytaj("Numer_PWSprzet", 1); }
			set { CommonMethods.Sql_ZapiszUstawienie("ZSEiE.Numer_PWSprzet", value); }
		}

		static int? numerEtykietySprzet;

		/// <summary>The next number of an equipment label; written by Save.</summary>
		public static int NumerEtykietySprzet
		{
			get { return numerEtykietySprzet ?? Wczytaj("NumerEtykietySprzet", 1); }
			set { numerEtykietySprzet = value; }
		}

		public static int IloscKopiiPW { get { return Wczytaj("IloscKopiiPW", 1); } }

		/// <summary>The printer of the PW documents; empty for the default printer.</summary>
		public static string DrukarkaPW { get { return Wczytaj("DrukarkaPW", ""); } }

		/// <summary>The printer of the equipment labels.</summary>
		public static string DrukarkaLibelleSprzet { get { return Wczytaj("DrukarkaLibelleSprzet", ""); } }

		/// <summary>Whether the equipment labels are printed ("1") or not.</summary>
		public static string DrukujLibelleSprzet { get { return Wczytaj("DrukujLibelleSprzet", ""); } }

		/// <summary>Whether a label opens in a preview instead of going to its printer.</summary>
		public static bool PodgladWydrukuLibelle { get { return Wczytaj("PodgladWydrukuLibelle", true); } }

		/// <summary>The connection string of the scale station's database; the program's own database when none is set.</summary>
		public static string PolaczenieWagiSprzet { get { return Wczytaj("PolaczenieWagiSprzet", ""); } }

		/// <summary>The data layer of the scale station's database, where its weighings queue labels to print.</summary>
		public static IDataLayer XpoLibelliSprzetWag
		{
			get
			{
				return string.IsNullOrEmpty(PolaczenieWagiSprzet) ? XpoDefault.DataLayer
					: XpoDefault.GetDataLayer(PolaczenieWagiSprzet, AutoCreateOption.DatabaseAndSchema);
			}
		}

		/// <summary>The printers installed on this computer.</summary>
		public static IEnumerable<PrinterSettings> DrukarkiDostepne
		{
			get
			{
				foreach (string Nazwa in PrinterSettings.InstalledPrinters)
					yield return new PrinterSettings { PrinterName = Nazwa };
			}
		}

		/// <summary>Writes the label counter.</summary>
		public static void Save()
		{
			if (numerEtykietySprzet.HasValue)
				CommonMethods.Sql_ZapiszUstawienie("ZSEiE.NumerEtykietySprzet", numerEtykietySprzet.Value);
			numerEtykietySprzet = null;
		}

		/// <summary>A setting is given: neither empty nor "0"/"false".</summary>
		public static bool Sprawdz(this string Wartosc, string Ustawienie)
		{
			return !string.IsNullOrWhiteSpace(Ustawienie) && Ustawienie.Trim() != "0"
				&& !string.Equals(Ustawienie.Trim(), "false", StringComparison.OrdinalIgnoreCase);
		}

		static T Wczytaj<T>(string Nazwa, T Domyslna)
		{
			return (T)CommonMethods.Sql_WczytajUstawienia("ZSEiE." + Nazwa, Domyslna);
		}
	}
}
