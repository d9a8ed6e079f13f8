/*
 * Holds data as plain auto-properties with no logic: a list of Tow items, an identifier, flags, a
 * period, name and address strings, decimal totals, a date and three numbered groups of string
 * fields. Nothing here computes or checks values, so totals such as Razem_Podatek are kept as
 * assigned and are not derived from Pozycje.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Allemex.Wydruki.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.Akcyza.Dokumenty
{
	public class Dokument_AKC_WW
	{
		/// <summary>
		/// One item of Pozycje; its three decimal amounts are stored as given, with no rounding or
		/// unit handling here.
		/// </summary>
		public class Tow
		{
			public string Nazwa { get; set; }

			public string KodCN { get; set; }

			public string Jednostka { get; set; }

			public decimal Masa { get; set; }

			public decimal Wartosc { get; set; }

			public decimal WartoscOpalowa { get; set; }
		}

		/// <summary>
		/// Not initialised here, so it stays null until a caller assigns a list.
		/// </summary>
		public List<Tow> Pozycje { get; set; }

		public IdentyFikatorPodatkowy Identyfikator { get; set; }

		/// <summary>
		/// Cel_Zlozenie and Cel_Korekta are independent flags; nothing here keeps exactly one of
		/// them set.
		/// </summary>
		public bool Cel_Zlozenie { get; set; }

		public bool Cel_Korekta { get; set; }

		public bool Pesel { get; set; }

		/// <summary>
		/// RodzajOkresu takes any int, while Rok and Okres stay strings and are never parsed here.
		/// </summary>
		public int RodzajOkresu { get; set; }

		public string Rok { get; set; }

		public string Okres { get; set; }

		public string UrzadCelny { get; set; }

		public bool OsobaFizyczna { get; set; }

		public bool OsobaPrawna { get; set; }

		public string Podatnik_NazwaPelna { get; set; }

		public string Adres_Kraj { get; set; }

		public string Adres_Wojewodztwo { get; set; }

		public string Adres_Powiat { get; set; }

		public string Adres_Gmina { get; set; }

		public string Adres_Ulica { get; set; }

		public string Adres_NrDomu { get; set; }

		public string Adres_NrLokalu { get; set; }

		public string Adres_Miejscowosc { get; set; }

		public string Adres_KodPocztowy { get; set; }

		public string Adres_Poczta { get; set; }

		public decimal Razem_Podatek { get; set; }

		public decimal Razem_IloscGJ { get; set; }

		public decimal Zwolnienia { get; set; }

		/// <summary>
		/// Being a non-nullable DateTime, it holds DateTime.MinValue until a caller sets it.
		/// </summary>
		public DateTime DataCzynnosci { get; set; }

		public string Podatnik_Imie { get; set; }

		public string Podatnik_Nazwisko { get; set; }

		public string Podatnik_Kontakt { get; set; }

		/// <summary>
		/// Each Lp_ string is followed by five Pole_ strings, Lp_1 by Pole_20 to Pole_24, and so on
		/// up to Pole_34; that grouping exists only in declaration order.
		/// </summary>
		public string Lp_1 { get; set; }

		public string Pole_20 { get; set; }

		public string Pole_21 { get; set; }

		public string Pole_22 { get; set; }

		public string Pole_23 { get; set; }

		public string Pole_24 { get; set; }

		public string Lp_2 { get; set; }

		public string Pole_25 { get; set; }

		public string Pole_26 { get; set; }

		public string Pole_27 { get; set; }

		public string Pole_28 { get; set; }

		public string Pole_29 { get; set; }

		public string Lp_3 { get; set; }

		public string Pole_30 { get; set; }

		public string Pole_31 { get; set; }

		public string Pole_32 { get; set; }

		public string Pole_33 { get; set; }

		public string Pole_34 { get; set; }
	}
}
