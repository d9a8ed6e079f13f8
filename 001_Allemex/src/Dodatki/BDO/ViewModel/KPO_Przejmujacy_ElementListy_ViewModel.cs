/*
 * Holds the values of one list row in a mutable object: waste code data, identifiers, a
 * confirmation time, an address both in parts and as HTML, a waste mass and ID. Every property
 * reads and writes its value directly, with no validation, conversion or change notification, so a
 * later reader gets exactly what a caller last assigned. The backing fields are hidden from the
 * debugger so each value appears once, under its property. The explicit accessors are marked
 * NoInlining so the JIT keeps each get and set as its own call. No property depends on another, so
 * callers may fill and read them in any order.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

#endregion;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Only the implicit parameterless constructor exists. A new instance therefore starts with
    /// null strings, false flags, 0 for ID, wasteCodeId and WasteMass, a null CountryId and
    /// DateTime.MinValue for ReceiveConfirmationTime until a caller sets them.
    /// </summary>
    public class KPO_Przejmujacy_ElementListy_ViewModel
    {
        #region Properties

        #region KPO_Przejmujacy_ElementListy_ViewModel Properties

        /// <summary>
        /// Hidden from debugger variable windows, where the value shows under IsUsed instead; every
        /// backing field below carries the same attribute for the same reason.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isUsed;
        /// <summary>
        /// Defaults to false; nothing in the class sets it, so it stays false until a caller
        /// assigns true.
        /// </summary>
        public System.Boolean IsUsed
        {
            // NoInlining keeps this accessor a separate method call that appears as its own stack
            // frame; it adds a call per access and does not change the stored value.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _isUsed; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _isUsed = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _wasteCode;
        public System.String WasteCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _wasteCode; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _wasteCode = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _wasteCodeId;
        /// <summary>
        /// Unlike its neighbours this name starts lower-case and the accessors use expression
        /// bodies, but it behaves the same: a plain read and write of _wasteCodeId, defaulting to
        /// 0.
        /// </summary>
        public System.Int32 wasteCodeId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => _wasteCodeId;
            [MethodImpl(MethodImplOptions.NoInlining)] set => _wasteCodeId = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _wasteCodeDescription;
        public string WasteCodeDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _wasteCodeDescription; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _wasteCodeDescription = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _kpoId;
        public System.String KpoId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _kpoId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _kpoId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nip;
        public System.String Nip
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _nip; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _nip = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nameOrFirstNameAndLastName;
        public string NameOrFirstNameAndLastName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _nameOrFirstNameAndLastName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _nameOrFirstNameAndLastName = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cardNumber;
        public string CardNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _cardNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _cardNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _identificationNumber;
        public string IdentificationNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _identificationNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _identificationNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _receiveConfirmationTime;
        /// <summary>
        /// Non-nullable, so a missing confirmation time cannot be stored as null; an unset instance
        /// reads DateTime.MinValue, and a check for "not confirmed" has to compare against that
        /// value.
        /// </summary>
        public DateTime ReceiveConfirmationTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _receiveConfirmationTime; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _receiveConfirmationTime = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressHtml;
        /// <summary>
        /// Stored exactly as given; the class neither builds it from Street, Locality and the other
        /// address parts nor escapes it, so it can disagree with them when only one side is
        /// updated.
        /// </summary>
        public string AddressHtml
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _addressHtml; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _addressHtml = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _terytPk;
        public string TerytPk
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _terytPk; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _terytPk = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buildingNumber;
        public string BuildingNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _buildingNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _buildingNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _localNumber;
        public string LocalNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _localNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _localNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _postalCode;
        public string PostalCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _postalCode; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _postalCode = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasNoBuildingNumber;
        /// <summary>
        /// Independent of BuildingNumber: setting this to true leaves any existing BuildingNumber
        /// value in place.
        /// </summary>
        public System.Boolean HasNoBuildingNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _hasNoBuildingNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _hasNoBuildingNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _foreignCompany;
        /// <summary>
        /// Not linked to CountryId or CountryName; changing one leaves the others as they were.
        /// </summary>
        public System.Boolean ForeignCompany
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _foreignCompany; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _foreignCompany = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _countryId;
        /// <summary>
        /// Nullable, so null (the default, meaning unset) is distinct from an id of 0.
        /// </summary>
        public int? CountryId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _countryId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _countryId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _countryName;
        public string CountryName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _countryName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _countryName = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;
        public string Locality
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _locality; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _locality = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _street;
        public string Street
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _street; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _street = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _wasteMass;
        /// <summary>
        /// No range check: zero (the default), negative values and any decimal scale are kept
        /// exactly as set.
        /// </summary>
        public decimal WasteMass
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _wasteMass; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _wasteMass = value; }
        }


        /// <summary>The card's Id in the program's base.</summary>
        public int ID { get; set; }

        #endregion;

        #endregion;
    }
}
