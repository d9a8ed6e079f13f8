/*
 * Shows all Slownik_RodzajSamochodu records in a read-only grid bound to an XPCollection. On load
 * it applies the skin, restores a saved column layout if the file exists and passes both columns
 * to StanNaglowka. Refresh saves the header state, reloads the collection and restores the state,
 * and the other toolbar actions end by calling it. Add and modify open
 * Slownik_RodzajSamochodu_Nowy: OK refreshes the list, Ignore closes this form too. Delete asks
 * for confirmation before removing the focused record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci
{
    public class Slownik_RodzajSamochodu_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztFrachtu;

        public Slownik_RodzajSamochodu_Lista()
        {
            InitializeComponent();
        }

        public Slownik_RodzajSamochodu xModel { get; set; }

        private void Slownik_RodzajSamochodu_Lista_Load(object sender, EventArgs e)
        {
            // Skórka
            DevExpress.LookAndFeel.DefaultLookAndFeel SkorkaOkna = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            // Skin name and color come from WLAS, and the form then copies the resulting style
            // onto its own LookAndFeel.
            SkorkaOkna.LookAndFeel.SetSkinStyle(
                Norribex.Liczygrosz.Klasy.WLAS.Skorka,
                Norribex.Liczygrosz.Klasy.WLAS.KolorSkorki);

            this.LookAndFeel.Style = SkorkaOkna.LookAndFeel.Style;
            this.LookAndFeel.UseDefaultLookAndFeel = SkorkaOkna.LookAndFeel.UseDefaultLookAndFeel;
            this.LookAndFeel.UseWindowsXPTheme = SkorkaOkna.LookAndFeel.UseDefaultLookAndFeel;
            this.LookAndFeel.SkinName = SkorkaOkna.LookAndFeel.SkinName;

            // Układ kolumn zapisany przez użytkownika
            string SciezkaPlikuWidokow =
                Norribex.Liczygrosz.Klasy.WLAS.FolderUzytkownika +
                "\\Verlag\\Widoki\\" +
                this.Name + ".Repo.Widok.xml";

            if (System.IO.File.Exists(SciezkaPlikuWidokow))
            {
                WidokListy.RestoreLayoutFromXml(SciezkaPlikuWidokow);
            }

            BufForm wpf = new BufForm();
            wpf.WlaczPanel();

            // Runs after the XML layout is restored, so these calls act on the restored columns.
            StanNaglowka.Ukryj(Lista, WidokListy,
            new DevExpress.XtraGrid.Columns.GridColumn[] { colNazwa, colKosztFrachtu });
            StanNaglowka.ZastosujWzorzec(WidokListy);

            WidokListy.RefreshData();
            wpf.WylaczPanel();
            wpf = null;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Header state is saved before Dane.Reload and restored afterwards, so the reload does not
        /// lose it. The other handlers call this with null event args, which is fine because e is
        /// never read.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BufForm wpf = new BufForm();

            StanNaglowka.Zapisz(WidokListy);
            Dane.Reload();
            WidokListy.RefreshData();
            StanNaglowka.Przywroc(WidokListy);

            wpf.WylaczPanel();
            wpf = null;
        }

        /// <summary>
        /// Results other than OK or Ignore leave the list unchanged.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var okno = new Slownik_RodzajSamochodu_Nowy())
            {
                var wynik = okno.ShowDialog(this);

                if (wynik == DialogResult.OK)
                    this.Przycisk_Odswiez_ItemClick(Przycisk_Odswiez, null);
                else if (wynik == DialogResult.Ignore)
                    this.Close();
            }
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The pattern match fails both when no row is focused and when the focused row is not
            // a Slownik_RodzajSamochodu, and both cases go to the message branch.
            if (WidokListy.GetFocusedRow() is Slownik_RodzajSamochodu xRecord)
            {
                using (var okno = new Slownik_RodzajSamochodu_Nowy())
                {
                    // Hands the grid's own object to the editor, so the record is edited in place
                    // rather than as a copy.
                    okno.xModel = xRecord;
                    var wynik = okno.ShowDialog(this);

                    if (wynik == DialogResult.OK)
                        this.Przycisk_Odswiez_ItemClick(Przycisk_Odswiez, null);
                    else if (wynik == DialogResult.Ignore)
                        this.Close();
                }
            }
            else
            {
                XtraMessageBox.Show("Nie zaznaczono żadnego wiersza.", "Informacja");
                this.Przycisk_Odswiez_ItemClick(Przycisk_Odswiez, null);
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is Slownik_RodzajSamochodu xRecord)
            {
                // Button2 makes No the default, so pressing Enter does not delete.
                var opcja = XtraMessageBox.Show("Czy na pewno chcesz usunąć wskazany rekord?", "Pytanie",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (opcja == DialogResult.Yes)
                {
                    // After Delete the refresh reloads Dane, so the grid reflects the removal.
                    xRecord.Delete();
                    this.Przycisk_Odswiez_ItemClick(Przycisk_Odswiez, null);
                }
            }
            else
            {
                XtraMessageBox.Show("Nie zaznaczono żadnego wiersza.", "Informacja");
                this.Przycisk_Odswiez_ItemClick(Przycisk_Odswiez, null);
            }
        }

        /// <summary>
        /// Here components holds the BarManager and the XPCollection created in
        /// InitializeComponent, so both are disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's view is read-only, so changes go only through the editor dialog. Anuluj is
        /// the CancelButton, so Esc closes the form with DialogResult.Cancel.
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
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztFrachtu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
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
                this.Przycisk_Usun});
            this.PaskiNarzedzi.MaxItemId = 4;
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun)});
            this.bar1.Text = "Narzędzia";
            // Przycisk_Odswiez
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // Przycisk_Dodaj
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // Przycisk_Modyfikuj
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // Przycisk_Usun
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // layoutControl1
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // Dane
            this.Dane.ObjectType = typeof(Slownik_RodzajSamochodu);
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwa,
                this.colKosztFrachtu});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // colNazwa
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // colKosztFrachtu
            this.colKosztFrachtu.Caption = "Koszt frachtu";
            this.colKosztFrachtu.FieldName = "KosztFrachtu";
            this.colKosztFrachtu.Name = "colKosztFrachtu";
            this.colKosztFrachtu.Visible = true;
            this.colKosztFrachtu.VisibleIndex = 1;
            // Przycisk_OK
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.TabIndex = 1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.TabIndex = 2;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 376);
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlItem3
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(480, 330);
            this.layoutControlItem3.TextVisible = false;
            // Kontener_Pusty
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 330);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(280, 26);
            // Kontener_OK
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(280, 330);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(100, 26);
            this.Kontener_OK.TextVisible = false;
            // Kontener_Anuluj
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(380, 330);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(100, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // Slownik_RodzajSamochodu_Lista
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Slownik_RodzajSamochodu_Lista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rodzaje samochodów";
            this.Load += new System.EventHandler(this.Slownik_RodzajSamochodu_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
