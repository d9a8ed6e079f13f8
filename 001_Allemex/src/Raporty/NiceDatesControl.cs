using System;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>
    /// Gives a report window's date editors a date to start from: called before the window builds
    /// its controls, it waits for the window to load and then puts today's date into each date
    /// editor still empty.
    /// </summary>
    public static class NiceDatesControl
    {
        public static void InitNiceDates(Form okno)
        {
            okno.Load += (o, e) => UstawDaty(okno.Controls);
        }

        private static void UstawDaty(Control.ControlCollection kontrolki)
        {
            foreach (Control kontrolka in kontrolki)
            {
                DevExpress.XtraEditors.DateEdit data = kontrolka as DevExpress.XtraEditors.DateEdit;
                if (data != null && data.EditValue == null) data.EditValue = DateTime.Today;
                UstawDaty(kontrolka.Controls);
            }
        }
    }
}
