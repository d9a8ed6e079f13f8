using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// Company data as printed on document headers. Telefon, Strona and Email have no column in
    /// the stamp table and stay empty unless set.
    /// </summary>
    public class InformacjeOFirmie
    {
        public string NazwaFirmy { get; set; }
        public string Ulica { get; set; }
        public string NrLokalu { get; set; }
        public string Telefon { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string NIP { get; set; }
        public string Regon { get; set; }
        public string Strona { get; set; }
        public string Email { get; set; }
    }

    public partial class xPieczatka
    {
        string fTag;
        /// <summary>Free label of the company, e.g. "FHU" for a sole trader's business.</summary>
        [Size(255), Persistent("tag")]
        public string Tag
        {
            get { return fTag; }
            set { SetPropertyValue("Tag", ref fTag, value); }
        }

        /// <summary>The company's designation the document lists pick by: its label (Tag).</summary>
        [NonPersistent]
        public string Oznaczenie => Tag;

        /// <summary>Company data built from this stamp's name, address, NIP and REGON.</summary>
        [NonPersistent]
        public InformacjeOFirmie xInformacjeOFirmie => new InformacjeOFirmie
        {
            NazwaFirmy = Nazwa,
            Ulica = Ulica,
            NrLokalu = NrLokalu,
            KodPocztowy = KodPocztowy,
            Miejscowosc = Miasto,
            NIP = NIP,
            Regon = REGON
        };

        bool fImportDanychPeselWykonany;
        /// <summary>Set once the owner's personal data (PESEL, parents' names, birth date) were imported.</summary>
        public bool ImportDanychPeselWykonany
        {
            get { return fImportDanychPeselWykonany; }
            set { SetPropertyValue("ImportDanychPeselWykonany", ref fImportDanychPeselWykonany, value); }
        }

        string fAdresSiedziby;
        /// <summary>The seat's address as the register gives it, its parts joined with ", ".</summary>
        [Size(SizeAttribute.Unlimited)]
        public string AdresSiedziby
        {
            get { return fAdresSiedziby; }
            set { SetPropertyValue("AdresSiedziby", ref fAdresSiedziby, value); }
        }

        string fPodatnicyAkcyzy;
        /// <summary>The excise taxpayers' surnames, separated by "⻏".</summary>
        [Size(SizeAttribute.Unlimited)]
        public string PodatnicyAkcyzy
        {
            get { return fPodatnicyAkcyzy; }
            set { SetPropertyValue("PodatnicyAkcyzy", ref fPodatnicyAkcyzy, value); }
        }
    }
}
