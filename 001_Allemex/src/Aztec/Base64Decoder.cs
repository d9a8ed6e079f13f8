namespace Allemex.Aztec
{
    /// <summary>
    /// Empty class in the Allemex.Aztec namespace.
    /// </summary>
    class Base64Decoder
    {
    }
}
