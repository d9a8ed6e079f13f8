/*
 * Stores one municipal contract: number, counterparty, active flag, signing and termination dates,
 * validity range, and two flags for the services it covers. The class only holds values. It does
 * not compare dates, derive Aktywna from them, or check that Obowiazywanie_Od comes before
 * Obowiazywanie_Do.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	[OptimisticLocking(true)]
	public class Umowa_Komunalna : XPLiteObject
	{
		private int fId;
		private string fNumer;
		private Kontrahenci.xKontrahent fKontrahent;
		private bool fAktywna;
		private DateTime fDataZawarcia;
		private DateTime fDataRozwiazania;
		private DateTime fObowiazywanie_Od;
		private DateTime fObowiazywanie_Do;
		private bool fNieczystosciCiekle;
		private bool fOdpadyKomunalne;
		private string fGmina;
		public Umowa_Komunalna(Session session)
		  : base(session)
		{
		}
		public Umowa_Komunalna()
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
		/// <summary>
		/// Has no Size attribute, so XPO gives the column its default string length of 100
		/// characters.
		/// </summary>
		public string Numer
		{
			get { return fNumer; }
			set { SetPropertyValue<string>("Numer", ref fNumer, value); }
		}
		public Kontrahenci.xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value); }
		}
		/// <summary>
		/// Set independently of the dates, so a contract can be marked active outside its validity
		/// range.
		/// </summary>
		public bool Aktywna
		{
			get { return fAktywna; }
			set { SetPropertyValue<bool>("Aktywna", ref fAktywna, value); }
		}
		public DateTime DataZawarcia
		{
			get { return fDataZawarcia; }
			set { SetPropertyValue<DateTime>("DataZawarcia", ref fDataZawarcia, value); }
		}
		public DateTime DataRozwiazania
		{
			get { return fDataRozwiazania; }
			set { SetPropertyValue<DateTime>("DataRozwiazania", ref fDataRozwiazania, value); }
		}
		public DateTime Obowiazywanie_Od
		{
			get { return fObowiazywanie_Od; }
			set { SetPropertyValue<DateTime>("Obowiazywanie_Od", ref fObowiazywanie_Od, value); }
		}
		public DateTime Obowiazywanie_Do
		{
			get { return fObowiazywanie_Do; }
			set { SetPropertyValue<DateTime>("Obowiazywanie_Do", ref fObowiazywanie_Do, value); }
		}
		public bool NieczystosciCiekle
		{
			get { return fNieczystosciCiekle; }
			set { SetPropertyValue<bool>("NieczystosciCiekle", ref fNieczystosciCiekle, value); }
		}
		public bool OdpadyKomunalne
		{
			get { return fOdpadyKomunalne; }
			set { SetPropertyValue<bool>("OdpadyKomunalne", ref fOdpadyKomunalne, value); }
		}
		/// <summary>
		/// A plain string, unlike the Gmina dictionary reference on KPO_RIPOK, so matching is by
		/// text, not by record.
		/// </summary>
		public string Gmina
		{
			get { return fGmina; }
			set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
		}
	}
}
