/*
 * Holds one decision recorded for a contractor, as an XPO persistent record linked to xKontrahent
 * by a named association. Each decision owns a set of waste-code rows reached through KodyOdpadow.
 * The association name on that collection must match the one on
 * xKontrahent_Decyzja_KodOdpadu.Decyzja exactly, or XPO cannot pair the two ends.
 * AfterConstruction sets nothing, so a new decision starts with null strings and DateTime.MinValue
 * dates.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{	
	[OptimisticLocking(true)]
	public class xKontrahent_Decyzja : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		xKontrahent fKontrahent;
		[Association(@"xKontrahent-xKontrahent_Decyzja")]
		public xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
		}

		string fDecyzja;
		[Size(255)]
		public string Decyzja
		{
			get { return fDecyzja; }
			set { SetPropertyValue<string>("Decyzja", ref fDecyzja, value); }
		}

		string fZnakDecyzji;
		[Size(255)]
		public string ZnakDecyzji
		{
			get { return fZnakDecyzji; }
			set { SetPropertyValue<string>("ZnakDecyzji", ref fZnakDecyzji, value); }
		}

		DateTime fDataWydania;
		public DateTime DataWydania
		{
			get { return fDataWydania; }
			set { SetPropertyValue<DateTime>("DataWydania", ref fDataWydania, value); }
		}

		/// <summary>
		/// The validity range is two plain dates; the code sets no order between them, and an unset
		/// end stays DateTime.MinValue.
		/// </summary>
		DateTime fTerminObowiazywania_Od;
		public DateTime TerminObowiazywania_Od
		{
			get { return fTerminObowiazywania_Od; }
			set { SetPropertyValue<DateTime>("TerminObowiazywania_Od", ref fTerminObowiazywania_Od, value); }
		}

		DateTime fTerminObowiazywania_Do;
		public DateTime TerminObowiazywania_Do
		{
			get { return fTerminObowiazywania_Do; }
			set { SetPropertyValue<DateTime>("TerminObowiazywania_Do", ref fTerminObowiazywania_Do, value); }
		}

		string fOrganWydajacy;
		[Size(512)]
		public string OrganWydajacy
		{
			get { return fOrganWydajacy; }
			set { SetPropertyValue<string>("OrganWydajacy", ref fOrganWydajacy, value); }
		}

		string fRodzajDecyzji;
		[Size(255)]
		public string RodzajDecyzji
		{
			get { return fRodzajDecyzji; }
			set { SetPropertyValue<string>("RodzajDecyzji", ref fRodzajDecyzji, value); }
		}

		/// <summary>
		/// Aggregated makes the code rows part of the decision, so XPO deletes them together with
		/// it, and adding a row here sets that row's Decyzja reference.
		/// </summary>
		[Aggregated, Association(@"xKontrahent_Decyzja-xKontrahent_Decyzja_KodOdpadu")]
		public XPCollection<xKontrahent_Decyzja_KodOdpadu> KodyOdpadow
		{
			get { return GetCollection<xKontrahent_Decyzja_KodOdpadu>("KodyOdpadow"); }
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Decyzja(Session Session)
			: base(Session)
		{
		}

		/// <summary>
		/// Uses XPO's default session, so an object made this way belongs to whatever that session
		/// is connected to.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Decyzja()
			: base(Session.DefaultSession)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction()
		{
		}
	}
	// end
}
