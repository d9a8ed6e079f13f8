/*
 * Holds one record as a flat set of public read-write properties, with no constructor, validation
 * or behaviour of its own. Most values are strings, so they keep whatever text a caller assigns.
 * Only four properties use int, decimal or DateTime, and the System import is needed just for the
 * DateTime one.
 */
using System;

namespace Allemex.Dodatki.Aztec;

public class DowodRejestracyjny
{
	/// <summary>
	/// Every string property starts as null until a caller assigns it, so consumers must handle
	/// null as well as empty text.
	/// </summary>
	public string Code1 { get; set; }

	public string SeriaDr { get; set; }

	public string Code2 { get; set; }

	public string OrganWydajacyNazwa { get; set; }

	public string OrganWydajacyUlica { get; set; }

	public string OrganWydajacyMiasto { get; set; }

	public string Code3 { get; set; }

	public string NumerRejestracyjny { get; set; }

	public string MarkaPojazdu { get; set; }

	public string TypPojazdu { get; set; }

	public string WariantPojazdu { get; set; }

	public string WersjaPojazdu { get; set; }

	public string ModelPojazdu { get; set; }

	public string VinNrNadwozia { get; set; }

	public string DataWydaniaAktualnegoDr { get; set; }

	public string Code4 { get; set; }

	public string WlascicielPojazdu_Nazwa { get; set; }

	public string ImionaPosiadaczaDr { get; set; }

	public string NazwiskoPosiadaczaDr { get; set; }

	public string Code5PosiadaczaDr { get; set; }

	public string WlacicielPojazdu_PESEL { get; set; }

	public string PosiadaczDowodu_KodPocztowy { get; set; }

	public string PosiadaczDowodu_Miejscowosc { get; set; }

	public string PowiatPosiadaczaDr { get; set; }

	public string PosiadaczDowodu_Ulica { get; set; }

	public string PosiadaczDowodu_NumerDomu { get; set; }

	public string PosiadaczDowodu_NumerLokalu { get; set; }

	public string ImionaWlascicielaPojazdu { get; set; }

	public string NazwiskoWlascicielaPojazdu { get; set; }

	public string Code6WlascicielaPojazdu { get; set; }

	public string PosiadaczDowodu_Nazwa { get; set; }

	public string PosiadaczDowodu_PESEL { get; set; }

	public string WlascicielPojazdu_KodPocztowy { get; set; }

	public string WlascicielPojazdu_Miejscowosc { get; set; }

	public string PowiatWlascicielaPojazdu { get; set; }

	public string WlascicielPojazdu_Ulica { get; set; }

	public string WlascicielPojazdu_NumerDomu { get; set; }

	public string WlascicielPojazdu_NumerLokalu { get; set; }

	public string MaksymalnaMasaCalkowita { get; set; }

	public string DopuszczalnaMasaCalkowitaPojazdu { get; set; }

	public string DopuszczalnaMasaCalkowitaZespoluPojazdow { get; set; }

	/// <summary>
	/// Unlike the string properties, an unset int reads as 0, so a value that was never assigned
	/// cannot be told apart from a real zero.
	/// </summary>
	public int MasaWlasna { get; set; }

	public string KategoriaPojazdu { get; set; }

	public string NumerSwiadectwaHomologacji { get; set; }

	public string LiczbaOsi { get; set; }

	public string MaksymalnaMasaCalkowitaPrzyczepyZHamulcem { get; set; }

	public string MaksymalnaMasaCalkowitaPrzyczepyBezHamulca { get; set; }

	public string StosunekMocyDoCiezaru { get; set; }

	/// <summary>
	/// Both decimal properties also default to 0 when unset, and nothing here converts or checks
	/// their scale, so they hold exactly what the assigning code stores.
	/// </summary>
	public decimal PojemnoscSilnika { get; set; }

	public decimal MocSilnika { get; set; }

	public string RodzajPaliwa { get; set; }

	/// <summary>
	/// An unset DateTime reads as DateTime.MinValue rather than null, so code that needs to detect
	/// a missing date must compare against that value.
	/// </summary>
	public DateTime DataPierwszejRejestracji { get; set; }

	/// <summary>
	/// Seat counts are kept as strings, so no numeric check or conversion happens when they are
	/// set.
	/// </summary>
	public string MiejscaSiedzace { get; set; }

	public string MiejscaStojace { get; set; }

	public string RodzajPojazdu { get; set; }

	public string Przeznaczenie { get; set; }

	public string RokProdukcji { get; set; }

	public string DopuszczalnaLadownosc { get; set; }

	public string NajwiekszyDopuszczalnyNaciskOsi { get; set; }

	public string KartaPojazdu { get; set; }

	public string KodITS { get; set; }

	public string Code7 { get; set; }

	public string Code8 { get; set; }

	public string Code9 { get; set; }

	public string Code10 { get; set; }

	public string Code11 { get; set; }
}
