using DevExpress.Utils.Drawing;
using DevExpress.XtraSplashScreen;

namespace Allemex.Dodatki.Interfejs
{
    public class dsOverlayTextPainter : OverlayTextPainter
    {
        /// <summary>
        /// With null or empty Text nothing is drawn, so the overlay shows no text.
        /// </summary>
        protected override void DrawText(GraphicsCache cache)
        {
            if (string.IsNullOrEmpty(Text)) return;
            base.DrawText(cache);
        }

        public dsOverlayTextPainter() { }
    }
}
