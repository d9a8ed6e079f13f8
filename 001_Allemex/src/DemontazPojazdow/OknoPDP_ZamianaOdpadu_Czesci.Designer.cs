using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;
using Allemex.Dodatki.Model;

namespace Allemex.DemontazPojazdow
{
	partial class OknoPDP_ZamianaOdpadu_Czesci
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
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
			this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
			this.Masa = new DevExpress.XtraEditors.CalcEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Przycisk_Towar_Wybierz = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.KodOdpadu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NazwaTowaru.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Masa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.Przycisk_Towar_Wybierz);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.layoutControl1.Controls.Add(this.KodOdpadu);
			this.layoutControl1.Controls.Add(this.NazwaTowaru);
			this.layoutControl1.Controls.Add(this.Masa);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(942, 293);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Przycisk_Anuluj
			// 
			this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Przycisk_Anuluj.Location = new System.Drawing.Point(435, 245);
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Size = new System.Drawing.Size(493, 36);
			this.Przycisk_Anuluj.StyleController = this.layoutControl1;
			this.Przycisk_Anuluj.TabIndex = 5;
			this.Przycisk_Anuluj.Text = "A&nuluj";
			// 
			// Przycisk_OK
			// 
			this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Przycisk_OK.Location = new System.Drawing.Point(12, 245);
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Size = new System.Drawing.Size(419, 36);
			this.Przycisk_OK.StyleController = this.layoutControl1;
			this.Przycisk_OK.TabIndex = 4;
			this.Przycisk_OK.Text = "&OK";
			// 
			// KodOdpadu
			// 
			this.KodOdpadu.Location = new System.Drawing.Point(146, 108);
			this.KodOdpadu.Name = "KodOdpadu";
			this.KodOdpadu.Properties.MaxLength = 100;
			this.KodOdpadu.Size = new System.Drawing.Size(784, 20);
			this.KodOdpadu.StyleController = this.layoutControl1;
			this.KodOdpadu.TabIndex = 7;
			// 
			// NazwaTowaru
			// 
			this.NazwaTowaru.Location = new System.Drawing.Point(146, 68);
			this.NazwaTowaru.Name = "NazwaTowaru";
			this.NazwaTowaru.Properties.MaxLength = 100;
			this.NazwaTowaru.Size = new System.Drawing.Size(784, 20);
			this.NazwaTowaru.StyleController = this.layoutControl1;
			this.NazwaTowaru.TabIndex = 6;
			// 
			// Masa
			// 
			this.Masa.Location = new System.Drawing.Point(146, 188);
			this.Masa.Name = "Masa";
			this.Masa.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
			this.Masa.Properties.AllowMouseWheel = false;
			this.Masa.Properties.AutoHeight = false;
			this.Masa.Properties.IsFloatValue = false;
			this.Masa.Properties.Mask.EditMask = "N0";
			this.Masa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.Masa.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.Masa.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.Masa.Properties.MinValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
			this.Masa.Size = new System.Drawing.Size(784, 20);
			this.Masa.StyleController = this.layoutControl1;
			this.Masa.TabIndex = 0;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.EnableOverrideDefaultSpacing = true;
			this.Root.EnableOverrideIndents = DevExpress.Utils.DefaultBoolean.True;
			this.Root.FillGaps = true;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.OptionsItemText.TextToControlDistance = 8;
			this.Root.Padding = new DevExpress.XtraLayout.Padding(12, 12, 12, 12);
			this.Root.Size = new System.Drawing.Size(942, 293);
			this.Root.Spacing = new DevExpress.XtraLayout.Utils.DefaultSpacing(8, 8, 8, 8);
			this.Root.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.emptySpaceItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.emptySpaceItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.emptySpaceItem1.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 233);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(918, 16);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.layoutControlItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.layoutControlItem1.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.layoutControlItem1.Control = this.Masa;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 173);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(124, 24);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(918, 40);
			this.layoutControlItem1.Text = "Masa:";
			this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(134, 13);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.emptySpaceItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.emptySpaceItem2.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.emptySpaceItem2.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 149);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(918, 24);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.layoutControlItem2.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.layoutControlItem2.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.layoutControlItem2.Control = this.NazwaTowaru;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(124, 24);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(918, 40);
			this.layoutControlItem2.Text = "Nazwa towaru (BOM):";
			this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(134, 13);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.emptySpaceItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.emptySpaceItem3.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.emptySpaceItem3.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(918, 60);
			this.emptySpaceItem3.Text = "emptySpaceItem3";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.layoutControlItem3.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.layoutControlItem3.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.layoutControlItem3.Control = this.KodOdpadu;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 100);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(124, 24);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(918, 40);
			this.layoutControlItem3.Text = "Kod odpadu:";
			this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(134, 13);
			// 
			// Przycisk_Towar_Wybierz
			// 
			this.Przycisk_Towar_Wybierz.Location = new System.Drawing.Point(12, 68);
			this.Przycisk_Towar_Wybierz.Name = "Przycisk_Towar_Wybierz";
			this.Przycisk_Towar_Wybierz.Size = new System.Drawing.Size(130, 20);
			this.Przycisk_Towar_Wybierz.StyleController = this.layoutControl1;
			this.Przycisk_Towar_Wybierz.TabIndex = 8;
			this.Przycisk_Towar_Wybierz.Text = "...";
			this.Przycisk_Towar_Wybierz.Click += new System.EventHandler(this.Przycisk_Towar_Wybierz_Click);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.Przycisk_Towar_Wybierz;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 60);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(134, 0);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(134, 24);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(134, 40);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.Text = "layoutControlItem4";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.Przycisk_OK;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 233);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(423, 46);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(423, 46);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(423, 46);
			this.layoutControlItem5.Text = "layoutControlItem5";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.Przycisk_Anuluj;
			this.layoutControlItem6.Location = new System.Drawing.Point(423, 233);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(497, 46);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(497, 46);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(497, 46);
			this.layoutControlItem6.Text = "layoutControlItem6";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// OknoPDP_ZamianaOdpadu_Czesci
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(942, 293);
			this.Controls.Add(this.layoutControl1);
			this.Name = "OknoPDP_ZamianaOdpadu_Czesci";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zamiana odpadu w część";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.KodOdpadu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NazwaTowaru.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Masa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		public DevExpress.XtraEditors.CalcEdit Masa;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		public DevExpress.XtraEditors.TextEdit KodOdpadu;
		public DevExpress.XtraEditors.TextEdit NazwaTowaru;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Towar_Wybierz;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
	}
}
