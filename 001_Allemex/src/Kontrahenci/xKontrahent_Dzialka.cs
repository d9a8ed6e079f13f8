/*
 * Describes one land plot tied to a contractor, as an XPO persistent record joined to xKontrahent
 * through a named association. The location is kept in five separate free-text columns sized
 * between 100 and 255 characters, with no lookup or validation in this class. A new plot starts
 * with every field null, since AfterConstruction sets nothing.
 */
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{	
	[OptimisticLocking(true)]
	public class xKontrahent_Dzialka : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		xKontrahent fKontrahent;
		/// <summary>
		/// The association name must match the one used on the xKontrahent side so XPO can pair
		/// both ends, and a null Kontrahent leaves the plot unattached.
		/// </summary>
		[Association(@"xKontrahent-xKontrahent_Dzialka")]
		public xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
		}

		string fWojewodztwo;
		/// <summary>
		/// Wojewodztwo gets a 100-character column, while the other location fields get 255.
		/// </summary>
		[Size(100)]
		public string Wojewodztwo
		{
			get { return fWojewodztwo; }
			set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
		}

		string fPowiat;
		[Size(255)]
		public string Powiat
		{
			get { return fPowiat; }
			set { SetPropertyValue<string>("Powiat", ref fPowiat, value); }
		}

		string fGmina;
		[Size(255)]
		public string Gmina
		{
			get { return fGmina; }
			set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
		}

		string fNumerDzialki;
		[Size(255)]
		public string NumerDzialki
		{
			get { return fNumerDzialki; }
			set { SetPropertyValue<string>("NumerDzialki", ref fNumerDzialki, value); }
		}

		string fObrebGeodezyjny;
		[Size(255)]
		public string ObrebGeodezyjny
		{
			get { return fObrebGeodezyjny; }
			set { SetPropertyValue<string>("ObrebGeodezyjny", ref fObrebGeodezyjny, value); }
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Dzialka(Session Session)
			: base(Session)
		{
		}

		/// <summary>
		/// Binds to Session.DefaultSession; the Session overload is the one to use for creating a
		/// plot inside a specific session or unit of work.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public xKontrahent_Dzialka()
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
