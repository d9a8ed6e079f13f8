using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A goods line of the sales documents: the goods' code and name, the VAT rate's name and the
    /// net and gross prices.
    /// </summary>
    public class Pozycja : XPObject
    {
        public Pozycja() { }

        public Pozycja(Session session) : base(session) { }

        private string fKod;
        [Size(255)]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }

        private string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        private string fStawkaVAT;
        [Size(20)]
        public string StawkaVAT { get => fStawkaVAT; set => SetPropertyValue(nameof(StawkaVAT), ref fStawkaVAT, value); }

        private decimal fCenaNetto;
        public decimal CenaNetto { get => fCenaNetto; set => SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }

        private decimal fCenaBrutto;
        public decimal CenaBrutto { get => fCenaBrutto; set => SetPropertyValue(nameof(CenaBrutto), ref fCenaBrutto, value); }

        private Dokument fParent;
        /// <summary>The document the line belongs to.</summary>
        [Association("Dokument-Element")]
        public Dokument Parent { get => fParent; set => SetPropertyValue(nameof(Parent), ref fParent, value); }
    }
}
