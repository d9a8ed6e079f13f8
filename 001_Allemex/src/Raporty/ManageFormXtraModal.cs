using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Tools
{
    /// <summary>
    /// Which of the program's open windows gets the focus back when a report window closes: the
    /// last one opened that is not the active one and has not been taken off the tracking.
    /// </summary>
    public static class ManageFormXtraModal
    {
        static readonly List<Form> Usuniete = new List<Form>();

        public static XtraForm ActiveForm
        {
            get
            {
                Usuniete.RemoveAll(f => f.IsDisposed);
                return Application.OpenForms.Cast<Form>().OfType<XtraForm>().LastOrDefault(f => f != Form.ActiveForm && !f.IsDisposed && !Usuniete.Contains(f));
            }
        }

        /// <summary>Takes the window off the tracking for good (it is closing).</summary>
        public static void RemoveAlways(XtraForm Okno)
        {
            if (!Usuniete.Contains(Okno)) Usuniete.Add(Okno);
        }
    }
}
