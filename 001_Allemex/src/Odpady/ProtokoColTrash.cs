using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Acceptance protocol of collected equipment (its number and issue date); its lines are
    /// <see cref="ProtOdbiorPoz"/> rows carrying the same <see cref="IdProtok"/>.
    /// </summary>
    public class ProtokoColTrash : XPLiteObject
    {
        int fIdProtok;
        string fNumer;
        DateTime fDataWys;
        public ProtokoColTrash(Session session) : base(session) { }
        public ProtokoColTrash() : base() { }

        [Key(true)]
        public int IdProtok
        {
            get { return fIdProtok; }
            set { SetPropertyValue<int>(nameof(IdProtok), ref fIdProtok, value); }
        }

        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
        }

        public DateTime DataWys
        {
            get { return fDataWys; }
            set { SetPropertyValue<DateTime>(nameof(DataWys), ref fDataWys, value); }
        }
    }
}
