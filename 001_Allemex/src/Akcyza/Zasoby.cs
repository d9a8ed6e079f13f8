namespace Allemex.Akcyza
{
    /// <summary>The settings of this computer the excise lists read (where their layouts are kept).</summary>
    public class Zasoby
    {
        /// <summary>The program's key in the current user's registry.</summary>
        public string KomputerRejestr { get; set; } = @"Software\Allemex";
    }
}
