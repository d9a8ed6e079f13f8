namespace Allemex.Dodatki.Slowniki.GUI
{
    partial class JPK_ProceduraVAT_Okno
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Skrot = new DevExpress.XtraEditors.TextEdit();
            Opis = new DevExpress.XtraEditors.MemoEdit();
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Skrot.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Opis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(Skrot);
            layoutControl1.Controls.Add(Opis);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(360, 404);
            layoutControl1.TabIndex = 3;
            // 
            // Skrot
            // 
            Skrot.Location = new System.Drawing.Point(7, 29);
            Skrot.Name = "Skrot";
            Skrot.Size = new System.Drawing.Size(346, 20);
            Skrot.StyleController = layoutControl1;
            Skrot.TabIndex = 7;
            // 
            // Opis
            // 
            Opis.Location = new System.Drawing.Point(7, 75);
            Opis.Name = "Opis";
            Opis.Size = new System.Drawing.Size(346, 319);
            Opis.StyleController = layoutControl1;
            Opis.TabIndex = 6;
            // 
            // Przycisk_Anuluj
            // 
            Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Przycisk_Anuluj.Image = Properties.Resources.Anuluj_16x16;
            Przycisk_Anuluj.Location = new System.Drawing.Point(183, 380);
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Size = new System.Drawing.Size(170, 22);
            Przycisk_Anuluj.StyleController = layoutControl1;
            Przycisk_Anuluj.TabIndex = 5;
            Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przycisk_OK
            // 
            Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            Przycisk_OK.Image = Properties.Resources.OK_16x16;
            Przycisk_OK.Location = new System.Drawing.Point(7, 380);
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Size = new System.Drawing.Size(170, 22);
            Przycisk_OK.StyleController = layoutControl1;
            Przycisk_OK.TabIndex = 4;
            Przycisk_OK.Text = "OK";
            Przycisk_OK.Click += Przycisk_OK_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { Kontener_Pusty, emptySpaceItem2, emptySpaceItem1, Kontener_Anuluj, Kontener_OK, layoutControlItem1, layoutControlItem2, emptySpaceItem3 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new System.Drawing.Size(360, 404);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            Kontener_Pusty.AllowHotTrack = false;
            Kontener_Pusty.Location = new System.Drawing.Point(0, 373);
            Kontener_Pusty.Name = "Kontener_Pusty";
            Kontener_Pusty.Size = new System.Drawing.Size(350, 1);
            Kontener_Pusty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 353);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(350, 20);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(176, 373);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(176, 31);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_Anuluj
            // 
            Kontener_Anuluj.CustomizationFormText = "Kontener_Anuluj";
            Kontener_Anuluj.Control = Przycisk_Anuluj;
            Kontener_Anuluj.Location = new System.Drawing.Point(176, 373);
            Kontener_Anuluj.Name = "Kontener_Anuluj";
            Kontener_Anuluj.Size = new System.Drawing.Size(176, 31);
            Kontener_Anuluj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            Kontener_Anuluj.TextVisible = false;
            // 
            // Kontener_OK
            // 
            Kontener_OK.CustomizationFormText = "Kontener_OK";
            Kontener_OK.Control = Przycisk_OK;
            Kontener_OK.Location = new System.Drawing.Point(0, 373);
            Kontener_OK.Name = "Kontener_OK";
            Kontener_OK.Size = new System.Drawing.Size(176, 31);
            Kontener_OK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            Kontener_OK.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = Skrot;
            layoutControlItem1.CustomizationFormText = "Skrót";
            layoutControlItem1.Location = new System.Drawing.Point(0, 21);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(350, 46);
            layoutControlItem1.Text = "Skrót";
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem1.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = Opis;
            layoutControlItem2.CustomizationFormText = "Opis";
            layoutControlItem2.Location = new System.Drawing.Point(0, 67);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(350, 286);
            layoutControlItem2.Text = "Opis";
            layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem2.TextSize = new System.Drawing.Size(71, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(350, 21);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // JPK_ProceduraVAT_Okno
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(360, 404);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(18148, 17164);
            MinimizeBox = false;
            Name = "JPK_ProceduraVAT_Okno";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Procedura VAT";
            Load += JPK_V7_AtrybutDokumentu_Okno_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Skrot.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Opis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit Skrot;
        private DevExpress.XtraEditors.MemoEdit Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
