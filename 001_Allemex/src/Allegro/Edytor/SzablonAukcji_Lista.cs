/*
 * Lists auction templates (SzablonAukcji) in a read-only grid bound to an XPCollection, and lets
 * the user add, edit, copy and delete them from a toolbar. Add, edit and copy each open
 * SzablonAukcji_Okno on a new UnitOfWork that the handler owns. The dialog edits objects in that
 * session. The handler commits only when the dialog returns OK, and it disposes the session either
 * way. After a commit the collection is reloaded and the grid refreshed, so the list shows the
 * saved state. Deletion runs in its own session over all selected rows and commits once. OK closes
 * the list with DialogResult.OK, and Anuluj is the form's cancel button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.Export;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;


namespace Allemex.Allegro.Edytor
{
    public class SzablonAukcji_Lista : DevExpress.XtraEditors.XtraForm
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
        /// <summary>
        /// Read-only with MultiSelect on: deletion acts on every selected row, while edit and copy
        /// use only the focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Collection of SzablonAukcji objects shown in Lista; it is reloaded after each commit
        /// made in another session, so the grid picks up the saved changes.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Kopia;

        public SzablonAukcji_Lista()
        {
            InitializeComponent();
        }

        public SzablonAukcji xModel { get; set; }

        /// <summary>
        /// Creates the template inside a fresh UnitOfWork and lets the dialog fill it in. On Cancel
        /// the session is disposed without a commit, so the new object is never stored.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // dodawanie nowej pozycji
            UnitOfWork sesja = new UnitOfWork();
            SzablonAukcji dane = new SzablonAukcji(sesja);

            SzablonAukcji_Okno okno = new SzablonAukcji_Okno();
            okno.Sesja = sesja;
            okno.xModel = dane;
            okno.ShowDialog();
            if (okno.DialogResult == DialogResult.OK)
            {
                okno.Sesja.CommitChanges();
                dane = okno.xModel;
                // Reload comes before the grid refresh; refreshing alone would redraw the
                // collection's old contents.
                Dane.Reload();
                Lista.RefreshDataSource();
                Lista.Update();
            }
            okno.Sesja.Dispose();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // odświeżenie tabeli z wynikami
            Dane.Reload();
            Lista.RefreshDataSource();
            Lista.RefreshData();
        }

        /// <summary>
        /// Edits the focused template. With no focused row, for example on an empty grid,
        /// GetFocusedRow gives null and nothing happens.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // edycja pozycji
            SzablonAukcji dane = (SzablonAukcji)WidokListy.GetFocusedRow();
            if (dane != null)
            {
                SzablonAukcji_Okno okno = new SzablonAukcji_Okno();
                okno.Sesja = new UnitOfWork();
                // The grid's object belongs to Dane's session, so the same record is fetched by
                // its key into the dialog's own UnitOfWork. Edits stay there until CommitChanges.
                okno.xModel = okno.Sesja.GetObjectByKey<SzablonAukcji>(dane.Session.GetKeyValue(dane));
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    okno.Sesja.CommitChanges();
                    okno.xModel = dane;
                    Dane.Reload();
                    Lista.RefreshDataSource();
                }
                okno.Sesja.Dispose();
            }
        }

        /// <summary>
        /// Deletes every selected template in one session. Each selected row handle is mapped to
        /// its object, fetched by key into sesja and marked deleted, then one CommitChanges writes
        /// them all. For example, three selected rows give three Delete calls and one commit. With
        /// nothing selected the session is only disposed.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitOfWork sesja = new UnitOfWork();

            // usuwanie wybranych rekordów
            int[] rows = WidokListy.GetSelectedRows();
            if (rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    SzablonAukcji wiersz = (SzablonAukcji)WidokListy.GetRow(row);
                    sesja.Delete(sesja.GetObjectByKey<SzablonAukcji>(wiersz.Session.GetKeyValue(wiersz)));
                }
                sesja.CommitChanges();
                Dane.Reload();
                Lista.RefreshDataSource();
                Lista.Update();
            }
            sesja.Dispose();
        }

        /// <summary>
        /// Refreshes the grid and applies the Foggy skin when the form loads.
        /// </summary>
        private void SzablonAukcji_Lista_Load(object sender, EventArgs e)
        {
            Lista.RefreshDataSource();
            Lista.Update();
            this.LookAndFeel.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Foggy);
        }

        /// <summary>
        /// Closes with DialogResult.OK, so code that opened this list can tell OK apart from
        /// Anuluj, which returns Cancel.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Builds an unsaved copy of the focused template in a new session and opens it in the
        /// dialog; the copy is stored only if the dialog returns OK.
        /// </summary>
        private void Przycisk_Kopia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Kopiowanie wybranego szablonu
            SzablonAukcji szablon = (SzablonAukcji)WidokListy.GetFocusedRow();
            if (szablon != null)
            {
                UnitOfWork sesja = new UnitOfWork();
                SzablonAukcji kopia = new SzablonAukcji(sesja);

                // A template named Baza gives a copy named Kopia_Baza; Nazwa, Szerokosc and the
                // sections below are the values set from the source here.
                kopia.Nazwa = $"Kopia_{szablon.Nazwa}";
                kopia.Szerokosc = szablon.Szerokosc;

                // Tworzenie głębokiej kopii sekcji
                List<SzablonAukcji_Sekcja> kopie = new List<SzablonAukcji_Sekcja>();

                // Each section is rebuilt field by field as a new object in sesja. Its pictures
                // are looked up by key in sesja because the source pictures belong to the source
                // template's session, and a null picture stays null.
                foreach (SzablonAukcji_Sekcja element in szablon.Sekcje)
                {
                    SzablonAukcji_Sekcja nowaSekcja = new SzablonAukcji_Sekcja(sesja);
                    nowaSekcja.Kolejnosc = element.Kolejnosc;
                    nowaSekcja.RodzajSekcji = element.RodzajSekcji;
                    nowaSekcja.Obraz_1 = element.Obraz_1 != null ? sesja.GetObjectByKey<Edytor_Piktogram>(element.Session.GetKeyValue(element.Obraz_1)) : null;
                    nowaSekcja.Obraz_2 = element.Obraz_2 != null ? sesja.GetObjectByKey<Edytor_Piktogram>(element.Session.GetKeyValue(element.Obraz_2)) : null;
                    nowaSekcja.Tekst_1 = element.Tekst_1;
                    nowaSekcja.Tekst_2 = element.Tekst_2;
                    kopie.Add(nowaSekcja);
                }
                // Adding to kopia.Sekcje ties each new section to the copy through the
                // association.
                foreach (SzablonAukcji_Sekcja nowaSekcja in kopie)
                {
                    kopia.Sekcje.Add(nowaSekcja);
                }

                // Pokazanie okna szablonu
                SzablonAukcji_Okno okno = new SzablonAukcji_Okno();
                okno.Sesja = sesja;
                okno.xModel = kopia;
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    okno.Sesja.CommitChanges();
                    kopia = okno.xModel;
                    Dane.Reload();
                    Lista.RefreshDataSource();
                    Lista.Update();
                }
                okno.Sesja.Dispose();
            }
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
        /// Designer setup: the five toolbar items are wired to the handlers above, Lista is bound
        /// to Dane with a single Nazwa column, and Anuluj is the CancelButton, so Esc closes with
        /// Cancel.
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
            this.Przycisk_Kopia = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Odswiez,
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun,
                this.Przycisk_Kopia});
            this.PaskiNarzedzi.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Kopia),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun)});
            this.bar1.Text = "Narzędzia";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // Przycisk_Kopia
            // 
            this.Przycisk_Kopia.Caption = "Kopiuj";
            this.Przycisk_Kopia.Id = 4;
            this.Przycisk_Kopia.Name = "Przycisk_Kopia";
            this.Przycisk_Kopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Kopia_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root1;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(SzablonAukcji);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwa });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Root1
            // 
            this.Root1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root1.GroupBordersVisible = false;
            this.Root1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlGroup1});
            this.Root1.Name = "Root1";
            this.Root1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(780, 480);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 480);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 26);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 0);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(580, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(580, 0);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(100, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(680, 0);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(100, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // SzablonAukcji_Lista
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SzablonAukcji_Lista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szablony aukcji";
            this.Load += new System.EventHandler(this.SzablonAukcji_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
