/*
 * Holds one transfer entry as a plain set of settable properties, each backed by a private field,
 * with no validation, no change notification and no logic between members apart from NumerKarty.
 * Data enters only through the public setters after the parameterless constructor, and leaves
 * through the getters, so callers can fill or read the fields in any order. System.ComponentModel
 * supplies only the DisplayName labels on the first identification and flag properties, which
 * property-descriptor based UIs such as data grids use as column or caption text.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki.BDO.ViewModel
{
	/// <summary>
	/// Instances are mutable and have no locking, so an object shared across threads sees only
	/// plain field reads and writes.
	/// </summary>
	public class KEO_Pozycja_Przekazanie_ViewModel
	{
		/// <summary>
		/// Every backing field carries DebuggerBrowsable Never, so debugger windows show only the
		/// public property and not the duplicate field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _keoForwardedId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _keoId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _basedOnKpo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _transferAbroad;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _transferToNaturalPersons;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ownerExemptFromRecords;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _kpoId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _kpokId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _cardNumberKpo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _kpokCardNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _kpoCardNumber;

		/// <summary>
		/// Nullable, so an entry with no collection date stays null rather than defaulting to the
		/// minimum DateTime.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _wasteCollectionDate;

		/// <summary>
		/// Plain decimal with no range check; a new instance holds 0, and negative values are
		/// stored as given.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _wasteMass;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _countryId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _locality;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _street;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _buildingNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _localNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _postalCode;

		/// <summary>
		/// Non-nullable, unlike wasteCollectionDate: an unset transport date reads as
		/// default(DateTime), never null, so callers cannot use a null check to tell an unset date
		/// from a real one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _transportDate;

		/// <summary>
		/// The five transport-mode flags are independent booleans, and nothing here keeps them
		/// mutually exclusive, so several or none may be true at once.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isRoadTransport;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isRailwayTransport;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isMaritimeTransport;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isAirTransport;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isInlandWaterTransport;

		/// <summary>
		/// processR and processD are likewise independent and can both be true or both false;
		/// wasteProcessId is stored separately and is not checked against them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _processR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _processD;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _wasteProcessId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isRecycle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _additionalInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createdByUser;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _transferWay;

		/// <summary>
		/// These five are const strings whose values equal their own names. As compile-time
		/// constants they are copied into referencing assemblies at build time, so changing a value
		/// needs those assemblies rebuilt. No member of this class reads them.
		/// </summary>
		public const string BASED_ON_KPO_CARD = "BASED_ON_KPO_CARD";

		public const string BASED_ON_KPOK_CARD = "BASED_ON_KPOK_CARD";

		public const string EXPORT = "EXPORT";

		public const string TO_PHISICAL_PERSONS = "TO_PHISICAL_PERSONS";

		public const string NOT_OBLIGATED_WASTE_HOLDER = "NOT_OBLIGATED_WASTE_HOLDER";

		/// <summary>
		/// Unlike keoId and the flags below, this property has no DisplayName, so descriptor-based
		/// UIs fall back to the property name itself.
		/// </summary>
		public string keoForwardedId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _keoForwardedId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _keoForwardedId = value; }
		}

		/// <summary>
		/// DisplayName supplies the Polish label shown for this property; the same pattern applies
		/// to the next five properties.
		/// </summary>
		[DisplayName("Identyfikator karty KEO")]
		public string keoId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _keoId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _keoId = value; }
		}

		[DisplayName("Wpis na podstawie KPO")]
		public bool basedOnKpo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _basedOnKpo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _basedOnKpo = value; }
		}

		[DisplayName("Wywóz poza RP")]
		public bool transferAbroad
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _transferAbroad; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _transferAbroad = value; }
		}

		[DisplayName("Przekazanie osobie fizycznej")]
		public bool transferToNaturalPersons
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _transferToNaturalPersons; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _transferToNaturalPersons = value; }
		}

		[DisplayName("Przekazanie osobie zwolnionej z obowiązku prowadzenia ewidencji")]
		public bool ownerExemptFromRecords
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _ownerExemptFromRecords; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _ownerExemptFromRecords = value; }
		}

		[DisplayName("Identyfikator karty KPO")]
		public string kpoId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _kpoId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _kpoId = value; }
		}

		public string kpokId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _kpokId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _kpokId = value; }
		}

		/// <summary>
		/// Distinct from kpoCardNumber below; NumerKarty reads only kpoCardNumber and
		/// kpokCardNumber, so a value set here is not reflected there.
		/// </summary>
		public string cardNumberKpo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _cardNumberKpo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _cardNumberKpo = value; }
		}

		public string kpokCardNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _kpokCardNumber; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _kpokCardNumber = value; }
		}

		public string kpoCardNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _kpoCardNumber; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _kpoCardNumber = value; }
		}

		public DateTime? wasteCollectionDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _wasteCollectionDate; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _wasteCollectionDate = value; }
		}

		public decimal wasteMass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _wasteMass;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_wasteMass = value;
			}
		}

		/// <summary>
		/// Nullable integer with no lookup here; null means no country is set, and any int,
		/// including 0 or a negative value, is accepted.
		/// </summary>
		public int? countryId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _countryId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _countryId = value; }
		}

		public string locality
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _locality; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _locality = value; }
		}

		public string street
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _street; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _street = value; }
		}

		public string buildingNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _buildingNumber; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _buildingNumber = value; }
		}

		public string localNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _localNumber; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _localNumber = value; }
		}

		public string postalCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _postalCode; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _postalCode = value; }
		}

		public DateTime transportDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _transportDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_transportDate = value;
			}
		}

		public bool isRoadTransport
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isRoadTransport; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isRoadTransport = value; }
		}

		public bool isRailwayTransport
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isRailwayTransport; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isRailwayTransport = value; }
		}

		public bool isMaritimeTransport
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isMaritimeTransport; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isMaritimeTransport = value; }
		}

		public bool isAirTransport
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isAirTransport; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isAirTransport = value; }
		}

		public bool isInlandWaterTransport
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isInlandWaterTransport; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isInlandWaterTransport = value; }
		}

		public bool processR
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _processR; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _processR = value; }
		}

		public bool processD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _processD; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _processD = value; }
		}

		/// <summary>
		/// Nullable, so null distinguishes no chosen process from any numeric id.
		/// </summary>
		public int? wasteProcessId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _wasteProcessId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _wasteProcessId = value; }
		}

		public bool isRecycle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isRecycle; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isRecycle = value; }
		}

		public string additionalInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _additionalInfo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _additionalInfo = value; }
		}

		public string createdByUser
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _createdByUser; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _createdByUser = value; }
		}

		/// <summary>
		/// Free string with no check against the constants above; any value, including null, is
		/// stored unchanged.
		/// </summary>
		public string transferWay
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _transferWay; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _transferWay = value; }
		}
        /// <summary>
        /// Read-only derived card number that prefers the KPO card number and falls back to the
        /// KPOK one. It is computed on each read rather than cached, so it follows later changes to
        /// either source property.
        /// </summary>
        public System.String NumerKarty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Only null triggers the fallback: with kpoCardNumber null and kpokCardNumber "A1"
                // the result is "A1"; with kpoCardNumber "" the empty string is returned even if
                // kpokCardNumber is set; with both null the result is null.
                return kpoCardNumber != null ? kpoCardNumber : kpokCardNumber;
            }
        }

		/// <summary>
		/// Leaves every field at its default: strings and nullables null, booleans false, wasteMass
		/// 0 and transportDate default(DateTime).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KEO_Pozycja_Przekazanie_ViewModel()
		{
		}
	}
}
