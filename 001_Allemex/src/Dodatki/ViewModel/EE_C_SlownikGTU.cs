/*
 * Defines two VAT dictionaries, procedure markers and GTU classes, each starting with a 0 "none"
 * member and carrying a Description label per value.
 */
namespace Allemex.Dodatki.ViewModel
{
	using System.ComponentModel;

	/// <summary>
	/// Values run without gaps from 0 to 13, and BRAK is 0, so a default or unset field means no
	/// procedure. Some descriptions use a plain hyphen and others an en dash, so code that matches
	/// on description text must match the exact character.
	/// </summary>
	public enum Slownik_ProceduraVAT
	{
		[Description("Brak")]
		BRAK = 0,
		[Description("Obowiązkowy mechanizm podzielonej płatności")]
		MPP = 1,
		[Description("Sprzedaż wysyłkowa poza terytorium kraju")]
		SW = 2,
		[Description("Usługi telekomunikacyjne, nadawcze i elektroniczne")]
		EE = 3,
		[Description("Transakcje między podmiotami powiązanymi")]
		TP = 4,
		[Description("Transakcja trójstronna w procedurze uproszczonej - WNT")]
		TT_WNT = 5,
		[Description("Transakcja trójstronna w procedurze uproszczonej – dostawa")]
		TT_D = 6,
		[Description("Marża - usługi turystyki")]
		MR_T = 7,
		[Description("Marża – towary używane, dzieła sztuki, przedmioty kolekcjonerskie i antyki")]
		MR_UZ = 8,
		[Description("Import towarów w procedurze celnej 42")]
		I_42 = 9,
		[Description("Import towarów w procedurze celnej 63")]
		I_63 = 10,
		[Description("Transakcje związane ze stosowaniem bonów – art.8 a ust. 1 ustawy")]
		B_SPV = 11,
		[Description("Transakcje związane ze stosowaniem bonów – art.8 a ust. 4 ustawy")]
		B_SPV_DOSTAWA = 12,
		[Description("Transakcje związane ze stosowaniem bonów – art.8 b ust. 2 ustawy")]
		B_MPV_PROWIZJA = 13
	}

	/// <summary>
	/// Each member's number equals its GTU number and GTU_BRAK is 0, so
	/// (int)Slownik_KlasaGTU.GTU_07 is 7 and the label "GTU 07" can be built from that number.
	/// Every value from 0 to 13 is used.
	/// </summary>
	public enum Slownik_KlasaGTU
	{
		[Description("GTU (BRAK)")]
		GTU_BRAK = 0,
		[Description("GTU 01")]
		GTU_01 = 1,
		[Description("GTU 02")]
		GTU_02 = 2,
		[Description("GTU 03")]
		GTU_03 = 3,
		[Description("GTU 04")]
		GTU_04 = 4,
		[Description("GTU 05")]
		GTU_05 = 5,
		[Description("GTU 06")]
		GTU_06 = 6,
		[Description("GTU 07")]
		GTU_07 = 7,
		[Description("GTU 08")]
		GTU_08 = 8,
		[Description("GTU 09")]
		GTU_09 = 9,
		[Description("GTU 10")]
		GTU_10 = 10,
		[Description("GTU 11")]
		GTU_11 = 11,
		[Description("GTU 12")]
		GTU_12 = 12,
		[Description("GTU 13")]
		GTU_13 = 13
	}
}
