using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The program's data model of the weighing tickets (DM): one unit of work over the program's
    /// data layer, whose changes (tickets attached in the picker, parties let go) stay pending
    /// until CommitChanges; made anew when the program's data layer changes.
    /// </summary>
    public static class GLOB
    {
        static UnitOfWork dm;

        public static GLOB_ModelDanych DM
        {
            get
            {
                var warstwa = Session.DefaultSession.DataLayer;
                if (dm == null || dm.DataLayer != warstwa) dm = new UnitOfWork(warstwa);
                return new GLOB_ModelDanych(dm);
            }
        }
    }

    /// <summary>The queries of the data model and the commit of its changes.</summary>
    public class GLOB_ModelDanych
    {
        readonly UnitOfWork sesja;

        public GLOB_ModelDanych(UnitOfWork sesja) { this.sesja = sesja; }

        /// <summary>The weighing tickets of the program's database.</summary>
        public XPQuery<KwitWagowy> Kwity_Wagowe => new XPQuery<KwitWagowy>(sesja);

        /// <summary>Stores the pending changes of the model.</summary>
        public void CommitChanges() => sesja.CommitChanges();
    }
}
