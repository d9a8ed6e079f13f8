/*
 * Stores one waste code line of a decision in the pozycje_decyzji table: four quantity columns,
 * the recovery and disposal method codes and a current state in Mg. Decyzja reads the quantities,
 * scaled by 1000, to get allowed masses, and matches the method codes to find a position by
 * process. The non-persistent members at the end are never written to the database and only carry
 * values set elsewhere.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	[Persistent("pozycje_decyzji")]
	[OptimisticLocking(true)]
	public class PozycjaDecyzji : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
		Decyzja fDecyzja;
		/// <summary>
		/// The association name must equal the one on Decyzja.Pozycje, or XPO cannot pair the two
		/// ends.
		/// </summary>
		[Persistent("id_decyzji"), Association("Decycja-PozycjaDecyzji")]
		public Decyzja Decyzja { get { return fDecyzja; } set { SetPropertyValue("Decyzja", ref fDecyzja, value); } }
		string fKodOdpadu;
		[Persistent("kod_odpadu"), Size(50)]
		public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); } }
		string fRodzajOdpadu;
		[Size(512)]
		[Persistent("rodzaj_odpadu")]
		public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); } }
		decimal fIloscOdpadow_Wytwarzanie;
		/// <summary>
		/// Quantity and method properties have no Persistent attribute, so XPO maps each of them to
		/// a column named after the property.
		/// </summary>
		public decimal IloscOdpadow_Wytwarzanie
		{
			get
			{
				return fIloscOdpadow_Wytwarzanie;
			}
			set
			{
				SetPropertyValue("IloscOdpadow_Wytwarzanie", ref fIloscOdpadow_Wytwarzanie, value);
			}
		}
		decimal fIloscOdpadow_Zbieranie;

		public decimal IloscOdpadow_Zbieranie
		{
			get
			{
				return fIloscOdpadow_Zbieranie;
			}
			set
			{
				SetPropertyValue("IloscOdpadow_Zbieranie", ref fIloscOdpadow_Zbieranie, value);
			}
		}
		decimal fIloscOdpadow_Unieszkodliwianie;
		public decimal IloscOdpadow_Unieszkodliwianie
		{
			get
			{
				return fIloscOdpadow_Unieszkodliwianie;
			}
			set
			{
				SetPropertyValue("IloscOdpadow_Unieszkodliwianie", ref fIloscOdpadow_Unieszkodliwianie, value);
			}
		}
		decimal fIloscOdpadow_Odzysk;
		public decimal IloscOdpadow_Odzysk
		{
			get
			{
				return fIloscOdpadow_Odzysk;
			}
			set
			{
				SetPropertyValue("IloscOdpadow_Odzysk", ref fIloscOdpadow_Odzysk, value);
			}
		}
		string fMetoda_Odzysk;
		[Size(20)]
		public string Metoda_Odzysk
		{
			get
			{
				return fMetoda_Odzysk;
			}
			set
			{
				SetPropertyValue("Metoda_Odzysk", ref fMetoda_Odzysk, value);
			}
		}
		string fMetoda_Unieszkodliwianie;
		/// <summary>
		/// Rows may hold null here; Decyzja.Popraw rewrites such nulls as empty strings.
		/// </summary>
		[Size(20)]
		public string Metoda_Unieszkodliwianie
		{
			get
			{
				return fMetoda_Unieszkodliwianie;
			}
			set
			{
				SetPropertyValue("Metoda_Unieszkodliwianie", ref fMetoda_Unieszkodliwianie, value);
			}
		}
		decimal fStanChwilowy;
		/// <summary>
		/// The display name supplies the caption and the Mg unit shown by bound editors; it does
		/// not change the stored value.
		/// </summary>
		[DevExpress.Xpo.DisplayName("Stan chwilowy [Mg]")]
		public decimal StanChwilowy
		{
			get
			{
				return fStanChwilowy;
			}
			set
			{
				SetPropertyValue("StanChwilowy", ref fStanChwilowy, value);
			}
		}

		public PozycjaDecyzji()
		{

		}

		public PozycjaDecyzji(Session session) : base(session)
		{

		}

		/// <summary>
		/// No defaults are set for a new position, so quantities start at zero and the string
		/// fields start as null.
		/// </summary>
		public override void AfterConstruction() 
		{	

		}

		// The position as the decisions database holds it (row id, type: 1 recovery, 2 collection,
		// 4 disposal; quantity in its unit, process code), read by the decision usage report.
		[NonPersistent]
		public long RowID { get; set; }
		[NonPersistent]
		public int Typ { get; set; }
		[NonPersistent]
		public decimal Ilosc { get; set; }
		[NonPersistent]
		public string Jedn { get; set; }
		[NonPersistent]
		public string Proces { get; set; }
	}

}
