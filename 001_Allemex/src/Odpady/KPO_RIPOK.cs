/*
 * Stores one record with a KPO number, waste code and type, mass, date range, process code,
 * municipality and counterparty, and owns a list of KPO_RIPOK_Pozycja lines. Each setter goes
 * through SetPropertyValue, so XPO tracks the change and writes it when the session commits.
 * Optimistic locking makes a save fail if another session changed the same row after this one
 * loaded it.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	[OptimisticLocking(true)]
	public class KPO_RIPOK : XPLiteObject
	{
		private int fId;
		private xKPO fKPO;
		private DateTime fDataWystawienia;
		private Dodatki.Slowniki.Gmina fGmina;
		private DateTime fDataOd;
		private string fProces;
		private DateTime fDataDo;
		private Kontrahenci.xKontrahent fKontrahent;
		private DateTime fDataWystawieniaKPO;
		private string fNumerKPO;
		private string fKodOdpaduKPO;
		private string fRodzajOdpadu;
		private decimal fIloscKPO;
		public KPO_RIPOK(Session session)
		  : base(session)
		{
		}
		/// <summary>
		/// Binds the object to Session.DefaultSession, not to a session the caller controls. XPO
		/// does not accept references to objects from another session, so the KPO, Gmina and
		/// Kontrahent values must come from the default session too.
		/// </summary>
		public KPO_RIPOK()
		  : base(Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
		}
		/// <summary>
		/// The database generates the key on save, so Id is 0 on a new object until it is
		/// committed.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}
		public xKPO KPO
		{
			get { return fKPO; }
			set { SetPropertyValue<xKPO>("KPO", ref fKPO, value); }
		}
		[DisplayName("Data wystawienia")]
		public DateTime DataWystawienia
		{
			get { return fDataWystawienia; }
			set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
		}
		public Dodatki.Slowniki.Gmina Gmina
		{
			get { return fGmina; }
			set { SetPropertyValue<Dodatki.Slowniki.Gmina>("Gmina", ref fGmina, value); }
		}
		[DisplayName("Data od")]
		public DateTime DataOd
		{
			get { return fDataOd; }
			set { SetPropertyValue<DateTime>("DataOd", ref fDataOd, value); }
		}
		/// <summary>
		/// Size(10) caps the column at 10 characters.
		/// </summary>
		[Size(10)]
		public string Proces
		{
			get { return fProces; }
			set { SetPropertyValue<string>("Proces", ref fProces, value); }
		}
		[DisplayName("Data do")]
		public DateTime DataDo
		{
			get { return fDataDo; }
			set { SetPropertyValue<DateTime>("DataDo", ref fDataDo, value); }
		}
		public Kontrahenci.xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value); }
		}
		/// <summary>
		/// Kept apart from DataWystawienia and not filled from the KPO reference here. An unset
		/// value stays DateTime.MinValue.
		/// </summary>
		public DateTime DataWystawieniaKPO
		{
			get { return fDataWystawieniaKPO; }
			set { SetPropertyValue<DateTime>("DataWystawieniaKPO", ref fDataWystawieniaKPO, value); }
		}
		[Size(255)]
		public string NumerKPO
		{
			get { return fNumerKPO; }
			set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }
		}
		[Size(255)]
		[DisplayName("Kod odpadu")]
		public string KodOdpaduKPO
		{
			get { return fKodOdpaduKPO; }
			set { SetPropertyValue<string>("KodOdpaduKPO", ref fKodOdpaduKPO, value); }
		}
		[Size(512)]
		[DisplayName("Rodzaj odpadu")]
		public string RodzajOdpadu
		{
			get { return fRodzajOdpadu; }
			set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
		}
		/// <summary>
		/// A plain decimal. The caption names the unit as Mg, but the code neither converts nor
		/// checks it.
		/// </summary>
		[DisplayName("Masa [Mg]")]
		public decimal IloscKPO
		{
			get { return fIloscKPO; }
			set { SetPropertyValue<decimal>("IloscKPO", ref fIloscKPO, value); }
		}
		/// <summary>
		/// Aggregated makes the lines owned by this record, so deleting the record deletes them
		/// too. GetCollection loads the collection lazily. The shared association name keeps it in
		/// step with KPO_RIPOK_Pozycja.KPO_RIPOK.
		/// </summary>
		[Aggregated]
		[Association("KPO_RIPOK-KPO_RIPOK_Pozycja")]
		public XPCollection<KPO_RIPOK_Pozycja> Pozycje
		{
			get
			{
				return GetCollection<KPO_RIPOK_Pozycja>("Pozycje");
			}
		}
	}
}
