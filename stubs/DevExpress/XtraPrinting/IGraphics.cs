// Stand-in for the DevExpress type DevExpress.XtraPrinting.IGraphics: a surface bricks are drawn on.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public interface IGraphics
    {
        Graphics Graphics { get; }
    }
}
