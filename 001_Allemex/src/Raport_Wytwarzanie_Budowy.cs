/*
 * Shows a pivot of waste mass, with voivodeship on the rows and waste code on the columns, summed
 * from TonazMg of the Dyspozycje objects that the XPView Dane reads. Commune, branch/order and
 * construction-site fields sit in the filter area. Odśwież reloads the view and redraws the pivot,
 * and the print menu items send the pivot to the preview or to the printer.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;



namespace Allemex
{
    namespace Raporty
    {
        public class Raport_Wytwarzanie_Budowy : DevExpress.XtraEditors.XtraForm
        {
            public Raport_Wytwarzanie_Budowy()
            {
                // Required for Windows Form Designer support
                InitializeComponent();

            }


            private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                // The stored dispositions, read again, laid out in the pivot.
                Dane.Reload();
                // Reload re-reads the view's objects, and RefreshData then makes the pivot
                // recompute its cells from them.
                Lista.RefreshData();
            }


            /// <summary>
            /// One print path for both menu items: true opens the preview, false prints straight
            /// away.
            /// </summary>
            private void Drukuj(bool Podglad)
            {
                if (Podglad) Lista.ShowPrintPreview();
                else Lista.Print();
            }

            private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                Drukuj(false);
            }

            private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                Drukuj(true);
            }


            #region Dodatkowy kod wygenerowany przez projektanta

            //Form overrides dispose to clean up the component list.
            protected override void Dispose(bool disposing)
            {
                // Components are released only on an explicit Dispose, not from the finalizer.
                if (disposing)
                {
                    if ((components != null))
                        components.Dispose();
                }
                base.Dispose(disposing);
            }

            //NOTE: The following procedure is required by the Windows Form Designer
            //It can be modified using the Windows Form Designer.  
            //Do not modify it using the code editor.

            #endregion
            #region Metody i pola "wygenerowane"
            [System.Diagnostics.DebuggerStepThrough()]
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
                this.bar1 = new DevExpress.XtraBars.Bar();
                this.DataOd = new DevExpress.XtraBars.BarEditItem();
                this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                this.DataDo = new DevExpress.XtraBars.BarEditItem();
                this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
                this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
                this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
                this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
                this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
                this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
                this.Dane = new DevExpress.Xpo.XPView(this.components);
                this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
                this.fieldKodBudowy1 = new DevExpress.XtraPivotGrid.PivotGridField();
                this.fieldNazwaBudowy1 = new DevExpress.XtraPivotGrid.PivotGridField();
                this.fieldOddzial1 = new DevExpress.XtraPivotGrid.PivotGridField();
                this.fieldGmina1 = new DevExpress.XtraPivotGrid.PivotGridField();
                this.fieldWojewodztwo1 = new DevExpress.XtraPivotGrid.PivotGridField();
                this.fieldKodOdpadu1 = new DevExpress.XtraPivotGrid.PivotGridField();
                this.fieldMasaMg1 = new DevExpress.XtraPivotGrid.PivotGridField();
                ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
                this.SuspendLayout();
                // PaskiNarzedzi
                this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
                this.PaskiNarzedzi.Form = this;
                this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DataOd,
            this.Przycisk_Odswiez,
            this.MenuEksportuj,
            this.barButtonItem1,
            this.barSubItem1,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj,
            this.DataDo});
                this.PaskiNarzedzi.MaxItemId = 16;
                this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
                // bar1
                this.bar1.BarName = "Tools";
                this.bar1.DockCol = 0;
                this.bar1.DockRow = 0;
                this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                this.bar1.FloatLocation = new System.Drawing.Point(124, 222);
                this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
                this.bar1.OptionsBar.MultiLine = true;
                this.bar1.OptionsBar.UseWholeRow = true;
                this.bar1.Text = "Toolbox";
                // DataOd
                this.DataOd.Caption = "Data od:";
                this.DataOd.Edit = this.repositoryItemDateEdit1;
                this.DataOd.Id = 1;
                this.DataOd.Name = "DataOd";
                this.DataOd.Width = 120;
                // repositoryItemDateEdit1
                this.repositoryItemDateEdit1.AutoHeight = false;
                this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
                // DataDo
                this.DataDo.Caption = "Data do:";
                this.DataDo.Edit = this.repositoryItemDateEdit2;
                this.DataDo.Id = 15;
                this.DataDo.Name = "DataDo";
                this.DataDo.Width = 120;
                // repositoryItemDateEdit2
                this.repositoryItemDateEdit2.AutoHeight = false;
                this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
                // Przycisk_Odswiez
                this.Przycisk_Odswiez.Caption = "Odśwież";
                this.Przycisk_Odswiez.Id = 2;
                this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
                this.Przycisk_Odswiez.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
                // barButtonItem1
                this.barButtonItem1.Caption = "Estymacja próbka";
                this.barButtonItem1.Id = 10;
                this.barButtonItem1.Name = "barButtonItem1";
                this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                // MenuEksportuj
                this.MenuEksportuj.Caption = "Eksportuj do ...";
                this.MenuEksportuj.Id = 7;
                this.MenuEksportuj.Name = "MenuEksportuj";
                this.MenuEksportuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                // barSubItem1
                this.barSubItem1.Caption = "Drukuj ...";
                this.barSubItem1.Id = 13;
                this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
                this.barSubItem1.Name = "barSubItem1";
                this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                // MenuDrukuj_Podglad
                this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
                this.MenuDrukuj_Podglad.Id = 14;
                this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
                this.MenuDrukuj_Podglad.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
                // MenuDrukuj_Drukuj
                this.MenuDrukuj_Drukuj.Caption = "Drukuj raport";
                this.MenuDrukuj_Drukuj.Id = 15;
                this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
                this.MenuDrukuj_Drukuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
                // barDockControlTop
                this.barDockControlTop.CausesValidation = false;
                this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
                // barDockControlBottom
                this.barDockControlBottom.CausesValidation = false;
                this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                // barDockControlLeft
                this.barDockControlLeft.CausesValidation = false;
                this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
                // barDockControlRight
                this.barDockControlRight.CausesValidation = false;
                this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
                // Dane
                this.Dane.ObjectType = typeof(Allemex.Baza.Dyspozycje);
                this.Dane.Sorting.Add(new DevExpress.Xpo.SortProperty("KlientPrzyjmujacyNazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
                this.Dane.Sorting.Add(new DevExpress.Xpo.SortProperty("Towar_Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
                this.Dane.Sorting.Add(new DevExpress.Xpo.SortProperty("TowarJednostka", DevExpress.Xpo.DB.SortingDirection.Ascending));
                this.Dane.Sorting.Add(new DevExpress.Xpo.SortProperty("OdpadyXML_Kod", DevExpress.Xpo.DB.SortingDirection.Ascending));
                this.Dane.Sorting.Add(new DevExpress.Xpo.SortProperty("TowarStawkaVATu", DevExpress.Xpo.DB.SortingDirection.Descending));
                // Lista
                this.Lista.DataSource = this.Dane;
                this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
                this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldKodBudowy1,
            this.fieldNazwaBudowy1,
            this.fieldOddzial1,
            this.fieldGmina1,
            this.fieldWojewodztwo1,
            this.fieldKodOdpadu1,
            this.fieldMasaMg1});
                this.Lista.Name = "Lista";
                this.Lista.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree;
                this.Lista.Size = new System.Drawing.Size(768, 348);
                this.Lista.TabIndex = 5;
                // fieldKodBudowy1
                this.fieldKodBudowy1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                this.fieldKodBudowy1.AreaIndex = 3;
                this.fieldKodBudowy1.Caption = "Kod budowy";
                this.fieldKodBudowy1.FieldName = "KodBudowy";
                this.fieldKodBudowy1.Name = "fieldKodBudowy1";
                // fieldNazwaBudowy1
                this.fieldNazwaBudowy1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                this.fieldNazwaBudowy1.AreaIndex = 2;
                this.fieldNazwaBudowy1.Caption = "Nazwa budowy";
                this.fieldNazwaBudowy1.FieldName = "NazwaBudowy";
                this.fieldNazwaBudowy1.Name = "fieldNazwaBudowy1";
                // fieldOddzial1
                this.fieldOddzial1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                this.fieldOddzial1.AreaIndex = 1;
                this.fieldOddzial1.Caption = "Oddział/Zlecenie";
                this.fieldOddzial1.FieldName = "Oddzial";
                this.fieldOddzial1.Name = "fieldOddzial1";
                // fieldGmina1
                this.fieldGmina1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                this.fieldGmina1.AreaIndex = 0;
                this.fieldGmina1.FieldName = "Gmina";
                this.fieldGmina1.Name = "fieldGmina1";
                // fieldWojewodztwo1
                this.fieldWojewodztwo1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                this.fieldWojewodztwo1.AreaIndex = 0;
                this.fieldWojewodztwo1.FieldName = "Wojewodztwo";
                this.fieldWojewodztwo1.Name = "fieldWojewodztwo1";
                // fieldKodOdpadu1
                this.fieldKodOdpadu1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
                this.fieldKodOdpadu1.AreaIndex = 0;
                this.fieldKodOdpadu1.Caption = "Kod odpadu";
                this.fieldKodOdpadu1.FieldName = "KodOdpadu";
                this.fieldKodOdpadu1.Name = "fieldKodOdpadu1";
                // fieldMasaMg1
                this.fieldMasaMg1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
                this.fieldMasaMg1.AreaIndex = 0;
                this.fieldMasaMg1.Caption = "Masa odpadu";
                this.fieldMasaMg1.CellFormat.FormatString = "n3";
                this.fieldMasaMg1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.fieldMasaMg1.FieldName = "TonazMg";
                this.fieldMasaMg1.Name = "fieldMasaMg1";
                // Raport_Wytwarzanie_Budowy
                this.ClientSize = new System.Drawing.Size(768, 376);
                this.Controls.Add(this.Lista);
                this.Controls.Add(this.barDockControlLeft);
                this.Controls.Add(this.barDockControlRight);
                this.Controls.Add(this.barDockControlBottom);
                this.Controls.Add(this.barDockControlTop);
                this.Icon = global::RCM_WMI_.Properties.Resources.Raport_Ikona;
                this.Name = "Raport_Wytwarzanie_Budowy";
                this.Text = "Raport wytwarzania odpadów z podziałem na budowy";
                ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
                this.ResumeLayout(false);

            }

            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private DevExpress.XtraBars.BarManager PaskiNarzedzi;
            private DevExpress.XtraBars.Bar bar1;
            private DevExpress.XtraBars.BarDockControl barDockControlTop;
            private DevExpress.XtraBars.BarDockControl barDockControlBottom;
            private DevExpress.XtraBars.BarDockControl barDockControlLeft;
            private DevExpress.XtraBars.BarDockControl barDockControlRight;
            private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
            private DevExpress.XtraBars.BarEditItem DataOd;
            private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
            private DevExpress.XtraBars.BarEditItem DataDo;
            private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
            /// <summary>
            /// An XPView over Dyspozycje, sorted by buyer name, goods name, unit and waste code,
            /// then by VAT rate descending; the pivot binds to it as its data source.
            /// </summary>
            private DevExpress.Xpo.XPView Dane;
            /// <summary>
            /// Row totals sit in tree form under each voivodeship, and masses are shown with three
            /// decimals.
            /// </summary>
            private DevExpress.XtraPivotGrid.PivotGridControl Lista;
            private DevExpress.XtraPivotGrid.PivotGridField fieldKodBudowy1;
            private DevExpress.XtraPivotGrid.PivotGridField fieldNazwaBudowy1;
            private DevExpress.XtraPivotGrid.PivotGridField fieldOddzial1;
            private DevExpress.XtraPivotGrid.PivotGridField fieldGmina1;
            private DevExpress.XtraPivotGrid.PivotGridField fieldWojewodztwo1;
            private DevExpress.XtraPivotGrid.PivotGridField fieldKodOdpadu1;
            private DevExpress.XtraPivotGrid.PivotGridField fieldMasaMg1;
            private DevExpress.XtraBars.BarSubItem barSubItem1;
            private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
            private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
            private DevExpress.XtraBars.BarSubItem MenuEksportuj;
            private DevExpress.XtraBars.BarButtonItem barButtonItem1;
            #endregion
        }
    }
}
