/*
 * Persistent DevExpress XPO record for one feature of a Towar, linked to it through the
 * "Towar-Towar_Cecha" association. Each record holds a name, a decimal value, a decimal from/to
 * range and a free text value, and is saved under optimistic locking.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{	
	[OptimisticLocking(true)]
	public class Towar_Cecha : XPLiteObject
	{
		#region Pola
		
		int fId;
		Towar fTowar;
		string fNazwa;
		decimal fWartosc;
		decimal fZakres_Od;
		decimal fZakres_Do;
		string fCiagZnakow;
		
		#endregion
		
		#region Tworzenie obiektu, oraz na jego podstawie
		
		public Towar_Cecha(Session session)
			: base(session)
		{

		}

		public Towar_Cecha() : base()
		{
		}
		
		public override  void AfterConstruction()
		{
			base.AfterConstruction();
		}
		#endregion 

		#region Wlasciwosci 

		
		/// <summary>
		/// Key(true) lets XPO generate Id when the record is first saved, so callers do not assign
		/// it.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		/// <summary>
		/// This end pairs with a collection on Towar that uses the same association name. Renaming
		/// either side breaks the link.
		/// </summary>
		[Association(@"Towar-Towar_Cecha")]
		[DisplayName("Towar")]
		public Towar Towar
		{
			get { return fTowar; }
			set { SetPropertyValue<Towar>("Towar", ref fTowar, value); }
		}
		
		[DisplayName("Nazwa")]
		[Size(255)]
		public string Nazwa
		{
			get { return fNazwa; }
			set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
		}
		
		[DisplayName("Wartość")]
		public decimal Wartosc
		{
			get { return fWartosc; }
			set { SetPropertyValue<decimal>("Wartosc", ref fWartosc, value); }
		}

		/// <summary>
		/// Zakres_Od and Zakres_Do are separate values. Setting one does not change or check the
		/// other.
		/// </summary>
		[DisplayName("Zakres_Od")]
		public decimal Zakres_Od
		{
			get { return fZakres_Od; }
			set { SetPropertyValue<decimal>("Zakres_Od", ref fZakres_Od, value); }
		}

		[DisplayName("Zakres_Do")]
		public decimal Zakres_Do
		{
			get { return fZakres_Do; }
			set { SetPropertyValue<decimal>("Zakres_Do", ref fZakres_Do, value); }
		}

		[DisplayName("Ciąg znaków")]
		[Size(255)]
		public string CiagZnakow
		{
			get { return fCiagZnakow; }
			set { SetPropertyValue<string>("CiagZnakow", ref fCiagZnakow, value); }
		}
		#endregion
	}
}
