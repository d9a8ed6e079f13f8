/*
 * Holds a flat copy of one xKPO_Odpady record as plain settable properties that can be used apart
 * from the model. The constructor that takes a model, or a later call to PrzepiszDane, assigns
 * every property from the model in one pass. The parameterless constructor leaves all properties
 * at their defaults, with Nowa set to true. Nothing here writes back to the model.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DevExpress.Xpo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Xpo.Exceptions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using Allemex.DemontazPojazdow;

namespace Allemex.Odpady {
	public class xKPO_Odpady_ViewModel {

		/// <summary>
		/// Leaves every property at its type default except Nowa, which its initializer sets to
		/// true. So strings are null, numbers are zero and DateTime properties are
		/// DateTime.MinValue until they are set.
		/// </summary>
		public xKPO_Odpady_ViewModel() {
		}

		/// <summary>
		/// Fills the new object from xModel at once. A null xModel throws NullReferenceException at
		/// the first read inside PrzepiszDane.
		/// </summary>
		public xKPO_Odpady_ViewModel(xKPO_Odpady xModel) {
			PrzepiszDane(xModel);
		}

		/// <summary>
		/// Overwrites every property of this object from xModel, so it can also refresh an instance
		/// that already exists, and values set before the call are lost. Fields are read one by one
		/// with no checks or conversions, so xModel must not be null.
		/// </summary>
		public void PrzepiszDane(xKPO_Odpady xModel) {
			Id = xModel.Id;

			UUID = xModel.UUID;
			NazwaTowaru = xModel.NazwaTowaru;
			Data = xModel.Data;
			PKWUiU = xModel.PKWUiU;
			Numer = xModel.Numer;

			OpisTowaru = xModel.OpisTowaru; 
			IdOddzialu = xModel.IdOddzialu; 
			RodzajOdpadu = xModel.RodzajOdpadu; 
			KodOdpadu = xModel.KodOdpadu; 
			Miesiac = xModel.Miesiac;

			RodzajBaterii = xModel.RodzajBaterii; 
			MasaOdpadow = xModel.MasaOdpadow; 
			SuchaMasa = xModel.SuchaMasa; 
			Jednostka = xModel.Jednostka; 
			NumerRejestracyjny = xModel.NumerRejestracyjny;

			Przekazujacy = xModel.Przekazujacy; 
			Obszar = xModel.Obszar; 
			KEZSEiE = xModel.KEZSEiE; 
			KEO = xModel.KEO;  
			WZSEE = xModel.WZSEE;

			KEOS = xModel.KEOS; 
			KEOP = xModel.KEOP; 
			CenaNetto = xModel.CenaNetto; 
			WartoscNetto = xModel.WartoscNetto; 
			KosztMagazynowy = xModel.KosztMagazynowy;

			IloscSztuk = xModel.IloscSztuk;
			ZrodloPochodzenia = xModel.ZrodloPochodzenia; 
			TypPrzekazania = xModel.TypPrzekazania; 
			NumerFVAT = xModel.NumerFVAT; 
			DataWystawienia = xModel.DataWystawienia;

			CenaZrodlowa = xModel.CenaZrodlowa; 
			TypDokumentuZrodlowego = xModel.TypDokumentuZrodlowego; 
			IdDokumentuZrodlowego = xModel.IdDokumentuZrodlowego; 
			IdPozycjiDokumentuZrodlowego= xModel.IdPozycjiDokumentuZrodlowego; 
			DataZamknieciaWorka = xModel.DataZamknieciaWorka;

			Miejsce_Wojewodztwo = xModel.Miejsce_Wojewodztwo; 
			Miejsce_Gmina = xModel.Miejsce_Gmina; 
			Miejsce_Miasto = xModel.Miejsce_Miasto; 
			Miejsce_KodPocztowy = xModel.Miejsce_KodPocztowy; 
			Miejsce_Ulica = xModel.Miejsce_Ulica;

			Miejsce_NrDomu = xModel.Miejsce_NrDomu;
			Miejsce_NrLokalu = xModel.Miejsce_NrLokalu;

			Magazyn = xModel.Magazyn;

			Nowa = xModel.Nowa;
			UUID_PozycjiDokumentuZrodlowego = xModel.UUID_PozycjiDokumentuZrodlowego;
		}

		public int Id { get; set; }
		public string UUID { get; set; }
		public string PKWUiU { get; set; }
		public string Numer { get; set; }
		public DateTime Data { get; set; }
		public string Miesiac { get; set; }
		public DateTime DataWystawienia { get; set; }
		public string RodzajOdpadu { get; set; }
		public string KodOdpadu { get; set; }
		public int RodzajBaterii { get; set; }
		public decimal MasaOdpadow { get; set; }
		public decimal SuchaMasa { get; set; }
		public string Jednostka { get; set; }
		public string NumerRejestracyjny { get; set; }
		public int Przekazujacy { get; set; }
		public int Obszar { get; set; }
		/// <summary>
		/// KEZSEiE, KEO, KEOP and Magazyn are assigned directly from the model's properties, with
		/// no new values built for them.
		/// </summary>
		public KEZSEiE KEZSEiE { get; set; }
		public xKEO KEO { get; set; }
		public int WZSEE { get; set; }
		public int KEOS { get; set; }
		public KEOP KEOP { get; set; }
		public int ZrodloPochodzenia { get; set; }
		public int TypPrzekazania { get; set; }
		public int IloscSztuk { get; set; }
		public decimal CenaNetto { get; set; }
		public decimal WartoscNetto { get; set; }
		public decimal KosztMagazynowy { get; set; }
		public int IdOddzialu { get; set; }
		public Magazyn Magazyn { get; set; }
		public string NazwaTowaru { get; set; }
		public string OpisTowaru { get; set; }
		public string NumerFVAT { get; set; }
		public decimal CenaZrodlowa { get; set; }
		public int TypDokumentuZrodlowego { get; set; }
		public int IdDokumentuZrodlowego { get; set; }
		public int IdPozycjiDokumentuZrodlowego { get; set; }
		public DateTime DataZamknieciaWorka { get; set; }
		public string Miejsce_Wojewodztwo { get; set; }
		public string Miejsce_Gmina { get; set; }
		public string Miejsce_Miasto { get; set; }
		public string Miejsce_KodPocztowy { get; set; }
		public string Miejsce_Ulica { get; set; }
		public string Miejsce_NrDomu { get; set; }
		public string Miejsce_NrLokalu { get; set; }
		public string UUID_PozycjiDokumentuZrodlowego { get; set; }
		/// <summary>
		/// True only until PrzepiszDane runs, which replaces it with the model's Nowa.
		/// </summary>
		public bool Nowa { get; set; } = true;
	}
}
