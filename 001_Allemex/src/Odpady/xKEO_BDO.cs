using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A waste record card entry as sent to the waste register (a document's KEO is this key), with
    /// the register's status of it (e.g. "Removed", "RemovedManualy").
    /// </summary>
    [Persistent("keo_bdo")]
    public class xKEO_BDO : XPLiteObject
    {
        int fId;
        string fStatus;

        public xKEO_BDO() { }

        public xKEO_BDO(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        public string Status
        {
            get => fStatus;
            set => SetPropertyValue(nameof(Status), ref fStatus, value);
        }
    }
}
