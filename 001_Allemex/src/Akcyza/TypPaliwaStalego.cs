/*
 * Persistent XPO record holding a name, a description and nine pairs of decimal bounds, each pair
 * named _Min and _Max. Every property writes through SetPropertyValue, so XPO tracks the change
 * and saves it with the session. Each bound is stored as entered, and nothing in this class
 * compares one bound with its partner.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Akcyza
{
	/// <summary>
	/// Optimistic locking makes XPO compare a lock field on save, so a concurrent save of the same
	/// row from another session fails instead of overwriting it.
	/// </summary>
	[OptimisticLocking(true)]
	public class TypPaliwaStalego : XPLiteObject
	{
		/// <summary>
		/// XPO uses this constructor when it loads rows, and callers use it to bind a new object to
		/// a specific session.
		/// </summary>
		public TypPaliwaStalego(Session session)
		  : base(session)
		{
		}

		/// <summary>
		/// With no session argument, XPO binds the object to its default session; the list form's
		/// add action creates objects this way.
		/// </summary>
		public TypPaliwaStalego()
		{
		}

		/// <summary>
		/// XPO runs this only for newly created objects, not for ones loaded from the database, so
		/// defaults for new rows belong after the base call.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		public static void UtworzDomyslne()
		{
		}

		private int fId;
		/// <summary>
		/// Key(true) makes XPO assign Id on the first save, so a new object reads 0 until it is
		/// committed.
		/// </summary>
		[DevExpress.Xpo.Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue(nameof(Id), ref fId, value); }
		}

		private string fNazwa;
		/// <summary>
		/// XPO sizes the column to 255 characters; Opis has the same limit.
		/// </summary>
		[SizeAttribute(255)]
		[DevExpress.Xpo.DisplayName("Nazwa")]
		public string Nazwa
		{
			get { return fNazwa; }
			set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
		}

		private string fOpis;
		[SizeAttribute(255)]
		[DevExpress.Xpo.DisplayName("Opis")]
		public string Opis
		{
			get { return fOpis; }
			set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
		}

		/// <summary>
		/// A new object starts every bound at 0, the decimal default, so a Max that was never
		/// filled in cannot be told apart from a real 0.
		/// </summary>
		private decimal fZawartoscPopiolu_Min;
		[DevExpress.Xpo.DisplayName("ZawartoscPopiolu_Min")]
		public decimal ZawartoscPopiolu_Min
		{
			get { return fZawartoscPopiolu_Min; }
			// SetPropertyValue stores the value and raises XPO's change notification only when the
			// value differs from the current one.
			set { SetPropertyValue(nameof(ZawartoscPopiolu_Min), ref fZawartoscPopiolu_Min, value); }
		}

		private decimal fZawartoscPopiolu_Max;
		[DevExpress.Xpo.DisplayName("ZawartoscPopiolu_Max")]
		public decimal ZawartoscPopiolu_Max
		{
			get { return fZawartoscPopiolu_Max; }
			set { SetPropertyValue(nameof(ZawartoscPopiolu_Max), ref fZawartoscPopiolu_Max, value); }
		}

		private decimal fZawartoscSiarkiCalkowitej_Min;
		[DevExpress.Xpo.DisplayName("ZawartoscSiarkiCalkowitej_Min")]
		public decimal ZawartoscSiarkiCalkowitej_Min
		{
			get { return fZawartoscSiarkiCalkowitej_Min; }
			set { SetPropertyValue(nameof(ZawartoscSiarkiCalkowitej_Min), ref fZawartoscSiarkiCalkowitej_Min, value); }
		}

		private decimal fZawartoscSiarkiCalkowitej_Max;
		[DevExpress.Xpo.DisplayName("ZawartoscSiarkiCalkowitej_Max")]
		public decimal ZawartoscSiarkiCalkowitej_Max
		{
			get { return fZawartoscSiarkiCalkowitej_Max; }
			set { SetPropertyValue(nameof(ZawartoscSiarkiCalkowitej_Max), ref fZawartoscSiarkiCalkowitej_Max, value); }
		}

		/// <summary>
		/// Negative values are accepted as well; nothing here clamps the range.
		/// </summary>
		private decimal fWartoscOpalowa_Min;
		[DevExpress.Xpo.DisplayName("WartoscOpalowa_Min")]
		public decimal WartoscOpalowa_Min
		{
			get { return fWartoscOpalowa_Min; }
			set { SetPropertyValue(nameof(WartoscOpalowa_Min), ref fWartoscOpalowa_Min, value); }
		}

		private decimal fWartoscOpalowa_Max;
		[DevExpress.Xpo.DisplayName("WartoscOpalowa_Max")]
		public decimal WartoscOpalowa_Max
		{
			get { return fWartoscOpalowa_Max; }
			set { SetPropertyValue(nameof(WartoscOpalowa_Max), ref fWartoscOpalowa_Max, value); }
		}

		private decimal fZdolnoscSpiekania_Min;
		[DevExpress.Xpo.DisplayName("ZdolnoscSpiekania_Min")]
		public decimal ZdolnoscSpiekania_Min
		{
			get { return fZdolnoscSpiekania_Min; }
			set { SetPropertyValue(nameof(ZdolnoscSpiekania_Min), ref fZdolnoscSpiekania_Min, value); }
		}

		private decimal fZdolnoscSpiekania_Max;
		[DevExpress.Xpo.DisplayName("ZdolnoscSpiekania_Max")]
		public decimal ZdolnoscSpiekania_Max
		{
			get { return fZdolnoscSpiekania_Max; }
			set { SetPropertyValue(nameof(ZdolnoscSpiekania_Max), ref fZdolnoscSpiekania_Max, value); }
		}

		/// <summary>
		/// The list form's grid has no column for any bound; it shows only Id, Nazwa and Opis.
		/// </summary>
		private decimal fWymiarZiarna_Min;
		[DevExpress.Xpo.DisplayName("WymiarZiarna_Min")]
		public decimal WymiarZiarna_Min
		{
			get { return fWymiarZiarna_Min; }
			set { SetPropertyValue(nameof(WymiarZiarna_Min), ref fWymiarZiarna_Min, value); }
		}

		private decimal fWymiarZiarna_Max;
		[DevExpress.Xpo.DisplayName("WymiarZiarna_Max")]
		public decimal WymiarZiarna_Max
		{
			get { return fWymiarZiarna_Max; }
			set { SetPropertyValue(nameof(WymiarZiarna_Max), ref fWymiarZiarna_Max, value); }
		}

		private decimal fZawartoscPodziarna_Min;
		[DevExpress.Xpo.DisplayName("ZawartoscPodziarna_Min")]
		public decimal ZawartoscPodziarna_Min
		{
			get { return fZawartoscPodziarna_Min; }
			set { SetPropertyValue(nameof(ZawartoscPodziarna_Min), ref fZawartoscPodziarna_Min, value); }
		}

		private decimal fZawartoscPodziarna_Max;
		[DevExpress.Xpo.DisplayName("ZawartoscPodziarna_Max")]
		public decimal ZawartoscPodziarna_Max
		{
			get { return fZawartoscPodziarna_Max; }
			set { SetPropertyValue(nameof(ZawartoscPodziarna_Max), ref fZawartoscPodziarna_Max, value); }
		}

		private decimal fZawartoscNadziarna_Min;
		[DevExpress.Xpo.DisplayName("ZawartoscNadziarna_Min")]
		public decimal ZawartoscNadziarna_Min
		{
			get { return fZawartoscNadziarna_Min; }
			set { SetPropertyValue(nameof(ZawartoscNadziarna_Min), ref fZawartoscNadziarna_Min, value); }
		}

		private decimal fZawartoscNadziarna_Max;
		[DevExpress.Xpo.DisplayName("ZawartoscNadziarna_Max")]
		public decimal ZawartoscNadziarna_Max
		{
			get { return fZawartoscNadziarna_Max; }
			set { SetPropertyValue(nameof(ZawartoscNadziarna_Max), ref fZawartoscNadziarna_Max, value); }
		}

		private decimal fZawartoscWilgociCalkowitej_Min;
		[DevExpress.Xpo.DisplayName("ZawartoscWilgociCalkowitej_Min")]
		public decimal ZawartoscWilgociCalkowitej_Min
		{
			get { return fZawartoscWilgociCalkowitej_Min; }
			set { SetPropertyValue(nameof(ZawartoscWilgociCalkowitej_Min), ref fZawartoscWilgociCalkowitej_Min, value); }
		}

		private decimal fZawartoscWilgociCalkowitej_Max;
		[DevExpress.Xpo.DisplayName("ZawartoscWilgociCalkowitej_Max")]
		public decimal ZawartoscWilgociCalkowitej_Max
		{
			get { return fZawartoscWilgociCalkowitej_Max; }
			set { SetPropertyValue(nameof(ZawartoscWilgociCalkowitej_Max), ref fZawartoscWilgociCalkowitej_Max, value); }
		}

		/// <summary>
		/// A new bound needs its own field and a property whose nameof matches that property, so
		/// the change notification carries the right name.
		/// </summary>
		private decimal fZawartoscCzesciLotnych_Min;
		[DevExpress.Xpo.DisplayName("ZawartoscCzesciLotnych_Min")]
		public decimal ZawartoscCzesciLotnych_Min
		{
			get { return fZawartoscCzesciLotnych_Min; }
			set { SetPropertyValue(nameof(ZawartoscCzesciLotnych_Min), ref fZawartoscCzesciLotnych_Min, value); }
		}

		private decimal fZawartoscCzesciLotnych_Max;
		[DevExpress.Xpo.DisplayName("ZawartoscCzesciLotnych_Max")]
		public decimal ZawartoscCzesciLotnych_Max
		{
			get { return fZawartoscCzesciLotnych_Max; }
			set { SetPropertyValue(nameof(ZawartoscCzesciLotnych_Max), ref fZawartoscCzesciLotnych_Max, value); }
		}

	}
}
