using System;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>
    /// An archive series of documents: the file its documents are archived to, whether it was
    /// made by hand, whether it is the one current for finances, and when the VAT RR conversion
    /// last checked it.
    /// </summary>
    [Persistent("serie_archiwizacji")]
    public class SerieArchiwizacji : XPLiteObject
    {
        public SerieArchiwizacji() : base() { }
        public SerieArchiwizacji(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }

        bool fTworzonaRecznie;
        public bool TworzonaRecznie { get { return fTworzonaRecznie; } set { SetPropertyValue("TworzonaRecznie", ref fTworzonaRecznie, value); } }

        bool fAktualnaDlaFinansow;
        public bool AktualnaDlaFinansow { get { return fAktualnaDlaFinansow; } set { SetPropertyValue("AktualnaDlaFinansow", ref fAktualnaDlaFinansow, value); } }

        DateTime fDataSprawdzenia;
        public DateTime DataSprawdzenia { get { return fDataSprawdzenia; } set { SetPropertyValue("DataSprawdzenia", ref fDataSprawdzenia, value); } }

        int fNumerSeriiArchiwizacyjnej;
        public int NumerSeriiArchiwizacyjnej { get { return fNumerSeriiArchiwizacyjnej; } set { SetPropertyValue("NumerSeriiArchiwizacyjnej", ref fNumerSeriiArchiwizacyjnej, value); } }

        string fSciezkaLokalizacjiPlikuArchiwizacji;
        [Size(SizeAttribute.Unlimited)]
        public string SciezkaLokalizacjiPlikuArchiwizacji { get { return fSciezkaLokalizacjiPlikuArchiwizacji; } set { SetPropertyValue("SciezkaLokalizacjiPlikuArchiwizacji", ref fSciezkaLokalizacjiPlikuArchiwizacji, value); } }
    }
}
