using DevExpress.Xpo;

namespace Allemex.Modele.Syfon
{
    /// <summary>
    /// A printout a document series prints with: its name, the PDF layout it links and the name
    /// the layout is stored under (DefinicjaWydrukow.Nazwa).
    /// </summary>
    public class Wydruki : XPLiteObject
    {
        public Wydruki() : base() { }
        public Wydruki(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        string fLinkPDF;
        [Size(255)]
        public string LinkPDF { get { return fLinkPDF; } set { SetPropertyValue<string>(nameof(LinkPDF), ref fLinkPDF, value); } }

        string fNazwaJRPIV;
        [Size(255)]
        public string NazwaJRPIV { get { return fNazwaJRPIV; } set { SetPropertyValue<string>(nameof(NazwaJRPIV), ref fNazwaJRPIV, value); } }
    }
}
