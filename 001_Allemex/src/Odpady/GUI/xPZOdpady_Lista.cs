using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// The waste receipts (PZ) of a session, newest first. The list is its own document window: Dokument is the
    /// focused document, which the line picker of the processing protocol takes.
    /// </summary>
    public class xPZOdpady_Lista : DevExpress.XtraEditors.XtraForm
    {
        public GridControl GridControl;
        public GridView WidokListy;

        public xPZOdpady_Lista()
        {
            InitializeComponent();
        }

        /// <summary>The session the list reads; the program's session when none is given.</summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>The window that works with the list's filters.</summary>
        public Form OknoUzywajaceFiltrow { get; set; }

        public xPZOdpady_Lista Okno_Dokument => this;

        /// <summary>The focused document of the list.</summary>
        public xPZOdpady Dokument => WidokListy.GetFocusedRow() as xPZOdpady;

        private void xPZOdpady_Lista_Load(object sender, System.EventArgs e)
        {
            Session Baza = Sesja ?? XpoDefault.Session;
            GridControl.DataSource = Baza.Query<xPZOdpady>().OrderByDescending(p => p.DataWystawienia).ThenByDescending(p => p.Id).ToList();
        }

        private void InitializeComponent()
        {
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.MainView = this.WidokListy;
            this.GridControl.Name = "GridControl";
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.GridControl;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.GridControl);
            this.Name = "xPZOdpady_Lista";
            this.Text = "Dokumenty PZ odpadów";
            this.Load += new System.EventHandler(this.xPZOdpady_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
