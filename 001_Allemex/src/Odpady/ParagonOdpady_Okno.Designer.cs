// The receipt window's InitializeComponent (missing from the given file: the shortest one that
// creates the controls its code uses and wires its handlers) and StartVoid, which the given file
// calls and no file holds.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace Allemex.Odpady
{
    public partial class ParagonOdpady_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem { Caption = "Drukuj" };
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SzukajKontrahenta = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.cmb_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmb_Magazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Kasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SkutekMagazynowy = new DevExpress.XtraEditors.CheckEdit();
            this.SprzedazWegla = new DevExpress.XtraEditors.CheckEdit();
            this.BezKasy = new DevExpress.XtraEditors.CheckEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton { Text = "Dodaj" };
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton { Text = "Modyfikuj" };
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton { Text = "Usuń" };
            this.Przycisk_DrukujFiskalny = new DevExpress.XtraEditors.SimpleButton { Text = "Drukuj fiskalny" };
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Text = "OK" };

            foreach (ParagonOdpady.Wydruki Rodzaj in new[] { ParagonOdpady.Wydruki.Paragon, ParagonOdpady.Wydruki.FakturaSkutekRW })
            {
                BarButtonItem Pozycja = new BarButtonItem { Caption = Rodzaj.ToString(), Tag = Rodzaj };
                Pozycja.ItemClick += this.Wydruk_ItemClick;
                this.PaskiNarzedzi.Items.Add(Pozycja);
                this.MenuDrukuj.AddItem(Pozycja);
            }
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.PaskiNarzedzi.Form = this;

            this.SzukajKontrahenta.Properties.View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SzukajKontrahenta.EditValueChanged += new EventHandler(this.SzukajKontrahenta_EditValueChanged);
            this.WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.WybierzKontrahenta_OpenLink);
            this.cmbOddzial.SelectedIndexChanged += new EventHandler(this.cmbOddzial_SelectedIndexChanged);
            this.SkutekMagazynowy.Text = "Skutek magazynowy";
            this.SprzedazWegla.Text = "Sprzedaż węgla";
            this.SprzedazWegla.CheckedChanged += new EventHandler(this.SprzedazWegla_CheckedChanged);
            this.BezKasy.Text = "Bez wpływu na kasę";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);
            foreach (string Pole in new[] { "NazwaTowaru", "KodOdpadu", "Jednostka", "IloscTowaru", "CenaNetto", "NazwaStawkiVAT", "WartoscNetto", "WartoscVAT", "WartoscBrutto" })
                this.WidokListy.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = Pole, Caption = Pole, Visible = true });
            this.Przycisk_Dodaj.Click += new EventHandler(this.Przycisk_Dodaj_Click);
            this.Przycisk_Modyfikuj.Click += new EventHandler(this.Przycisk_Modyfikuj_Click);
            this.Przycisk_Usun.Click += new EventHandler(this.Przycisk_Usun_Click);
            this.Przycisk_DrukujFiskalny.Click += new EventHandler(this.Przycisk_DrukujFiskalny_Click);
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);

            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.HideCustomization += new EventHandler(this.layoutControl1_HideCustomization);
            this.layoutControlGroup3 = this.layoutControlGroup1.AddGroup("Sprzedaż");
            this.layoutControlGroup3.AddItem("Numer", this.Numer);
            this.layoutControlGroup3.AddItem("Seria", this.cmb_Seria);
            this.layoutControlGroup3.AddItem("Data wystawienia", this.DataWystawienia);
            this.layoutControlGroup3.AddItem("Kontrahent", this.SzukajKontrahenta);
            this.layoutControlGroup3.AddItem("Kontrahent", this.WybierzKontrahenta);
            this.layoutControlGroup3.AddItem("Magazyn", this.cmb_Magazyn);
            this.layoutControlGroup3.AddItem("Kasa", this.cmb_Kasa);
            this.layoutControlGroup3.AddItem("Oddział", this.cmbOddzial);
            this.layoutControlItem9 = this.layoutControlGroup3.AddItem("", this.SkutekMagazynowy);
            this.layoutControlGroup3.AddItem("", this.SprzedazWegla);
            this.layoutControlItem29 = this.layoutControlGroup3.AddItem("Bez wpływu na kasę", this.BezKasy);
            this.emptySpaceItem2 = (EmptySpaceItem)this.layoutControlGroup3.AddItem(new EmptySpaceItem());
            this.emptySpaceItem3 = (EmptySpaceItem)this.layoutControlGroup3.AddItem(new EmptySpaceItem());
            this.tabbedControlGroup1 = this.layoutControlGroup1.AddTabbedGroup();
            this.layoutControlGroup2 = this.tabbedControlGroup1.AddTabPage("Pozycje");
            this.layoutControlGroup2.AddItem("", this.Lista);
            this.Zakladka_Adresy = this.tabbedControlGroup1.AddTabPage("Adresy");
            foreach (Control Przycisk in new Control[] { this.Przycisk_Dodaj, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.Przycisk_DrukujFiskalny, this.Przycisk_OK })
                this.layoutControlGroup1.AddItem("", Przycisk);

            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "ParagonOdpady_Okno";
            this.Load += new EventHandler(this.ParagonOdpady_Okno_Load);
        }

        /// <summary>Runs a window action; an error it raises is shown to the user.</summary>
        void StartVoid(Action Akcja)
        {
            try { Akcja(); }
            catch (Exception Blad) { ZSEiE.Komunikat.Blad(Blad.Message); }
        }
    }
}
