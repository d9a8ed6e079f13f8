using System.Drawing;

namespace Allemex.Dodatki
{
    /// <summary>The kinds of WZ documents a ticket's document type carries, as bits.</summary>
    [System.Flags]
    public enum EnumTypDokumentowWZ
    {
        Brak = 0,
        WZ = 1
    }

    /// <summary>The colours of the flag column: entry 0 for a cleared flag, entry 1 for a set one.</summary>
    public static class EnumFormatWarunkowyFlaga
    {
        public static readonly Color[] Colors = { Color.Black, Color.Red };
    }

    /// <summary>The colours of the archive column: entry 0 for a row not archived, entry 1 for an archived one.</summary>
    public static class EnumFormatWarunkowyArchiwum
    {
        public static readonly Color[] Colors = { Color.Black, Color.Gray };
    }
}
