// Stand-in for the DevExpress type DevExpress.LookAndFeel.IOwnerSkinSvgPalette: a skin that owns a set of named SVG palettes.
using System.Collections.Generic;

namespace DevExpress.LookAndFeel
{
    public interface IOwnerSkinSvgPalette
    {
        Dictionary<string, SkinSvgPalette> PaletteSet { get; }
    }
}
