namespace Allemex.Odpady
{
    /// <summary>
    /// The people of a document as its window shows them: the operator who issues it, the one who
    /// receives it, the issuer's identity card and PESEL, the vehicle, and the driver picked for
    /// the transport (Kierowca), whose details the window can copy into the document.
    /// </summary>
    public class xOperatorWystawiajacyDokument_ViewModel
    {
        public string OperatorWystawiajacyDokument { get; set; }
        public string OperatorPrzyjmujacyDokument { get; set; }
        public string OperatorDowod { get; set; }
        public string OperatorPesel { get; set; }
        public string NumerRejestracyjnyPojazdu { get; set; }
        public xKierowca_ViewModel Kierowca { get; set; } = new xKierowca_ViewModel();
    }

    /// <summary>A driver: identity card, PESEL and the registration number of the vehicle driven.</summary>
    public class xKierowca_ViewModel
    {
        public string Dowod { get; set; }
        public string Pesel { get; set; }
        public string NumerRejestracyjnyPojazdu { get; set; }
    }
}
