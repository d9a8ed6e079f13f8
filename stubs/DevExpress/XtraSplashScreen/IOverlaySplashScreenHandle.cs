// Stand-in for the DevExpress type DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle: the handle of an overlay shown over a control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle : IDisposable
    {
        void Close();
    }
}
