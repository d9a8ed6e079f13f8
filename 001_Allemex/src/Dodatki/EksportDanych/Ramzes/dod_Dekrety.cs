namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Posting line for a document, matched to its header by dod_DokId equal to dok_DokId.
    /// </summary>
    public class dod_Dekrety
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dokIdField;
        /// <summary>
        /// Amounts use decimal so that net, gross and VAT sums keep exact cents instead of binary
        /// rounding.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pozNetField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pozBruField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pozVatField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pozSvtField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public dod_Dekrety()
        {
        }

        public int dod_DokId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// This getter and the two below return their backing fields directly.
        /// </summary>
        public decimal dod_PozNet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.pozNetField;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public decimal dod_PozBru
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.pozBruField;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public decimal dod_PozVat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.pozVatField;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The only text value on a posting line; the other values are numeric.
        /// </summary>
        public string dod_PozSvt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

    }
}
