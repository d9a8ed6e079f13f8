/*
 * Monitor window with a read-only grid of three columns: branch name, data fetch date and status.
 * The column field names match the properties of the nested PozycjaRaportu class. The constructor
 * builds the layout and then creates an empty list of such rows in raport. The Odśwież button is
 * wired to PrzyciskOdswiez_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    public class dsM_Monitor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created empty in the constructor, after InitializeComponent.
        /// </summary>
        private List<PozycjaRaportu> raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOdswiez;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        public dsM_Monitor()
        {
            InitializeComponent();
            raport = new List<PozycjaRaportu>();
        }
        private void Otworz()
        {

        }

        private void PrzyciskOdswiez_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A grid, an Odśwież button and an empty spacer placed in one borderless layout group.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskOdswiez = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Oddział";
            this.gridColumn1.FieldName = "NazwaOddzialu";
            this.gridColumn1.Visible = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data pobrania danych";
            this.gridColumn2.FieldName = "DataPobraniaDanych";
            this.gridColumn2.Visible = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Status";
            this.gridColumn3.FieldName = "Status";
            this.gridColumn3.Visible = true;
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Text = "Odśwież";
            this.PrzyciskOdswiez.Click += new System.EventHandler(this.PrzyciskOdswiez_Click);
            // 
            // layout items
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.PrzyciskOdswiez;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2});
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOdswiez);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // dsM_Monitor
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.layoutControl1);
            this.Name = "dsM_Monitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monitor";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One monitor row. Its three property names match the grid columns' FieldNames, so a list
        /// of these can be shown by field name.
        /// </summary>
        private class PozycjaRaportu
        {
            private string _NazwaOddzialu;
            private DateTime _DataPobraniaDanych;
            private string _Status;
            public string NazwaOddzialu
            {
                get => _NazwaOddzialu;
                set => _NazwaOddzialu = value;
            }
            public DateTime DataPobraniaDanych
            {
                get => _DataPobraniaDanych;
                set => _DataPobraniaDanych = value;
            }
            public string Status
            {
                get => _Status;
                set => _Status = value;
            }
        }
    }
}
