/*
 * Borderless wait window with a wait cursor: a 287×300 picture area on top and three public labels
 * below it, for the application name, the operation type and a "Proszę czekać ...." message, which
 * callers can rewrite while work runs. Dispose also frees the designer's component container.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Drawing2D;
using DevExpress.Utils;

namespace Allemex.Dodatki
{
    public class OknoLadowanie : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        public LabelControl Informacja;
        public LabelControl NazwaAplikacji;
        public LabelControl typ_operacji;
        private PictureEdit pictureEdit1;
        public OknoLadowanie()
        {
            InitializeComponent();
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
            this.Informacja = new DevExpress.XtraEditors.LabelControl();
            this.NazwaAplikacji = new DevExpress.XtraEditors.LabelControl();
            this.typ_operacji = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();

            this.Informacja.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Informacja.Location = new System.Drawing.Point(96, 360);
            this.Informacja.Name = "Informacja";
            this.Informacja.Size = new System.Drawing.Size(200, 30);
            this.Informacja.TabIndex = 0;
            this.Informacja.Text = "Proszę czekać ....";
            this.NazwaAplikacji.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.NazwaAplikacji.Location = new System.Drawing.Point(5, 305);
            this.NazwaAplikacji.Name = "NazwaAplikacji";
            this.NazwaAplikacji.Size = new System.Drawing.Size(284, 30);
            this.NazwaAplikacji.TabIndex = 2;

            this.typ_operacji.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.typ_operacji.Location = new System.Drawing.Point(5, 330);
            this.typ_operacji.Name = "typ_operacji";
            this.typ_operacji.Size = new System.Drawing.Size(284, 30);
            this.typ_operacji.TabIndex = 2;

            this.pictureEdit1.Location = new System.Drawing.Point(3, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(287, 300);
            this.pictureEdit1.TabIndex = 3;

            this.ClientSize = new System.Drawing.Size(292, 396);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.typ_operacji);
            this.Controls.Add(this.NazwaAplikacji);
            this.Controls.Add(this.Informacja);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OknoLadowanie";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
