using System;
using System.ComponentModel;
using System.Windows.Forms;
using Allemex.Dokumenty.ZSEiE;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Editor of a transfer protocol (Podglad): its fields in a property grid, on a unit of work of
    /// its own; Zapisz saves the protocol with its lines and commits, Anuluj drops the changes.
    /// </summary>
    public class PPS_2_Edytor : XtraForm
    {
        readonly PropertyGrid Pola;
        PPS_2 podglad;

        public PPS_2_Edytor()
        {
            StartPosition = FormStartPosition.CenterParent;
            Width = 480;
            Height = 560;
            Resources = new ComponentResourceManager(typeof(PPS_2_Edytor));
            UnitOfWork = new UnitOfWork(Allemex.Dokumenty.ZSEiE.Konfiguracja.GeneratorSesji.NowaSesja().ObszarRoboczy);

            Pola = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
            Panel Przyciski = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton Zapisz = new SimpleButton { Text = "Zapisz", Left = 280, Top = 6, Width = 80 };
            SimpleButton Anuluj = new SimpleButton { Text = "Anuluj", Left = 370, Top = 6, Width = 80, DialogResult = DialogResult.Cancel };
            Zapisz.Click += Zapisz_Click;
            Przyciski.Controls.Add(Zapisz);
            Przyciski.Controls.Add(Anuluj);
            Controls.Add(Pola);
            Controls.Add(Przyciski);
            CancelButton = Anuluj;
        }

        /// <summary>The window's resources (applied by the opener).</summary>
        public ComponentResourceManager Resources { get; }

        public UnitOfWork UnitOfWork { get; }

        /// <summary>The protocol shown and edited.</summary>
        public PPS_2 Podglad
        {
            get { return podglad; }
            set { podglad = value; Pola.SelectedObject = value; }
        }

        void Zapisz_Click(object sender, EventArgs e)
        {
            podglad.Zapisz();
            UnitOfWork.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) UnitOfWork.Dispose();
            base.Dispose(disposing);
        }
    }
}
