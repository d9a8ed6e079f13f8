/*
 * A wait window whose only content is a DevExpress progress panel with the caption "Proszę czekać"
 * and the description "Trwa przetwarzanie...", filling a one-cell table docked over the whole
 * form. It is built entirely in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// Formatka okna oczekiwania.
    /// <para><c>SetCaption(napis)</c> - Ustala główny napis okna</para>
    /// <para><c>SetDescription(napis)</c> - Ustala opisowy napis ciągu znaków</para>
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        #region konstruktor
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public WaitForm1()
        {
            InitializeComponent();
        }
        #endregion
        #region Function

        /// <summary>
        /// <para>Ustala główny napis okna</para>
        /// <c>caption</c> tekst będący głównym napisem okna
        ///</summary>
        public override void SetCaption(string caption) { }

        /// <summary>
        /// <para>Ustala opisowy napis ciągu znaków</para>
        /// <c>description</c> tekst będący dodatkowym opisem do głównego okna
        ///</summary>
        public override void SetDescription(string description) { }

        public override void ProcessCommand(Enum cmd, object arg) { }
        #endregion
        #region Disposed

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The panel is docked to fill the single table cell and the table to fill the form, so the
        /// panel follows the form's 246 by 73 client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.progressPanel1.Caption = "Proszę czekać";
            this.progressPanel1.Description = "Trwa przetwarzanie...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Name = "progressPanel1";
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Controls.Add(this.progressPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "WaitForm1";
            this.Text = "Form1";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
