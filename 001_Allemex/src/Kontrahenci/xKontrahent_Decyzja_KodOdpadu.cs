/*
 * Stores one waste code and its description as a child row of a single xKontrahent_Decyzja,
 * persisted through XPO with optimistic locking. Adding a row to the decision's KodyOdpadow
 * collection sets Decyzja, and because that collection is aggregated, rows are deleted along with
 * their decision.
 */
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{	
	[OptimisticLocking(true)]
	public class xKontrahent_Decyzja_KodOdpadu : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		xKontrahent_Decyzja fDecyzja;
		[Association(@"xKontrahent_Decyzja-xKontrahent_Decyzja_KodOdpadu")]
		public xKontrahent_Decyzja Decyzja
		{
			get { return fDecyzja; }
			set { SetPropertyValue<xKontrahent_Decyzja>("Decyzja", ref fDecyzja, value); }
		}

		string fKodOdpadu;
		/// <summary>
		/// The code is free text up to 50 characters, and this class applies no format check to it.
		/// </summary>
		[Size(50)]
		public string KodOdpadu
		{
			get { return fKodOdpadu; }
			set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
		}

		string fRodzajOdpadu;
		[Size(512)]
		public string RodzajOdpadu
		{
			get { return fRodzajOdpadu; }
			set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Decyzja_KodOdpadu(Session Session)
			: base(Session)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Decyzja_KodOdpadu()
			: base(Session.DefaultSession)
		{
		}

		/// <summary>
		/// Nothing is set here, so a new row has no decision until it is assigned one or added to a
		/// decision's collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction()
		{
		}
	}
	// end
}
