/*
 * An XPO persistent row with no object reference: it points to its protocol only through the
 * integer IdProtok, so a protocol's lines are found by matching that key.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Line of an acceptance protocol (<see cref="ProtokoColTrash"/>, joined by
    /// <see cref="IdProtok"/>): the mass accepted.
    /// </summary>
    public class ProtOdbiorPoz : XPLiteObject
    {
        int fId;
        int fIdProtok;
        decimal fIlosc;
        public ProtOdbiorPoz(Session session) : base(session) { }
        public ProtOdbiorPoz() : base() { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        public int IdProtok
        {
            get { return fIdProtok; }
            set { SetPropertyValue<int>(nameof(IdProtok), ref fIdProtok, value); }
        }

        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }
    }
}
