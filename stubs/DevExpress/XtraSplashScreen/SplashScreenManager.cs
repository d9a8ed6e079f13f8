// Stand-in for the DevExpress type DevExpress.XtraSplashScreen.SplashScreenManager: shows and closes wait forms and overlays; a wait form is a small modeless window with the caption and description set, an overlay a handle only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        class OverlayHandle : IOverlaySplashScreenHandle
        {
            public Control Owner;
            public bool Closed;
            public void Close() => Closed = true;
            public void Dispose() => Close();
        }
        readonly Control owner;
        readonly Type formType;
        Form shown;
        static SplashScreenManager active;
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// The fade flags are ignored and the form appears and closes at once, unlike DevExpress,
        /// which fades it in and out when asked.
        /// </summary>
        public SplashScreenManager(Control owner, Type formType, bool useFadeIn, bool useFadeOut) { this.owner = owner; this.formType = formType; }
        public SplashScreenManager(Control owner, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) : this(owner, formType, useFadeIn, useFadeOut) { }
        // The manager of the wait form shown last (a do-nothing one when none is open).
        public static SplashScreenManager Default => active ?? (active = new SplashScreenManager());
        public bool IsSplashFormVisible => shown != null && !shown.IsDisposed && shown.Visible;
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            shown = CreateForm(formType);
            // The wait form runs on the calling thread and repaints only through DoEvents, unlike
            // DevExpress, which shows wait forms on a thread of their own.
            shown.Show(owner?.FindForm());
            Application.DoEvents();
            active = this;
        }
        public void CloseWaitForm()
        {
            if (shown != null && !shown.IsDisposed) shown.Close();
            shown = null;
            if (active == this) active = null;
        }
        public void SetWaitFormDescription(string description) { if (shown is WaitForm w) w.SetDescription(description); Application.DoEvents(); }
        public static void ShowForm(Type formType) { var m = new SplashScreenManager(null, formType, false, false); m.ShowWaitForm(); }
        public static void ShowForm(Form parentForm, Type formType) { var m = new SplashScreenManager(parentForm, formType, false, false); m.ShowWaitForm(); }
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) => ShowForm(parentForm, formType);
        public static void CloseForm() => active?.CloseWaitForm();
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) => CloseForm();
        static Form CreateForm(Type type)
        {
            if (type != null && typeof(Form).IsAssignableFrom(type)) return (Form)Activator.CreateInstance(type);
            return new WaitForm();
        }
        /// <summary>
        /// Only a handle is returned and nothing is drawn over the owner; the painter is ignored,
        /// unlike DevExpress, which shows an overlay over the control.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowPainterBase customPainter = null)
            => new OverlayHandle { Owner = owner };
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
    }
}
