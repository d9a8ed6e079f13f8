using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// One line of an equipment goods-receipt document (PWSprzet): the goods, their waste kind and
	/// quantity, and the net value the header sums.
	/// </summary>
	[OptimisticLocking(true)]
	public class PWSprzet_Pozycja : XPLiteObject
	{
		private int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		private PWSprzet fDokument;
		[Association("PWSprzet-PWSprzet_Pozycja")]
		public PWSprzet Dokument
		{
			get { return fDokument; }
			set { SetPropertyValue<PWSprzet>("Dokument", ref fDokument, value); }
		}

		private string fKodTowaru;
		[Size(255)]
		public string KodTowaru
		{
			get { return fKodTowaru; }
			set { SetPropertyValue<string>("KodTowaru", ref fKodTowaru, value); }
		}

		private string fGrupaTowaru;
		[Size(255)]
		public string GrupaTowaru
		{
			get { return fGrupaTowaru; }
			set { SetPropertyValue<string>("GrupaTowaru", ref fGrupaTowaru, value); }
		}

		private string fRodzajOdpadu;
		[Size(512)]
		public string RodzajOdpadu
		{
			get { return fRodzajOdpadu; }
			set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
		}

		/// <summary>The waste code of the line's waste kind.</summary>
		private string fRodzajOdpaduOznaczKod;
		[Size(50)]
		public string RodzajOdpaduOznaczKod
		{
			get { return fRodzajOdpaduOznaczKod; }
			set { SetPropertyValue<string>("RodzajOdpaduOznaczKod", ref fRodzajOdpaduOznaczKod, value); }
		}

		private decimal fIlosc;
		public decimal Ilosc
		{
			get { return fIlosc; }
			set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
		}

		/// <summary>The line's net value; PWSprzet.Przelicz sums it into the header.</summary>
		private decimal fWartoscNetto;
		public decimal WartoscNetto
		{
			get { return fWartoscNetto; }
			set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
		}

		public PWSprzet_Pozycja(Session session)
			: base(session)
		{
		}

		public PWSprzet_Pozycja()
			: base()
		{
		}
	}
}
