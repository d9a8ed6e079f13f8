/*
 * Declares an XPO persistent class with a database-generated integer key and the unlimited-length
 * strings Nazwa, Wyglad and NazwaOkna, saved under optimistic locking.
 */
using DevExpress.Xpo;
using System.IO;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock-field column and rejects a save when the row
    /// changed in another session after this object was loaded. XPLiteObject does not do this by
    /// default.
    /// </summary>
    [OptimisticLocking(true)]
    public class Wyglad_Tabeli_Przestawnej : XPLiteObject
    {
        /// <summary>
        /// The constructor to use for new records, so the object belongs to the session or unit of
        /// work that will save it.
        /// </summary>
        public Wyglad_Tabeli_Przestawnej(Session session) : base(session)
        {
        }

        /// <summary>
        /// The parameterless form places the object in XPO's default session.
        /// </summary>
        public Wyglad_Tabeli_Przestawnej()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertStreamToString(MemoryStream stream)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Stream GetStreamFromString(string str)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XPCollection<Wyglad_Tabeli_Przestawnej> GenerujListe(Session sesja, string NazwaOkna)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Key(true) lets the key be generated on first save; a new object has Id 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return this.fId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fId = value;
            }
        }

        /// <summary>
        /// SizeAttribute.Unlimited maps each of the three strings to an unbounded text column
        /// instead of XPO's default length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Nazwa
        {
            get
            {
                return this.fNazwa;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fNazwa = value;
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Wyglad
        {
            get
            {
                return this.fWyglad;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fWyglad = value;
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string NazwaOkna
        {
            get
            {
                return this.fNazwaOkna;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fNazwaOkna = value;
            }
        }

        private int fId;
        private string fNazwa;
        private string fWyglad;
        private string fNazwaOkna;
    }
}
