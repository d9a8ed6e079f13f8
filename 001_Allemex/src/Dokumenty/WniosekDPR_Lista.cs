/*
 * Lists every application in a grid bound to the XPCollection Dane, whose object type is
 * WniosekDPR. Toolbar actions refresh the list, open WniosekDPR_Okno to add or edit, delete, print
 * or preview, and export. Each action finds its record by reading the "Id" cell of a grid row and
 * then scanning Dane for the object with that Id. Adding and editing happen in the dialog's own
 * session, so the list shows the results only after Dane.Reload. On closing, Dane is saved and
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Allemex.Kontrahenci;

namespace Allemex.Dokumenty
{
    public class WniosekDPR_Lista : Dodatki.Interfejs.dsXtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PasekNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerWniosku;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWniosku;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPelnomocnictwa;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPrzekazaniaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarSubItem MenuEksportuj;
        private GridColumn colKomentarz;
        private GridColumn colIloscOdpadow_kg;
        private GridColumn colIloscOdpadow_Mg;
        private GridColumn colDataPrzekazaniaOdpadow_Do;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;

        public WniosekDPR_Lista()
        {
            InitializeComponent();
            Text = "Wniosek DPODPR";
            // Eksportuj: the list's rows to an XLS, XLSX, PDF, DOC or DOCX file, as the other lists export.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }


        #region Funkcje paska narzedzi
        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload discards the cached objects and queries the database again.
            Dane.Reload();
        }
        void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives neither session nor model, so in its Load it creates both
            // itself. The reload afterwards runs whether the dialog was saved or cancelled.
            using (WniosekDPR_Okno Okno = new WniosekDPR_Okno()) 
            { 
                Okno.ShowDialog();
                Dane.Reload();
            }
        }
        void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the focused row is edited. If no object in Dane has that Id, nothing opens.
            GridView WidokListy = Lista.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            int id = Convert.ToInt32(WidokListy.GetFocusedRowCellValue("Id"));
            WniosekDPR xModyfikuj = null;
            foreach (WniosekDPR xItem in Dane)
            {
                if (xItem.Id == id)
                {
                    xModyfikuj = xItem;
                    break;
                }
            }
            if (xModyfikuj == null) return;

            using (WniosekDPR_Okno Okno = new WniosekDPR_Okno())
            {
                // The session must be assigned before xModel, because the xModel setter hands the
                // current session to the numbering setup. The record is fetched again by key
                // inside the dialog's session, so edits are committed there and not in Dane's
                // session.
                Okno.Sesja = Dodatki.DokumentyModul.NewSession();
                Okno.xModel = Okno.Sesja.GetObjectByKey<WniosekDPR>(xModyfikuj.Id);
                Okno.ShowDialog();
                Dane.Reload();
            }
        }
        void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView WidokListy = Lista.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            // The default button is No, so pressing Enter does not confirm the deletion.
            if (MessageBox.Show("Zostanie usunięty wybrany WniosekDPR. Operacja nie może być cofnięta.", "Pytanie",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // All Ids are read before anything is deleted, because deleting objects changes the
            // grid's row handles.
            int[] RLista = WidokListy.GetSelectedRows();
            List<int> IdLista = new List<int>();
            foreach (int Rzad in RLista)
                IdLista.Add(Convert.ToInt32(WidokListy.GetRowCellValue(Rzad, "Id")));

            // BeginDataUpdate and EndDataUpdate hold off grid repaints until every deletion has
            // been made.
            WidokListy.BeginDataUpdate();
            foreach (int wId in IdLista)
            {
                WidokListy.LayoutChanged();
                foreach (WniosekDPR xItem in Dane)
                {
                    if (xItem.Id == wId)
                    {
                        xItem.Delete();
                        break;
                    }
                }
            }
            Dane.Reload();
            WidokListy.EndDataUpdate();
        }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskModyfikuj_ItemClick(null, null);
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView WidokListy = Lista.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            WniosekDPR xModyfikuj = null;
            int[] RLista = WidokListy.GetSelectedRows();
            int wId;
            // Each selected row is printed directly, with no preview.
            foreach (int Rzad in RLista)
            {
                wId = Convert.ToInt32(WidokListy.GetRowCellValue(Rzad, "Id"));
                foreach (WniosekDPR xItem in Dane)
                {
                    if (xItem.Id == wId)
                    {
                        xModyfikuj = xItem;
                        break;
                    }
                }
                if (xModyfikuj == null) continue;

                xModyfikuj.Drukuj(false, Guid.NewGuid().ToString());
            }
        }
        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView WidokListy = Lista.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            int id = Convert.ToInt32(WidokListy.GetFocusedRowCellValue("Id"));
            WniosekDPR xModyfikuj = null;
            foreach (WniosekDPR xItem in Dane)
            {
                if (xItem.Id == id)
                {
                    xModyfikuj = xItem;
                    break;
                }
            }
            if (xModyfikuj == null) return;

            // Preview works on the focused row only, unlike printing, which goes through all
            // selected rows.
            xModyfikuj.Drukuj(true, Guid.NewGuid().ToString());

        }
        #endregion


        #region Formularz
        private void WniosekDPR_Lista_Load(object sender, EventArgs e)
        {
            Dane.FullFriendlyUserLayout();
        }
        private void WniosekDPR_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dane.SaveFriendlyUserLayout();
            // Dane is disposed when the form closes, so the form cannot show data again after this
            // point.
            Dane.Dispose();
        }
        #endregion


        #region Kod generowany przez Dizajner okienek

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds to Dane, and DeleteObjectOnRemove makes a row removed from the collection
        /// delete its object. The Oddział, Kontrahent and Recykler columns have no Visible setting,
        /// so they stay hidden until a user shows them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WniosekDPR_Lista));
            PasekNarzedzi = new BarManager();
            bar1 = new DevExpress.XtraBars.Bar();
            MenuDrukuj = new BarSubItem();
            MenuDrukuj_Drukuj = new BarButtonItem();
            MenuDrukuj_Podglad = new BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            PrzyciskOdswiez = new BarButtonItem();
            PrzyciskDodaj = new BarButtonItem();
            PrzyciskModyfikuj = new BarButtonItem();
            PrzyciskUsun = new BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Lista = new GridControl();
            WidokListy = new GridView();
            Dane = new DevExpress.Xpo.XPCollection();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerWniosku = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataWniosku = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataPelnomocnictwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataPrzekazaniaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataPrzekazaniaOdpadow_Do = new GridColumn();
            colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            colIloscOdpadow_kg = new DevExpress.XtraGrid.Columns.GridColumn();
            colIloscOdpadow_Mg = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)PasekNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            SuspendLayout();
            // 
            // PasekNarzedzi
            // 
            PasekNarzedzi.Bars.AddRange(new Bar[] { bar1 });
            PasekNarzedzi.DockControls.Add(barDockControlTop);
            PasekNarzedzi.DockControls.Add(barDockControlBottom);
            PasekNarzedzi.DockControls.Add(barDockControlLeft);
            PasekNarzedzi.DockControls.Add(barDockControlRight);
            PasekNarzedzi.Form = this;
            PasekNarzedzi.Items.AddRange(new BarItem[] { PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_Podglad, MenuEksportuj });
            PasekNarzedzi.MaxItemId = 8;
            // 
            // bar1
            // 
            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(PrzyciskOdswiez, true), new DevExpress.XtraBars.LinkPersistInfo(PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(PrzyciskModyfikuj), new DevExpress.XtraBars.LinkPersistInfo(PrzyciskUsun, true), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Narzędzia";
            // 
            // MenuDrukuj
            // 
            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.Id = 4;
            MenuDrukuj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuDrukuj.ImageOptions.Image");
            MenuDrukuj.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("MenuDrukuj.ImageOptions.LargeImage");
            MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuDrukuj_Drukuj), new LinkPersistInfo(MenuDrukuj_Podglad) });
            MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.Id = 5;
            MenuDrukuj_Drukuj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuDrukuj_Drukuj.ImageOptions.Image");
            MenuDrukuj_Drukuj.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("MenuDrukuj_Drukuj.ImageOptions.LargeImage");
            MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;
            // 
            // MenuDrukuj_Podglad
            // 
            MenuDrukuj_Podglad.Caption = "&Podgląd";
            MenuDrukuj_Podglad.Id = 6;
            MenuDrukuj_Podglad.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuDrukuj_Podglad.ImageOptions.Image");
            MenuDrukuj_Podglad.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("MenuDrukuj_Podglad.ImageOptions.LargeImage");
            MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            MenuDrukuj_Podglad.ItemClick += MenuDrukuj_Podglad_ItemClick;
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 7;
            MenuEksportuj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuEksportuj.ImageOptions.Image");
            MenuEksportuj.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("MenuEksportuj.ImageOptions.LargeImage");
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // PrzyciskOdswiez
            // 
            PrzyciskOdswiez.Caption = "&Odśwież";
            PrzyciskOdswiez.Id = 0;
            PrzyciskOdswiez.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("PrzyciskOdswiez.ImageOptions.Image");
            PrzyciskOdswiez.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("PrzyciskOdswiez.ImageOptions.LargeImage");
            PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;
            // 
            // PrzyciskDodaj
            // 
            PrzyciskDodaj.Caption = "&Dodaj";
            PrzyciskDodaj.Id = 1;
            PrzyciskDodaj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("PrzyciskDodaj.ImageOptions.Image");
            PrzyciskDodaj.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("PrzyciskDodaj.ImageOptions.LargeImage");
            PrzyciskDodaj.Name = "PrzyciskDodaj";
            PrzyciskDodaj.ItemClick += PrzyciskDodaj_ItemClick;
            // 
            // PrzyciskModyfikuj
            // 
            PrzyciskModyfikuj.Caption = "&Modyfikuj";
            PrzyciskModyfikuj.Id = 2;
            PrzyciskModyfikuj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("PrzyciskModyfikuj.ImageOptions.Image");
            PrzyciskModyfikuj.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("PrzyciskModyfikuj.ImageOptions.LargeImage");
            PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            PrzyciskModyfikuj.ItemClick += PrzyciskModyfikuj_ItemClick;
            // 
            // PrzyciskUsun
            // 
            PrzyciskUsun.Caption = "&Usuń";
            PrzyciskUsun.Id = 3;
            PrzyciskUsun.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("PrzyciskUsun.ImageOptions.Image");
            PrzyciskUsun.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("PrzyciskUsun.ImageOptions.LargeImage");
            PrzyciskUsun.Name = "PrzyciskUsun";
            PrzyciskUsun.ItemClick += PrzyciskUsun_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(1, 1);
            barDockControlTop.Manager = PasekNarzedzi;
            barDockControlTop.Size = new System.Drawing.Size(916, 34);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(1, 431);
            barDockControlBottom.Manager = PasekNarzedzi;
            barDockControlBottom.Size = new System.Drawing.Size(916, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(1, 35);
            barDockControlLeft.Manager = PasekNarzedzi;
            barDockControlLeft.Size = new System.Drawing.Size(0, 396);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(917, 35);
            barDockControlRight.Manager = PasekNarzedzi;
            barDockControlRight.Size = new System.Drawing.Size(0, 396);
            // 
            // Lista
            // 
            Lista.DataSource = Dane;
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.Location = new System.Drawing.Point(1, 34);
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.Size = new System.Drawing.Size(916, 397);
            Lista.TabIndex = 5;
            Lista.ViewCollection.AddRange(new BaseView[] { WidokListy });
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new GridColumn[] { gridColumn2, colNumerWniosku, colDataWniosku, colDataPelnomocnictwa, colDataPrzekazaniaOdpadow, colDataPrzekazaniaOdpadow_Do, colTyp, colKomentarz, colIloscOdpadow_kg, colIloscOdpadow_Mg, gridColumn1, gridColumn3, gridColumn4 });
            WidokListy.DoubleClick += WidokListy_DoubleClick;
            // 
            // Dane
            // 
            Dane.ObjectType = typeof(WniosekDPR);
            Dane.DeleteObjectOnRemove = true;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Seria";
            gridColumn2.CustomizationCaption = "Seria";
            gridColumn2.FieldName = "Seria.Nazwa";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            // 
            // colNumerWniosku
            // 
            colNumerWniosku.Caption = "Numer za Wniosku";
            colNumerWniosku.CustomizationCaption = "Numer za Wniosku";
            colNumerWniosku.FieldName = "NumerWniosku";
            colNumerWniosku.Name = "colNumerWniosku";
            colNumerWniosku.OptionsColumn.AllowEdit = false;
            colNumerWniosku.OptionsColumn.ReadOnly = true;
            colNumerWniosku.Visible = true;
            colNumerWniosku.VisibleIndex = 1;
            // 
            // colDataWniosku
            // 
            colDataWniosku.Caption = "Data Wniosku";
            colDataWniosku.CustomizationCaption = "Data Wniosku";
            colDataWniosku.FieldName = "DataWniosku";
            colDataWniosku.Name = "colDataWniosku";
            colDataWniosku.OptionsColumn.AllowEdit = false;
            colDataWniosku.OptionsColumn.ReadOnly = true;
            colDataWniosku.Visible = true;
            colDataWniosku.VisibleIndex = 2;
            // 
            // colDataPelnomocnictwa
            // 
            colDataPelnomocnictwa.Caption = "Data Pełnomocnictwa";
            colDataPelnomocnictwa.CustomizationCaption = "Data Pełnomocnictwa";
            colDataPelnomocnictwa.FieldName = "DataPelnomocnictwa";
            colDataPelnomocnictwa.Name = "colDataPelnomocnictwa";
            colDataPelnomocnictwa.OptionsColumn.AllowEdit = false;
            colDataPelnomocnictwa.OptionsColumn.ReadOnly = true;
            colDataPelnomocnictwa.Visible = true;
            colDataPelnomocnictwa.VisibleIndex = 3;
            // 
            // colDataPrzekazaniaOdpadow
            // 
            colDataPrzekazaniaOdpadow.Caption = "Od";
            colDataPrzekazaniaOdpadow.CustomizationCaption = "Data Przekazania";
            colDataPrzekazaniaOdpadow.FieldName = "DataPrzekazaniaOdpadow";
            colDataPrzekazaniaOdpadow.Name = "colDataPrzekazaniaOdpadow";
            colDataPrzekazaniaOdpadow.OptionsColumn.AllowEdit = false;
            colDataPrzekazaniaOdpadow.OptionsColumn.ReadOnly = true;
            colDataPrzekazaniaOdpadow.Visible = true;
            colDataPrzekazaniaOdpadow.VisibleIndex = 4;
            // 
            // colDataPrzekazaniaOdpadow_Do
            // 
            colDataPrzekazaniaOdpadow_Do.Caption = "Do";
            colDataPrzekazaniaOdpadow_Do.FieldName = "DataPrzekazaniaOdpadow_Do";
            colDataPrzekazaniaOdpadow_Do.Name = "colDataPrzekazaniaOdpadow_Do";
            colDataPrzekazaniaOdpadow_Do.Visible = true;
            colDataPrzekazaniaOdpadow_Do.VisibleIndex = 5;
            // 
            // colTyp
            // 
            colTyp.Caption = "Typ";
            colTyp.CustomizationCaption = "Typ";
            colTyp.FieldName = "Typ";
            colTyp.Name = "colTyp";
            colTyp.OptionsColumn.AllowEdit = false;
            colTyp.OptionsColumn.ReadOnly = true;
            colTyp.Visible = true;
            colTyp.VisibleIndex = 6;
            // 
            // colKomentarz
            // 
            colKomentarz.Caption = "Komentarz";
            colKomentarz.FieldName = "Komentarz";
            colKomentarz.Name = "colKomentarz";
            colKomentarz.Visible = true;
            colKomentarz.VisibleIndex = 7;
            // 
            // colIloscOdpadow_kg
            // 
            colIloscOdpadow_kg.Caption = "Ilość odpadow [kg]";
            colIloscOdpadow_kg.CustomizationCaption = "Ilość odpadow [kg]";
            colIloscOdpadow_kg.DisplayFormat.FormatString = "n3";
            colIloscOdpadow_kg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIloscOdpadow_kg.FieldName = "IloscOdpadow_kg";
            colIloscOdpadow_kg.Name = "colIloscOdpadow_kg";
            colIloscOdpadow_kg.OptionsColumn.AllowEdit = false;
            colIloscOdpadow_kg.OptionsColumn.ReadOnly = true;
            colIloscOdpadow_kg.Visible = true;
            colIloscOdpadow_kg.VisibleIndex = 8;
            // 
            // colIloscOdpadow_Mg
            // 
            colIloscOdpadow_Mg.Caption = "Ilość Odpadow [Mg]";
            colIloscOdpadow_Mg.CustomizationCaption = "Ilość Odpadow [Mg]";
            colIloscOdpadow_Mg.DisplayFormat.FormatString = "n3";
            colIloscOdpadow_Mg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIloscOdpadow_Mg.FieldName = "IloscOdpadow_Mg";
            colIloscOdpadow_Mg.Name = "colIloscOdpadow_Mg";
            colIloscOdpadow_Mg.OptionsColumn.AllowEdit = false;
            colIloscOdpadow_Mg.OptionsColumn.ReadOnly = true;
            colIloscOdpadow_Mg.Visible = true;
            colIloscOdpadow_Mg.VisibleIndex = 9;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Oddział";
            gridColumn1.CustomizationCaption = "Oddział";
            gridColumn1.FieldName = "Firma";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Kontrahent";
            gridColumn3.CustomizationCaption = "Kontrahent";
            gridColumn3.FieldName = "Kontrahent.Nazwa";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Recykler";
            gridColumn4.FieldName = "Recykler.Nazwa";
            gridColumn4.Name = "gridColumn4";
            // 
            // WniosekDPR_Lista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(918, 431);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            LookAndFeel.SkinName = "Office 2013 Dark Gray";
            Name = "WniosekDPR_Lista";
            Load += WniosekDPR_Lista_Load;
            FormClosing += WniosekDPR_Lista_FormClosing;
            ((System.ComponentModel.ISupportInitialize)PasekNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ResumeLayout(false);

        }

        #endregion

    }
}
