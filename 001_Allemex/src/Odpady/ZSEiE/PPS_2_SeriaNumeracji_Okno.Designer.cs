namespace Allemex.Odpady.ZSEiE
{
  partial class PPS_2_SeriaNumeracji_Okno
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    private DevExpress.XtraEditors.TextEdit Nazwa;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.MemoEdit MiejscePrzeznaczenia;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.CheckEdit Domyslna;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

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
      this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
      this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
      this.Nazwa = new DevExpress.XtraEditors.TextEdit();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.Domyslna = new DevExpress.XtraEditors.CheckEdit();
      this.MiejscePrzeznaczenia = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Domyslna.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MiejscePrzeznaczenia.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      this.SuspendLayout();
      // Przycisk_Anuluj
      this.Przycisk_Anuluj.CausesValidation = false;
      this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Przycisk_Anuluj.Location = new System.Drawing.Point(130, 149);
      this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
      this.Przycisk_Anuluj.Size = new System.Drawing.Size(130, 30);
      this.Przycisk_Anuluj.StyleController = this.layoutControl1;
      this.Przycisk_Anuluj.TabIndex = 4;
      this.Przycisk_Anuluj.Text = "&Anuluj";
      // Przycisk_OK
      this.Przycisk_OK.CausesValidation = false;
      this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Przycisk_OK.Location = new System.Drawing.Point(12, 149);
      this.Przycisk_OK.Name = "Przycisk_OK";
      this.Przycisk_OK.Size = new System.Drawing.Size(114, 30);
      this.Przycisk_OK.StyleController = this.layoutControl1;
      this.Przycisk_OK.TabIndex = 3;
      this.Przycisk_OK.Text = "&OK";

      this.Przycisk_OK.Click += this.Przycisk_OK_Click;
      // Nazwa
      this.Nazwa.EditValue = "";
      this.Nazwa.Location = new System.Drawing.Point(24, 12);
      this.Nazwa.Name = "Nazwa";
      this.Nazwa.Properties.Mask.EditMask = ".*";
      this.Nazwa.Properties.Mask.IgnoreMaskBlank = false;
      this.Nazwa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.Nazwa.Properties.Mask.PlaceHolder = '\0';
      this.Nazwa.Properties.NullText = " ";
      this.Nazwa.Size = new System.Drawing.Size(236, 20);
      this.Nazwa.StyleController = this.layoutControl1;
      this.Nazwa.TabIndex = 0;
      // layoutControl1
      this.layoutControl1.AllowCustomizationMenu = false;
      this.layoutControl1.Controls.Add(this.Domyslna);
      this.layoutControl1.Controls.Add(this.MiejscePrzeznaczenia);
      this.layoutControl1.Controls.Add(this.Nazwa);
      this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
      this.layoutControl1.Controls.Add(this.Przycisk_OK);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.ShowPropertyGrid = true;
      this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(272, 191);
      this.layoutControl1.TabIndex = 0;
      // Domyslna
      this.Domyslna.EditValue = true;
      this.Domyslna.Location = new System.Drawing.Point(24, 100);
      this.Domyslna.Name = "Domyslna";
      this.Domyslna.Properties.Caption = "Numeracja domyślna";
      this.Domyslna.Size = new System.Drawing.Size(236, 19);
      this.Domyslna.StyleController = this.layoutControl1;
      this.Domyslna.TabIndex = 2;
      // MiejscePrzeznaczenia
      this.MiejscePrzeznaczenia.EditValue = "";
      this.MiejscePrzeznaczenia.Location = new System.Drawing.Point(24, 44);
      this.MiejscePrzeznaczenia.Name = "MiejscePrzeznaczenia";
      this.MiejscePrzeznaczenia.Properties.Mask.EditMask = ".*";
      this.MiejscePrzeznaczenia.Properties.Mask.IgnoreMaskBlank = false;
      this.MiejscePrzeznaczenia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.MiejscePrzeznaczenia.Properties.Mask.PlaceHolder = '\0';
      this.MiejscePrzeznaczenia.Properties.NullText = " ";
      this.MiejscePrzeznaczenia.Size = new System.Drawing.Size(236, 20);
      this.MiejscePrzeznaczenia.StyleController = this.layoutControl1;
      this.MiejscePrzeznaczenia.TabIndex = 1;
      // layoutControlGroup1
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem3});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Size = new System.Drawing.Size(272, 191);
      this.layoutControlGroup1.TextVisible = false;
      // emptySpaceItem1
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(118, 137);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(136, 42);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // emptySpaceItem2
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 137);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(118, 42);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // layoutControlItem1
      this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.layoutControlItem1.BestFitWeight = 10;
      this.layoutControlItem1.Control = this.Nazwa;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem3";
      this.layoutControlItem1.Size = new System.Drawing.Size(252, 32);
      this.layoutControlItem1.Text = "Nazwa numeracji";
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
      // layoutControlItem2
      this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.layoutControlItem2.BestFitWeight = 10;
      this.layoutControlItem2.Control = this.MiejscePrzeznaczenia;
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem2.Name = "layoutControlItem1";
      this.layoutControlItem2.Size = new System.Drawing.Size(252, 56);
      this.layoutControlItem2.Text = "Miejsce przeznaczenia";
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
      // layoutControlItem3
      this.layoutControlItem3.Control = this.Domyslna;
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 88);
      this.layoutControlItem3.Name = "layoutControlItem2";
      this.layoutControlItem3.Size = new System.Drawing.Size(252, 39);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      // layoutControlItem4
      this.layoutControlItem4.Control = this.Przycisk_Anuluj;
      this.layoutControlItem4.Location = new System.Drawing.Point(118, 137);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 42);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(136, 42);
      this.layoutControlItem4.Name = "layoutControlItem6";
      this.layoutControlItem4.Size = new System.Drawing.Size(136, 42);
      this.layoutControlItem4.Text = "layoutControlItem6";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      // layoutControlItem5
      this.layoutControlItem5.Control = this.Przycisk_OK;
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 137);
      this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 42);
      this.layoutControlItem5.MinSize = new System.Drawing.Size(112, 42);
      this.layoutControlItem5.Name = "layoutControlItem7";
      this.layoutControlItem5.Size = new System.Drawing.Size(118, 42);
      this.layoutControlItem5.Text = "layoutControlItem7";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextVisible = false;
      // emptySpaceItem3
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 127);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(252, 10);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // PPS_2_SeriaNumeracji_Okno
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.Appearance.Options.UseFont = true;
      this.ClientSize = new System.Drawing.Size(272, 191);
      this.Controls.Add(this.layoutControl1);
      this.Icon = global::Hermes.Properties.Resources.ZSEiE;
      this.LookAndFeel.LookAndFeelHandle.SetSkinStyle("The Asphalt World");
      this.MaximumSize = new System.Drawing.Size(400, 230);
      this.MinimumSize = new System.Drawing.Size(190, 150);
      this.Name = "PPS_2_SeriaNumeracji_Okno";
      this.Text = "Okno edycji";
      ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Domyslna.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MiejscePrzeznaczenia.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      this.ResumeLayout(false);
    }
  }

}
