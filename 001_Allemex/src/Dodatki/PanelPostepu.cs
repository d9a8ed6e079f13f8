/*
 * A wait form whose only content is a progress panel docked to fill it.
 */
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace Allemex.Dodatki
{
    public class PanelPostepu : WaitForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private TableLayoutPanel tableLayoutPanel1;

        public PanelPostepu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These three overrides have empty bodies, so captions, descriptions and commands sent to
        /// the form leave the panel as it was built.
        /// </summary>
        public override void SetCaption(string caption)
        {
        }

        public override void SetDescription(string description)
        {
        }

        public override void ProcessCommand(System.Enum cmd, object arg)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.progressPanel1);
            this.Name = "PanelPostepu";
            this.ResumeLayout(false);
        }
    }
}
