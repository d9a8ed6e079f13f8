/*
 * Lists all lock periods in a grid, with a toolbar to reload, add, edit, delete and export them.
 * The grid reads the Dane collection. Adding and editing go through Otworz, which hands the editor
 * its own unit of work on the same data layer. The grid's objects therefore stay untouched until a
 * commit succeeds and Reload refetches them. Deletion acts on the grid's own object and reloads
 * afterwards.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Dodatki
{
    public class OkresBlokowania_Lista : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Created without a session, so it loads through XPO's default session; its DataLayer is
        /// shared with every editor unit of work opened by Otworz.
        /// </summary>
        private XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private GridColumn colAktywny;
        private GridColumn colDataOd;
        private GridColumn colDataDo;
        private GridColumn colKomentarz;
        private GridColumn colDataUtworzenia;
        private GridColumn colDataModyfikacji;
        private GridColumn colUtworzyl;
        private GridColumn colZmodyfikowal;

        public OkresBlokowania_Lista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each export item passes the grid control to the matching Narzedzia routine; the five
        /// handlers differ only in format.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Narzedzia.Eksportuj_DOC(Lista);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Narzedzia.Eksportuj_DOCX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Narzedzia.Eksportuj_PDF(Lista);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload refetches the rows, picking up changes committed through other sessions.
            Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Otworz(null);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When no period row is focused, as in an empty grid, the pattern match fails and the
            // click has no effect.
            if (WidokListy.GetFocusedRow() is OkresBlokowania x) Otworz(x);
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focus check comes first, so nothing is asked when no period is focused; any
            // answer but Yes returns without deleting.
            if (!(WidokListy.GetFocusedRow() is OkresBlokowania x) || XtraMessageBox.Show("Czy usunąć okres blokowania?", "Potwierdź", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
            x.Delete();
            // Reload drops the deleted object from the grid.
            Dane.Reload();
        }

        /// <summary>The lock period editor on a new period (x null) or on x, in a unit of work of its own.</summary>
        private void Otworz(OkresBlokowania x)
        {
            // The period is re-fetched by Id into the new unit of work, so edits never touch the
            // grid's instance. When the dialog closes without OK, disposing the unit of work
            // discards them, and only OK reloads the grid.
            using (var sesja = new UnitOfWork(Dane.Session.DataLayer))
            using (var okno = new OkresBlokowania_Okno { Sesja = sesja, xModel = x == null ? new OkresBlokowania(sesja) : sesja.GetObjectByKey<OkresBlokowania>(x.Id) })
                if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK) Dane.Reload();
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
        /// Grid columns bind through FieldName to OkresBlokowania property names, so renaming a
        /// property needs the matching FieldName changed too. Each bar item is registered with the
        /// manager and placed on bar1, and the handlers are wired last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new XPCollection(typeof(OkresBlokowania));
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.colAktywny = new GridColumn();
            this.colDataOd = new GridColumn();
            this.colDataDo = new GridColumn();
            this.colKomentarz = new GridColumn();
            this.colDataUtworzenia = new GridColumn();
            this.colDataModyfikacji = new GridColumn();
            this.colUtworzyl = new GridColumn();
            this.colZmodyfikowal = new GridColumn();
            this.SuspendLayout();
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Caption = "Usuń";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.Caption = "Eksportuj XLS";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.Caption = "Eksportuj XLSX";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.Caption = "Eksportuj DOC";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.Caption = "Eksportuj DOCX";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.Caption = "Eksportuj PDF";
            this.colAktywny.Name = "colAktywny";
            this.colAktywny.FieldName = "Aktywny";
            this.colAktywny.Caption = "Aktywny";
            this.colAktywny.Visible = true;
            this.colDataOd.Name = "colDataOd";
            this.colDataOd.FieldName = "DataOd";
            this.colDataOd.Caption = "Data od";
            this.colDataOd.Visible = true;
            this.colDataDo.Name = "colDataDo";
            this.colDataDo.FieldName = "DataDo";
            this.colDataDo.Caption = "Data do";
            this.colDataDo.Visible = true;
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.Visible = true;
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.Caption = "Data utworzenia";
            this.colDataUtworzenia.Visible = true;
            this.colDataModyfikacji.Name = "colDataModyfikacji";
            this.colDataModyfikacji.FieldName = "DataModyfikacji";
            this.colDataModyfikacji.Caption = "Data modyfikacji";
            this.colDataModyfikacji.Visible = true;
            this.colUtworzyl.Name = "colUtworzyl";
            this.colUtworzyl.FieldName = "Utworzyl";
            this.colUtworzyl.Caption = "Utworzyl";
            this.colUtworzyl.Visible = true;
            this.colZmodyfikowal.Name = "colZmodyfikowal";
            this.colZmodyfikowal.FieldName = "Zmodyfikowal";
            this.colZmodyfikowal.Caption = "Zmodyfikowal";
            this.colZmodyfikowal.Visible = true;
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.WidokListy.Columns.Add(this.colAktywny);
            this.WidokListy.Columns.Add(this.colDataOd);
            this.WidokListy.Columns.Add(this.colDataDo);
            this.WidokListy.Columns.Add(this.colKomentarz);
            this.WidokListy.Columns.Add(this.colDataUtworzenia);
            this.WidokListy.Columns.Add(this.colDataModyfikacji);
            this.WidokListy.Columns.Add(this.colUtworzyl);
            this.WidokListy.Columns.Add(this.colZmodyfikowal);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Dodaj);
            this.bar1.AddItem(this.Przycisk_Dodaj);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Modyfikuj);
            this.bar1.AddItem(this.Przycisk_Modyfikuj);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Usun);
            this.bar1.AddItem(this.Przycisk_Usun);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLS);
            this.bar1.AddItem(this.MenuEksportuj_XLS);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLSX);
            this.bar1.AddItem(this.MenuEksportuj_XLSX);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOC);
            this.bar1.AddItem(this.MenuEksportuj_DOC);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOCX);
            this.bar1.AddItem(this.MenuEksportuj_DOCX);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_PDF);
            this.bar1.AddItem(this.MenuEksportuj_PDF);
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_DOC.ItemClick += this.MenuEksportuj_DOC_ItemClick;
            this.MenuEksportuj_DOCX.ItemClick += this.MenuEksportuj_DOCX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
            this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
            this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
            this.Name = "OkresBlokowania_Lista";
            this.ResumeLayout(false);
        }
    }
}
