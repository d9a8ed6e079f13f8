/*
 * Lists quality certificates in a grid bound to an XPO collection, and lets the user refresh, add,
 * edit or delete them from a toolbar. Adding and editing open CertyfikatJakosci_Okno modally. The
 * certificate is passed through the dialog's xModel and the mode through Tag, as "New" or "Edit",
 * and the list reloads after the dialog closes. The grid layout is restored from an XML file on
 * load and written back on every close.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;


namespace Allemex.Akcyza
{
    public partial class CertyfikatJakosci_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Certificate last assigned through xModel. It does not follow the focused row, so the
        /// getter returns the caller's value, not the grid selection.
        /// </summary>
        private CertyfikatJakosci model;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        /// <summary>
        /// Data source of the grid; the toolbar handlers reload it and create new objects in its
        /// Session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemCertyfikacji;

        public CertyfikatJakosci_Lista()
        {
            InitializeComponent();
        }

        public CertyfikatJakosci xModel
        {
            // Stores the value, then scans the loaded collection for an object with the same Id
            // and focuses and selects its row. If no Id matches, the grid focus stays as it was.
            // The model's Id is read on each pass, so the value must not be null when the
            // collection has rows.
            set
            {
                model = value;

                foreach (CertyfikatJakosci zListaModel in Dane)
                {
                    if (model.Id == zListaModel.Id)
                    {
                        // FindRow maps the object to its current row handle, which depends on
                        // sorting and grouping, so the handle is looked up rather than taken from
                        // the loop position.
                        WidokListy.FocusedRowHandle = WidokListy.FindRow(zListaModel);
                        WidokListy.SelectRow(WidokListy.FocusedRowHandle);

                        break;
                    }
                }
            }
            get
            {
                return model;
            }
        }

        private void CertyfikatJakosci_Lista_Load(object sender, EventArgs e)
        {
            // Polish culture on the UI thread governs number and date formatting here and in
            // dialogs opened later from this thread.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");

            PaskiNarzedzi.Images = DarModules.Modul_Application.LargeImages;
            PaskiNarzedzi.LargeImages = DarModules.Modul_Application.LargeImages;

            // Two decimal places. A matching decimal column gets the format string "n2" and the
            // summary format "{0:n2}", so 1234.5 shows with two decimals and Polish separators.
            int val = 2;

            foreach (GridColumn col in this.WidokListy.Columns.AllVisibleColumns)
            {
                if ((col.ColumnType == typeof(decimal)) && col.DisplayFormat == null)
                {
                    DevExpress.XtraGrid.Columns.GridColumn cc = WidokListy.Columns.AllVisibleColumns[col.Index];
                    cc.DisplayFormat.FormatString = "n" + val.ToString();
                    cc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                    cc.SummaryItem.DisplayFormat = "{0:n" + val.ToString() + "}";
                
                }
            }

            // Restored only when the file exists, so the first run uses the designer layout. The
            // relative path resolves against the process's current working directory.
            if (File.Exists(@"layout_CertyfikatJakosci.xml"))
                WidokListy.RestoreLayoutFromXml(@"layout_CertyfikatJakosci.xml");
        }

        private void CertyfikatJakosci_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Lets the close go ahead; the layout file is then overwritten on every close.
            e.Cancel = false;

            WidokListy.SaveLayoutToXml(@"layout_CertyfikatJakosci.xml");
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CertyfikatJakosci_Okno okno = new CertyfikatJakosci_Okno();
            okno.xModel = new CertyfikatJakosci(Dane.Session);
            // "New" makes the dialog fill in the creation date and build the name from the chosen
            // contractor and fuel type.
            okno.Tag = "New";

            okno.ShowDialog();
            // Reload runs whatever the dialog result, so closing with Cancel also refreshes the
            // list.
            Dane.Reload();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no focused data row, for example a group row or an empty
            // grid, so nothing opens.
            if (WidokListy.FocusedRowHandle >= 0 && WidokListy.Columns.Count > 0)
            {
                int wybrany_wiersz = WidokListy.FocusedRowHandle;
                CertyfikatJakosci_Okno okno = new CertyfikatJakosci_Okno();
                // Passes the object behind the row itself, so the dialog edits the same instance
                // the grid shows.
                okno.xModel = (CertyfikatJakosci)WidokListy.GetRow(wybrany_wiersz);
                okno.Tag = "Edit";

                okno.ShowDialog();
                Dane.Reload();
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle >= 0 && WidokListy.Columns.Count > 0)
            {
                // Only a Yes answer in the confirmation box removes anything.
                if (DarModules.Modul_Application.XtraMessageBox(DarModules.Modul_Application.Okno, "Czy usunąć wskazany certyfikat jakości?", "", 32, DevExpress.Utils.DefaultBoolean.True) == DarModules.Modul_Application.cDialogResult_Yes)
                {
                    // Unlike adding and editing, no Reload follows.
                    WidokListy.DeleteSelectedRows();
                }
            }
        }

        /// <summary>
        /// Same path as the Modify button: opens the focused certificate in Edit mode, then
        /// reloads.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, System.EventArgs e)
        {
            if (WidokListy.FocusedRowHandle >= 0 && WidokListy.Columns.Count > 0)
            {
                int wybrany_wiersz = WidokListy.FocusedRowHandle;
                CertyfikatJakosci_Okno okno = new CertyfikatJakosci_Okno();
                okno.xModel = (CertyfikatJakosci)WidokListy.GetRow(wybrany_wiersz);
                okno.Tag = "Edit";

                okno.ShowDialog();
                Dane.Reload();
            }
        }

        /// <summary>
        /// The cancel button needs no handler, because the designer gives it DialogResult.Cancel.
        /// </summary>
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds the toolbar, the grid bound to Dane for CertyfikatJakosci objects, and the
        /// buttons, then wires the handlers above. The Id column is added but not made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemCertyfikacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Usun.Caption = "Usuń";
            this.MenuEksportuj.Caption = "Eksportuj";
            foreach (DevExpress.XtraBars.BarItem item in new DevExpress.XtraBars.BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.MenuEksportuj })
            {
                this.PaskiNarzedzi.Items.Add(item);
                this.bar1.AddItem(item);
            }
            this.Dane.ObjectType = typeof(Allemex.Akcyza.CertyfikatJakosci);
            this.colId.FieldName = "Id";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Caption = "Numer";
            this.colNumer.Visible = true;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.colSystemCertyfikacji.FieldName = "SystemCertyfikacji";
            this.colSystemCertyfikacji.Caption = "System certyfikacji";
            this.colSystemCertyfikacji.Visible = true;
            this.gridColumn1.FieldName = "DataUtworzenia";
            this.gridColumn1.Caption = "Data utworzenia";
            this.gridColumn1.Visible = true;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colId, this.colNumer, this.colNazwa, this.colSystemCertyfikacji, this.gridColumn1 });
            this.WidokListy.GridControl = this.Lista;
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Lista);
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_OK);
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Anuluj);
            this.Controls.Add(this.layoutControl1);
            this.Load += this.CertyfikatJakosci_Lista_Load;
            this.FormClosing += this.CertyfikatJakosci_Lista_FormClosing;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
            this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
            this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Name = "CertyfikatJakosci_Lista";
            this.Text = "Certyfikaty jakości";
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
