/*
 * A plain data holder for one record with int ids, an int type code and string text and date
 * fields, each behind a get/set property that stores the value as given. No property validates or
 * converts its input. Every accessor carries NoInlining, so the JIT keeps each get and set as a
 * separate call instead of folding it into the caller.
 */
namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class dok_Nagdok
    {
        /// <summary>
        /// The fields declared here are hidden from the debugger; the properties below store their
        /// values in the f-prefixed fields declared after each property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int kntIdField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dokIdField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numerField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dataDatField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dataOperField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dataZapField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string opisField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int typField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dokFozField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dmpField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cpvField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public dok_Nagdok()
        {
        }

        /// <summary>
        /// The int ids default to 0 when not set, so a 0 can mean either a real id of 0 or no value
        /// assigned; nothing in this class ties dok_KntId to a knt_Kontrahenci record.
        /// </summary>
        public int dok_KntId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_KntId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_KntId = value; }
        }
        private int fdok_KntId;

        public int dok_DokId
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_DokId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_DokId = value; }
        }
        private int fdok_DokId;

        public string dok_Numer
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_Numer; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_Numer = value; }
        }
        private string fdok_Numer;

        /// <summary>
        /// Dates are kept as strings, so their format is whatever the caller writes; nothing is
        /// parsed here, and an unset date stays null rather than taking a default date.
        /// </summary>
        public string dok_DataDat
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_DataDat; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_DataDat = value; }
        }
        private string fdok_DataDat;

        public string dok_DataOper
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_DataOper; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_DataOper = value; }
        }
        private string fdok_DataOper;

        public string dok_DataZap
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_DataZap; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_DataZap = value; }
        }
        private string fdok_DataZap;

        public string dok_Opis
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_Opis; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_Opis = value; }
        }
        private string fdok_Opis;

        /// <summary>
        /// A plain int with no range check, so any value, negative ones included, is stored.
        /// </summary>
        public int dok_Typ
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_Typ; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_Typ = value; }
        }
        private int fdok_Typ;

        public int dok_DokFoz
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_DokFoz; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_DokFoz = value; }
        }
        private int fdok_DokFoz;


        /// <summary>
        /// Like the other strings, dok_DMP and dok_CPV start as null until set.
        /// </summary>
        public string dok_DMP
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_DMP; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_DMP = value; }
        }
        private string fdok_DMP;

        public string dok_CPV
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fdok_CPV; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fdok_CPV = value; }
        }
        private string fdok_CPV;



    }
}
