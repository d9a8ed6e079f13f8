/*
 * A modal picker whose caller sets xModel.xTabela and xModel.xKryterium before showing it. Load
 * binds the grid to a new collection of that class and filter, read through the session passed to
 * the constructor. The Wybierz button, or a double click on the read-only grid, copies the focused
 * row back into xModel and closes with OK; Anuluj closes with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// Picker over the objects of one persistent class (xModel.xTabela) that fit xModel.xKryterium,
    /// read through the given session. OK (or a double click) returns the focused row in
    /// xModel.RowHandle and xModel.xZaznaczonyObiekt.
    /// </summary>
    public class Panel_Wybierz : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private Panel Panel_Przyciski;
        readonly Session sesja;

        public Przegladanie_Model xModel { get; } = new Przegladanie_Model();

        public Panel_Wybierz(Session Sesja)
        {
            sesja = Sesja;
            InitializeComponent();
        }

        private void Panel_Wybierz_Load(object sender, EventArgs e)
        {
            // With no class set the list stays unbound, so OK finds no row and returns a null
            // object.
            if (xModel.xTabela == null) return;
            Lista.DataSource = new XPCollection(sesja, xModel.xTabela, xModel.xKryterium);
            // Columns are built after binding, so each opening shows the properties of whichever
            // class was set.
            WidokListy.PopulateColumns();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.RowHandle = WidokListy.FocusedRowHandle;
            // A negative handle, meaning no focused row or a group row, gives null instead of a
            // row.
            xModel.xZaznaczonyObiekt = xModel.RowHandle < 0 ? null : WidokListy.GetRow(xModel.RowHandle);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Panel_Przyciski = new Panel();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.Panel_Przyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Panel_Przyciski
            // 
            this.Panel_Przyciski.Controls.Add(this.Przycisk_OK);
            this.Panel_Przyciski.Controls.Add(this.Przycisk_Anuluj);
            this.Panel_Przyciski.Dock = DockStyle.Bottom;
            this.Panel_Przyciski.Height = 36;
            this.Panel_Przyciski.Name = "Panel_Przyciski";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Przycisk_OK.Location = new System.Drawing.Point(508, 6);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(90, 24);
            this.Przycisk_OK.Text = "Wybierz";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(604, 6);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(90, 24);
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Panel_Wybierz
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.Panel_Przyciski);
            this.Name = "Panel_Wybierz";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wybierz";
            this.Load += new System.EventHandler(this.Panel_Wybierz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.Panel_Przyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
