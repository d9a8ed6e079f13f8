/*
 * Overlay text painter that draws nothing when its text is empty. PokazSpinner lays a text overlay
 * over the program's active window and returns a Spinner used to close it.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;

namespace Allemex.Dodatki.Interfejs
{
    public class dsOverlayTextPainter : OverlayTextPainter
    {
        protected override void DrawText(GraphicsCache cache)
        {
            if (string.IsNullOrEmpty(Text)) return;
            base.DrawText(cache);
        }

        public dsOverlayTextPainter() { }

        /// <summary>
        /// How a long operation reports the text of its progress.
        /// </summary>
        public delegate void PokazPostep(string Tresc);

        /// <summary>
        /// A text overlay over the active window, shown until Close.
        /// </summary>
        public class Spinner
        {
            private readonly IOverlaySplashScreenHandle Uchwyt;
            public Spinner(IOverlaySplashScreenHandle uchwyt) { Uchwyt = uchwyt; }
            public void Close() { if (Uchwyt != null) SplashScreenManager.CloseOverlayForm(Uchwyt); }
        }

        public static Spinner PokazSpinner(string Tresc)
        {
            // When no form of the program is active, the first open form is used. With no open
            // forms at all, the Spinner holds no handle and Close does nothing.
            Form okno = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (okno == null) return new Spinner(null);
            return new Spinner(SplashScreenManager.ShowOverlayForm(okno, customPainter: new OverlayWindowCompositePainter(new dsOverlayTextPainter { Text = Tresc })));
        }
    }
}
