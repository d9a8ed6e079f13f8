/*
 * Holds the values of one list row in a mutable object: waste code and description, a KPO
 * identifier, Receiver-prefixed name, Nip and identification strings, a card number, a
 * confirmation time, an address in parts and as HTML, a waste mass, ID and
 * KartaEwidencji_BDO_Numer. Every property stores what it is given, with no validation, conversion
 * or change notification. The address, country, flag and mass properties mirror
 * KPO_Przejmujacy_ElementListy_ViewModel. The Receiver-prefixed properties take the place of Nip,
 * NameOrFirstNameAndLastName and IdentificationNumber, and there is no wasteCodeId. The two
 * classes share no base type, so a change to a common property must be made in each.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;


#endregion;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// With only the implicit constructor, strings start null, flags false, ID and WasteMass 0,
    /// CountryId null and ReceiveConfirmationTime DateTime.MinValue. ID and
    /// KartaEwidencji_BDO_Numer are plain auto-properties without the debugger and NoInlining
    /// attributes, so they show normally in the debugger and the JIT may inline them.
    /// </summary>
    public class KPO_Przekazujacy_ElementListy_ViewModel
    {
        #region Properties

        #region KPO_Przekazujacy_ElementListy_ViewModel Properties

        /// <summary>
        /// Hidden from debugger variable windows so IsUsed is listed once; each backing field below
        /// is marked the same way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isUsed;
        public System.Boolean IsUsed
        {
            // NoInlining keeps each accessor a distinct call with its own stack frame; the getter
            // and setter otherwise just copy the field.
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
        private string _receiverIdentificationNumber;
        /// <summary>
        /// ReceiverIdentificationNumber, ReceiverCompanyName and ReceiverNip are three separate
        /// strings; nothing keeps them consistent with each other or non-null.
        /// </summary>
        public System.String ReceiverIdentificationNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _receiverIdentificationNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _receiverIdentificationNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _receiverCompanyName;
        public System.String ReceiverCompanyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _receiverCompanyName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _receiverCompanyName = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _receiverNip;
        public System.String ReceiverNip
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _receiverNip; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _receiverNip = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cardNumber;
        public System.String CardNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _cardNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _cardNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _receiveConfirmationTime;
        /// <summary>
        /// Non-nullable, so an unconfirmed row cannot hold null here; an unset instance reads
        /// DateTime.MinValue, which any "not yet confirmed" test must compare against.
        /// </summary>
        public System.DateTime ReceiveConfirmationTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _receiveConfirmationTime; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _receiveConfirmationTime = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressHtml;
        /// <summary>
        /// Kept as the assigned string, not derived from or checked against Street, Locality,
        /// PostalCode and the other parts, so the two can drift apart if only one is updated.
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
        /// Not coupled to BuildingNumber; setting it true does not clear a BuildingNumber already
        /// stored.
        /// </summary>
        public System.Boolean HasNoBuildingNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _hasNoBuildingNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _hasNoBuildingNumber = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _foreignCompany;
        /// <summary>
        /// Changing this flag leaves CountryId and CountryName untouched; the class enforces no
        /// relation between them.
        /// </summary>
        public System.Boolean ForeignCompany
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _foreignCompany; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _foreignCompany = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _countryId;
        /// <summary>
        /// Nullable, so an unset country (null, the default) is distinct from an id of 0.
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
        /// Any decimal is accepted, including 0 (the default) and negatives; the value is stored
        /// without rounding or checks.
        /// </summary>
        public decimal WasteMass
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _wasteMass; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _wasteMass = value; }
        }


        /// <summary>The card's Id in the program's base.</summary>
        public int ID { get; set; }
        /// <summary>The number of the record card (KEO) in the register the card was entered on.</summary>
        public string KartaEwidencji_BDO_Numer { get; set; }

        #endregion;

        #endregion;
    }
}
