using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// Looks up a product by its name (Towar.NazwaTowaru) and, for a waste product (one with a
	/// waste code), the record card (xKEO) kept for that code: the card's number and register
	/// position, in the program and in the BDO register. The newest year's card is taken.
	/// </summary>
	public class Asortymenty
	{
		private readonly Session sesja;

		public Asortymenty(Session Sesja) { sesja = Sesja; }

		public bool Odpadowy { get; private set; }
		public string NrKartyEwidenceji { get; private set; }
		public string NrPozycjiKartyEwidenceji { get; private set; }
		public string NrKartyEwidencji_BDO { get; private set; }
		public string NrPozycjiKartyEwidenceji_BDO { get; private set; }

		public void PobierzDaneTowaru(string NazwaTowaru)
		{
			Towar towar = sesja.FindObject<Towar>(new BinaryOperator("NazwaTowaru", NazwaTowaru));
			Odpadowy = towar != null && !string.IsNullOrEmpty(towar.KodOdpadu);
			if (!Odpadowy) return;
			xKEO karta = new XPCollection<xKEO>(sesja, new BinaryOperator("KodOdpadu", towar.KodOdpadu)).OrderByDescending(k => k.Rok).FirstOrDefault();
			if (karta == null) return;
			NrKartyEwidenceji = karta.Numer;
			NrPozycjiKartyEwidenceji = karta.Id.ToString();
			NrKartyEwidencji_BDO = karta.BDO_Numer;
			NrPozycjiKartyEwidenceji_BDO = karta.BDO_KodOdpadu.ToString();
		}
	}
}
