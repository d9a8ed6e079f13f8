/*
 * Stores one line of a KPO_RIPOK record: waste code, waste type, an amount with its own unit, and
 * a processing type. Setting KPO_RIPOK adds the line to the parent's Pozycje collection, because
 * both ends share one association name.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	[OptimisticLocking(true)]
	public class KPO_RIPOK_Pozycja : XPLiteObject
	{
		private int fId;
		private string fKodOdpadu;
		private string fRodzajOdpadu;
		private decimal fIlosc;
		private string fJednostka;
		private KPO_RIPOK fKPO_RIPOK;
		private RodzajPrzetwarzania fRodzajPrzetwarzania;

		public KPO_RIPOK_Pozycja(Session session)
		  : base(session)
		{
		}
		public KPO_RIPOK_Pozycja()
		  : base(Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
		}

		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}
		[Size(255)]
		public string KodOdpadu
		{
			get { return fKodOdpadu; }
			set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
		}
		[Size(1024)]
		public string RodzajOdpadu
		{
			get { return fRodzajOdpadu; }
			set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
		}
		/// <summary>
		/// This amount has no fixed unit; Jednostka holds the unit for each line separately.
		/// </summary>
		public decimal Ilosc
		{
			get { return fIlosc; }
			set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
		}
		[Size(255)]
		public string Jednostka
		{
			get { return fJednostka; }
			set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
		}
		/// <summary>
		/// When null, the line has no parent. The aggregated parent deletes the line only while
		/// this reference points to it.
		/// </summary>
		[Association("KPO_RIPOK-KPO_RIPOK_Pozycja")]
		public KPO_RIPOK KPO_RIPOK
		{
			get { return fKPO_RIPOK; }
			set { SetPropertyValue<KPO_RIPOK>("KPO_RIPOK", ref fKPO_RIPOK, value); }
		}
		public RodzajPrzetwarzania RodzajPrzetwarzania
		{
			get { return fRodzajPrzetwarzania; }
			set { SetPropertyValue<RodzajPrzetwarzania>("RodzajPrzetwarzania", ref fRodzajPrzetwarzania, value); }
		}
	}
}
