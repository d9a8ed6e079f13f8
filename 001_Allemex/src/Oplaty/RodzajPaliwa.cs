/*
 * Persistent XPO record pairing a fuel name with a decimal density; its setters assign the backing
 * fields directly rather than through SetPropertyValue, unlike the other records here.
 */
using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    public class RodzajPaliwa : XPObject
    {
        private string fNazwa;
        private decimal fGestosc;
        public RodzajPaliwa() : base() { }
        public RodzajPaliwa(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public string Nazwa { get => fNazwa; set { fNazwa = value; } }
        public decimal Gestosc { get => fGestosc; set { fGestosc = value; } }

        public static void UtworzRodzaje()
        {
            return;
        }
    }
}
