using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>
    /// The message shown in a report window's panel in place of a printout (e.g. when the report has
    /// no results).
    /// </summary>
    public class WaitingForm : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly DevExpress.XtraEditors.LabelControl Komunikat = new DevExpress.XtraEditors.LabelControl();

        public WaitingForm()
        {
            Dock = DockStyle.Fill;
            Komunikat.Dock = DockStyle.Fill;
            Controls.Add(Komunikat);
        }

        /// <summary>The text of the message.</summary>
        public string MessageText
        {
            get { return Komunikat.Text; }
            set { Komunikat.Text = value; }
        }
    }
}
