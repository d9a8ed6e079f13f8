#region Using Directives

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

#endregion;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One row of the receiving list of waste transfer cards. It has the same shape as the
    /// handing-over row plus wasteCodeId. The partner fields are named differently (Nip,
    /// IdentificationNumber, NameOrFirstNameAndLastName), so code mapping between the two rows must
    /// match them by meaning, not by name.
    /// </summary>
    public class KPO_Przejmujacy_ElementListy_ViewModel
    {
        #region Properties

        #region KPO_Przejmujacy_ElementListy_ViewModel Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fnw;
        public System.Boolean IsUsed
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnw; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnw = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnx;
        public System.String WasteCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnx; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnx = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fny;
        /// <summary>
        /// The only member with a lower-case name. Bindings and reflection that look up members by
        /// name must use this exact casing. It is a non-nullable int, so an unset id reads as 0.
        /// </summary>
        public System.Int32 wasteCodeId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => fny;
            [MethodImpl(MethodImplOptions.NoInlining)] set => fny = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnz;
        public string WasteCodeDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnz; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnz = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foa;
        public System.String KpoId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foa; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foa = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fob;
        public System.String Nip
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fob; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fob = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foc;
        /// <summary>
        /// One field holds either a company name or a person's full name. Nothing here records
        /// which kind the text is.
        /// </summary>
        public string NameOrFirstNameAndLastName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foc; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foc = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fod;
        public string CardNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fod; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fod = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foe;
        public string IdentificationNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foe; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foe = value; }
        }

        /// <summary>
        /// Non-nullable, so an unconfirmed card reads as DateTime.MinValue here too, not null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime fof;
        public DateTime ReceiveConfirmationTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fof; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fof = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fog;
        /// <summary>
        /// Display markup, kept separately from Street, Locality and PostalCode. Editing those
        /// fields does not update this one.
        /// </summary>
        public string AddressHtml
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fog; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fog = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foh;
        public string TerytPk
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foh; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foi;
        public string BuildingNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foi; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foi = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foj;
        public string LocalNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foj; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foj = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fok;
        public string PostalCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fok; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fok = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fol;
        /// <summary>
        /// Not tied to BuildingNumber. Both can be set at once, and nothing here enforces that only
        /// one is used.
        /// </summary>
        public System.Boolean HasNoBuildingNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fol; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fol = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fom;
        /// <summary>
        /// Not linked to the address fields. A foreign row may still carry a postal code or
        /// TerytPk, and CountryId may stay null.
        /// </summary>
        public System.Boolean ForeignCompany
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fom; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fom = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? fon;
        public int? CountryId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fon; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fon = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foo;
        public string CountryName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foo; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foo = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fop;
        public string Locality
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fop; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fop = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foq;
        public string Street
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return foq; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { foq = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal fos;
        /// <summary>
        /// Decimal default is 0, so a row whose mass was never filled cannot be told apart from one
        /// that really has zero mass.
        /// </summary>
        public decimal WasteMass
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fos; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fos = value; }
        }


        /// <summary>The card's Id in the program's base.</summary>
        public int ID { get; set; }

        #endregion;

        #endregion;
    }
}
