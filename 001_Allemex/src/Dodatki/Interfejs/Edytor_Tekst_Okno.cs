/*
 * Dialog that shows one dsHTMLEdit, Edytor, above OK and Anuluj buttons so HTML can be edited in a
 * larger window. The caller fills Edytor (Zmienne and TrescHTML) before ShowDialog and reads
 * Edytor.TrescHTML back only on an OK result. dsHTMLEdit's Powiększ button uses it this way. Enter
 * and Esc map to OK and Anuluj through AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
	public class Edytor_Tekst_Okno : DevExpress.XtraEditors.XtraForm
	{
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        public dsHTMLEdit Edytor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		public Edytor_Tekst_Okno()
		{
            InitializeComponent();
		}


        /// <summary>
        /// The OK button has no DialogResult of its own, so this handler is what closes the dialog
        /// with OK. Anuluj closes through its DialogResult.Cancel.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta Formularzy Windows
        /// <summary>
        /// Metoda wymagana do obsługi projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Edytor = new Allemex.Dodatki.Interfejs.dsHTMLEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Edytor);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(739, 382);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Edytor
            // 
            this.Edytor.Powieksz = false;
            this.Edytor.Zmienne = null;
            this.Edytor.Location = new System.Drawing.Point(12, 12);
            this.Edytor.Name = "Edytor";
            this.Edytor.Size = new System.Drawing.Size(715, 329);
            this.Edytor.TabIndex = 9;
            this.Edytor.TrescHTML = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(12, 12, 12, 12);
            this.layoutControlGroup1.Size = new System.Drawing.Size(739, 382);
            this.layoutControlGroup1.Text = "Root";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Edytor;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(719, 333);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(544, 333);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(175, 25);
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.AllowFocus = false;
            this.Przycisk_OK.Appearance.ForeColor = System.Drawing.Color.Empty;
            this.Przycisk_OK.Location = new System.Drawing.Point(544, 346);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(90, 24);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 4;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.AllowFocus = false;
            this.Przycisk_Anuluj.Appearance.ForeColor = System.Drawing.Color.Empty;
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(642, 346);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(85, 24);
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.TabIndex = 5;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(532, 333);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(95, 29);
            this.Kontener_OK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(630, 333);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(89, 29);
            this.Kontener_Anuluj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // Edytor_Tekst_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(739, 382);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Edytor_Tekst_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edytor";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
