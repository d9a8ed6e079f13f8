/*
 * Lists every xKontrahent of the given unit of work in a read-only grid and focuses the passed
 * contractor on load if the collection holds it. OK or a double click copies the focused row into
 * Kontra and Wynik and sets DialogResult.OK, while Cancel or Esc leaves Kontra as passed in and
 * Wynik null.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// Picks a contractor of the unit of work (the given one focused first). OK with a focused row
    /// gives it as Kontra and, as Wynik, the text the contractor search finds it by: its symbol,
    /// else its name.
    /// </summary>
    public class Kontrahent_Wybieranie : XtraForm
    {
        readonly UnitOfWork sesja;
        GridControl Lista;
        GridView WidokListy;
        SimpleButton PrzyciskOK;
        SimpleButton PrzyciskAnuluj;

        public Kontrahent_Wybieranie(xKontrahent Kontrahent, UnitOfWork Sesja)
        {
            sesja = Sesja;
            Kontra = Kontrahent;
            InitializeComponent();
        }

        public xKontrahent Kontra { get; private set; }

        public object Wynik { get; private set; }

        void Okno_Load(object sender, EventArgs e)
        {
            var Dane = new XPCollection<xKontrahent>(sesja);
            Lista.DataSource = Dane;
            // IndexOf gives -1 for a contractor not in this collection, and then focus is left as
            // the grid sets it.
            if (Kontra != null && Dane.IndexOf(Kontra) >= 0) WidokListy.FocusedRowHandle = Dane.IndexOf(Kontra);
        }

        void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // With no contractor row focused, as in an empty list, OK and double click do nothing
            // and the dialog stays open.
            if (!(WidokListy.GetFocusedRow() is xKontrahent wybrany)) return;
            Kontra = wybrany;
            Wynik = string.IsNullOrEmpty(wybrany.SymbolENova) ? wybrany.Nazwa : wybrany.SymbolENova;
            DialogResult = DialogResult.OK;
        }

        void InitializeComponent()
        {
            Lista = new GridControl { Name = "Lista", Dock = DockStyle.Fill };
            WidokListy = new GridView { Name = "WidokListy", GridControl = Lista };
            Lista.MainView = WidokListy;
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.Columns.AddRange(new[] {
                new GridColumn { Caption = "Kod", FieldName = "KodE", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "Nazwa", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "NIP", FieldName = "NIP", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Miasto", FieldName = "Miasto", Visible = true, VisibleIndex = 3 } });
            WidokListy.DoubleClick += PrzyciskOK_Click;
            PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK", Dock = DockStyle.Bottom };
            PrzyciskOK.Click += PrzyciskOK_Click;
            PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { Lista, PrzyciskOK, PrzyciskAnuluj });
            CancelButton = PrzyciskAnuluj;
            Load += Okno_Load;
            Name = "Kontrahent_Wybieranie";
            Text = "Wybierz kontrahenta";
        }
    }
}
