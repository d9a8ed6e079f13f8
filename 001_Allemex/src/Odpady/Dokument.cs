using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A sales document: its number and date, whether it was written on paper (Papierowy other
    /// than 0) and its goods lines.
    /// </summary>
    public class Dokument : XPObject
    {
        public Dokument() { }

        public Dokument(Session session) : base(session) { }

        private string fNumer;
        [Size(50)]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        private DateTime fData;
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }

        private int fPapierowy;
        public int Papierowy { get => fPapierowy; set => SetPropertyValue(nameof(Papierowy), ref fPapierowy, value); }

        [Association("Dokument-Element")]
        public XPCollection<Pozycja> Element => GetCollection<Pozycja>(nameof(Element));
    }
}
