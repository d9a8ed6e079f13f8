/*
 * Builds the quarterly report on municipal waste for one commune and shows it through an
 * XtraReports layout. The user sets the year, picks a quarter (which sets the inherited report
 * period) and picks a commune from the dictionary list. A menu item then calls
 * GenerujSprawozdanie, which rebuilds the section lists from the period's waste lines and stores
 * the year's totals in inherited fields. Only after that does it read the levels and the share
 * from the base class's methods. Section rows are keyed by waste code, installation and process,
 * so repeated lines add up into one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.Xml.Serialization;
using Allemex.Dodatki;
using Allemex.Dodatki.Slowniki;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The class is not partial, so the period, the editors Rok, cmbGmina and cmbRodzajUdzialu, the
    /// helpers OdpadyOkresu, Proces and Instalacja, and the sections 5 and 6 all come from the base
    /// window.
    /// </summary>
    public class SprawozdanieKwartalne_OdpadyKomunalne_Okno : Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_Okno
    {
        public SprawozdanieKwartalne_OdpadyKomunalne_Okno()
        {
            InitializeComponent();
        }

        private void SprawozdanieKwartalne_OdpadyKomunalne_Okno_Load(object sender, EventArgs e)
        {
            // The report is of the current year until another is set.
            if (Rok.Value == 0) Rok.Value = DateTime.Today.Year;
            // Appends without clearing; the dictionary button clears the list before it reloads
            // it.
            cmbGmina.Properties.Items.AddRange(GenerujListeGmin(Allemex.Odpady.Komunalne.GUI.Baza.PobierzSesje()).ToArray());
        }
        
        /// <summary>
        /// The section lists are null until a generation runs, and each generation replaces them
        /// with fresh lists.
        /// </summary>
        List<Pozycja_Dzial_2> PozycjeDzialu2;
        List<Pozycja_Dzial_2> PozycjeDzialy3_A;
        List<Pozycja_Dzial_2> PozycjeDzialy3_B;

        /// <summary>The names of the communes of the dictionary (Słowniki → Gminy lista), in order.</summary>
        internal static List<string> GenerujListeGmin(Session Sesja)
        {
            // Names are read from the database first and sorted in memory by the default string
            // comparer; duplicate names are kept.
            return new XPQuery<Gmina>(Sesja).Select(g => g.Nazwa).ToList().OrderBy(n => n).ToList();
        }

        /// <summary>
        /// Wired to the Click event of Przycisk_ListaGmin in InitializeComponent: opens the commune
        /// dictionary, then reads the names again and keeps the one chosen.
        /// </summary>
        private void Przycisk_ListaGmin_Click(object sender, EventArgs e)
        {
            // The dialog is closed and disposed before the list is read again, so any edits made
            // in it are included.
            using (Gmina_Lista Okno = new Gmina_Lista()) Okno.ShowDialog(this);
            // The chosen text is kept before Clear and set back afterwards, so reloading does not
            // lose the choice.
            string Wybrana = cmbGmina.Text;
            cmbGmina.Properties.Items.Clear();
            cmbGmina.Properties.Items.AddRange(GenerujListeGmin(Allemex.Odpady.Komunalne.GUI.Baza.PobierzSesje()).ToArray());
            cmbGmina.Text = Wybrana;
        }

        /// <summary>
        /// Adds the mass to the row of the same code, installation and method of the list passed
        /// in, or appends a new row; the session resolves the kind of waste of the code.
        /// </summary>
        private void DodajPozycje(Session sesja, List<Pozycja_Dzial_2> Lista, string KodOdpadu, string Instalacja, string Metoda, decimal Masa)
        {
            // Codes are compared exactly, so "200301" and "20 03 01" make two rows. For example,
            // two lines of one code, installation and D5 at 1.2 and 0.8 Mg give one row of 2.0.
            var Pozycja = Lista.FirstOrDefault(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.SposobZagospodarowania == Metoda);
            if (Pozycja == null)
            {
                // RodzajOdpadu is looked up only when a row is created, once per key.
                Pozycja = new Pozycja_Dzial_2 { KodOdpadu = KodOdpadu, RodzajOdpadu = RodzajOdpadu(sesja, KodOdpadu), Instalacja = Instalacja, SposobZagospodarowania = Metoda };
                Lista.Add(Pozycja);
            }
            Pozycja.Masa = Pozycja.Masa + Masa;
        }

        /// <summary>Section 2: the waste handed over in the quarter, a row per code, installation and process (mass in Mg).</summary>
        public void GenerujPozycjeDzialu2_KEO()
        {
            // A new list on every call, so generating twice does not double the masses.
            PozycjeDzialu2 = new List<Pozycja_Dzial_2>();
            foreach (var Odpad in OdpadyOkresu(DataOd, DataDo))
                DodajPozycje(Allemex.Odpady.Komunalne.GUI.Baza.PobierzSesje(), PozycjeDzialu2, Odpad.Kod, Instalacja(Odpad), Proces(Odpad), Odpad.MasaOdpadowMg);
        }

        /// <summary>
        /// Section 3: the biodegradable waste handed over in the quarter, A to landfill (D5), B to
        /// the other processes.
        /// </summary>
        public void GenerujPozycjeDzialu3_KEO()
        {
            PozycjeDzialy3_A = new List<Pozycja_Dzial_2>();
            PozycjeDzialy3_B = new List<Pozycja_Dzial_2>();
            // A null code counts as empty, and spaces are removed only for the biodegradability
            // test; the rows keep the code as it stands.
            foreach (var Odpad in OdpadyOkresu(DataOd, DataDo).Where(o => UlegaBiodegradacji((o.Kod ?? "").Replace(" ", ""))))
                DodajPozycje(Allemex.Odpady.Komunalne.GUI.Baza.PobierzSesje(), Proces(Odpad) == "D5" ? PozycjeDzialy3_A : PozycjeDzialy3_B, Odpad.Kod, Instalacja(Odpad), Proces(Odpad), Odpad.MasaOdpadowMg);
        }

        /// <summary>
        /// The report of the quarter picked for the commune chosen: sections 2, 3, 5 and 6 from the
        /// quarter's lines of the year's KEO card, the year's levels (recycling of paper, metals,
        /// plastics and glass, of the other waste, the limit of landfilled biodegradable waste) and
        /// the commune's share, counted by the shared methods against the year's waste handed over;
        /// shown in the print preview of Szablony\Komunalne\SprawozdanieKwartalne_OdpadyKomunalne.repx
        /// beside the program, or in the report's designer when Edycja.
        /// </summary>
        public void GenerujSprawozdanie(bool Edycja)
        {
            int RokSprawozdania = Convert.ToInt32(Rok.Value);
            // The four sections are rebuilt before the year's figures, all from the current DataOd
            // and DataDo.
            GenerujPozycjeDzialu2_KEO();
            GenerujPozycjeDzialu3_KEO();
            GenerujPozycjeDzialu5_KEO();
            GenerujPozycjeDzialu6_KEO();
            // The year's totals the levels are counted against. The cards do not tell town from
            // village, so the whole mass stands in the town's fields.
            List<xKPO_Odpady> OdpadyRoku = OdpadyOkresu(new DateTime(RokSprawozdania, 1, 1), new DateTime(RokSprawozdania + 1, 1, 1));
            // These totals use MasaOdpadow, while the section rows use MasaOdpadowMg.
            Miasto_Odebrane = OdpadyRoku.Sum(o => o.MasaOdpadow);
            Miasto_Skladowane = OdpadyRoku.Where(o => Proces(o) == "D5").Sum(o => o.MasaOdpadow);
            // The remainder after landfill: 10 collected with 4 under D5 leaves 6.
            Miasto_Inne = Miasto_Odebrane - Miasto_Skladowane;
            // Village fields are reset on each generation, so values from an earlier run cannot
            // carry over.
            Wies_Odebrane = Wies_Skladowane = Wies_Inne = 0;
            UlegajaceBiodegradacji = OdpadyRoku.Where(o => UlegaBiodegradacji((o.Kod ?? "").Replace(" ", ""))).Sum(o => o.MasaOdpadow);
            // Called only after the year's totals above are stored.
            Pobierz_MR_WR_KEO();
            // The layout binds to these property names, so renaming one breaks its field in the
            // repx. NazwaPodmiotu is null when no current company is set.
            var Sprawozdanie = new
            {
                Rok = RokSprawozdania, Kwartal = cmb_Kwartaly.Text, GminaNazwa = cmbGmina.Text, NazwaPodmiotu = Allemex.Odpady.Konfiguracja.AktualnaFirma?.Nazwa,
                Udzial = ObliczUdzial_PMTS(WybranaGmina), PoziomRecyklingu_PMTS = Oblicz_PoziomRecyklingu_PMTS(), PoziomRecyklingu_BR = Oblicz_PoziomRecyklingu_BR(),
                PoziomOgraniczenia = ObliczPoziomOgraniczenia(), Dzial_2 = PozycjeDzialu2, Dzial_3A = PozycjeDzialy3_A, Dzial_3B = PozycjeDzialy3_B, Dzial_5 = PozycjeDzialu5, Dzial_6 = PozycjeDzialu6
            };
            XtraReport Wydruk = new XtraReport();
            Wydruk.LoadLayout(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Szablony", "Komunalne", "SprawozdanieKwartalne_OdpadyKomunalne.repx"));
            // A one-element list gives the report a single record.
            Wydruk.DataSource = new[] { Sprawozdanie }.ToList();
            // Both the designer and the preview open as modal dialogs.
            if (Edycja) Wydruk.ShowDesignerDialog();
            else Wydruk.ShowPreviewDialog();
        }

        /// <summary>The quarter picked sets the report period (DataOd, DataDo) in the year of Rok.</summary>
        private void cmb_Kwartaly_SelectedIndexChanged(object sender, EventArgs e)
        {
            UstawOkres(cmb_Kwartaly.SelectedIndex);
        }

        private void cmbGmina_SelectedIndexChanged(object sender, EventArgs e)
        {
		}

        /// <summary>
        /// A popup menu item of PrzyciskGenerujDrop: opens the preview.
        /// </summary>
        private void Przycisk_GenerujPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujSprawozdanie(false);
        }

        /// <summary>
        /// The other popup item: opens the report layout in the designer.
        /// </summary>
        private void Przycisk_GenerujPodgladWydruku_Edycja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujSprawozdanie(true);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container holds the bar manager and the popup menu, so they are disposed with the
        /// form.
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
        /// Creates the controls, wires their events and lays them out in the period, commune and
        /// share groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_Kwartaly = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupa_Gmina = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbGmina = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_ListaGmin = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Udzial = new DevExpress.XtraEditors.CalcEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GminaInfo = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbRodzajUdzialu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PrzyciskGenerujDrop = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuGeneruj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Przycisk_GenerujPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_GenerujPodgladWydruku_Edycja = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.cmb_Kwartaly);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.cmbGmina);
            this.layoutControl1.Controls.Add(this.Przycisk_ListaGmin);
            this.layoutControl1.Controls.Add(this.Udzial);
            this.layoutControl1.Controls.Add(this.GminaInfo);
            this.layoutControl1.Controls.Add(this.cmbRodzajUdzialu);
            this.layoutControl1.Controls.Add(this.PrzyciskGenerujDrop);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // cmbGmina
            // 
            this.cmbGmina.SelectedIndexChanged += new EventHandler(this.cmbGmina_SelectedIndexChanged);
            // 
            // cmb_Kwartaly
            // 
            this.cmb_Kwartaly.Properties.Items.AddRange(new object[] { "I kwartał", "II kwartał", "III kwartał", "IV kwartał" });
            this.cmb_Kwartaly.SelectedIndexChanged += new EventHandler(this.cmb_Kwartaly_SelectedIndexChanged);
            // 
            // Przycisk_ListaGmin
            // 
            this.Przycisk_ListaGmin.Click += new EventHandler(this.Przycisk_ListaGmin_Click);
            // 
            // cmbRodzajUdzialu
            // 
            this.cmbRodzajUdzialu.Properties.Items.AddRange(new object[] { "Ważony czterema parametrami - bez ustaleń", "Ważony czterema parametrami", "Ważony trzema parametrami - bez ustaleń",
                "Waga liczby ludności", "Indywidualny", "Inny (określony przez gminę)" });
            this.cmbRodzajUdzialu.SelectedIndexChanged += new EventHandler(this.cmbRodzajUdzialu_SelectedIndexChanged);
            // 
            // PrzyciskGenerujDrop
            // 
            this.PrzyciskGenerujDrop.DropDownControl = this.MenuGeneruj;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_GenerujPodgladWydruku,
                this.Przycisk_GenerujPodgladWydruku_Edycja});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // Przycisk_GenerujPodgladWydruku
            // 
            this.Przycisk_GenerujPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujPodgladWydruku_ItemClick);
            // 
            // Przycisk_GenerujPodgladWydruku_Edycja
            // 
            this.Przycisk_GenerujPodgladWydruku_Edycja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujPodgladWydruku_Edycja_ItemClick);
            // 
            // MenuGeneruj
            // 
            this.MenuGeneruj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_GenerujPodgladWydruku,
                this.Przycisk_GenerujPodgladWydruku_Edycja});
            this.MenuGeneruj.Manager = this.barManager1;
            // The layout items hold the editors, in the groups of the report period, the commune and its share, as in the 2016 report's window.
            this.layoutControlItem1.Control = this.Rok;
            this.layoutControlItem1.Text = "Rok";
            this.layoutControlItem2.Control = this.cmb_Kwartaly;
            this.layoutControlItem2.Text = "Kwartał";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem2 });
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlGroup3 });
            this.layoutControlGroup2.Text = "Okres sprawozdawczy";
            this.layoutControlItem5.Control = this.cmbGmina;
            this.layoutControlItem5.Text = "Gmina";
            this.layoutControlItem6.Control = this.Przycisk_ListaGmin;
            this.layoutControlItem6.TextVisible = false;
            this.Przycisk_ListaGmin.Text = "...";
            this.layoutControlItem8.Control = this.Udzial;
            this.layoutControlItem8.Text = "Udział";
            this.layoutControlItem7.Control = this.GminaInfo;
            this.layoutControlItem7.TextVisible = false;
            this.Grupa_Gmina.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem8, this.layoutControlItem7 });
            this.Grupa_Gmina.Text = "Gmina";
            this.layoutControlItem9.Control = this.cmbRodzajUdzialu;
            this.layoutControlItem9.Text = "Rodzaj udziału";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem9 });
            this.layoutControlItem10.Control = this.PrzyciskGenerujDrop;
            this.layoutControlItem10.TextVisible = false;
            this.PrzyciskGenerujDrop.Text = "Generuj...";
            this.layoutControlItem4.Control = this.PrzyciskAnuluj;
            this.layoutControlItem4.TextVisible = false;
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2, this.Grupa_Gmina, this.layoutControlGroup4, this.layoutControlItem10, this.layoutControlItem4 });
            this.Przycisk_GenerujPodgladWydruku.Caption = "Generuj podgląd wydruku...";
            this.Przycisk_GenerujPodgladWydruku_Edycja.Caption = "Generuj podgląd edycyjny wydruku...";
            this.Text = "Sprawozdanie kwartalne - odpady komunalne";
            // 
            // SprawozdanieKwartalne_OdpadyKomunalne_Okno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Load += new EventHandler(this.SprawozdanieKwartalne_OdpadyKomunalne_Okno_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only the controls not declared by the base class are declared here.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraRichEdit.RichEditControl GminaInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DropDownButton PrzyciskGenerujDrop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Holds both generate items and opens from PrzyciskGenerujDrop.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuGeneruj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujPodgladWydruku_Edycja;
        /// <summary>
        /// Owns the two bar items and the popup menu; its four dock controls are added to the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
