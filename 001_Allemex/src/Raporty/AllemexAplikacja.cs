using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    /// <summary>
    /// The running application: hands out the notice window a long job writes its progress to.
    /// </summary>
    public class AllemexAplikacja
    {
        static AllemexAplikacja fInstancja;

        public static AllemexAplikacja GetInstance => fInstancja ?? (fInstancja = new AllemexAplikacja());

        public FormularzNotify GetFormularzNotify() => new FormularzNotify();
    }

    /// <summary>
    /// A small window on top of the others that gathers the notices of a running job; the job
    /// closes it with Dispose when it ends.
    /// </summary>
    public class FormularzNotify : XtraForm
    {
        private LabelControl Komunikat;

        public FormularzNotify()
        {
            Komunikat = new LabelControl { Dock = DockStyle.Fill };
            Controls.Add(Komunikat);
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        /// <summary>Adds the notice to the window and shows it.</summary>
        public void Notify(string Tekst, MessageBoxButtons Przyciski)
        {
            Komunikat.Text += Tekst;
            if (!Visible)
                Show();
            Refresh();
        }
    }
}
