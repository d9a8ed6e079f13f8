/*
 * Lists every stored KEWW register in a read-only grid bound to the XPCollection Dane. A toolbar
 * offers add, open, delete and refresh. Open, also reached by double-clicking a row, fills the
 * focused register's Raport from GenerujEwidencje and previews its printout. Add and delete work
 * in Dane's session, and each then reloads Dane so the grid shows the current state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;

namespace Allemex.Akcyza.Ewidencja
{
    public class KEWW_Lista : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PasekNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Otworz;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colRok;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;

        public KEWW_Lista() {
            InitializeComponent();
            // The double-click reuses the open handler, passing null event arguments, which that
            // handler never reads.
            WidokListy.DoubleClick += WidokListy_DoubleClick;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Otworz_ItemClick(sender, null);
        }

        private void Odswiez()
        {
            // Reload reads the collection again from the data store, so records added or deleted
            // since the last load appear or disappear.
            Dane.Reload();
        }

        /// <summary>Opens the focused register, with the year's delivery documents as its lines, as its printout's preview.</summary>
        private void Przycisk_Otworz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused row, or a row that is not a KEWW, nothing happens.
            if (!(WidokListy.GetFocusedRow() is KEWW Ewidencja)) return;
            // Raport is set first because Drukuj only appends these lines when Raport is not null.
            Ewidencja.Raport = Ewidencja.GenerujEwidencje();
            Ewidencja.Drukuj(true, WidokListy);
        }

        /// <summary>Adds a register of the current year under the number the user gives (none given: nothing is added).</summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string Numer = XtraInputBox.Show("Numer ewidencji:", "Nowa ewidencja KEWW", "");
            if (string.IsNullOrWhiteSpace(Numer)) return;
            // The record is saved in Dane's own session so the reload below picks it up. Kod is
            // left unset.
            new KEWW(Dane.Session) { Numer = Numer.Trim(), Rok = DateTime.Today.Year, DataWystawienia = DateTime.Today }.Save();
            Odswiez();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Odswiez();
        }

        /// <summary>Deletes the focused register after asking, then refreshes.</summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KEWW Ewidencja = WidokListy.GetFocusedRow() as KEWW;
            // No is the default button. The list is refreshed whether or not the record was
            // deleted.
            if (Ewidencja != null && MessageBox.Show("Czy na pewno usunąć ewidencję " + Ewidencja.Numer + "?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                Ewidencja.Delete();
            Odswiez();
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
        /// Designer layout: Dane holds KEWW objects and feeds a non-editable grid showing Numer,
        /// Kod and Rok. The four toolbar items have ids 0 to 3, so MaxItemId is 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PasekNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Otworz = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRok = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PasekNarzedzi
            // 
            this.PasekNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PasekNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PasekNarzedzi.Form = this;
            this.PasekNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Dodaj,
            this.Przycisk_Otworz,
            this.Przycisk_Usun,
            this.Przycisk_Odswiez});
            this.PasekNarzedzi.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Otworz),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez)});
            this.bar1.Text = "Narzędzia";
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 0;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Otworz
            // 
            this.Przycisk_Otworz.Caption = "Otwórz";
            this.Przycisk_Otworz.Id = 1;
            this.Przycisk_Otworz.Name = "Przycisk_Otworz";
            this.Przycisk_Otworz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Otworz_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 2;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 3;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PasekNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PasekNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PasekNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PasekNarzedzi;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(KEWW);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PasekNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colKod,
            this.colRok});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colKod
            // 
            this.colKod.Caption = "Kod";
            this.colKod.FieldName = "Kod";
            this.colKod.Name = "colKod";
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 1;
            // 
            // colRok
            // 
            this.colRok.Caption = "Rok";
            this.colRok.FieldName = "Rok";
            this.colRok.Name = "colRok";
            this.colRok.Visible = true;
            this.colRok.VisibleIndex = 2;
            // 
            // KEWW_Lista
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KEWW_Lista";
            this.Text = "KEWW";
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
