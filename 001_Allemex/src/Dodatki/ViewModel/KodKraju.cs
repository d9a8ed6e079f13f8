/*
 * Lists country codes as enum members with explicit numbers, so each number, not the position of a
 * line, decides the stored value.
 */
namespace Allemex.Dodatki.ViewModel
{
	/// <summary>
	/// Kod kraju
	/// </summary>
	public enum KodKraju
	{
		AT = 0,
		BE = 1,
		BG = 2,
		CY = 3,
		CZ = 4,
		DK = 5,
		EE = 6,
		FI = 7,
		FR = 8,
		DE = 9,
		EL = 10,
		HR = 11,
		HU = 12,
		IE = 13,
		IT = 14,
		LV = 15,
		LT = 16,
		LU = 17,
		MT = 18,
		MY = 19,
		/// <summary>
		/// NL is declared before PL but has the higher number (21 against 20); sorting by value
		/// puts PL first. GB (28) and UK (55), and EL (10) and GR (48), are separate members with
		/// different numbers, so comparing values treats each pair as two countries.
		/// </summary>
		NL = 21,
		PL = 20,
		PT = 22,
		RO = 23,
		SK = 24,
		SI = 25,
		ES = 26,
		SE = 27,
		GB = 28,
		IC = 29,
		XI = 30,
		XJ = 31,
		MC = 32,
		PK = 33,
		IN = 34,
		TR = 35,
		BD = 36,
		ID = 37,
		CH = 38,
		UA = 39,
		US = 40,
		PH = 41,
		CN = 42,
		CA = 43,
		AE = 44,
		NO = 45,
		SG = 46,
		VN = 47,
		GR = 48,
		IL = 49,
		JP = 50,
		KP = 51,
		SA = 52,
		ZA = 53,
		TH = 54,
		UK = 55
	}
}
