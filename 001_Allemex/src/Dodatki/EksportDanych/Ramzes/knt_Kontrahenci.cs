namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Contractor record that document headers refer to through dok_KntId.
    /// </summary>
    public class knt_Kontrahenci
    {
        /// <summary>
        /// Hidden from debugger windows; read the knt_ properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaSkrField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nipField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string peselField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string regonField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kodField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miastoField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ulicaField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dmpField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cpvField;

        /// <summary>
        /// Parameterless, so the record can be built empty and filled one property at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public knt_Kontrahenci()
        {
        }

        /// <summary>
        /// Must match dok_KntId on each document header that names this contractor.
        /// </summary>
        public int knt_Id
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
        /// Short name and full name are kept apart so both can be exported.
        /// </summary>
        public string knt_NazwaSkr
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
        public string knt_Nazwa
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

        /// <summary>
        /// Tax number, PESEL and REGON are strings, so leading zeros and any separators stay as
        /// given.
        /// </summary>
        public string knt_Nip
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
        public string knt_Pesel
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
        public string knt_Regon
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




        /// <summary>
        /// Postal code is a string so that leading zeros are kept.
        /// </summary>
        public string knt_Kod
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
        public string knt_Miasto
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
        public string knt_Ulica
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






        /// <summary>
        /// The contractor and document header both carry a DMP and a CPV field, each a string.
        /// </summary>
        public string knt_DMP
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

        public string knt_CPV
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
