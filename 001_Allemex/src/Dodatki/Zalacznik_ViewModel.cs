namespace Allemex.Dodatki
{
    /// <summary>
    /// A file attached to an e-mail message of WiadomoscEmail_Okno: its name and where it lies.
    /// </summary>
    public class Zalacznik_ViewModel
    {
        public string Nazwa { get; set; }
        public string Sciezka { get; set; }
    }
}
