// Stand-in for the DevExpress type DevExpress.Skins.Skin: a skin; here only the name of its default palette.
namespace DevExpress.Skins
{
    public class Skin
    {
        public const string DefaultSkinPaletteName = "DefaultSkinPalette";
    }
}
