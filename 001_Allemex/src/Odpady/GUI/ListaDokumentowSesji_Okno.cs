using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// The documents of one kind in a session, in the order the window gives. The list is its own document window:
    /// Dokument is the focused document, which the line picker of the processing protocol takes.
    /// </summary>
    public class ListaDokumentowSesji_Okno<T> : DevExpress.XtraEditors.XtraForm where T : class
    {
        public GridControl GridControl;
        public GridView WidokListy;
        private readonly Func<IQueryable<T>, IEnumerable<T>> Porzadek;

        protected ListaDokumentowSesji_Okno(string tytul, Func<IQueryable<T>, IEnumerable<T>> porzadek)
        {
            Porzadek = porzadek;
            InitializeComponent();
            this.Name = GetType().Name;
            this.Text = tytul;
        }

        /// <summary>The session the list reads; the program's session when none is given.</summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>The window that works with the list's filters.</summary>
        public Form OknoUzywajaceFiltrow { get; set; }

        /// <summary>The focused document of the list.</summary>
        public T Dokument => WidokListy.GetFocusedRow() as T;

        private void ListaDokumentowSesji_Okno_Load(object sender, EventArgs e)
        {
            Odswiez();
        }

        /// <summary>Reads the documents anew (the program's session forgets what it held, so that documents saved elsewhere show).</summary>
        public void Odswiez()
        {
            Session Baza = Sesja ?? XpoDefault.Session;
            if (Sesja == null) Baza.DropIdentityMap();
            GridControl.DataSource = Porzadek(Baza.Query<T>()).ToList();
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
            this.Load += new System.EventHandler(this.ListaDokumentowSesji_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
