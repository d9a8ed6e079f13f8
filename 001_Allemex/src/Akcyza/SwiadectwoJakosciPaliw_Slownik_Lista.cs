/*
 * Base window for dictionary lists of one persistent class, given as TypWiersza; subclasses pass
 * the class, the title and the property names shown as columns. Load builds an XPCollection of
 * that class in Sesja and binds it to the grid. Odśwież reloads the collection. Dodaj creates and
 * saves a new row, then focuses it. Usuń deletes the focused row once the user answers Yes. When
 * the window closes, every row in the collection is saved.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Allemex.Akcyza
{
    /// <summary>
    /// A dictionary list of the solid fuel certificate: its rows in a grid, Dodaj adds a row,
    /// Usuń deletes the focused one after a question, and rows changed in the grid are saved when
    /// the window closes. Sesja must be set before the window is shown.
    /// </summary>
    public class SwiadectwoJakosciPaliw_Slownik_Lista : XtraForm
    {
        /// <summary>
        /// The collection is built from it on Load, so it must be set before the window is shown.
        /// </summary>
        public Session Sesja { get; set; }

        /// <summary>
        /// Dodaj creates rows through a constructor taking a Session, so the class must have one.
        /// </summary>
        readonly Type TypWiersza;
        System.ComponentModel.IContainer components;
        BarManager PaskiNarzedzi;
        Bar bar1;
        BarButtonItem Przycisk_Odswiez;
        BarButtonItem Przycisk_Dodaj;
        BarButtonItem Przycisk_Usun;
        protected DevExpress.XtraGrid.GridControl Lista;
        protected DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Null until Load; the closing handler checks for that.
        /// </summary>
        protected XPCollection Dane;

        protected SwiadectwoJakosciPaliw_Slownik_Lista(Type TypWiersza, string Tytul, params string[] Kolumny)
        {
            this.TypWiersza = TypWiersza;
            // The columns can only be added after this call, because it creates WidokListy.
            InitializeComponent();
            Text = Tytul;
            foreach (string kolumna in Kolumny)
                WidokListy.Columns.AddVisible(kolumna);
        }

        private void Okno_Load(object sender, EventArgs e)
        {
            Dane = new XPCollection(Sesja, TypWiersza);
            Lista.DataSource = Dane;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e) => Dane.Reload();

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            XPBaseObject wiersz = (XPBaseObject)Activator.CreateInstance(TypWiersza, Sesja);
            wiersz.Save();
            // The collection is reloaded so the new row is in the grid before FindRow looks for
            // it.
            Dane.Reload();
            WidokListy.FocusedRowHandle = WidokListy.FindRow(wiersz);
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When no record is focused, nothing happens.
            if (!(WidokListy.GetFocusedRow() is XPBaseObject wiersz)) return;
            if (XtraMessageBox.Show("Czy na pewno usunąć zaznaczoną pozycję?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            wiersz.Delete();
            // Reloading removes the deleted row from the grid.
            Dane.Reload();
        }

        private void Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A window closed before Load has no collection to save.
            if (Dane == null) return;
            // Every row is saved, whether changed or not.
            foreach (XPBaseObject wiersz in Dane)
                wiersz.Save();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.Przycisk_Odswiez = new BarButtonItem();
            this.Przycisk_Dodaj = new BarButtonItem();
            this.Przycisk_Usun = new BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Usun.Caption = "Usuń";
            foreach (BarItem item in new BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Usun })
            {
                this.PaskiNarzedzi.Items.Add(item);
                this.bar1.AddItem(item);
            }
            this.WidokListy.GridControl = this.Lista;
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.Lista.Dock = DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.Load += this.Okno_Load;
            this.FormClosing += this.Okno_FormClosing;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
            this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposing components also disposes the BarManager created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The quality requirements the certificates refer to.</summary>
    public class SwiadectwoJakosciPaliw_WymaganiaJakosciowe_Lista : SwiadectwoJakosciPaliw_Slownik_Lista
    {
        public SwiadectwoJakosciPaliw_WymaganiaJakosciowe_Lista() : base(typeof(WymaganiaJakosciowePaliwaStalego), "Wymagania jakościowe", "Id", "Nazwa", "Opis") { }
    }

    /// <summary>The values the entrepreneur declares on the certificates.</summary>
    public class SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy_Lista : SwiadectwoJakosciPaliw_Slownik_Lista
    {
        public SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy_Lista() : base(typeof(SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy), "Wartość przedsiębiorcy", "Id", "Numer", "Nazwa") { }
    }
}
