using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A pick-up on the route of a transport order, as the order window's grid lists it; a
    /// cancelled pick-up keeps the reason it was cancelled for.
    /// </summary>
    public class ZlecenieTransportowe_Zlecenie : XPObject
    {
        public ZlecenieTransportowe_Zlecenie(Session session) : base(session)
        {
        }

        string fPowod_Anulowania;
        [Size(255)]
        public string Powod_Anulowania
        {
            get { return fPowod_Anulowania; }
            set { SetPropertyValue("Powod_Anulowania", ref fPowod_Anulowania, value); }
        }
    }
}
