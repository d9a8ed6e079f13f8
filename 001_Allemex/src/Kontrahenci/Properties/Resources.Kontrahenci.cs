namespace Allemex.Kontrahenci.Properties
{
    /// <summary>
    /// Resources of the contractor windows in the program's assembly (icons read by name).
    /// </summary>
    public class Resources
    {
        internal Resources() { }
    }
}
