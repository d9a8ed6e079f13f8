/*
 * Stores one set of municipal figures for a Gmina as an XPO record. The figures are population
 * split into town and country, an UM_PMTS amount with its kind, owner counts for each half-year,
 * the total waste mass, a waste code with its collected mass, and six 2016 waste figures split by
 * rural and town. Every setter goes through SetPropertyValue, so XPO sees each change and writes
 * only modified records. The record hangs off its Gmina through a named association. EmiterPyl
 * builds a new Gmina_InfoKomunalne_Import around this record on each read and is never stored.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Slowniki
{
	/// <summary>
	/// With optimistic locking, XPO keeps a version field and refuses to save a row that another
	/// session changed after this one loaded it.
	/// </summary>
	[OptimisticLockingAttribute(true)]
	// Informacje komunalne dotyczące danej gminy
	public class Gmina_InfoKomunalne : XPLiteObject
	{
		/// <summary>
		/// Key(true) lets the database generate Id on first save, so new records leave it at 0
		/// until then.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}
		int fId;

		[DisplayName("Rok")]
		public int Rok
		{
			get { return fRok; }
			set { SetPropertyValue<int>("Rok", ref fRok, value); }
		}
		int fRok;

		[DisplayName("Mieszkancy_Miasto")]
		public int Mieszkancy_Miasto
		{
			get { return fMieszkancy_Miasto; }
			set { SetPropertyValue<int>("Mieszkancy_Miasto", ref fMieszkancy_Miasto, value); }
		}
		int fMieszkancy_Miasto;

		[DisplayName("Mieszkancy_Wies")]
		public int Mieszkancy_Wies
		{
			get { return fMieszkancy_Wies; }
			set { SetPropertyValue<int>("Mieszkancy_Wies", ref fMieszkancy_Wies, value); }
		}
		int fMieszkancy_Wies;

		/// <summary>
		/// The UM_PMTS amount and the RodzajUMPMTS kind belong together. Nothing here checks that
		/// both are set.
		/// </summary>
		[DisplayName("UM_PMTS")]
		public decimal UM_PMTS
		{
			get { return fUM_PMTS; }
			set { SetPropertyValue<decimal>("UM_PMTS", ref fUM_PMTS, value); }
		}
		decimal fUM_PMTS;
		[DisplayName("RodzajUMPMTS")]
		public Rodzaj_UM_PMTS RodzajUMPMTS
		{
			get { return fRodzajUMPMTS; }
			set { SetPropertyValue<Rodzaj_UM_PMTS>("RodzajUMPMTS", ref fRodzajUMPMTS, value); }
		}
		Rodzaj_UM_PMTS fRodzajUMPMTS;

		/// <summary>
		/// The two half-year owner counts are stored separately, and no yearly total is derived
		/// from them in this class.
		/// </summary>
		[DisplayName("Wlasciciele_PierwszePolrocze")]
		public int Wlasciciele_PierwszePolrocze
		{
			get { return fWlasciciele_PierwszePolrocze; }
			set { SetPropertyValue<int>("Wlasciciele_PierwszePolrocze", ref fWlasciciele_PierwszePolrocze, value); }
		}
		int fWlasciciele_PierwszePolrocze;

		[DisplayName("Wlasciciele_DrugiePolrocze")]
		public int Wlasciciele_DrugiePolrocze
		{
			get { return fWlasciciele_DrugiePolrocze; }
			set { SetPropertyValue<int>("Wlasciciele_DrugiePolrocze", ref fWlasciciele_DrugiePolrocze, value); }
		}
		int fWlasciciele_DrugiePolrocze;

		Gmina fGmina;
		/// <summary>
		/// XPO pairs the two ends of a relation by this name, so it must equal the name on the
		/// collection side in Gmina. Renaming only one side breaks the link.
		/// </summary>
		[DevExpress.Xpo.Association(@"Gmina-Gmina_InfoKomunalne")]
		[DisplayName("Gmina")]
		public Gmina Gmina
		{
			get { return fGmina; }
			set { SetPropertyValue<Gmina>("Gmina", ref fGmina, value); }
		}

		/// <summary>
		/// The total is stored as entered and is not summed from the other waste fields.
		/// </summary>
		[DisplayName("LacznaMasaOdpadow")]
		public decimal LacznaMasaOdpadow
		{
			get { return fLacznaMasaOdpadow; }
			set { SetPropertyValue<decimal>("LacznaMasaOdpadow", ref fLacznaMasaOdpadow, value); }
		}
		decimal fLacznaMasaOdpadow;

		/// <summary>The waste code of the entry's collected mass, and the rural and town figures of the 2016 report.</summary>
		[Size(20)]
		public string KodOdpadu
		{
			get { return fKodOdpadu; }
			set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
		}
		string fKodOdpadu;

		/// <summary>
		/// The mass has no unit or rounding enforced here; decimal keeps entered fractions exactly.
		/// </summary>
		public decimal MasaOdebranych
		{
			get { return fMasaOdebranych; }
			set { SetPropertyValue<decimal>("MasaOdebranych", ref fMasaOdebranych, value); }
		}
		decimal fMasaOdebranych;

		/// <summary>
		/// The six 2016 figures form a grid: rural, then town, each with Odebrane, Poddane and
		/// Powstajace. No cell is computed from another.
		/// </summary>
		public decimal Wies_Odpady_Komunalne_Odebrane_2016
		{
			get { return fWies_Odpady_Komunalne_Odebrane_2016; }
			set { SetPropertyValue<decimal>("Wies_Odpady_Komunalne_Odebrane_2016", ref fWies_Odpady_Komunalne_Odebrane_2016, value); }
		}
		decimal fWies_Odpady_Komunalne_Odebrane_2016;

		public decimal Wies_Odpady_Komunalne_Poddane_2016
		{
			get { return fWies_Odpady_Komunalne_Poddane_2016; }
			set { SetPropertyValue<decimal>("Wies_Odpady_Komunalne_Poddane_2016", ref fWies_Odpady_Komunalne_Poddane_2016, value); }
		}
		decimal fWies_Odpady_Komunalne_Poddane_2016;

		public decimal Wies_Odpady_Komunalne_Powstajace_2016
		{
			get { return fWies_Odpady_Komunalne_Powstajace_2016; }
			set { SetPropertyValue<decimal>("Wies_Odpady_Komunalne_Powstajace_2016", ref fWies_Odpady_Komunalne_Powstajace_2016, value); }
		}
		decimal fWies_Odpady_Komunalne_Powstajace_2016;

		public decimal Miasto_Odpady_Komunalne_Odebrane_2016
		{
			get { return fMiasto_Odpady_Komunalne_Odebrane_2016; }
			set { SetPropertyValue<decimal>("Miasto_Odpady_Komunalne_Odebrane_2016", ref fMiasto_Odpady_Komunalne_Odebrane_2016, value); }
		}
		decimal fMiasto_Odpady_Komunalne_Odebrane_2016;

		public decimal Miasto_Odpady_Komunalne_Poddane_2016
		{
			get { return fMiasto_Odpady_Komunalne_Poddane_2016; }
			set { SetPropertyValue<decimal>("Miasto_Odpady_Komunalne_Poddane_2016", ref fMiasto_Odpady_Komunalne_Poddane_2016, value); }
		}
		decimal fMiasto_Odpady_Komunalne_Poddane_2016;

		public decimal Miasto_Odpady_Komunalne_Powstajace_2016
		{
			get { return fMiasto_Odpady_Komunalne_Powstajace_2016; }
			set { SetPropertyValue<decimal>("Miasto_Odpady_Komunalne_Powstajace_2016", ref fMiasto_Odpady_Komunalne_Powstajace_2016, value); }
		}
		decimal fMiasto_Odpady_Komunalne_Powstajace_2016;


		/// <summary>
		/// Takes the year's figures of this entry from a municipality's data file.
		/// </summary>
		[NonPersistent]
		public Gmina_InfoKomunalne_Import EmiterPyl => new Gmina_InfoKomunalne_Import(this);

		/// <summary>
		/// Use this constructor in code, so the record belongs to the caller's session or unit of
		/// work.
		/// </summary>
		public Gmina_InfoKomunalne(Session session) : base(session) { }
		
		/// <summary>
		/// XPO's parameterless constructor binds the object to the default session.
		/// </summary>
		public Gmina_InfoKomunalne() : base() { }

		/// <summary>
		/// The base call keeps XPO's own initialisation. Field defaults are the type defaults: 0
		/// for numbers and null for references and strings.
		/// </summary>
		public override void AfterConstruction() { base.AfterConstruction(); }

	}
}
