namespace Allemex.Odpady
{
    /// <summary>
    /// A contractor as a picker row: its place in the picker's list (KO_Key), its record's Id, its
    /// name, and the text shown once it is picked (WyborInfo).
    /// </summary>
    public class xKontrahent_ViewModel
    {
        public int KO_Key { get; set; }
        public int KO_Id { get; set; }
        public string KO_Nazwa { get; set; }
        public string WyborInfo { get; set; }
    }

    /// <summary>The lease of a document's waste: the lessee (OneKontrahent), the contract's number and date.</summary>
    public class xOdpadyOneryzacja_ViewModel
    {
        public xKontrahent_ViewModel OneKontrahent { get; set; } = new xKontrahent_ViewModel();
        public string OneNrUmowy { get; set; }
        public System.DateTime OneDataUmowy { get; set; }
    }
}
