/*
 * Wait form for long operations, shown through DevExpress SplashScreenManager: a ProgressPanel
 * with a caption and a description, and an Anuluj link below it. SetCaption and SetDescription put
 * the text on the panel and also pass it to the base WaitForm. ProcessCommand keeps the argument
 * of WyslijObiekt in Polecenia and ignores the other commands. Clicking Anuluj does not close the
 * form; it only changes the flags on xtraListaPowiadomien.Polecenia.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Dodatki.Interfejs
{
    public class OknoPostepu : WaitForm
    {
        /// <summary>
        /// Holds the last object sent with WyslijObiekt. It is null until the first send and is
        /// replaced on each later one.
        /// </summary>
        object Polecenia = null;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Anuluj;

        public enum WaitFormCommand
        {
            WyslijObiekt,
            Odswiez,
            Przywroc
        }

        /// <summary>
        /// Okno postępu dla operacji długotrwałych + obsługa tego okna za pomocą klasy BackgroundWorker
        /// </summary>
        public OknoPostepu() 
        {
            InitializeComponent();
        }
        public override void SetCaption(string caption)
        {
            this.progressPanel1.Caption = caption;
            base.SetCaption(caption);
        }
        public override void SetDescription(string description)
        {
            this.progressPanel1.Description = description;
            base.SetDescription(description);
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            if ((WaitFormCommand)cmd == WaitFormCommand.WyslijObiekt)
            {
                Polecenia = arg;
            }
        }

        private void Link_Anuluj_OpenLink(object sender, OpenLinkEventArgs e)
        {
            xtraListaPowiadomien.Polecenia.Przerwano = true;
            xtraListaPowiadomien.Polecenia.WykonujeOperacje = false;
            // Handled stops the link editor's own action of opening the link text, so the click
            // only changes the two flags.
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta Formularzy Windows
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.Link_Anuluj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Link_Anuluj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.progressPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Link_Anuluj, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 14, 0, 14);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(246, 101);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Proszę czekać";
            this.progressPanel1.Description = "Trwa wykonywanie operacji ...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Location = new System.Drawing.Point(0, 17);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 43);
            this.progressPanel1.TabIndex = 0;
            // 
            // Link_Anuluj
            // 
            this.Link_Anuluj.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Link_Anuluj.EditValue = "Anuluj";
            this.Link_Anuluj.Location = new System.Drawing.Point(98, 66);
            this.Link_Anuluj.Name = "Link_Anuluj";
            this.Link_Anuluj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Link_Anuluj.Properties.Appearance.Options.UseBackColor = true;
            this.Link_Anuluj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Link_Anuluj.Size = new System.Drawing.Size(50, 18);
            this.Link_Anuluj.TabIndex = 1;
            this.Link_Anuluj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Anuluj_OpenLink);
            // 
            // OknoPostepu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(246, 101);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "OknoPostepu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Proszę czekać";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Link_Anuluj.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
