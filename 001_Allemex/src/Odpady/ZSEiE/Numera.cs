namespace Allemex.Odpady.ZSEiE
{
	/// <summary>Numbers of the equipment documents.</summary>
	public static class Numera
	{
		/// <summary>Gives a goods receipt (PW) the next number of the stored counter.</summary>
		public static void NowyNumerPW(PWSprzet xDokument)
		{
			xDokument.Numer = DB.Numer_PWSprzet.ToString();
		}
	}
}
