/*
 * Small dialog for entering one line of text: the public TextEdit Wartosc above OK and Anuluj
 * buttons. The caller sets Wartosc, and the window's Text, before ShowDialog and reads Wartosc
 * after an OK result. The editor starts with a placeholder text and turns everything typed into
 * upper case. Enter and Esc map to OK and Anuluj through AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
	/// <summary>
	/// Podstawowe okno edycji nazwy, tekstu itp.
	/// </summary>
	public class Tekst_Okno : DevExpress.XtraEditors.XtraForm
	{
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        /// <summary>
        /// Public so the caller can set the starting value and read the result. If the caller sets
        /// no EditValue, the placeholder text is still the value after OK.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Wartosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		public Tekst_Okno()
		{
            InitializeComponent();
		}


        /// <summary>
        /// Przycisk_OK has no DialogResult of its own: this handler closes the window with OK; Anuluj
        /// closes through DialogResult.Cancel.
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
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Wartosc = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wartosc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Wartosc);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(739, 183);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(544, 108);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(175, 55);
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.AllowFocus = false;
            this.Przycisk_OK.Appearance.ForeColor = System.Drawing.Color.Empty;
            this.Przycisk_OK.Location = new System.Drawing.Point(544, 151);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(90, 20);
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
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(642, 151);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(85, 20);
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.TabIndex = 5;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Kontener_Pusty,
            this.emptySpaceItem2,
            this.Kontener_OK,
            this.Kontener_Anuluj,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Padding(12, 12, 12, 12);
            this.Root.Size = new System.Drawing.Size(739, 183);
            this.Root.Text = "Root";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(719, 58);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(532, 139);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(95, 24);
            this.Kontener_OK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(630, 139);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(89, 24);
            this.Kontener_Anuluj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Wartosc;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(719, 50);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(600, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(544, 55);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Wartosc
            // 
            this.Wartosc.Properties.CharacterCasing = CharacterCasing.Upper;
            this.Wartosc.EditValue = "<<Tekst do przekazania>>";
            this.Wartosc.Location = new System.Drawing.Point(300, 12);
            this.Wartosc.Name = "Wartosc";
            this.Wartosc.Size = new System.Drawing.Size(427, 20);
            this.Wartosc.StyleController = this.layoutControl1;
            this.Wartosc.TabIndex = 3;

            // 
            // Tekst_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(739, 183);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tekst_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wartosc.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
