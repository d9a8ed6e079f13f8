/*
 * Three DevExpress dialog forms, each listing dictionary rows in a grid with OK and Anuluj buttons
 * inside a layout control that fills the form. Each constructor calls InitializeComponent. That
 * method creates the controls, gives the grid view columns keyed by field name, adds the button
 * and grid items to the layout root, and only at the end hooks the click handlers. Each form
 * exposes an xModel property. The last form adds a search box, a Szukaj button and a three-item
 * toolbar, and holds a Token, a KontoTestowe flag and its own list of Gmina_ViewModel rows.
 */
using System.Data.OleDb;
using System;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Dodatki.BDO.GUI.Slowniki
{
    /// <summary>
    /// Dialog for contract-type records, shown in the columns Kod and Nazwa, with a toolbar holding
    /// only the Eksportuj submenu.
    /// </summary>
    public class BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne
        /// <summary>
        /// Public auto-property that the form itself never assigns, so any value it holds is set by
        /// outside code.
        /// </summary>
        public Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Komunalne_Odbierajacy_TypUmowy xModel { get; set; }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// FieldName binds each column to a row property by name, so colKod shows property Kod. If
        /// the property is renamed, the column shows blank cells rather than raising an error.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

        /// <summary>
        /// InitializeComponent must run first, because every control field stays null until it
        /// assigns them.
        /// </summary>
        public BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista()
        {
            InitializeComponent();
        }

        private void BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista_Load(System.Object sender, System.EventArgs e)
        {
        }

        private void BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false (the finalizer path), managed objects may already be
            // finalized, so the container is left alone. The null check covers a form whose
            // InitializeComponent never assigned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the UI between SuspendLayout and ResumeLayout(false), so layout is not
        /// recalculated after each property change. Passing false defers the pending layout to the
        /// next normal layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.colKod.Name = "colKod";
            this.colKod.FieldName = "Kod";
            this.colKod.Caption = "Kod";
            this.colKod.Visible = true;
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.colKod);
            this.WidokListy.Columns.Add(this.colNazwa);
            this.PaskiNarzedzi.Form = this;
            var bar1 = new DevExpress.XtraBars.Bar();
            this.PaskiNarzedzi.Bars.Add(bar1);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            bar1.AddItem(this.MenuEksportuj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_Anuluj);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Text = "Lista";
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Name = "BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Municipality dialog for the BDO_Gmina model, with columns Nazwa, Powiat, Wojewodztwo and
    /// RodzajGminy and no toolbar.
    /// </summary>
    public class BDO_Terryt_Lista : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne
        public Allemex.Dodatki.BDO.Model.BDO_Gmina xModel { get; set; }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// InitializeComponent creates this group, but the layout items are added to
        /// layoutControl1.Root, the layout control's built-in root group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// XPO server-mode source. The grid requests only the rows it displays and lets the
        /// database sort and filter, rather than loading the whole table.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPowiat;
        private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajGminy;

        public BDO_Terryt_Lista()
        {
            InitializeComponent();
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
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
        /// Same construction order as the first form. The caption "Rodzaj gminy" differs from the
        /// FieldName RodzajGminy, and the binding looks up the FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane = new DevExpress.Xpo.XPServerCollectionSource();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPowiat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajGminy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.colPowiat.Name = "colPowiat";
            this.colPowiat.FieldName = "Powiat";
            this.colPowiat.Caption = "Powiat";
            this.colPowiat.Visible = true;
            this.colWojewodztwo.Name = "colWojewodztwo";
            this.colWojewodztwo.FieldName = "Wojewodztwo";
            this.colWojewodztwo.Caption = "Wojewodztwo";
            this.colWojewodztwo.Visible = true;
            this.colRodzajGminy.Name = "colRodzajGminy";
            this.colRodzajGminy.FieldName = "RodzajGminy";
            this.colRodzajGminy.Caption = "Rodzaj gminy";
            this.colRodzajGminy.Visible = true;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.colNazwa);
            this.WidokListy.Columns.Add(this.colPowiat);
            this.WidokListy.Columns.Add(this.colWojewodztwo);
            this.WidokListy.Columns.Add(this.colRodzajGminy);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem2.Control = this.Przycisk_OK;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem1.Control = this.Przycisk_Anuluj;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Text = "Lista";
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Name = "BDO_Terryt_Lista";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Municipality picker derived from the project's dsXtraForm. Its lowercase column field names,
    /// such as pk, gmina and fulltext_html, must match property names of the rows it shows.
    /// </summary>
    public class BDO_Gmina_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// In-memory row list typed to Gmina_ViewModel, unlike the XPO-backed sources of the other
        /// two forms.
        /// </summary>
        private System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Gmina_ViewModel> Dane;

        #region Zmienne
        /// <summary>
        /// Token and KontoTestowe are public auto-properties that this form never assigns, so their
        /// values come only from callers.
        /// </summary>
        public string Token { get; set; }

        public Allemex.Dodatki.BDO.ViewModel.Gmina_ViewModel xModel { get; set; }

        public bool KontoTestowe { get; set; }
        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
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
        private DevExpress.XtraGrid.Columns.GridColumn pk;
        private DevExpress.XtraGrid.Columns.GridColumn fulltext;
        private DevExpress.XtraGrid.Columns.GridColumn rodzaj_gminy;
        private DevExpress.XtraGrid.Columns.GridColumn gmina;
        private DevExpress.XtraGrid.Columns.GridColumn powiat;
        private DevExpress.XtraGrid.Columns.GridColumn wojewodztwo;
        private DevExpress.XtraEditors.TextEdit SzukanyTekst;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Szukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Added last to the view's columns, so it shows as the seventh and final column, after
        /// wojewodztwo.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fulltext_html;

        public BDO_Gmina_Lista()
        {
            InitializeComponent();
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Runs on each Szukaj click. It is subscribed at the end of InitializeComponent, after the
        /// layout is built.
        /// </summary>
        private void Przycisk_Szukaj_Click(object sender, System.EventArgs e)
        {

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
        /// Items go into the layout root in this order: OK, Anuluj, grid, search box, Szukaj. The
        /// search box item keeps its caption "SzukanyTekst" visible, while both button items hide
        /// theirs through TextVisible false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fulltext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzaj_gminy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.powiat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SzukanyTekst = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Szukaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.fulltext_html = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Caption = "Usuń";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.pk.Name = "pk";
            this.pk.FieldName = "pk";
            this.pk.Caption = "pk";
            this.pk.Visible = true;
            this.fulltext.Name = "fulltext";
            this.fulltext.FieldName = "fulltext";
            this.fulltext.Caption = "fulltext";
            this.fulltext.Visible = true;
            this.rodzaj_gminy.Name = "rodzaj_gminy";
            this.rodzaj_gminy.FieldName = "rodzaj_gminy";
            this.rodzaj_gminy.Caption = "rodzaj_gminy";
            this.rodzaj_gminy.Visible = true;
            this.gmina.Name = "gmina";
            this.gmina.FieldName = "gmina";
            this.gmina.Caption = "gmina";
            this.gmina.Visible = true;
            this.powiat.Name = "powiat";
            this.powiat.FieldName = "powiat";
            this.powiat.Caption = "powiat";
            this.powiat.Visible = true;
            this.wojewodztwo.Name = "wojewodztwo";
            this.wojewodztwo.FieldName = "wojewodztwo";
            this.wojewodztwo.Caption = "wojewodztwo";
            this.wojewodztwo.Visible = true;
            this.SzukanyTekst.Name = "SzukanyTekst";
            this.Przycisk_Szukaj.Name = "Przycisk_Szukaj";
            this.Przycisk_Szukaj.Text = "Szukaj";
            this.fulltext_html.Name = "fulltext_html";
            this.fulltext_html.FieldName = "fulltext_html";
            this.fulltext_html.Caption = "fulltext_html";
            this.fulltext_html.Visible = true;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.pk);
            this.WidokListy.Columns.Add(this.fulltext);
            this.WidokListy.Columns.Add(this.rodzaj_gminy);
            this.WidokListy.Columns.Add(this.gmina);
            this.WidokListy.Columns.Add(this.powiat);
            this.WidokListy.Columns.Add(this.wojewodztwo);
            this.WidokListy.Columns.Add(this.fulltext_html);
            this.PaskiNarzedzi.Form = this;
            var bar1 = new DevExpress.XtraBars.Bar();
            this.PaskiNarzedzi.Bars.Add(bar1);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Modyfikuj);
            bar1.AddItem(this.Przycisk_Modyfikuj);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Usun);
            bar1.AddItem(this.Przycisk_Usun);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            bar1.AddItem(this.MenuEksportuj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.Kontener_Anuluj);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Text = "Lista";
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.SzukanyTekst);
            this.layoutControlItem2.Control = this.SzukanyTekst;
            this.layoutControlItem2.Text = "SzukanyTekst";
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Przycisk_Szukaj);
            this.layoutControlItem3.Control = this.Przycisk_Szukaj;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Przycisk_Szukaj.Click += this.Przycisk_Szukaj_Click;
            this.Name = "BDO_Gmina_Lista";
            this.ResumeLayout(false);
        }
    }
}
