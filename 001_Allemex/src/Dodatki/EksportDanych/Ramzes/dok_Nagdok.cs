namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Header of one exported document, linked to its contractor through dok_KntId and to its
    /// posting lines through dok_DokId.
    /// </summary>
    public class dok_Nagdok
    {
        /// <summary>
        /// Backing fields are hidden from debugger variable windows, so inspect the public
        /// properties while debugging.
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

        /// <summary>
        /// NoInlining keeps each member as its own frame in stack traces and profiler output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public dok_Nagdok()
        {
        }

        public int dok_KntId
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
        /// Posting lines refer to this value through dod_DokId, so the two must carry the same
        /// number.
        /// </summary>
        public int dok_DokId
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

        public string dok_Numer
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

        public string dok_DataDat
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

        public string dok_DataOper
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

        public string dok_DataZap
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

        public string dok_Opis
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
        /// Type and the field after it are plain integers, so no range is checked here.
        /// </summary>
        public int dok_Typ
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

        public int dok_DokFoz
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


        public string dok_DMP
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

        public string dok_CPV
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
