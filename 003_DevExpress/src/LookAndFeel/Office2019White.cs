namespace DevExpress.LookAndFeel {
    using System.Collections.Generic;

    /// <summary>
    /// Owner of the Office2019White palettes, reached through SkinSvgPalette.Office2019White and
    /// built like the other owners. Only its default palette is known.
    /// </summary>
    public class Office2019White : SkinSvgPalette, IOwnerSkinSvgPalette
    {
        public readonly SkinSvgPalette Default = new SkinSvgPalette(DevExpress.Skins.Skin.DefaultSkinPaletteName, SkinStyle.Office2019White, SkinSvgPaletteCategory.General);

        internal Office2019White(string name) : base(name, SkinStyle.Office2019White, SkinSvgPaletteCategory.General)
        {
            PaletteSet = new Dictionary<string, SkinSvgPalette>();
            foreach (var field in GetType().GetFields())
            {
                if (field.FieldType == typeof(SkinSvgPalette) && field.IsPublic)
                {
                    var item = (field.GetValue(this) as SkinSvgPalette);
                    PaletteSet.Add(item, item);
                }
            }
        }

        public Dictionary<string, SkinSvgPalette> PaletteSet { get; }
    }
}
