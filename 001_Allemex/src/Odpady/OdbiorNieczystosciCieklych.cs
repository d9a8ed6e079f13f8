/*
 * Maps one liquid-waste collection to a table through XPO: header fields plus an aggregated
 * collection of the client items. Optimistic locking makes a save fail when another session has
 * changed the same row since it was read. Each setter goes through SetPropertyValue so the session
 * tracks changes.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	/// <summary>
	/// A collection of liquid waste (septic tanks): the clients it was collected from are its
	/// items.
	/// </summary>
	[OptimisticLocking(true)]
	public class OdbiorNieczystosciCieklych : XPLiteObject
	{
		public OdbiorNieczystosciCieklych(Session session) : base(session) { }
		/// <summary>
		/// Without a session argument the object belongs to XPO's default session, not to the
		/// caller's unit of work.
		/// </summary>
		public OdbiorNieczystosciCieklych() : base(Session.DefaultSession) { }
		/// <summary>A new collection is dated today.</summary>
		public override void AfterConstruction() { base.AfterConstruction(); DataWystawienia = DateTime.Today; }

		int fId;
		/// <summary>
		/// The database generates Id, so it stays 0 until the first commit.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		// The collection's fields that its list shows.
		string fNumer;
		[Size(255)]
		public string Numer
		{
			get { return fNumer; }
			set { SetPropertyValue<string>("Numer", ref fNumer, value); }
		}

		DateTime fDataWystawienia;
		public DateTime DataWystawienia
		{
			get { return fDataWystawienia; }
			set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
		}

		decimal fOdebranaIlosc;
		public decimal OdebranaIlosc
		{
			get { return fOdebranaIlosc; }
			set { SetPropertyValue<decimal>("OdebranaIlosc", ref fOdebranaIlosc, value); }
		}

		decimal fPrzekazanaIlosc;
		public decimal PrzekazanaIlosc
		{
			get { return fPrzekazanaIlosc; }
			set { SetPropertyValue<decimal>("PrzekazanaIlosc", ref fPrzekazanaIlosc, value); }
		}

		string fGmina;
		[Size(255)]
		public string Gmina
		{
			get { return fGmina; }
			set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
		}

		string fWojewodztwo;
		[Size(255)]
		public string Wojewodztwo
		{
			get { return fWojewodztwo; }
			set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
		}

		/// <summary>
		/// Aggregated, so deleting a collection deletes its items and items are saved with it. The
		/// association name must match the one on the item class.
		/// </summary>
		[Association("OdbiorNieczystosciCieklych-OdbiorNieczystosciCieklych_Pozycja"), Aggregated]
		public XPCollection<OdbiorNieczystosciCieklych_Pozycja> Pozycje
		{
			get { return GetCollection<OdbiorNieczystosciCieklych_Pozycja>("Pozycje"); }
		}
	}
}
