/*
 * A dialog that produces the 2016 municipal waste report for one commune. The user sets the year,
 * quarter, report date and commune, then picks print preview or template editing from the Generuj
 * drop-down. On load the commune combo is filled from the database, sorted by name, and the "..."
 * button opens the commune dictionary and then reloads that list. Both menu items call
 * GenerujSprawozdanie_2016, which copies the form's values and the period dates into a
 * SprawozdanieKomunalne_2016, has it fill its sections in a fixed order, and binds it to a report
 * layout read from disk. Two helpers test whether a commune has any rural or urban 2016 figures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;



using Allemex.Dodatki;
using Allemex.Dodatki.Slowniki;
using Allemex.Odpady.Komunalne.Model;

namespace Allemex.Odpady.Komunalne.GUI
{
    public partial class Sprawozdanie_Komunalne_2016_Okno : Sprawozdanie_Komunalne_Okno
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        /// <summary>
        /// Its items are added in InitializeComponent in this order: Kwiecień, Lipiec, Październik,
        /// Styczeń. The selected index (0 to 3, or -1 with nothing chosen) is what UstawOkres
        /// receives.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Kwartaly;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Gmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ListaGmin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraRichEdit.RichEditControl GminaInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Has no click action of its own; it only opens MenuGeneruj, whose two items lead to the
        /// preview or the designer.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton PrzyciskGenerujDrop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.PopupMenu MenuGeneruj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujPodgladWydruku_Edycja;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Starts with no value; while it stays empty, the report is dated with today's date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DataSprawozdania;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        public DevExpress.XtraLayout.SimpleLabelItem UdzialNaPodstawie;

        public Sprawozdanie_Komunalne_2016_Okno()
        {
            // Only builds the controls; the commune list is filled in the Load handler, not here.
            InitializeComponent();


        }

        private void Sprawozdanie_Komunalne_2016_Okno_Load(object sender, EventArgs e)
        {
            // Keeps the X position the designer gave Anuluj but puts it at the same height as the
            // Generuj button.
            PrzyciskAnuluj.Location = new System.Drawing.Point(PrzyciskAnuluj.Location.X, PrzyciskGenerujDrop.Location.Y);
            cmbGmina.Properties.Items.AddRange(GenerujListeGmin(Baza.PobierzSesje()).ToArray());
        }

        /// <summary>The communes of the dictionary (Słowniki → Gminy), by name: the list the report's commune is picked from.</summary>
        private List<Gmina> GenerujListeGmin(Session Sesja)
        {
            // The query runs at once through ToList, so the returned list no longer depends on
            // later reads from the session.
            return new XPQuery<Gmina>(Sesja).OrderBy(g => g.Nazwa).ToList();
        }

        /// <summary>
        /// Opens the commune dictionary, where communes are added or changed; the list is then read
        /// again and keeps the commune chosen.
        /// </summary>
        private void Przycisk_ListaGmin_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the reload below runs only after the dictionary window has
            // closed.
            using (Gmina_Lista Okno = new Gmina_Lista()) Okno.ShowDialog(this);
            // This is the selection from before the reload; clearing Items below would drop it.
            Gmina Wybrana = cmbGmina.SelectedItem as Gmina;
            List<Gmina> Gminy = GenerujListeGmin(Baza.PobierzSesje());
            cmbGmina.Properties.Items.Clear();
            cmbGmina.Properties.Items.AddRange(Gminy.ToArray());
            // The match is made by Id, not by object reference, so it works even if the new list
            // holds different instances. If that Id is gone from the list, Find gives null and the
            // combo is left with nothing selected.
            cmbGmina.SelectedItem = Gminy.Find(g => g.Id == Wybrana?.Id);
        }

        /// <summary>
        /// The report for the commune chosen: its sections counted from the waste records of the
        /// half-year of the period chosen (2a to 4e) and the levels of section 4 from them, the
        /// company's data as the reporting entity; shown in the print preview of its template
        /// (Szablony\Komunalne\Sprawozdanie_Komunalne_2016.repx beside the program), or in the
        /// report's designer when Edycja.
        /// </summary>
        public void GenerujSprawozdanie_2016(bool Edycja)
        {
            // May be null; NazwaPodmiotu is then null as well, not an error.
            Allemex.Ustawienia.xPieczatka Firma = Allemex.Odpady.Konfiguracja.AktualnaFirma;
            SprawozdanieKomunalne_2016 Sprawozdanie = new SprawozdanieKomunalne_2016
            {
                Rok = Convert.ToInt32(Rok.Value), GminaNazwa = cmbGmina.Text, DataOd = dataOd, DataDo = dataDo, NazwaPodmiotu = Firma?.Nazwa,
                DataSporzadzeniaSprawozdania = DataSprawozdania.EditValue == null ? DateTime.Today : DataSprawozdania.DateTime,
                Dzial_2A = new List<SprawozdanieKomunalne_2016_2A>(), Dzial_2C = new List<SprawozdanieKomunalne_2016_2C>(), Dzial_2D = new List<SprawozdanieKomunalne_2016_2D>(),
                Dzial_2E = new List<SprawozdanieKomunalne_2016_2E>(), Dzial_3 = new List<SprawozdanieKomunalne_2016_3>(), Dzial_4a = new List<SprawozdanieKomunalne_2016_4a>(),
                Dzial_4b = new List<SprawozdanieKomunalne_2016_4b>(), Dzial_4d = new List<SprawozdanieKomunalne_2016_4d>(), Dzial_4e = new List<SprawozdanieKomunalne_2016_4e>()
            };
            // The period's half of the year is taken from its start month. For example, a period
            // starting in October (month 10) gives 1, and one starting in April gives 0.
            Sprawozdanie.Polrocze = dataOd.Month > 6 ? 1 : 0;
            // Each call adds rows to the matching list created empty above, so every list must
            // exist before its call.
            Sprawozdanie.GenerujPozycje_2A();
            Sprawozdanie.GenerujPozycje_2C();
            Sprawozdanie.GenerujPozycje_2D();
            Sprawozdanie.GenerujPozycje_2E();
            Sprawozdanie.GenerujPozycje_3();
            Sprawozdanie.GenerujPozycje_4A();
            Sprawozdanie.GenerujPozycje_4B();
            Sprawozdanie.GenerujPozycje_4D();
            Sprawozdanie.GenerujPozycje_4E();
            // These three run last, after every section list has been filled.
            Sprawozdanie.Generuj_4C();
            Sprawozdanie.Generuj_4F();
            Sprawozdanie.Generuj_4G();
            DevExpress.XtraReports.UI.XtraReport Wydruk = new DevExpress.XtraReports.UI.XtraReport();
            // The template is found relative to the program's folder, not the current working
            // directory.
            Wydruk.LoadLayout(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Szablony", "Komunalne", "Sprawozdanie_Komunalne_2016.repx"));
            // A one-element list, so the report is bound to exactly one report object.
            Wydruk.DataSource = new List<SprawozdanieKomunalne_2016> { Sprawozdanie };
            // Both are modal; this method returns only after the designer or preview window
            // closes.
            if (Edycja) Wydruk.ShowDesignerDialog();
            else Wydruk.ShowPreviewDialog();
        }

        private void cmbGmina_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Przycisk_GenerujPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujSprawozdanie_2016(false);
        }

        private void Przycisk_GenerujPodgladWydruku_Edycja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujSprawozdanie_2016(true);
        }

        private void Rok_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        private void cmb_Kwartaly_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's position, not its text, decides the period, so reordering the items
            // changes which period each name gives.
            UstawOkres(cmb_Kwartaly.SelectedIndex);
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            // Ends the dialog by disposing it, which also runs the Dispose override below.
            this.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer; the
            // base class is disposed in either case.
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sprawozdanie_Komunalne_2016_Okno));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskGenerujDrop = new DevExpress.XtraEditors.DropDownButton();
            this.MenuGeneruj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Przycisk_GenerujPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_GenerujPodgladWydruku_Edycja = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.UdzialNaPodstawie = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Udzial = new DevExpress.XtraEditors.CalcEdit();
            this.DataSprawozdania = new DevExpress.XtraEditors.DateEdit();
            this.GminaInfo = new DevExpress.XtraRichEdit.RichEditControl();
            this.Przycisk_ListaGmin = new DevExpress.XtraEditors.SimpleButton();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.cmb_Kwartaly = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbRodzajUdzialu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbGmina = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupa_Gmina = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuGeneruj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Udzial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSprawozdania.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSprawozdania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Kwartaly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajUdzialu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGmina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupa_Gmina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskGenerujDrop);
            this.layoutControl1.Controls.Add(this.Udzial);
            this.layoutControl1.Controls.Add(this.DataSprawozdania);
            this.layoutControl1.Controls.Add(this.GminaInfo);
            this.layoutControl1.Controls.Add(this.Przycisk_ListaGmin);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.cmb_Kwartaly);
            this.layoutControl1.Controls.Add(this.cmbRodzajUdzialu);
            this.layoutControl1.Controls.Add(this.cmbGmina);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.LookAndFeel.SkinName = "Money Twins";
            this.layoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(502, 224);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PrzyciskGenerujDrop
            // 
            this.PrzyciskGenerujDrop.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.PrzyciskGenerujDrop.DropDownControl = this.MenuGeneruj;
            this.PrzyciskGenerujDrop.Location = new System.Drawing.Point(305, 190);
            this.PrzyciskGenerujDrop.Name = "PrzyciskGenerujDrop";
            this.PrzyciskGenerujDrop.Size = new System.Drawing.Size(115, 22);
            this.PrzyciskGenerujDrop.StyleController = this.layoutControl1;
            this.PrzyciskGenerujDrop.TabIndex = 46;
            this.PrzyciskGenerujDrop.Text = "Generuj...";
            // 
            // MenuGeneruj
            // 
            this.MenuGeneruj.ItemLinks.Add(this.Przycisk_GenerujPodgladWydruku, false);
            this.MenuGeneruj.ItemLinks.Add(this.Przycisk_GenerujPodgladWydruku_Edycja);
            this.MenuGeneruj.Manager = this.barManager1;
            this.MenuGeneruj.Name = "MenuGeneruj";
            // 
            // Przycisk_GenerujPodgladWydruku
            // 
            this.Przycisk_GenerujPodgladWydruku.Caption = "Generuj podgląd wydruku...";
            this.Przycisk_GenerujPodgladWydruku.Glyph = global::Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Zasoby.printpreview_16x16;
            this.Przycisk_GenerujPodgladWydruku.Id = 2;
            this.Przycisk_GenerujPodgladWydruku.Name = "Przycisk_GenerujPodgladWydruku";
            this.Przycisk_GenerujPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujPodgladWydruku_ItemClick);
            // 
            // Przycisk_GenerujPodgladWydruku_Edycja
            // 
            this.Przycisk_GenerujPodgladWydruku_Edycja.Caption = "Generuj podgląd edycyjny wydruku...";
            this.Przycisk_GenerujPodgladWydruku_Edycja.Glyph = global::Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Zasoby.Edit_16x16;
            this.Przycisk_GenerujPodgladWydruku_Edycja.Id = 3;
            this.Przycisk_GenerujPodgladWydruku_Edycja.Name = "Przycisk_GenerujPodgladWydruku_Edycja";
            this.Przycisk_GenerujPodgladWydruku_Edycja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujPodgladWydruku_Edycja_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_GenerujPodgladWydruku,
            this.Przycisk_GenerujPodgladWydruku_Edycja});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 362);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(502, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 362);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 362);
            this.barDockControlBottom.Size = new System.Drawing.Size(502, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(502, 0);
            // 
            // UdzialNaPodstawie
            // 
            this.UdzialNaPodstawie.AllowHotTrack = false;
            this.UdzialNaPodstawie.AppearanceItemCaption.Options.UseTextOptions = true;
            this.UdzialNaPodstawie.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.UdzialNaPodstawie.AppearanceItemCaptionHotTracked.Options.UseTextOptions = true;
            this.UdzialNaPodstawie.AppearanceItemCaptionHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.UdzialNaPodstawie.AppearanceItemCaptionSelected.Options.UseTextOptions = true;
            this.UdzialNaPodstawie.AppearanceItemCaptionSelected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.UdzialNaPodstawie.AppearanceItemHotTracked.Options.UseTextOptions = true;
            this.UdzialNaPodstawie.AppearanceItemHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.UdzialNaPodstawie.AppearanceItemSelected.Options.UseTextOptions = true;
            this.UdzialNaPodstawie.AppearanceItemSelected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.UdzialNaPodstawie.Location = new System.Drawing.Point(253, 168);
            this.UdzialNaPodstawie.Name = "UdzialNaPodstawie";
            this.UdzialNaPodstawie.Size = new System.Drawing.Size(189, 18);
            this.UdzialNaPodstawie.Text = "(na podstawie 4 kryników PMTS)";
            this.UdzialNaPodstawie.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // Udzial
            // 
            this.Udzial.Location = new System.Drawing.Point(83, 172);
            this.Udzial.Name = "Udzial";
            this.Udzial.Properties.BeepOnError = true;
            this.Udzial.Properties.DisplayFormat.FormatString = "n2";
            this.Udzial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Udzial.Properties.EditFormat.FormatString = "n2";
            this.Udzial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Udzial.Properties.ErrorMessage = "Podaj udział";
            this.Udzial.Properties.Mask.EditMask = "n2";
            this.Udzial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Udzial.Properties.ReadOnly = true;
            this.Udzial.Size = new System.Drawing.Size(161, 20);
            this.Udzial.StyleController = this.layoutControl1;
            this.Udzial.TabIndex = 42;
            // 
            // DataSprawozdania
            // 
            this.DataSprawozdania.EditValue = null;
            this.DataSprawozdania.Location = new System.Drawing.Point(83, 100);
            this.DataSprawozdania.Name = "DataSprawozdania";
            this.DataSprawozdania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataSprawozdania.Properties.DisplayFormat.FormatString = "G";
            this.DataSprawozdania.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataSprawozdania.Properties.EditFormat.FormatString = "G";
            this.DataSprawozdania.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataSprawozdania.Size = new System.Drawing.Size(161, 20);
            this.DataSprawozdania.StyleController = this.layoutControl1;
            this.DataSprawozdania.TabIndex = 45;
            // 
            // GminaInfo
            // 
            this.GminaInfo.Location = new System.Drawing.Point(266, 108);
            this.GminaInfo.Name = "GminaInfo";
            this.GminaInfo.Size = new System.Drawing.Size(229, 46);
            this.GminaInfo.TabIndex = 43;
            // 
            // Przycisk_ListaGmin
            // 
            this.Przycisk_ListaGmin.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.Przycisk_ListaGmin.Location = new System.Drawing.Point(453, 76);
            this.Przycisk_ListaGmin.Name = "Przycisk_ListaGmin";
            this.Przycisk_ListaGmin.Size = new System.Drawing.Size(25, 22);
            this.Przycisk_ListaGmin.StyleController = this.layoutControl1;
            this.Przycisk_ListaGmin.TabIndex = 46;
            this.Przycisk_ListaGmin.Text = "...";
            this.Przycisk_ListaGmin.Click += new System.EventHandler(this.Przycisk_ListaGmin_Click);
            // 
            // Rok
            // 
            this.Rok.EditValue = new decimal(new int[] {
            2016,
            0,
            0,
            0});
            this.Rok.Location = new System.Drawing.Point(83, 76);
            this.Rok.Name = "Rok";
            this.Rok.Properties.DisplayFormat.FormatString = "d";
            this.Rok.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Rok.Properties.EditFormat.FormatString = "d";
            this.Rok.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Rok.Properties.IsFloatValue = false;
            this.Rok.Properties.Mask.EditMask = "d";
            this.Rok.Size = new System.Drawing.Size(143, 20);
            this.Rok.StyleController = this.layoutControl1;
            this.Rok.TabIndex = 21;
            this.Rok.EditValueChanged += new System.EventHandler(this.Rok_EditValueChanged);
            // 
            // cmb_Kwartaly
            // 
            this.cmb_Kwartaly.Location = new System.Drawing.Point(297, 1);
            this.cmb_Kwartaly.Name = "cmb_Kwartaly";
            this.cmb_Kwartaly.Properties.AutoComplete = false;
            this.cmb_Kwartaly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Kwartaly.Properties.Items.AddRange(new object[] {
            "Kwiecień",
            "Lipiec",
            "Październik",
            "Styczeń"});
            this.cmb_Kwartaly.Size = new System.Drawing.Size(182, 20);
            this.cmb_Kwartaly.StyleController = this.layoutControl1;
            this.cmb_Kwartaly.TabIndex = 37;
            this.cmb_Kwartaly.SelectedIndexChanged += new System.EventHandler(this.cmb_Kwartaly_SelectedIndexChanged);
            // 
            // cmbRodzajUdzialu
            // 
            this.cmbRodzajUdzialu.EditValue = "Ważony czterema parametrami - bez ustaleń";
            this.cmbRodzajUdzialu.Location = new System.Drawing.Point(83, 148);
            this.cmbRodzajUdzialu.Name = "cmbRodzajUdzialu";
            this.cmbRodzajUdzialu.Properties.AutoComplete = false;
            this.cmbRodzajUdzialu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRodzajUdzialu.Properties.Items.AddRange(new object[] {
            "Ważony czterema parametrami - bez ustaleń",
            "Ważony czterema parametrami",
            "Ważony trzema parametrami - bez ustaleń",
            "Waga liczby ludności",
            "Indywidualny",
            "Inny (określony przez gminę)"});
            this.cmbRodzajUdzialu.Size = new System.Drawing.Size(395, 20);
            this.cmbRodzajUdzialu.StyleController = this.layoutControl1;
            this.cmbRodzajUdzialu.TabIndex = 44;
            this.cmbRodzajUdzialu.SelectedIndexChanged += new System.EventHandler(this.cmbRodzajUdzialu_SelectedIndexChanged);
            // 
            // cmbGmina
            // 
            this.cmbGmina.Location = new System.Drawing.Point(83, 77);
            this.cmbGmina.Name = "cmbGmina";
            this.cmbGmina.Properties.AutoComplete = false;
            this.cmbGmina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGmina.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGmina.Size = new System.Drawing.Size(368, 20);
            this.cmbGmina.StyleController = this.layoutControl1;
            this.cmbGmina.TabIndex = 36;
            this.cmbGmina.SelectedIndexChanged += new System.EventHandler(this.cmbGmina_SelectedIndexChanged);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(424, 190);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(66, 22);
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 17;
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.EnableIndentsWithoutGroupBorders = true;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.Grupa_Gmina,
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(502, 224);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "grp_ZakresWyszukiwania";
            this.layoutControlGroup2.Size = new System.Drawing.Size(502, 28);
            this.layoutControlGroup2.Text = "Okres sprawozdawczy";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Rok;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem1.Text = "Rok";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(218, 0);
            this.layoutControlGroup3.Name = "Data";
            this.layoutControlGroup3.Size = new System.Drawing.Size(284, 28);
            this.layoutControlGroup3.Text = "Data";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmb_Kwartaly;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "LayoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem2.Text = "Kwartał";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(92, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(265, 0);
            this.emptySpaceItem1.Name = "EmptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.DataSprawozdania;
            this.layoutControlItem4.Location = new System.Drawing.Point(275, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem4.Text = "Data sprawozdania";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(92, 13);
            // 
            // Grupa_Gmina
            // 
            this.Grupa_Gmina.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7});
            this.Grupa_Gmina.Location = new System.Drawing.Point(0, 28);
            this.Grupa_Gmina.Name = "Grupa_Gmina";
            this.Grupa_Gmina.Size = new System.Drawing.Size(502, 114);
            this.Grupa_Gmina.Text = "Podmiot";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbGmina;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem5.Text = "Gmina";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Udzial;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(253, 24);
            this.layoutControlItem6.Text = "Udział";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.GminaInfo;
            this.layoutControlItem8.Location = new System.Drawing.Point(263, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(235, 52);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Gmina";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Przycisk_ListaGmin;
            this.layoutControlItem7.Location = new System.Drawing.Point(445, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(31, 28);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.UdzialNaPodstawie});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 142);
            this.layoutControlGroup4.Name = "Grupa_UdzialRodzaj";
            this.layoutControlGroup4.Size = new System.Drawing.Size(502, 28);
            this.layoutControlGroup4.Text = "Rodzaj udziału";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmbRodzajUdzialu;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(474, 24);
            this.layoutControlItem9.Text = "Rodzaj";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(68, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 189);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(291, 35);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.PrzyciskGenerujDrop;
            this.layoutControlItem10.Location = new System.Drawing.Point(291, 189);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(119, 35);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutControlItem10,
            this.layoutControlItem3});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 170);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(502, 54);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PrzyciskAnuluj;
            this.layoutControlItem3.Location = new System.Drawing.Point(410, 189);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(72, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // Sprawozdanie_Komunalne_2016_Okno
            // 
            this.AcceptButton = this.PrzyciskGenerujDrop;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(502, 362);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Cuprum", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Sprawozdanie_Komunalne_2016_Okno.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "Office 2019 Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sprawozdanie_Komunalne_2016_Okno";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sprawozdanie PMTS3 za 2016 rok";
            this.Load += new System.EventHandler(this.Sprawozdanie_Komunalne_2016_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuGeneruj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Udzial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSprawozdania.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSprawozdania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Kwartaly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajUdzialu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGmina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grupa_Gmina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region "Sesja_2016"

        bool MaDaneWiejskie(Gmina_InfoKomunalne p)
        {
            // True when any of the three rural 2016 quantities is non-zero; a negative value
            // counts too. For example, 0, 0, 0 gives false, and 0, 5, 0 gives true.
            if (p.Wies_Odpady_Komunalne_Odebrane_2016 != 0 ||
                p.Wies_Odpady_Komunalne_Poddane_2016 != 0 ||
                p.Wies_Odpady_Komunalne_Powstajace_2016 != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        bool MaDaneMiejskie(Gmina_InfoKomunalne p)
        {
            // The same test as MaDaneWiejskie, on the three urban 2016 quantities: all three zero
            // gives false, any other value gives true.
            if (p.Miasto_Odpady_Komunalne_Odebrane_2016 != 0 ||
                p.Miasto_Odpady_Komunalne_Poddane_2016 != 0 ||
                p.Miasto_Odpady_Komunalne_Powstajace_2016 != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }




        #endregion

    }
}
