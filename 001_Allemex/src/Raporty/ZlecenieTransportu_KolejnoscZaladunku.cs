using System;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>
    /// A transport order's place in the loading sequence on a given day; the carrier report
    /// lists the entries dated within its period.
    /// </summary>
    public class ZlecenieTransportu_KolejnoscZaladunku : XPLiteObject
    {
        int fId;
        DateTime fData;
        Allemex.Odpady.ZlecenieTransportowe fZlecenie;

        public ZlecenieTransportu_KolejnoscZaladunku(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }

        public Allemex.Odpady.ZlecenieTransportowe Zlecenie
        {
            get { return fZlecenie; }
            set { SetPropertyValue("Zlecenie", ref fZlecenie, value); }
        }
    }
}
