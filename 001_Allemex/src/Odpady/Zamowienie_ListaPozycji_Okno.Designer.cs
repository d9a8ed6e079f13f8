namespace Allemex.Odpady
{
	partial class Zamowienie_ListaPozycji_Okno
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colJM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProcentRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpisTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Dane = new DevExpress.Xpo.XPCollection();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(500, 440);
			this.layoutControl1.TabIndex = 9;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Lista
			// 
			this.Lista.DataSource = this.Dane;
			gridLevelNode1.RelationName = "Level1";
			this.Lista.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.Lista.Location = new System.Drawing.Point(12, 12);
			this.Lista.MainView = this.WidokListy;
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(476, 385);
			this.Lista.TabIndex = 13;
			this.Lista.TabStop = false;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokListy});
			// 
			// WidokListy
			// 
			this.WidokListy.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.WidokListy.Appearance.OddRow.Options.UseBackColor = true;
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1,
			this.gridColumn2,
			this.gridColumn3,
			this.gridColumn4,
			this.colJM,
			this.colProcentRealizacji,
			this.colOpisTowaru});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.WidokListy.OptionsPrint.AutoWidth = false;
			this.WidokListy.OptionsPrint.PrintFooter = false;
			this.WidokListy.OptionsView.ColumnAutoWidth = false;
			this.WidokListy.OptionsView.EnableAppearanceEvenRow = true;
			this.WidokListy.OptionsView.EnableAppearanceOddRow = true;
			this.WidokListy.OptionsView.ShowFooter = true;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Towar";
			this.gridColumn1.FieldName = "NazwaTowaru";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 87;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Ilość";
			this.gridColumn2.FieldName = "Ilosc";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 4;
			this.gridColumn2.Width = 40;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Kod odpadu";
			this.gridColumn3.FieldName = "KodOdpadu";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 1;
			this.gridColumn3.Width = 79;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Odbiorca";
			this.gridColumn4.FieldName = "Kontrahent_Tytul";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 2;
			this.gridColumn4.Width = 116;
			// 
			// colJM
			// 
			this.colJM.Caption = "JM";
			this.colJM.FieldName = "Jednostka";
			this.colJM.Name = "colJM";
			this.colJM.Visible = true;
			this.colJM.VisibleIndex = 3;
			this.colJM.Width = 86;
			// 
			// colProcentRealizacji
			// 
			this.colProcentRealizacji.FieldName = "ProcentRealizacji";
			this.colProcentRealizacji.Name = "colProcentRealizacji";
			// 
			// colOpisTowaru
			// 
			this.colOpisTowaru.FieldName = "OpisTowaru";
			this.colOpisTowaru.Name = "colOpisTowaru";
			// 
			// Przycisk_OK
			// 
			this.Przycisk_OK.Location = new System.Drawing.Point(258, 401);
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Size = new System.Drawing.Size(230, 27);
			this.Przycisk_OK.StyleController = this.layoutControl1;
			this.Przycisk_OK.TabIndex = 19;
			this.Przycisk_OK.Text = "&Dodaj";
			this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
			// 
			// Przycisk_Anuluj
			// 
			this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Przycisk_Anuluj.Location = new System.Drawing.Point(12, 401);
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Size = new System.Drawing.Size(242, 27);
			this.Przycisk_Anuluj.StyleController = this.layoutControl1;
			this.Przycisk_Anuluj.TabIndex = 18;
			this.Przycisk_Anuluj.Text = "&Anuluj";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3,
			this.emptySpaceItem2,
			this.layoutControlItem1,
			this.layoutControlItem2});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(500, 440);
			this.layoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Left;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 389);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(500, 12);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.Przycisk_Anuluj;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 389);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(246, 31);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.Przycisk_OK;
			this.layoutControlItem2.Location = new System.Drawing.Point(246, 389);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(234, 31);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.Lista;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(480, 389);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// Dane
			// 
			this.Dane.ObjectType = typeof(Allemex.Odpady.Zamowienie_Odpad);
			// 
			// Zamowienie_ListaPozycji_Okno
			// 
			this.AcceptButton = this.Przycisk_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Przycisk_Anuluj;
			this.ClientSize = new System.Drawing.Size(500, 440);
			this.Controls.Add(this.layoutControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Zamowienie_ListaPozycji_Okno";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pozycje zamówienia";
			this.Load += new System.EventHandler(this.Zamowienie_ListaPozycji_Okno_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn colJM;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colProcentRealizacji;
		private DevExpress.XtraGrid.Columns.GridColumn colOpisTowaru;
	}
}
