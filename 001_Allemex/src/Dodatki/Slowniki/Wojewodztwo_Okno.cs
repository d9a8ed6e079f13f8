/*
 * Dialog that lists the sectors of one voivodeship in a grid. The caller assigns xModel (and
 * Sesja) before showing it. On Load every button gets its icon and the grid binds to
 * xModel.Sektory, so grid edits change sector objects in the model's session. OK saves the model
 * and calls SetFocus on each control in the layout group that implements FocusSetUP. OK and Cancel
 * close the form through their DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Dodatki.Model;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Dodatki.Slowniki
{
    public class Wojewodztwo_Okno : DevExpress.XtraEditors.XtraForm
    {
        private UnitOfWork fSesja;
        private Wojewodztwo fModel;
        private System.ComponentModel.IContainer components;

        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit Nazwa;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public Wojewodztwo_Okno()
        {
            InitializeComponent();
        }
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

        public Wojewodztwo xModel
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
        /// <summary>
        /// Throws if xModel was never assigned. In a UnitOfWork, Save only marks the object;
        /// nothing reaches the database until that unit of work is committed. The form closes after
        /// this handler because the button's DialogResult is OK.
        /// </summary>
        private void Przycisk_OK_Click(Object sender, EventArgs e)
        {
            fModel.Save();

            IterateControls.IterateGroup(layoutControlGroup1,
                (Action<Control>)delegate (Control c)
                {
                    if (c is FocusSetUP focus)
                    {
                        focus.SetFocus();
                    }
                });
        }

        /// <summary>
        /// The grid binds to fModel.Sektory here, so xModel must be set before the form is shown.
        /// </summary>
        private void Wojewodztwo_Okno_Load(Object sender, EventArgs e)
        {
            IterateControls.Iterate(this,
                (Action<Control>)delegate (Control c)
                {
                    if (c is SimpleButton b)
                    {
                        // Every SimpleButton, OK and Cancel included, replaces its image with the
                        // one IconList.Find returns at 32x22.
                        b.Image = IconList.Find("Dokumenty", IconList.Kolor.Niebieski, b, new Size(32, 22));
                    }
                });

            Lista.DataSource = fModel.Sektory;
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 656x413 layout: the name box and OK/Cancel in a top row, and below them a
        /// grid with one column bound to the sectors' Nazwa. AcceptButton and CancelButton make
        /// Enter and Escape act as OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.AllowHtmlStringInCaption = true;
            this.Przycisk_OK.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Przycisk_OK.Appearance.Options.UseForeColor = true;
            this.Przycisk_OK.CausesValidation = false;
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Image = global::Allemex.Dodatki.Properties.Resources.Application_1616px;
            this.Przycisk_OK.ImageOptions.Image = global::Allemex.Dodatki.Properties.Resources.Application_32px;
            this.Przycisk_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Przycisk_OK.Location = new System.Drawing.Point(467, 12);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(88, 32);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 0;
            this.Przycisk_OK.Text = "Zatwierd&źATAB";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Nazwa
            // 
            this.Nazwa.Location = new System.Drawing.Point(114, 12);
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Properties.AutoHeight = false;
            this.Nazwa.Size = new System.Drawing.Size(266, 32);
            this.Nazwa.StyleController = this.layoutControl1;
            this.Nazwa.TabIndex = 4;
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.AllowHtmlStringInCaption = true;
            this.Przycisk_Anuluj.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Przycisk_Anuluj.Appearance.Options.UseForeColor = true;
            this.Przycisk_Anuluj.CausesValidation = false;
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Image = global::Allemex.Dodatki.Properties.Resources.Cancel_1616px;
            this.Przycisk_Anuluj.ImageOptions.Image = global::Allemex.Dodatki.Properties.Resources.Cancel_32px;
            this.Przycisk_Anuluj.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(563, 12);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(88, 32);
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.TabIndex = 5;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Lista
            // 
            this.Lista.Location = new System.Drawing.Point(5, 74);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(646, 334);
            this.Lista.TabIndex = 6;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.AllowIncrementalSearch = true;
            this.WidokListy.OptionsFind.ShowFindButton = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(656, 413);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(656, 413);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.BackColor = System.Drawing.Color.RoyalBlue;
            this.emptySpaceItem2.OptionsView.UseBackColor = true;
            this.emptySpaceItem2.Location = new System.Drawing.Point(551, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 32);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(47, 32);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Przycisk_Anuluj;
            this.layoutControlItem1.Location = new System.Drawing.Point(551, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(92, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_OK;
            this.layoutControlItem2.Location = new System.Drawing.Point(455, 0);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(96, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem1";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Nazwa;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(384, 36);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(155, 36);
            this.layoutControlItem3.Name = "layoutControlItem6";
            this.layoutControlItem3.Size = new System.Drawing.Size(380, 36);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Tag = "Nazwa*";
            this.layoutControlItem3.Text = "layoutControlItem6";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Lista;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem4.Name = "layoutControlItem2";
            this.layoutControlItem4.Size = new System.Drawing.Size(650, 371);
            this.layoutControlItem4.Tag = "Zapotrzebowanie";
            this.layoutControlItem4.Text = "layoutControlItem2";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa sektor";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // Wojewodztwo_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(656, 413);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wojewodztwo_Okno";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sektory województwa";
            this.Load += new System.EventHandler(this.Wojewodztwo_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
