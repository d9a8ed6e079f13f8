// Stand-in for the DevExpress type DevExpress.Utils.AppearanceObject: look settings (colours, font, text options), held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public AppearanceObject() { }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        private Font font;
        // A font not set is the default font, as the library's appearance gives it.
        public Font Font { get => font ?? Control.DefaultFont; set => font = value; }
        internal Font FontIfSet => font;
        public float FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public string Name { get; set; }
        public void Reset() { BackColor = BackColor2 = ForeColor = BorderColor = Color.Empty; Font = null; FontSizeDelta = 0; FontStyleDelta = FontStyle.Regular; }
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            BackColor = source.BackColor; BackColor2 = source.BackColor2; ForeColor = source.ForeColor; BorderColor = source.BorderColor;
            font = source.font; FontSizeDelta = source.FontSizeDelta; FontStyleDelta = source.FontStyleDelta; GradientMode = source.GradientMode;
            Options.Assign(source.Options); TextOptions.Assign(source.TextOptions);
        }
        public Font GetFont() => Font;
        // Gives a Windows Forms control the font and colours this appearance sets.
        internal void ApplyTo(Control control)
        {
            if (font != null && !Equals(control.Font, font)) control.Font = font;
            if (!ForeColor.IsEmpty && control.ForeColor != ForeColor) control.ForeColor = ForeColor;
            if (!BackColor.IsEmpty && control.BackColor != BackColor && BackColor != Color.Transparent) control.BackColor = BackColor;
        }
        public Color GetForeColor() => ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor;
        public Color GetBackColor() => BackColor.IsEmpty ? SystemColors.Control : BackColor;
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            // This stub draws the text with the Graphics defaults, so TextOptions alignment,
            // wrapping and trimming are not applied, unlike the library, which lays the text out
            // by them.
            using (var b = new SolidBrush(GetForeColor())) cache.Graphics.DrawString(text, GetFont(), b, bounds);
        }
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            // This stub fills with one solid colour and ignores BackColor2 and GradientMode,
            // unlike the library, which fills a gradient when a second colour is set.
            using (var b = new SolidBrush(GetBackColor())) cache.Graphics.FillRectangle(b, bounds);
        }
    }
    // Stand-in: which appearance settings are in force.
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseFontStyleDelta { get; set; }
        public bool UseTextOptions { get; set; }
        public void Assign(AppearanceOptions s) { UseBackColor = s.UseBackColor; UseForeColor = s.UseForeColor; UseBorderColor = s.UseBorderColor; UseFont = s.UseFont; UseImage = s.UseImage; UseTextOptions = s.UseTextOptions; }
    }
    // Stand-in: the text layout of an appearance.
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HorzAlignment HorzAlignment { get => HAlignment; set => HAlignment = value; }
        public void Assign(TextOptions s) { HAlignment = s.HAlignment; VAlignment = s.VAlignment; WordWrap = s.WordWrap; Trimming = s.Trimming; }
    }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Locations { Default, Left, Top, Right, Bottom }
}
