using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A numbering series of the handover protocols (ProtokolPrzekazania_OF.Seria): its name, prefix
    /// and the number the next protocol gets (StanNumeracji).
    /// </summary>
    public class ProtokolPrzekazania_OF_SeriaNumeracji : XPLiteObject
    {
        public ProtokolPrzekazania_OF_SeriaNumeracji() { }
        public ProtokolPrzekazania_OF_SeriaNumeracji(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        string fSeria;
        [Size(50)]
        public string Seria { get { return fSeria; } set { SetPropertyValue(nameof(Seria), ref fSeria, value); } }

        int fStanNumeracji;
        public int StanNumeracji { get { return fStanNumeracji; } set { SetPropertyValue(nameof(StanNumeracji), ref fStanNumeracji, value); } }

        /// <summary>
        /// Gives the next number of the series for a protocol issued on Data ("{Seria}{n}/{year}")
        /// and moves the counter on; a counter of 0 starts at 1.
        /// </summary>
        public string Pobierz(DateTime Data)
        {
            if (StanNumeracji < 1) StanNumeracji = 1;
            string numer = string.Format("{0}{1}/{2}", Seria, StanNumeracji, Data.Year);
            StanNumeracji++;
            return numer;
        }

        public override string ToString() => Nazwa;
    }
}
