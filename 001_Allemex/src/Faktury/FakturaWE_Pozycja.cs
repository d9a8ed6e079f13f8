using System;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
	/// <summary>
	/// One line of a WE invoice: the goods, quantity and net price, the VAT rate and the amounts
	/// they give, and the stock cost of what the line takes out of the warehouse.
	/// </summary>
	[OptimisticLocking(true)]
	public class FakturaWE_Pozycja : XPLiteObject
	{
		private int fId;
		private FakturaWE fDokument;
		private int fLp;
		private string fNazwa;
		private string fJednostka;
		private decimal fIlosc;
		private decimal fCenaNetto;
		private string fNazwaStawkiVAT;
		private int fWartoscStawkiVAT;
		private decimal fWartoscNetto;
		private decimal fWartoscVAT;
		private decimal fWartoscBrutto;
		private decimal fKosztMagazynowy;

		public FakturaWE_Pozycja() { }
		public FakturaWE_Pozycja(Session session) : base(session) { }

		[Key(true)]
		public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
		[Association("FakturaWE-FakturaWE_Pozycja")]
		public FakturaWE Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }
		public int Lp { get { return fLp; } set { SetPropertyValue("Lp", ref fLp, value); } }
		[Size(1024)]
		public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
		[Size(20)]
		public string Jednostka { get { return fJednostka; } set { SetPropertyValue("Jednostka", ref fJednostka, value); } }
		public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue("Ilosc", ref fIlosc, value); } }
		public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); } }
		[Size(20)]
		public string NazwaStawkiVAT { get { return fNazwaStawkiVAT; } set { SetPropertyValue("NazwaStawkiVAT", ref fNazwaStawkiVAT, value); } }
		/// <summary>The VAT rate in percent (23 for 23%).</summary>
		public int WartoscStawkiVAT { get { return fWartoscStawkiVAT; } set { SetPropertyValue("WartoscStawkiVAT", ref fWartoscStawkiVAT, value); } }
		public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); } }
		public decimal WartoscVAT { get { return fWartoscVAT; } set { SetPropertyValue("WartoscVAT", ref fWartoscVAT, value); } }
		public decimal WartoscBrutto { get { return fWartoscBrutto; } set { SetPropertyValue("WartoscBrutto", ref fWartoscBrutto, value); } }
		public decimal KosztMagazynowy { get { return fKosztMagazynowy; } set { SetPropertyValue("KosztMagazynowy", ref fKosztMagazynowy, value); } }

		/// <summary>
		/// Net value = quantity x net price, VAT = net x rate / 100, gross = net + VAT, each rounded
		/// to 0.01 (2 x 10.005 at 23% gives 20.01 net, 4.60 VAT, 24.61 gross).
		/// </summary>
		public void Przelicz()
		{
			WartoscNetto = Math.Round(Ilosc * CenaNetto, 2, MidpointRounding.AwayFromZero);
			WartoscVAT = Math.Round(WartoscNetto * WartoscStawkiVAT / 100m, 2, MidpointRounding.AwayFromZero);
			WartoscBrutto = WartoscNetto + WartoscVAT;
		}
	}
}
