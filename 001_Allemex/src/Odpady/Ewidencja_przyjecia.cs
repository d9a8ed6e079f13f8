using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// One intake of waste in a branch's register: when it came, which waste code, in which branch
    /// (the permit checks look at the latest intake of a code).
    /// </summary>
    public class Ewidencja_przyjecia : XPLiteObject
    {
        public Ewidencja_przyjecia() { }
        public Ewidencja_przyjecia(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        DateTime fDataPrzyjecia;
        public DateTime DataPrzyjecia { get { return fDataPrzyjecia; } set { SetPropertyValue(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); } }

        xKodOdpadu fRodzaj_odpadu;
        public xKodOdpadu Rodzaj_odpadu { get { return fRodzaj_odpadu; } set { SetPropertyValue(nameof(Rodzaj_odpadu), ref fRodzaj_odpadu, value); } }

        Kontrahenci.DefinicjaOddzialu fOddzial;
        public Kontrahenci.DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); } }
    }
}
