/*
 * Dialog that edits one auction template. Nazwa and Domyslny are bound to xModel, and the Edytor
 * layout shows one group per section, built by SzablonAukcji_Sekcja.GenerujWidok. The Zdjęcia grid
 * lists the Edytor_Piktogram objects by name, with a thumbnail for each. Sesja and xModel must be
 * set before the form is shown, because Load reads pictures through Sesja and binds to xModel. A
 * picture dragged from the grid travels as the Edytor_Piktogram object itself, and dropping it on
 * a section editor changes that section in the same session. The dialog never commits; the caller
 * commits or discards Sesja depending on the DialogResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Allegro.Edytor
{
    public class SzablonAukcji_Okno : DevExpress.XtraEditors.XtraForm
    {
        private Hashtable Images;
        public SzablonAukcji xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Pictures read in Load, in Nazwa order; this list is Lista's data source, and every drag
        /// starts from one of its items.
        /// </summary>
        private List<Edytor_Piktogram> Zdjecia;

        /// <summary>
        /// Groups built by GenerujWidok, one per section shown in Edytor, including sections added
        /// with Przycisk_DodajSekcje.
        /// </summary>
        public List<dsLayoutControlGroup> Sekcje;

        /// <summary>
        /// Grid hit point saved on mouse down; MouseMove starts a drag from it and then clears it,
        /// so one press starts at most one drag.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _dragStartHitInfo;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl Edytor;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DodajSekcje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colZdjecie;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit Edytor_Zdjecie;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit Domyslny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        public SzablonAukcji_Okno()
        {
            InitializeComponent();
            // Must exist before Load runs, because Load passes it to GenerujWidok.
            Sekcje = new List<dsLayoutControlGroup>();
        }

        /// <summary>
        /// Shows the copy cursor over the picture grid only when the payload is an
        /// Edytor_Piktogram.
        /// </summary>
        private void Lista_DragOver(object sender, DragEventArgs e)
        {
            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
            if (zdjecie != null)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Edytor_PopupMenuShowing(object sender, DevExpress.XtraLayout.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// The new section is created in Sesja, shown in Edytor and added to xModel.Sekcje, so it
        /// is saved with the template when the caller commits after OK.
        /// </summary>
        private void Przycisk_DodajSekcje_Click(object sender, System.EventArgs e)
        {
            // dodanie sekcji konkretnego typu
            SzablonAukcji_Sekcja_ObrazOgloszenia_1 sekcja_1 = new SzablonAukcji_Sekcja_ObrazOgloszenia_1(Sesja);
            sekcja_1.GenerujWidok(Edytor, Sekcje, null, null);
            xModel.Sekcje.Add(sekcja_1);
        }

        private void WidokListy_MouseDown(object sender, MouseEventArgs e)
        {
            _dragStartHitInfo = WidokListy.CalcHitInfo(e.Location);
        }

        private void WidokListy_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only while the left button is held and the press landed on a data row;
            // negative row handles mark special grid rows, not pictures.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left &&
                _dragStartHitInfo != null && _dragStartHitInfo.InRow && _dragStartHitInfo.RowHandle >= 0)
            {
                Edytor_Piktogram zdjecie = (Edytor_Piktogram)WidokListy.GetRow(_dragStartHitInfo.RowHandle);
                if (zdjecie != null)
                {
                    WidokListy.FocusedRowHandle = _dragStartHitInfo.RowHandle;
                    _dragStartHitInfo = null;

                    // The payload is the Edytor_Piktogram itself, taken from Sesja, so a drop
                    // handler that assigns it to a section keeps both objects in one session.
                    Lista.DoDragDrop(zdjecie, DragDropEffects.Copy);
                }
            }
        }

        /// <summary>
        /// Fills the unbound Zdjecie column with each picture's image bytes, which the
        /// Edytor_Zdjecie picture editor shows zoomed.
        /// </summary>
        private void WidokListy_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // pozycje listy z podglądem ikon piktogramów
            if (e.Column.FieldName == "Zdjecie")
            {
                // The event gives a data-source index, which is turned into a row handle before
                // GetRow.
                int indeks = WidokListy.GetRowHandle(e.ListSourceRowIndex);
                Edytor_Piktogram zdjecie = (Edytor_Piktogram)WidokListy.GetRow(indeks);
                e.Value = zdjecie.Obraz;
            }
        }

        /// <summary>
        /// A name that is empty or only spaces keeps the dialog open, shows a warning and puts
        /// focus on Nazwa; any other name closes the dialog with OK.
        /// </summary>
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            if (Nazwa.Text.Trim().Length > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("Należy wpisać nazwę szablonu.", String.Format("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Nazwa.Focus();
            }
        }

        /// <summary>
        /// Needs Sesja and xModel already set: pictures are read through Sesja and the editors are
        /// bound to xModel.
        /// </summary>
        private void SzablonAukcji_Okno_Load(object sender, System.EventArgs e)
        {
            // Odczytanie danych piktogramów
            XPCollection piktogramy = new XPCollection(Sesja, typeof(Edytor_Piktogram));
            piktogramy.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));

            Zdjecia = new List<Edytor_Piktogram>();
            foreach (Edytor_Piktogram piktogram in piktogramy)
            {
                Zdjecia.Add(piktogram);
            }
            Lista.DataSource = Zdjecia;

            Lista.RefreshDataSource();
            Lista.Update();

            // These bindings write edits in Nazwa and Domyslny back into xModel, so the caller's
            // commit saves them.
            Nazwa.DataBindings.Add("EditValue", xModel, "Nazwa");
            Domyslny.DataBindings.Add("EditValue", xModel, "Domyslny");

            // widok sekcji szablonu
            foreach (SzablonAukcji_Sekcja sekcja in xModel.Sekcje.OrderBy(p => p.Kolejnosc))
            {
                // Sections are built in ascending Kolejnosc; for example, values 3, 1, 2 are built
                // as 1, 2, 3.
                sekcja.GenerujWidok(Edytor, Sekcje, null, null);
            }

            this.LookAndFeel.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Foggy);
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
        /// Designer setup: the picture grid accepts drops, has no headers and 64-pixel rows, and
        /// its only column is unbound, so CustomUnboundColumnData supplies the images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Domyslny = new DevExpress.XtraEditors.CheckEdit();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZdjecie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Zdjecie = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Przycisk_DodajSekcje = new DevExpress.XtraEditors.SimpleButton();
            this.Edytor = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Domyslny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Zdjecie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Domyslny);
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_DodajSekcje);
            this.layoutControl1.Controls.Add(this.Edytor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Domyslny
            // 
            this.Domyslny.Name = "Domyslny";
            this.Domyslny.Properties.Caption = "Domyślny";
            this.Domyslny.StyleController = this.layoutControl1;
            // 
            // Nazwa
            // 
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.StyleController = this.layoutControl1;
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Lista
            // 
            this.Lista.AllowDrop = true;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.Edytor_Zdjecie });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DragOver += new System.Windows.Forms.DragEventHandler(this.Lista_DragOver);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colZdjecie });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowColumnHeaders = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.RowHeight = 64;
            this.WidokListy.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.WidokListy_CustomUnboundColumnData);
            this.WidokListy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WidokListy_MouseDown);
            this.WidokListy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.WidokListy_MouseMove);
            // 
            // colZdjecie
            // 
            this.colZdjecie.Caption = "Zdjęcie";
            this.colZdjecie.ColumnEdit = this.Edytor_Zdjecie;
            this.colZdjecie.FieldName = "Zdjecie";
            this.colZdjecie.Name = "colZdjecie";
            this.colZdjecie.UnboundDataType = typeof(object);
            this.colZdjecie.Visible = true;
            this.colZdjecie.VisibleIndex = 0;
            // 
            // Edytor_Zdjecie
            // 
            this.Edytor_Zdjecie.Name = "Edytor_Zdjecie";
            this.Edytor_Zdjecie.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // Przycisk_DodajSekcje
            // 
            this.Przycisk_DodajSekcje.Name = "Przycisk_DodajSekcje";
            this.Przycisk_DodajSekcje.StyleController = this.layoutControl1;
            this.Przycisk_DodajSekcje.Text = "Dodaj sekcję";
            this.Przycisk_DodajSekcje.Click += new System.EventHandler(this.Przycisk_DodajSekcje_Click);
            // 
            // Edytor
            // 
            this.Edytor.Name = "Edytor";
            this.Edytor.Root = this.Root;
            this.Edytor.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(this.Edytor_PopupMenuShowing);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlItem2,
                this.emptySpaceItem2,
                this.layoutControlItem1,
                this.layoutControlGroup2,
                this.emptySpaceItem1,
                this.layoutControlItem4,
                this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Nazwa;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(680, 24);
            this.layoutControlItem6.Text = "Nazwa";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Domyslny;
            this.layoutControlItem7.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_DodajSekcje;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(150, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(530, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Edytor;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(680, 480);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem3 });
            this.layoutControlGroup2.Location = new System.Drawing.Point(680, 24);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(200, 506);
            this.layoutControlGroup2.Text = "Zdjęcia";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(176, 461);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 530);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(680, 26);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Przycisk_OK;
            this.layoutControlItem4.Location = new System.Drawing.Point(680, 530);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Przycisk_Anuluj;
            this.layoutControlItem5.Location = new System.Drawing.Point(780, 530);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // SzablonAukcji_Okno
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(900, 576);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SzablonAukcji_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szablon aukcji";
            this.Load += new System.EventHandler(this.SzablonAukcji_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Domyslny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Zdjecie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
