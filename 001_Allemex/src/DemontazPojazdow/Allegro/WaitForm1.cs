/*
 * Wait window whose progress panel fills a single-cell table. Captions and descriptions passed to
 * the base wait form are also copied to the panel so that it displays them.
 */
using DevExpress.XtraWaitForm;
using System;
using System.Windows.Forms;

namespace Allemex.DemontazPojazdow.Allegro
{
    public class WaitForm1 : WaitForm
    {
        private System.ComponentModel.IContainer components = null;
        private ProgressPanel progressPanel1;
        private TableLayoutPanel tableLayoutPanel1;

        public WaitForm1()
        {
            InitializeComponent();
            // AutoHeight on the panel together with GrowAndShrink lets the window take its size
            // from the panel rather than from a fixed size.
            this.progressPanel1.AutoHeight = true;

            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel1.Caption = caption;
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = description;
        }
        /// <summary>
        /// Every command goes to the base class; none is handled here.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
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
            this.progressPanel1 = new ProgressPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.progressPanel1.Dock = DockStyle.Fill;

            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.progressPanel1, 0, 0);

            this.Controls.Add(this.tableLayoutPanel1);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
