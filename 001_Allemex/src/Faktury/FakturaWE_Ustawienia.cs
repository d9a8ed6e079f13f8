/*
 * Settings panel for the WE invoice module. On Load it opens its own XPO UnitOfWork, binds a grid
 * to the numbering series objects read through it, and copies the current values from
 * Allemex.Dodatki.KonfiguracjaUstawien into the editors. The series buttons add a row, open the
 * cell editor, or delete a row; these changes stay pending in that same UnitOfWork. The OK button
 * writes the editor values back to KonfiguracjaUstawien, commits the UnitOfWork so all series
 * changes are stored together, and closes the hosting form. Nothing else in this control commits
 * the series changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using DevExpress.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPdfViewer;

namespace Allemex.Faktury
{
    /// <summary>
    /// Kontrolka zawiera ustawienia parametrów dla modułu faktur WE
    /// </summary>
    [ToolboxItem(false)]
    public class FakturaWE_Ustawienia : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Container for components registered with it, such as the XPCollection created in
        /// InitializeComponent; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Main view of Lista; its columns bind by FieldName to the Nazwa, Seria and KolejnyNumer
        /// properties of the row objects.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Grid data source holding FakturaWE_SeriaNumeracji objects; Load replaces it with a
        /// collection tied to Sesja.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// Created in Load; series additions, edits and deletions all wait in it until
        /// PrzyciskOK_Click commits.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujKurs;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit FakturaWE_KontoMA;
        private DevExpress.XtraEditors.TextEdit FakturaWE_KontoWN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujKomentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ComboBoxEdit FakturaWE_RodzajWydruku;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SpinEdit FakturaWE_CenaNetto_Precyzja;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit FakturaWE_DomyslnySzablon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SpinEdit FakturaWE_Drukowanie_IloscKopii;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.ColorEdit FakturaWE_KolorNierozliczonej;
        private DevExpress.XtraEditors.ColorEdit FakturaWE_KolorPrzekroczonej;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit FakturaWE_DomyslneKonto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSeria;
        private DevExpress.XtraGrid.Columns.GridColumn colKolejnyNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNumeracji;
        private DevExpress.XtraGrid.Columns.GridColumn colTytul;
        private DevExpress.XtraEditors.SimpleButton Przycisk_SerieNumeracji_Usun;
        private DevExpress.XtraEditors.SimpleButton Przycisk_SerieNumeracji_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_SerieNumeracji_Dodaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

        /// <summary>
        /// Konstruktor kontrolki
        /// </summary>
        public FakturaWE_Ustawienia()
        {
            // Only builds controls and attaches handlers; Sesja and the editor values are set
            // later, in the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Przy załadowaniu kontrolki
        /// </summary>
        private void FakturaWE_Ustawienia_Load(object sender, EventArgs e)
        {
            // Every series object created or deleted below must belong to this session, because
            // only this session is committed on OK.
            Sesja = new UnitOfWork(XpoDefault.DataLayer);
            // Loads the stored FakturaWE_SeriaNumeracji objects through Sesja, so grid edits act
            // on objects of that session.
            Dane = new XPCollection(Sesja, typeof(FakturaWE_SeriaNumeracji));
            Lista.DataSource = Dane;
            // Editor values come from the static configuration; PrzyciskOK_Click mirrors these
            // assignments one to one, so a new setting needs a line in both methods.
            FakturaWE_DrukujKurs.Checked = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DrukujKurs;
            FakturaWE_DrukujKomentarz.Checked = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DrukujKomentarz;
            FakturaWE_DrukujLogo.Checked = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DrukujLogo;
            FakturaWE_KontoWN.Text = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_KontoWN;
            FakturaWE_KontoMA.Text = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_KontoMA;
            // The configuration value is an int, and it converts implicitly to the decimal Value
            // of the spin editor.
            FakturaWE_CenaNetto_Precyzja.Value = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_CenaNetto_Precyzja;
            FakturaWE_Drukowanie_IloscKopii.Value = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_Drukowanie_IloscKopii;
            FakturaWE_DomyslnySzablon.Text = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DomyslnySzablon;
        }

        /// <summary>
        /// Przy kliknięciu przycisku <b>OK</b>
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Posts any value still being typed in a grid cell to its row, so that edit is
            // included in the commit below instead of being lost.
            WidokListy.CloseEditor();
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DrukujKurs = FakturaWE_DrukujKurs.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DrukujKomentarz = FakturaWE_DrukujKomentarz.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DrukujLogo = FakturaWE_DrukujLogo.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_KontoWN = FakturaWE_KontoWN.Text;
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_KontoMA = FakturaWE_KontoMA.Text;
            // The explicit cast truncates the decimal toward zero, e.g. 2.9 becomes 2.
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_CenaNetto_Precyzja = (int)FakturaWE_CenaNetto_Precyzja.Value;
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_Drukowanie_IloscKopii = (int)FakturaWE_Drukowanie_IloscKopii.Value;
            Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_DomyslnySzablon = FakturaWE_DomyslnySzablon.Text;
            // Writes all pending series changes at once: rows added by Dodaj, rows marked with
            // Save in the CellValueChanged handler, and rows deleted by Usun.
            Sesja.CommitChanges();
            // Closes the containing form when there is one; if FindForm returns null, the
            // null-conditional skips the call.
            FindForm()?.Close();
        }

        /// <summary>
        /// Przy zmianie wartości komórki w widoku listy
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            (WidokListy.GetRow(e.RowHandle) as FakturaWE_SeriaNumeracji)?.Save();
        }

        /// <summary>
        /// Dodawanie nowej serii numeracji dokumentów WE
        /// </summary>
        private void Przycisk_SerieNumeracji_Dodaj_Click(object sender, EventArgs e)
        {
            // The new series gets a default name and numbering pattern, and it exists only in
            // Sesja until OK commits.
            Dane.Add(new FakturaWE_SeriaNumeracji(Sesja) { Nazwa = "Faktura WE", Seria = "FWE/{Nr}/{Rok}" });
            // Makes the row just appended to Dane visible before it is focused.
            WidokListy.RefreshData();
            // The last row handle is RowCount - 1. With three stored series plus the new one,
            // RowCount is 4 and handle 3 is focused, which is the new row when the view is
            // unsorted.
            WidokListy.FocusedRowHandle = WidokListy.RowCount - 1;
            // Reuses the modify handler to open the in-place editor on the new row.
            Przycisk_SerieNumeracji_Modyfikuj_Click(sender, e);
        }

        /// <summary>
        /// Modyfikowanie serii numeracji dokumetów WE
        /// </summary>
        private void Przycisk_SerieNumeracji_Modyfikuj_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example in an empty grid, so
            // there is nothing to edit.
            if (WidokListy.FocusedRowHandle < 0) return;
            // The grid needs input focus before ShowEditor can open an editor in the focused cell.
            Lista.Focus();
            WidokListy.ShowEditor();
        }

        /// <summary>
        /// Usuwanie serii numeracji dokumentów WE
        /// </summary>
        private void Przycisk_SerieNumeracji_Usun_Click(object sender, EventArgs e)
        {
            // Continues only when the focused row is a series object; with no focused row the
            // method returns.
            if (!(WidokListy.GetFocusedRow() is FakturaWE_SeriaNumeracji Seria)) return;
            // Only an explicit Yes continues; the series name is shown so the user can confirm the
            // right row.
            if (XtraMessageBox.Show("Czy na pewno usunąć serię " + Seria.Nazwa + "?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Removes the row from the collection first so the grid stops listing it. Delete then
            // marks it for deletion in Sesja, and that deletion runs when OK commits.
            Dane.Remove(Seria);
            Seria.Delete();
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Czyszczenie zasobów
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the container also disposes the components registered with it.
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor is added to layoutControl1.Controls and wrapped in a LayoutControlItem
        /// placed in the root group. BeginInit and SuspendLayout are paired with EndInit and
        /// ResumeLayout at the end, so the layout is computed once. The event handlers, including
        /// Load, are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.FakturaWE_DrukujKurs = new DevExpress.XtraEditors.CheckEdit();
            this.FakturaWE_KontoMA = new DevExpress.XtraEditors.TextEdit();
            this.FakturaWE_KontoWN = new DevExpress.XtraEditors.TextEdit();
            this.FakturaWE_DrukujKomentarz = new DevExpress.XtraEditors.CheckEdit();
            this.FakturaWE_DrukujLogo = new DevExpress.XtraEditors.CheckEdit();
            this.FakturaWE_RodzajWydruku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FakturaWE_CenaNetto_Precyzja = new DevExpress.XtraEditors.SpinEdit();
            this.FakturaWE_DomyslnySzablon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FakturaWE_Drukowanie_IloscKopii = new DevExpress.XtraEditors.SpinEdit();
            this.FakturaWE_DomyslneKonto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Przycisk_SerieNumeracji_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_SerieNumeracji_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_SerieNumeracji_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.colNazwa = new GridColumn { FieldName = "Nazwa", Caption = "Nazwa", Visible = true, VisibleIndex = 0 };
            this.colSeria = new GridColumn { FieldName = "Seria", Caption = "Seria", Visible = true, VisibleIndex = 1 };
            this.colKolejnyNumer = new GridColumn { FieldName = "KolejnyNumer", Caption = "Kolejny numer", Visible = true, VisibleIndex = 2 };
            this.WidokListy.Columns.AddRange(new[] { this.colNazwa, this.colSeria, this.colKolejnyNumer });
            this.WidokListy.CellValueChanged += new CellValueChangedEventHandler(this.WidokListy_CellValueChanged);
            this.layoutControl1.Controls.Add(this.Lista);
            this.FakturaWE_DrukujKurs.Name = "FakturaWE_DrukujKurs";
            this.FakturaWE_DrukujKurs.Text = "FakturaWE DrukujKurs";
            this.layoutControl1.Controls.Add(this.FakturaWE_DrukujKurs);
            this.FakturaWE_KontoMA.Name = "FakturaWE_KontoMA";
            this.layoutControl1.Controls.Add(this.FakturaWE_KontoMA);
            this.FakturaWE_KontoWN.Name = "FakturaWE_KontoWN";
            this.layoutControl1.Controls.Add(this.FakturaWE_KontoWN);
            this.FakturaWE_DrukujKomentarz.Name = "FakturaWE_DrukujKomentarz";
            this.FakturaWE_DrukujKomentarz.Text = "FakturaWE DrukujKomentarz";
            this.layoutControl1.Controls.Add(this.FakturaWE_DrukujKomentarz);
            this.FakturaWE_DrukujLogo.Name = "FakturaWE_DrukujLogo";
            this.FakturaWE_DrukujLogo.Text = "FakturaWE DrukujLogo";
            this.layoutControl1.Controls.Add(this.FakturaWE_DrukujLogo);
            this.FakturaWE_RodzajWydruku.Name = "FakturaWE_RodzajWydruku";
            this.layoutControl1.Controls.Add(this.FakturaWE_RodzajWydruku);
            this.FakturaWE_CenaNetto_Precyzja.Name = "FakturaWE_CenaNetto_Precyzja";
            this.layoutControl1.Controls.Add(this.FakturaWE_CenaNetto_Precyzja);
            this.FakturaWE_DomyslnySzablon.Name = "FakturaWE_DomyslnySzablon";
            this.layoutControl1.Controls.Add(this.FakturaWE_DomyslnySzablon);
            this.FakturaWE_Drukowanie_IloscKopii.Name = "FakturaWE_Drukowanie_IloscKopii";
            this.layoutControl1.Controls.Add(this.FakturaWE_Drukowanie_IloscKopii);
            this.FakturaWE_DomyslneKonto.Name = "FakturaWE_DomyslneKonto";
            this.layoutControl1.Controls.Add(this.FakturaWE_DomyslneKonto);
            this.Przycisk_SerieNumeracji_Usun.Name = "Przycisk_SerieNumeracji_Usun";
            this.Przycisk_SerieNumeracji_Usun.Text = "SerieNumeracji Usun";
            this.Przycisk_SerieNumeracji_Usun.Click += new System.EventHandler(this.Przycisk_SerieNumeracji_Usun_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_SerieNumeracji_Usun);
            this.Przycisk_SerieNumeracji_Modyfikuj.Name = "Przycisk_SerieNumeracji_Modyfikuj";
            this.Przycisk_SerieNumeracji_Modyfikuj.Text = "SerieNumeracji Modyfikuj";
            this.Przycisk_SerieNumeracji_Modyfikuj.Click += new System.EventHandler(this.Przycisk_SerieNumeracji_Modyfikuj_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_SerieNumeracji_Modyfikuj);
            this.Przycisk_SerieNumeracji_Dodaj.Name = "Przycisk_SerieNumeracji_Dodaj";
            this.Przycisk_SerieNumeracji_Dodaj.Text = "SerieNumeracji Dodaj";
            this.Przycisk_SerieNumeracji_Dodaj.Click += new System.EventHandler(this.Przycisk_SerieNumeracji_Dodaj_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_SerieNumeracji_Dodaj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem6.Control = this.FakturaWE_DrukujKurs;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem8.Control = this.FakturaWE_KontoMA;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "FakturaWE KontoMA";
            this.layoutControlItem9.Control = this.FakturaWE_KontoWN;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "FakturaWE KontoWN";
            this.layoutControlItem10.Control = this.FakturaWE_DrukujKomentarz;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem11.Control = this.FakturaWE_DrukujLogo;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem12.Control = this.FakturaWE_RodzajWydruku;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "FakturaWE RodzajWydruku";
            this.layoutControlItem13.Control = this.FakturaWE_CenaNetto_Precyzja;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "FakturaWE CenaNetto Precyzja";
            this.layoutControlItem19.Control = this.FakturaWE_DomyslnySzablon;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Text = "FakturaWE DomyslnySzablon";
            this.layoutControlItem20.Control = this.FakturaWE_Drukowanie_IloscKopii;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Text = "FakturaWE Drukowanie IloscKopii";
            this.layoutControlItem2.Control = this.FakturaWE_DomyslneKonto;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "FakturaWE DomyslneKonto";
            this.layoutControlItem5.Control = this.Przycisk_SerieNumeracji_Usun;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem14.Control = this.Przycisk_SerieNumeracji_Modyfikuj;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Control = this.Przycisk_SerieNumeracji_Dodaj;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.TextVisible = false;
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Size = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FakturaWE_Ustawienia";
            this.Load += new System.EventHandler(this.FakturaWE_Ustawienia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
