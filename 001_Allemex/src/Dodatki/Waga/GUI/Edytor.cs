using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Waga.GUI
{
    /// <summary>
    /// The meter window (MiernikWagowy_Okno) as the meter list opens it: the meter (Obiekt) shown
    /// and, on OK, written and saved in Baza (committing a unit of work).
    /// </summary>
    public class Edytor : MiernikWagowy_Okno
    {
        public Edytor()
        {
            ((Control)AcceptButton).Click += (s, e) =>
            {
                xModel.Save();
                if (Baza is UnitOfWork uow) uow.CommitChanges();
            };
        }

        /// <summary>
        /// The session the record is saved in.
        /// </summary>
        public Session Baza { get; set; }

        /// <summary>
        /// The record edited.
        /// </summary>
        public object Obiekt
        {
            get { return xModel; }
            set { xModel = (MiernikWagowy)value; }
        }
    }
}
