// Stand-in for the DevExpress type DevExpress.XtraLayout.Utils.Padding: inner spacing of a layout item or group, held as set.
using System;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) { Left = Top = Right = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set { Left = Top = Right = Bottom = value; } }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
    }
    /// <summary>Default spacing of a layout item, held as set.</summary>
    public class DefaultSpacing
    {
        public DefaultSpacing(int left, int right, int top, int bottom) { Value = new Padding(left, right, top, bottom); }
        public Padding Value { get; }
        public static implicit operator Padding(DefaultSpacing s) => s.Value;
    }
}
