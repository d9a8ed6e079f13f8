using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The parts warehouse's session: a session of the program's kind (Allemex.Odpady.Sesja) on the
    /// program's database. DefaultSession is one such session shared by the warehouse code, in which
    /// default rows are created and committed by the caller.
    /// </summary>
    public class Sesja : Allemex.Odpady.Sesja
    {
        static Sesja fDomyslna;

        public Sesja() : base(XpoDefault.DataLayer) { }
        public Sesja(IDataLayer layer) : base(layer) { }

        public static new Sesja DefaultSession
        {
            get
            {
                if (fDomyslna == null) fDomyslna = new Sesja();
                return fDomyslna;
            }
        }
    }
}
