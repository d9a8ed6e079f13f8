using System.Windows.Forms;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>What the equipment lists keep between openings.</summary>
	public static class Teksty
	{
		/// <summary>Keeps the values of the window's editors and its place on the screen under Nazwa.</summary>
		public static void Zapisz(string Nazwa, Form Okno)
		{
			Allemex.Global.ZapamietajWartosci(Okno, Nazwa);
			Allemex.Global.ZapiszLokalizacje(Okno, Nazwa);
		}
	}
}
