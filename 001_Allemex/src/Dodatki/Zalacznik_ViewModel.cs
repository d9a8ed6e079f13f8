namespace Allemex.Dodatki
{
    /// <summary>
    /// A file attached to an e-mail message of WiadomoscEmail_Okno.
    /// </summary>
    public class Zalacznik_ViewModel
    {
    }
}
