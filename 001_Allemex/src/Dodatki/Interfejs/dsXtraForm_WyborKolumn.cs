/*
 * Lets the user choose which columns are visible by binding a list of column definitions to a grid
 * with checkbox row selection. Rows start ticked according to each Widoczna flag, and OK writes
 * the ticks back into the same objects before closing with DialogResult.OK. Anuluj is both the
 * form's CancelButton and a Cancel result button, so Esc or Anuluj closes without changing any
 * flag. Kolumny has to be filled before the form loads, because OnLoad binds it only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;

namespace Allemex.Dodatki.Interfejs
{
    #region dsXtraForm_WyborKolumn : DevExpress.XtraEditors.XtraForm
    public class dsXtraForm_WyborKolumn : DevExpress.XtraEditors.XtraForm
    {
        #region DefinicjaKolumny
        /// <summary>
        /// gridColumn1 shows Nazwa; this form never touches PoleDanych, and it reads Widoczna on
        /// load and overwrites it on OK.
        /// </summary>
        public class DefinicjaKolumny
        {
            public string Nazwa { get; set; }
            public string PoleDanych { get; set; }
            public bool Widoczna { get; set; }
        }
        #endregion

        /// <summary>
        /// Starts empty, so a form shown without filling it lists no rows and OK changes nothing.
        /// </summary>
        public List<DefinicjaKolumny> Kolumny { get; set; } = new List<DefinicjaKolumny>();
        public DefinicjaKolumny vModel { get; set; }

        public dsXtraForm_WyborKolumn()
        {
    InitializeComponent();
}

        /// <summary>The list shows the columns by name, the visible ones ticked.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lista.DataSource = Kolumny;
            // Example: with A visible, B hidden and C visible, rows 0 and 2 are ticked; row handle
            // i matches Kolumny[i] only while the grid keeps list order, unsorted, ungrouped and
            // unfiltered.
            for (int i = 0; i < Kolumny.Count; i++)
                if (Kolumny[i].Widoczna) WidokListy.SelectRow(i);
        }

        /// <summary>The ticked columns become visible, the others hidden.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Every row is written, ticked or not, so unticking A in that example sets its
            // Widoczna to false.
            for (int i = 0; i < Kolumny.Count; i++)
                Kolumny[i].Widoczna = WidokListy.IsRowSelected(i);
            DialogResult = DialogResult.OK;
        }
        #region "Designer generated code"

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Caption = "Kolumna";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.gridColumn1.Visible = true;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem2.Control = this.Przycisk_OK;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem1.Control = this.Przycisk_Anuluj;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Text = "Lista";
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.CancelButton = this.Przycisk_Anuluj;
            this.Name = "dsXtraForm_WyborKolumn";
            this.Text = "Wybór kolumn";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        #endregion
    }
    #endregion
}
