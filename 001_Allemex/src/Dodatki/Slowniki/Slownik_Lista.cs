/*
 * Lists the objects of any persistent type in a read-only grid: the constructor points an untyped
 * XPCollection at Typ and adds a column for each (field, caption) pair. Otworz reads the records
 * when the window is shown, on refresh, and after the add and modify handlers return from the
 * shared edit-window helpers, which get the list's session, type and data layer. Deleting hands
 * the session and grid to a shared helper, and double-clicking acts as Modyfikuj.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// The list of a dictionary that has a model and no window of its own (currencies, packagings,
    /// countries, marshal offices): its records in the columns given, added, changed and deleted
    /// through the dictionaries' edit window, as the units' list (DefinicjaJednostki_ListaOkno) does.
    /// </summary>
    public class Slownik_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarButtonItem PrzyciskOdswiez;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private GridControl Lista;
        private GridView WidokListy;
        private XPCollection Dane;
        private readonly Type Typ;

        /// <summary>The list of the objects of Typ, titled Tytul, showing the fields of Kolumny (field, caption).</summary>
        public Slownik_Lista(string Tytul, Type Typ, params (string Pole, string Tytul)[] Kolumny)
        {
            this.Typ = Typ;
            InitializeComponent();
            Text = Tytul;
            // Dane exists only after InitializeComponent, and its type is set here, before the
            // first Otworz on Shown reads it.
            Dane.ObjectType = Typ;
            foreach (var (Pole, Naglowek) in Kolumny)
                Allemex.DemontazPojazdow.Szablony.Listy.BuduujeKolumne(WidokListy, Pole, Naglowek, 150);
        }

        private void Slownik_Lista_Shown(object sender, EventArgs e)
        {
            Otworz();
        }

        /// <summary>Reads the records again and shows them.</summary>
        private void Otworz()
        {
            Allemex.DemontazPojazdow.Szablony.Okienka.OdswiezForm(Dane, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, null, null, null, null, WidokListy);
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Otworz();
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Add passes no grid view, while Modify passes WidokListy; both are followed by
            // Otworz, so the grid rereads what the helper wrote.
            Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, Typ, Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
            Otworz();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, WidokListy, Typ, Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, null);
            Otworz();
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.DemontazPojazdow.Szablony.Okienka.UsunObiekt(Dane.Session, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, null);
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The null event arguments are passed on; the handler does not read them.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the BarManager and the XPCollection, so disposing it
            // releases both.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lista is added to Controls before barDockControlTop, so the bar docks at the top first
        /// and the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.PrzyciskOdswiez = new BarButtonItem { Caption = "Odśwież" };
            this.PrzyciskDodaj = new BarButtonItem { Caption = "Dodaj" };
            this.PrzyciskModyfikuj = new BarButtonItem { Caption = "Modyfikuj" };
            this.PrzyciskUsun = new BarButtonItem { Caption = "Usuń" };
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.Dane = new XPCollection(this.components);
            this.SuspendLayout();

            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun });
            this.bar1.BarName = "bar1";
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.AddItems(new BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun });
            this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskDodaj.ItemClick += new ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.ItemClick += new ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.ItemClick += new ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;

            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.Name = "Lista";
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);

            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Slownik_Lista";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new EventHandler(this.Slownik_Lista_Shown);
            this.ResumeLayout(false);
        }
    }
}
