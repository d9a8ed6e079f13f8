#region Using Directives

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;


#endregion;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One row of the handing-over list of waste transfer cards. It is a plain property bag: no
    /// setter validates, normalises or raises change notifications, so a bound grid does not
    /// refresh when a value is changed after binding.
    /// </summary>
    public class KPO_Przekazujacy_ElementListy_ViewModel
    {
        #region Properties

        #region KPO_Przekazujacy_ElementListy_ViewModel Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fnb;
        /// <summary>
        /// Defaults to false on a new row. Nothing in this class sets or reads it; its meaning
        /// depends on the code that fills the list.
        /// </summary>
        public System.Boolean IsUsed
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnb; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnb = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnc;
        public System.String WasteCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnc; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnc = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnd;
        public string WasteCodeDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnd; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnd = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fne;
        public System.String KpoId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fne; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fne = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnf;
        public System.String ReceiverIdentificationNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnf; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnf = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fng;
        public System.String ReceiverCompanyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fng; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fng = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnh;
        public System.String ReceiverNip
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnh; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fni;
        public System.String CardNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fni; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fni = value; }
        }

        /// <summary>
        /// Declared non-nullable, so a row built without a confirmation time holds
        /// DateTime.MinValue rather than null. Code that displays or sorts this column has to treat
        /// that value as "not confirmed".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime fnj;
        /// <summary>
        /// The Kind of the stored value is kept as assigned and never converted, so comparing rows
        /// filled from different sources can mix local and UTC times.
        /// </summary>
        public System.DateTime ReceiveConfirmationTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnj; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnj = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnk;
        /// <summary>
        /// Holds ready-made markup for display, not plain text. Anything that shows it as plain
        /// text sees the tags, and the individual address fields below are not derived from it.
        /// </summary>
        public string AddressHtml
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnk; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnk = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnl;
        public string TerytPk
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnl; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnl = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnm;
        public string BuildingNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnm; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnm = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnn;
        public string LocalNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnn; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnn = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fno;
        public string PostalCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fno; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fno = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fnp;
        /// <summary>
        /// This flag and BuildingNumber are independent. Setting one does not clear or check the
        /// other, so a row can hold both a building number and this flag as true.
        /// </summary>
        public System.Boolean HasNoBuildingNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnp; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnp = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fnq;
        /// <summary>
        /// Only a stored flag. It does not clear PostalCode or TerytPk, and it does not require
        /// CountryId or CountryName to be set.
        /// </summary>
        public System.Boolean ForeignCompany
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnq; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnq = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? fnr;
        /// <summary>
        /// Nullable so that "no country" stays distinct from any real id. A null here is not
        /// replaced by a default.
        /// </summary>
        public int? CountryId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnr; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnr = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fns;
        public string CountryName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fns; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fns = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnt;
        public string Locality
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnt; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnt = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fnu;
        public string Street
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnu = value; }
        }
      
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal fnv;
        /// <summary>
        /// Kept as decimal so summed masses carry no binary rounding error. Zero is the default on
        /// a new row, so it cannot tell an empty mass from a real zero.
        /// </summary>
        public decimal WasteMass
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fnv; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fnv = value; }
        }


        /// <summary>The card's Id in the program's base.</summary>
        public int ID { get; set; }
        /// <summary>The number of the record card (KEO) in the register the card was entered on.</summary>
        public string KartaEwidencji_BDO_Numer { get; set; }

        #endregion;

        #endregion;
    }
}
