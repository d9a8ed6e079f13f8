// Stand-in for the DevExpress type DevExpress.XtraPrinting.TextAlignment: where a control's text sits in its bounds.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft = 1, TopCenter = 2, TopRight = 4, MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64,
        BottomLeft = 256, BottomCenter = 512, BottomRight = 1024,
        TopJustify = 2048, MiddleJustify = 4096, BottomJustify = 8192
    }

    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum HorzAlignment { Default, Near, Center, Far }
}
