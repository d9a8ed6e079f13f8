/*
 * Provides a modal weight preview window with a terminal combo, an eight-digit gauge for the mass,
 * an always-on-top checkbox and OK/Cancel buttons. A BackgroundWorker with progress reporting is
 * wired to DoWork and ProgressChanged. The PobieranieWagi flag is cleared both when the form
 * starts closing and again in Dispose. The Timer alias settles the clash between the WinForms and
 * System.Timers timer classes, which are imported together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Timer = System.Windows.Forms.Timer;

namespace Allemex.Dodatki.Waga
{
    public class MiernikWagowy_Monitor : XtraForm
    {
        string Blad;

        public MiernikWagowy_Monitor()
        {
            InitializeComponent();
        }



        /// <summary>
        /// State shared between the form and its background work; FormClosing and Dispose both set
        /// it to false.
        /// </summary>
        public bool PobieranieWagi { get; set; }



        private void Czas_Tick(object sender, EventArgs e)
        {

        }

        private void MiernikWagowy_Monitor_Load(object sender, EventArgs e)
        {

        }

        private void MiernikWagowy_Monitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before disposal, which clears the flag a second time.
            PobieranieWagi = false;

        }

        /// <summary>
        /// Public, so the code that opened the window can read the value after ShowDialog returns.
        /// </summary>
        public decimal Masa { get; set; }






        private void WatekRoboczy_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        private void WatekRoboczy_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {


        }

        private void ZawszeNaWierzchu_CheckedChanged(object sender, EventArgs e)
        {
            // TopMost follows the checkbox whenever its checked state changes.
            TopMost = ZawszeNaWierzchu.Checked;
        }

        /// <summary>The shown reading is taken: the window closes with OK, Masa keeping the last reading.</summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void MiernikWagowy_Monitor_KeyDown(object sender, KeyEventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            // The flag is cleared before the one-second sleep, and both happen before base.Dispose
            // tears down the controls. The sleep blocks whichever thread disposes the form,
            // normally the UI thread.
            PobieranieWagi = false;
            System.Threading.Thread.Sleep(1000);

            base.Dispose(disposing);
        }
        
        
        
        
        
        
        
        /// <summary>
        /// WorkerReportsProgress must stay true for ReportProgress to work. ProgressChanged is
        /// raised on the thread that started the worker, so starting it from the UI thread lets
        /// that handler update Masa_Info directly. PrzyciskOK and PrzyciskAnuluj both carry
        /// DialogResult values, so either button closes the modal window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbMiernik = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ZawszeNaWierzchu = new DevExpress.XtraEditors.CheckEdit();
            this.WatekRoboczy = new System.ComponentModel.BackgroundWorker();
            this.Masa_Kontener = new DevExpress.XtraGauges.Win.GaugeControl();
            this.Masa_Info = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMiernik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZawszeNaWierzchu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Masa_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbMiernik
            // 
            this.cmbMiernik.Location = new System.Drawing.Point(2, 6);
            this.cmbMiernik.Name = "cmbMiernik";
            this.cmbMiernik.Size = new System.Drawing.Size(321, 20);
            this.cmbMiernik.StyleController = this.layoutControl1;
            this.cmbMiernik.TabIndex = 3;
            // 
            // ZawszeNaWierzchu
            // 
            this.ZawszeNaWierzchu.EditValue = true;
            this.ZawszeNaWierzchu.Location = new System.Drawing.Point(330, 6);
            this.ZawszeNaWierzchu.Name = "ZawszeNaWierzchu";
            this.ZawszeNaWierzchu.Properties.Caption = "Podgląd wagi na wierzchu";
            this.ZawszeNaWierzchu.Size = new System.Drawing.Size(156, 19);
            this.ZawszeNaWierzchu.StyleController = this.layoutControl1;
            this.ZawszeNaWierzchu.TabIndex = 6;
            this.ZawszeNaWierzchu.CheckedChanged += new System.EventHandler(this.ZawszeNaWierzchu_CheckedChanged);
            // 
            // WatekRoboczy
            // 
            this.WatekRoboczy.WorkerReportsProgress = true;
            this.WatekRoboczy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WatekRoboczy_DoWork);
            this.WatekRoboczy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.WatekRoboczy_ProgressChanged);
            // 
            // Masa_Kontener
            // 
            this.Masa_Kontener.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(43)))), ((int)(((byte)(176)))));
            this.Masa_Kontener.Gauges.AddRange(new DevExpress.XtraGauges.Core.Base.IGauge[] {
            this.Masa_Info});
            this.Masa_Kontener.Location = new System.Drawing.Point(2, 30);
            this.Masa_Kontener.Name = "Masa_Kontener";
            this.Masa_Kontener.RenderOptions.DpiCorrection = ((DevExpress.XtraGauges.Win.GaugeDpiCorrection)((DevExpress.XtraGauges.Win.GaugeDpiCorrection.WindowsLegacy | DevExpress.XtraGauges.Win.GaugeDpiCorrection.CorrectComponentWidth)));
            this.Masa_Kontener.Size = new System.Drawing.Size(484, 143);
            this.Masa_Kontener.TabIndex = 12;
            // 
            // Masa_Info
            // 
            this.Masa_Info.Bounds = new System.Drawing.Rectangle(4, 4, 468, 123);
            this.Masa_Info.DigitCount = 8;
            this.Masa_Info.Layers.AddRange(new DevExpress.XtraGauges.Core.Drawing.ILayer[] {
            this.digitalBackgroundLayerComponent1});
            this.Masa_Info.Properties.AllowHover = false;
            this.Masa_Info.Properties.IndentX = DevExpress.XtraGauges.Core.Base.Dimensional.ZeroDimensionalValue.Near;
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BackgroundTransformation = ((DevExpress.XtraGauges.Core.Drawing.DrawTransformation)((DevExpress.XtraGauges.Core.Drawing.DrawTransformation.ScaleX | DevExpress.XtraGauges.Core.Drawing.DrawTransformation.ScaleY)));
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent1.WhiteDigit = "8";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.Masa_Kontener);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.ZawszeNaWierzchu);
            this.layoutControl1.Controls.Add(this.cmbMiernik);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(488, 212);
            this.layoutControl1.TabIndex = 13;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(244, 177);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(242, 33);
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 5;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Location = new System.Drawing.Point(2, 177);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(238, 33);
            this.PrzyciskOK.StyleController = this.layoutControl1;
            this.PrzyciskOK.TabIndex = 4;
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Kontener_Pusty,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.Kontener_OK,
            this.Kontener_Anuluj,
            this.emptySpaceItem1,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(488, 212);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(487, 0);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(1, 212);
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ZawszeNaWierzchu;
            this.layoutControlItem1.Location = new System.Drawing.Point(324, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(162, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbMiernik;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(325, 25);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Location = new System.Drawing.Point(0, 175);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(242, 37);
            this.Kontener_OK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(242, 175);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(246, 37);
            this.Kontener_Anuluj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 142);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(488, 33);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Masa_Kontener;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(488, 117);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // MiernikWagowy_Monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(488, 212);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Allemex";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiernikWagowy_Monitor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odczyt wagi - Platforma Enterprise";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MiernikWagowy_Monitor_FormClosing);
            this.Load += new System.EventHandler(this.MiernikWagowy_Monitor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MiernikWagowy_Monitor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMiernik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZawszeNaWierzchu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Masa_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.ComboBoxEdit cmbMiernik;
        DevExpress.XtraGauges.Win.GaugeControl Masa_Kontener;
        DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge Masa_Info;
        DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private BackgroundWorker WatekRoboczy;
        private CheckEdit ZawszeNaWierzchu;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem Kontener_Pusty;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
    }
}
