using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public partial class xPZOdpady
    {
        /// <summary>
        /// A kind of waste receipt; ŹródłoWewnętrzne marks the kind whose goods come from the
        /// company's own branch (a transfer), not from a supplier.
        /// </summary>
        public class _PZOdpadyRodz : XPLiteObject
        {
            public _PZOdpadyRodz() : base() { }
            public _PZOdpadyRodz(Session session) : base(session) { }

            [Key(true)]
            public int Id { get; set; }
            [Size(255)]
            public string Nazwa { get; set; }
            public bool ŹródłoWewnętrzne { get; set; }
        }
    }
}
