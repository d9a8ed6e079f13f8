// Stand-in for the DevExpress type DevExpress.XtraLayout.Padding: the older name of a layout group's inner spacing; converts to the spacing of XtraLayout.Utils.
using System;

namespace DevExpress.XtraLayout
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public static implicit operator DevExpress.XtraLayout.Utils.Padding(Padding p) => new DevExpress.XtraLayout.Utils.Padding(p.Left, p.Right, p.Top, p.Bottom);
    }
}
