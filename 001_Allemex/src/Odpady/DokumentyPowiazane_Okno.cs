/*
 * Dialog listing the documents linked to one document, identified by IdDokumentu and TypDokumentu,
 * which the caller sets before Otworz. On Shown, Wczytaj loads the data, the window state follows
 * the PodgladWydrukuPionowa preference, and the window is then translated. The print menu handlers
 * map each item to one of the Wydruk_* methods. Double-clicking the KPO grid hands it to Edytuj.
 * OK closes through its DialogResult alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraBars;
using System.Drawing.Imaging;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    public partial class DokumentyPowiazane_Okno : XtraForm
    {
        /// <summary>
        /// Id and type of the document whose linked documents are shown. Both are set through the
        /// properties before Otworz.
        /// </summary>
        private int _IdDokumentu;
        private int _TypDokumentu;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaDokumentyOdpadowe;
        private DevExpress.XtraGrid.GridControl ListaKPO;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn DokumentyPowiazane_Okno_KPO_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn DokumentyPowiazane_Okno_KPO_DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn DokumentyPowiazane_Okno_KPO_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn DokumentyPowiazane_Okno_KPO_Masa;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuStandard;
        private DevExpress.XtraBars.BarSubItem MenuUzytkownik;

        public DokumentyPowiazane_Okno()
        {
            InitializeComponent();
            Obsluga.UstawTeczke_Tlumaczenia(this);
        }
        public int IdDokumentu { get => _IdDokumentu; set => _IdDokumentu = value; }
        public int TypDokumentu { get => _TypDokumentu; set => _TypDokumentu = value; }
        /// <summary>
        /// Shows the dialog modally and discards the dialog result.
        /// </summary>
        public void Otworz()
        {
            ShowDialog();
        }
        private void DokumentyPowiazane_Okno_Shown(object sender, EventArgs e)
        {
            try
            {
                Wczytaj();
                if (Obsluga.Preferencje.PodgladWydrukuPionowa)
                {
                    // A true PodgladWydrukuPionowa preference opens the window maximized; false
                    // keeps the normal state.
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception wyjatek)
            {
                Komunikaty.Blad("Wystąpił błąd podczas wczytywania okna.");
                // On any load failure the user sees a message, the exception is logged under this
                // handler's name, and Zamknij is called.
                Diagnostyka.ObsluzWyjatek(wyjatek, "DokumentyPowiazane_Okno.DokumentyPowiazane_Okno_Shown", Komunikaty.TlumaczKomunikatu(Komunikaty.Wyjatek_LogW), true);
                Zamknij();
            }
            // Outside the try, so translation runs after either path, including right after
            // Zamknij has been called.
            Obsluga.Jezyk.PrzetlumaczOkno(this, Obsluga.UstawieniaProgramu.Jezyk);
       
        }
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This item and Wydruk_Standard1 make the same call with both flags false. Only
            // Wydruk_Podsumowanie passes true, true.
            Wydruk_Standard(false, false);
        }
        private void Wydruk_Standard1_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wydruk_Standard(false, false);
        }
        private void Wydruk_Zbiorcza_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wydruk_Zbiorcza();
        }
        private void Wydruk_Pozioma_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wydruk_Poziom();
        }
        private void Wydruk_ZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wydruk_ZSEiE();
        }
        private void Wydruk_2Karty_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wydruk_2Karty();
        }
        private void Wydruk_Podsumowanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wydruk_Standard(true, true);
        }
        private void WidokListyKPO_DoubleClick(object sender, EventArgs e)
        {
            // Passes the "KPO" kind and the KPO grid view to Edytuj.
            Edytuj("KPO", WidokListyKPO);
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
        /// Builds a single tab holding the read-only KPO grid (number, issue date, waste code,
        /// mass). A Drukuj drop-down opens the popup with the Standardowe and Użytkownika submenus.
        /// The OK button's DialogResult.OK closes the dialog without any handler, and it is also
        /// the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.ZakladkaDokumentyOdpadowe = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ListaKPO = new DevExpress.XtraGrid.GridControl();
            this.WidokListyKPO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DokumentyPowiazane_Okno_KPO_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DokumentyPowiazane_Okno_KPO_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DokumentyPowiazane_Okno_KPO_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DokumentyPowiazane_Okno_KPO_Masa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuDrukowanie = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuStandard = new DevExpress.XtraBars.BarSubItem();
            this.MenuUzytkownik = new DevExpress.XtraBars.BarSubItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuStandard,
            this.MenuUzytkownik});
            // 
            // dock controls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // MenuStandard
            // 
            this.MenuStandard.Caption = "Standardowe";
            this.MenuStandard.Name = "MenuStandard";
            // 
            // MenuUzytkownik
            // 
            this.MenuUzytkownik.Caption = "Użytkownika";
            this.MenuUzytkownik.Name = "MenuUzytkownik";
            // 
            // MenuDrukowanie
            // 
            this.MenuDrukowanie.Manager = this.PaskiNarzedzi;
            this.MenuDrukowanie.Name = "MenuDrukowanie";
            this.MenuDrukowanie.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuStandard,
            this.MenuUzytkownik});
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownControl = this.MenuDrukowanie;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Text = "Drukuj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            // 
            // ListaKPO
            // 
            this.ListaKPO.MainView = this.WidokListyKPO;
            this.ListaKPO.MenuManager = this.PaskiNarzedzi;
            this.ListaKPO.Name = "ListaKPO";
            this.ListaKPO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListyKPO});
            // 
            // WidokListyKPO
            // 
            this.WidokListyKPO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DokumentyPowiazane_Okno_KPO_Numer,
            this.DokumentyPowiazane_Okno_KPO_DataWystawienia,
            this.DokumentyPowiazane_Okno_KPO_KodOdpadu,
            this.DokumentyPowiazane_Okno_KPO_Masa});
            this.WidokListyKPO.GridControl = this.ListaKPO;
            this.WidokListyKPO.Name = "WidokListyKPO";
            this.WidokListyKPO.OptionsBehavior.Editable = false;
            this.WidokListyKPO.DoubleClick += new System.EventHandler(this.WidokListyKPO_DoubleClick);
            // 
            // columns
            // 
            this.DokumentyPowiazane_Okno_KPO_Numer.Caption = "Numer";
            this.DokumentyPowiazane_Okno_KPO_Numer.FieldName = "Numer";
            this.DokumentyPowiazane_Okno_KPO_Numer.Visible = true;
            this.DokumentyPowiazane_Okno_KPO_DataWystawienia.Caption = "Data wystawienia";
            this.DokumentyPowiazane_Okno_KPO_DataWystawienia.FieldName = "DataWystawienia";
            this.DokumentyPowiazane_Okno_KPO_DataWystawienia.Visible = true;
            this.DokumentyPowiazane_Okno_KPO_KodOdpadu.Caption = "Kod odpadu";
            this.DokumentyPowiazane_Okno_KPO_KodOdpadu.FieldName = "KodOdpadu";
            this.DokumentyPowiazane_Okno_KPO_KodOdpadu.Visible = true;
            this.DokumentyPowiazane_Okno_KPO_Masa.Caption = "Masa";
            this.DokumentyPowiazane_Okno_KPO_Masa.FieldName = "Masa";
            this.DokumentyPowiazane_Okno_KPO_Masa.Visible = true;
            // 
            // layout items
            // 
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.ListaKPO;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem5.Control = this.dropDownButton1;
            this.layoutControlItem5.TextVisible = false;
            // 
            // ZakladkaDokumentyOdpadowe
            // 
            this.ZakladkaDokumentyOdpadowe.Text = "Dokumenty odpadowe";
            this.ZakladkaDokumentyOdpadowe.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ZakladkaDokumentyOdpadowe});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ListaKPO);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // DokumentyPowiazane_Okno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DokumentyPowiazane_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumenty powiązane";
            this.Shown += new System.EventHandler(this.DokumentyPowiazane_Okno_Shown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
