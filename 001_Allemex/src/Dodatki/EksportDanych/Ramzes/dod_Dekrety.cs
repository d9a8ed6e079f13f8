/*
 * A plain data holder for one row: an int id, three decimal amounts and one string, each behind a
 * get/set property that stores the value as given, with no checks or conversion.
 */
namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class dod_Dekrety
    {
        /// <summary>
        /// These fields are hidden from debugger variable windows; the three decimal properties
        /// below read and write pozNetField, pozBruField and pozVatField directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dokIdField;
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

        /// <summary>
        /// Nothing in this class ties the id to any other object; matching rows by it is left to
        /// the code that fills them.
        /// </summary>
        public int dod_DokId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdod_DokId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdod_DokId = value; }
        }
        private int fdod_DokId;

        /// <summary>
        /// The decimal amounts start at 0m, so an amount that was never set cannot be told apart
        /// from a real zero.
        /// </summary>
        public decimal dod_PozNet
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return pozNetField; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { pozNetField = value; }
        }

        public decimal dod_PozBru
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return pozBruField; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { pozBruField = value; }
        }

        public decimal dod_PozVat
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return pozVatField; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { pozVatField = value; }
        }

        /// <summary>
        /// Stays null until set, like any unassigned string.
        /// </summary>
        public string dod_PozSvt
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdod_PozSvt; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdod_PozSvt = value; }
        }
        private string fdod_PozSvt;

    }
}
