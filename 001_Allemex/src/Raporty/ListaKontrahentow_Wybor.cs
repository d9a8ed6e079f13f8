// Stand-ins for the pickers of a contractor and of a contractor group of the local SQLite database that the KPO
// report of contractor groups opens (nothing else in the program holds them): a list read in the background;
// a double click on a row picks it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Raporty
{
    /// <summary>The contractors of the local database (table KONTRAHENCI) to pick one from.</summary>
    public class ListaKontrahentow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The list can be picked from while it is still being read.</summary>
        public bool pracuj_podczas_wybierania;
        public SqlLiteKwerendy.ProgressBar progressControl1;
        public BackgroundWorker backgroundWorker1;
        /// <summary>The picked row's id and name (0 and "" while none is picked).</summary>
        public int wybrany_numer;
        public string wybrana_nazwa_firmy = "";

        protected GridControl Lista;
        protected GridView WidokListy;

        protected virtual string Sql => "select KONTRAH_Id as Id, KONTRAH_Nazwa as Nazwa from KONTRAHENCI order by KONTRAH_Nazwa";

        public ListaKontrahentow()
        {
            Lista = new GridControl { Dock = DockStyle.Fill };
            WidokListy = new GridView(Lista);
            Lista.MainView = WidokListy;
            progressControl1 = new SqlLiteKwerendy.ProgressBar { Dock = DockStyle.Bottom };
            backgroundWorker1 = new BackgroundWorker();
            // The rows are shown on the window's own thread once both they are read and the window has its handle.
            backgroundWorker1.DoWork += (s, e) =>
            {
                wiersze = SqlLiteKwerendy.SQLLite_WykonajKwerendaOdczyt(Sql, true, new KontrahenciRow());
                if (IsHandleCreated) BeginInvoke(new MethodInvoker(Pokaz));
            };
            HandleCreated += (s, e) => { if (wiersze != null) BeginInvoke(new MethodInvoker(Pokaz)); };
            Lista.DoubleClick += (s, e) => Wybierz();
            Shown += (s, e) => Lista.Enabled = pracuj_podczas_wybierania || !backgroundWorker1.IsBusy;
            Controls.Add(Lista);
            Controls.Add(progressControl1);
            Text = "Kontrahenci";
        }

        volatile List<KontrahenciRow> wiersze;

        void Pokaz()
        {
            if (IsDisposed) return;
            Lista.DataSource = wiersze;
            progressControl1.Visible = false;
            Lista.Enabled = true;
        }

        /// <summary>Picks the focused row and closes the window.</summary>
        protected void Wybierz()
        {
            if (WidokListy.GetFocusedRow() is KontrahenciRow w)
            {
                wybrany_numer = w.Id;
                wybrana_nazwa_firmy = w.Nazwa ?? "";
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }

    /// <summary>The contractor groups of the local database (table GRUPYKONTRAHENTOW) to pick one from.</summary>
    public class ListaKontrahentow_Grupy : ListaKontrahentow
    {
        protected override string Sql => "select GRUPA_Id as Id, GRUPA_Nazwa as Nazwa from GRUPYKONTRAHENTOW order by GRUPA_Nazwa";

        public ListaKontrahentow_Grupy()
        {
            Text = "Grupy kontrahentów";
        }
    }
}
