/*
 * Modal editing form for one MagazynWydrukow. Load fills the Typ combo with the TypDokumentu
 * values and copies Nazwa, Opis, Typ, Domyslny and SzablonEmail into the editors, and OK copies
 * them back. xModel must be set before the form is shown, since Load reads it only then. The form
 * itself never reads Sesja. Cancel closes through the form's CancelButton without touching the
 * model.
 */
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Dialog for a single template. The caller sets Sesja and xModel: the editors show the
    /// template, OK writes them back into it and the caller commits.
    /// </summary>
    public class MagazynWydrukow_Okno : XtraForm
    {
        #region ZMIENNE
        private UnitOfWork fSesja;
        private MagazynWydrukow fModel;
        #endregion

        #region KONTROLKI
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.MemoEdit Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit Typ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit Domyslny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit SzablonEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        #endregion

        public MagazynWydrukow_Okno()
        {
            InitializeComponent();
            LookAndFeel.SetSkinStyle("Allemex");
        }

        #region PROPERTIES
        public UnitOfWork Sesja
        {
            get
            {
                return fSesja;
            }
            set
            {
                fSesja = value;
            }
        }
        public MagazynWydrukow xModel
        {
            get
            {
                return fModel;
            }
            set
            {
                fModel = value;
            }
        }
        #endregion

        #region FUNKCJE
        private void MagazynWydrukow_Okno_Load(object sender, EventArgs e)
        {
            // Runs before the null check, so the combo lists the document types even when no model
            // is set.
            Typ.Properties.Items.AddEnum<TypDokumentu>();
            // With no model the editors stay empty, and OK only sets DialogResult.
            if (xModel == null) return;
            Nazwa.EditValue = xModel.Nazwa;
            Opis.EditValue = xModel.Opis;
            Typ.EditValue = xModel.Typ;
            Domyslny.Checked = xModel.Domyslny;
            SzablonEmail.Checked = xModel.SzablonEmail;
        }
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The editors go into the template; the caller commits its session.
            if (xModel != null)
            {
                // Text is used, so an empty editor stores an empty string rather than null.
                xModel.Nazwa = Nazwa.Text;
                xModel.Opis = Opis.Text;
                // The type pattern assigns only when a TypDokumentu is selected; with an empty
                // combo the model keeps its previous Typ.
                if (Typ.EditValue is TypDokumentu Wybrany) xModel.Typ = Wybrany;
                xModel.Domyslny = Domyslny.Checked;
                xModel.SzablonEmail = SzablonEmail.Checked;
            }
            // Przycisk_OK has no DialogResult of its own, so setting OK here closes the modal
            // form; a result already set elsewhere is kept.
            if (DialogResult == DialogResult.None)
                DialogResult = DialogResult.OK;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the editors in a LayoutControl with OK and Anuluj at the bottom right. Anuluj
        /// is the CancelButton, so Esc cancels. The Load and OK click handlers are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.SzablonEmail = new DevExpress.XtraEditors.CheckEdit();
            this.Domyslny = new DevExpress.XtraEditors.CheckEdit();
            this.Typ = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Opis = new DevExpress.XtraEditors.MemoEdit();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SzablonEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Domyslny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Typ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.SzablonEmail);
            this.layoutControl1.Controls.Add(this.Domyslny);
            this.layoutControl1.Controls.Add(this.Typ);
            this.layoutControl1.Controls.Add(this.Opis);
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(464, 280);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Nazwa
            // 
            this.Nazwa.Location = new System.Drawing.Point(60, 12);
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Size = new System.Drawing.Size(392, 20);
            this.Nazwa.StyleController = this.layoutControl1;
            this.Nazwa.TabIndex = 0;
            // 
            // Typ
            // 
            this.Typ.Location = new System.Drawing.Point(60, 36);
            this.Typ.Name = "Typ";
            this.Typ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Typ.Size = new System.Drawing.Size(392, 20);
            this.Typ.StyleController = this.layoutControl1;
            this.Typ.TabIndex = 1;
            // 
            // Opis
            // 
            this.Opis.Location = new System.Drawing.Point(60, 60);
            this.Opis.Name = "Opis";
            this.Opis.Size = new System.Drawing.Size(392, 116);
            this.Opis.StyleController = this.layoutControl1;
            this.Opis.TabIndex = 2;
            // 
            // Domyslny
            // 
            this.Domyslny.Location = new System.Drawing.Point(12, 180);
            this.Domyslny.Name = "Domyslny";
            this.Domyslny.Properties.Caption = "Domyślny";
            this.Domyslny.Size = new System.Drawing.Size(218, 19);
            this.Domyslny.StyleController = this.layoutControl1;
            this.Domyslny.TabIndex = 3;
            // 
            // SzablonEmail
            // 
            this.SzablonEmail.Location = new System.Drawing.Point(234, 180);
            this.SzablonEmail.Name = "SzablonEmail";
            this.SzablonEmail.Properties.Caption = "Szablon e-mail";
            this.SzablonEmail.Size = new System.Drawing.Size(218, 19);
            this.SzablonEmail.StyleController = this.layoutControl1;
            this.SzablonEmail.TabIndex = 4;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Location = new System.Drawing.Point(256, 226);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(96, 22);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 5;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(356, 226);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(96, 22);
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.TabIndex = 6;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(464, 280);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Nazwa;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(444, 24);
            this.layoutControlItem3.Text = "Nazwa";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Typ;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(444, 24);
            this.layoutControlItem5.Text = "Typ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Opis;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(444, 120);
            this.layoutControlItem4.Text = "Opis";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Domyslny;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(222, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SzablonEmail;
            this.layoutControlItem7.Location = new System.Drawing.Point(222, 168);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(222, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 191);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(444, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 214);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(244, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Location = new System.Drawing.Point(244, 214);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Location = new System.Drawing.Point(344, 214);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(444, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MagazynWydrukow_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(464, 280);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MagazynWydrukow_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szablon wydruku";
            this.Load += new System.EventHandler(this.MagazynWydrukow_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SzablonEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Domyslny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Typ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
