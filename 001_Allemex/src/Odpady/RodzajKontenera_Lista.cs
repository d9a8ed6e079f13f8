/*
 * Dialog listing container kinds in a grid bound to the Dane collection, with toolbar commands to
 * reload, add, change and delete kinds. Adding and changing open the kind window on Dane's own
 * session and then focus the saved row again by its name. Deleting goes through the same session
 * without showing the window. Each command shows a wait cursor, reports any exception in a message
 * box and then restores the default cursor. OK closes the form only while a data row is focused,
 * and the caller reads that row from xModel.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public class RodzajKontenera_Lista : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PasekNarzedzi;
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
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

        public RodzajKontenera_Lista()
        {
            InitializeComponent();
        }

        /// <summary>The session whose kinds the list shows and edits (the program's session unless set).</summary>
        public Session Sesja
        {
            get { return Dane.Session; }
            set { Dane.Session = value; }
        }

        /// <summary>
        /// When the OK button's container is shown, hides the OK button unless a data row is
        /// focused; negative handles, such as the auto-filter row's, mean no data row. If the
        /// auto-filter row has focus, focus moves to the invalid handle. For example, clicking into
        /// the filter row leaves no row selected.
        /// </summary>
        private void Odswiez()
        {
            bool VisibleMode;
            if (Kontener_OK.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                VisibleMode = true;
            else
                VisibleMode = false;

            if (VisibleMode)
            {
                if (WidokListy.FocusedRowHandle < 0)
                    Przycisk_OK.Visible = false;
                else
                    Przycisk_OK.Visible = true;
            }

            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                WidokListy.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// The focused row's kind, or null when focus is on no data row (any negative handle).
        /// </summary>
        public RodzajKontenera xModel
        {
            get
            {
                if (WidokListy.FocusedRowHandle >= 0)
                    return (RodzajKontenera)WidokListy.GetRow(WidokListy.FocusedRowHandle);
                else
                    return null;
            }
        }

        /// <summary>
        /// Reload reads the kinds from the database again. A failure is shown to the user instead
        /// of being passed on.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor PoprzedniKursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                Dane.Reload();
            }
            catch (Exception Wyjatek)
            {
                XtraMessageBox.Show(Wyjatek.Message, Services.TytulAplikacji, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The window gets Dane's session, so the kind it creates is saved there and Dane can then
        /// show it.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor PoprzedniKursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                RodzajKontenera_Okno Okno = new RodzajKontenera_Okno();

                Dane.Session.Reload(Dane);
                Okno.Sesja = Dane.Session;

                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    Dane.Session.Save(Okno.xModel);
                    // Dane is read again, so that it holds the new row. A grid without a data
                    // source is rebound; otherwise RefreshDataSource makes the new row appear.
                    Dane.Reload();
                    if (WidokListy.DataSource == null)
                        Lista.DataSource = Dane;
                    else
                        Lista.RefreshDataSource();
                    WidokListy.FocusedColumn = colNazwa;
                    // Searches from row 0 for the first row whose shown name equals the typed one,
                    // so with duplicate names the first of them is focused.
                    WidokListy.FocusedRowHandle = WidokListy.LocateByDisplayText(0, colNazwa, Okno.Nazwa.Text);
                }
            }
            catch (Exception Wyjatek)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Wyjatek.Message, Services.TytulAplikacji, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Only a focused data row is opened. The window edits the grid's own row object in Dane's
        /// session.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle < 0) return;
            System.Windows.Forms.Cursor PoprzedniKursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                RodzajKontenera_Okno Okno = new RodzajKontenera_Okno();

                Dane.Session.Reload(Dane);
                Okno.Sesja = Dane.Session;

                Okno.xModel = (RodzajKontenera)WidokListy.GetRow(WidokListy.FocusedRowHandle);

                // The handler is declared null first so that its own body can unsubscribe it. On
                // the first deletion in the session it removes itself, and it closes the window if
                // the window's session is the one deleting.
                DevExpress.Xpo.ObjectManipulationEventHandler xZdarzenie = null;
                xZdarzenie = delegate (object sender2, ObjectManipulationEventArgs e2)
                {
                    Dane.Session.ObjectDeleting -= xZdarzenie;
                    if (Okno.Sesja == e2.Session)
                    {
                        Okno.Close();
                    }
                };

                // Subscribed before the modal window opens, so a deletion during the dialog can
                // close it.
                Dane.Session.ObjectDeleting += xZdarzenie;

                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited object is already one of Dane's rows, so the grid is only
                    // redrawn, without reloading Dane as the add command does.
                    Okno.Sesja.CommitChanges();
                    if (WidokListy.DataSource == null)
                        Lista.DataSource = Dane;
                    else
                        Lista.RefreshDataSource();
                    WidokListy.FocusedColumn = colNazwa;
                    WidokListy.FocusedRowHandle = WidokListy.LocateByDisplayText(0, colNazwa, Okno.Nazwa.Text);
                }
            }
            catch (Exception Wyjatek)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Wyjatek.Message, Services.TytulAplikacji, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The question is asked before the wait cursor is set. The window is built but not shown;
        /// it only supplies the session and the model through which the focused kind is deleted.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (WidokListy.FocusedRowHandle < 0) return;
            if (XtraMessageBox.Show("Usunąć wybrany rodzaj pojemnika?", Services.TytulAplikacji, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            System.Windows.Forms.Cursor PoprzedniKursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                RodzajKontenera_Okno Okno = new RodzajKontenera_Okno();

                Dane.Session.Reload(Dane);
                Okno.Sesja = Dane.Session;

                Okno.xModel = (RodzajKontenera)WidokListy.GetRow(WidokListy.FocusedRowHandle);

                Okno.Text = "Usunięcie rodzaju kontenera " + Okno.Nazwa.Text;
                Okno.Sesja.Delete(Okno.xModel);
                if (WidokListy.DataSource == null)
                    Lista.DataSource = Dane;

            }

            catch (Exception Wyjatek)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Wyjatek.Message, Services.TytulAplikacji, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// A double click opens the focused row for changing. When focus is on no data row, nothing
        /// opens.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Modyfikuj_ItemClick(null, null);
        }

        /// <summary>
        /// Closes with OK only while a data row is focused, so the caller's xModel is not null.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (WidokListy.FocusedRowHandle >= 0)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the kinds as the form opens.
        /// </summary>
        private void RodzajKontenera_Lista_Load(object sender, EventArgs e)
        {
            Przycisk_Odswiez_ItemClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to Dane with RodzajKontenera as object type and makes its cells
        /// read-only. It also shows the auto-filter row, whose negative handle the code above
        /// screens out, and hides the group panel. Anuluj is the cancel button and closes the form
        /// with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PasekNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Lista = new DevExpress.XtraGrid.GridControl();
            Dane = new DevExpress.Xpo.XPCollection(components);
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)PasekNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            SuspendLayout();

            PasekNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PasekNarzedzi.DockControls.Add(barDockControlTop);
            PasekNarzedzi.DockControls.Add(barDockControlBottom);
            PasekNarzedzi.DockControls.Add(barDockControlLeft);
            PasekNarzedzi.DockControls.Add(barDockControlRight);
            PasekNarzedzi.Form = this;
            PasekNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun });
            PasekNarzedzi.MaxItemId = 4;

            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Usun) });
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Narzędzia";

            Przycisk_Odswiez.Caption = "Odśwież";
            Przycisk_Odswiez.Id = 0;
            Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;

            Przycisk_Dodaj.Caption = "Dodaj";
            Przycisk_Dodaj.Id = 1;
            Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            Przycisk_Dodaj.ItemClick += Przycisk_Dodaj_ItemClick;

            Przycisk_Modyfikuj.Caption = "Modyfikuj";
            Przycisk_Modyfikuj.Id = 2;
            Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            Przycisk_Modyfikuj.ItemClick += Przycisk_Modyfikuj_ItemClick;

            Przycisk_Usun.Caption = "Usuń";
            Przycisk_Usun.Id = 3;
            Przycisk_Usun.Name = "Przycisk_Usun";
            Przycisk_Usun.ItemClick += Przycisk_Usun_ItemClick;

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PasekNarzedzi;
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PasekNarzedzi;
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PasekNarzedzi;
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PasekNarzedzi;

            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 24);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(464, 357);
            layoutControl1.TabIndex = 0;

            Lista.DataSource = Dane;
            Lista.Location = new Point(12, 12);
            Lista.MainView = WidokListy;
            Lista.MenuManager = PasekNarzedzi;
            Lista.Name = "Lista";
            Lista.Size = new Size(440, 307);
            Lista.TabIndex = 0;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });

            Dane.ObjectType = typeof(RodzajKontenera);

            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNazwa });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowAutoFilterRow = true;
            WidokListy.OptionsView.ShowGroupPanel = false;
            WidokListy.DoubleClick += WidokListy_DoubleClick;

            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;

            Przycisk_OK.Location = new Point(256, 323);
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Size = new Size(96, 22);
            Przycisk_OK.TabIndex = 1;
            Przycisk_OK.Text = "OK";
            Przycisk_OK.Click += Przycisk_OK_Click;

            Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            Przycisk_Anuluj.Location = new Point(356, 323);
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Size = new Size(96, 22);
            Przycisk_Anuluj.TabIndex = 2;
            Przycisk_Anuluj.Text = "Anuluj";

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, Kontener_Pusty, Kontener_OK, Kontener_Anuluj });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(464, 357);
            layoutControlGroup1.TextVisible = false;

            layoutControlItem3.Control = Lista;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(444, 311);
            layoutControlItem3.TextVisible = false;

            Kontener_Pusty.AllowHotTrack = false;
            Kontener_Pusty.Location = new Point(0, 311);
            Kontener_Pusty.Name = "Kontener_Pusty";
            Kontener_Pusty.Size = new Size(244, 26);

            Kontener_OK.Control = Przycisk_OK;
            Kontener_OK.Location = new Point(244, 311);
            Kontener_OK.Name = "Kontener_OK";
            Kontener_OK.Size = new Size(100, 26);
            Kontener_OK.TextVisible = false;

            Kontener_Anuluj.Control = Przycisk_Anuluj;
            Kontener_Anuluj.Location = new Point(344, 311);
            Kontener_Anuluj.Name = "Kontener_Anuluj";
            Kontener_Anuluj.Size = new Size(100, 26);
            Kontener_Anuluj.TextVisible = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new Size(464, 381);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "RodzajKontenera_Lista";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rodzaje kontenerów";
            Load += RodzajKontenera_Lista_Load;

            ((System.ComponentModel.ISupportInitialize)PasekNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
