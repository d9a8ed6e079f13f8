using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Allemex.Odpady.ZSEiE
{
    partial class PPS_2_Protokol_Lista
    {
        /// <summary>Reads the protocols again (after a protocol form wrote one).</summary>
        internal void Odswiez() => Dane.Reload();

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components) { ObjectType = typeof(Allemex.Dokumenty.ZSEiE.PPS_2_Protokol) };
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, DataSource = this.Dane };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            foreach (var (kolumna, pole, tytul) in new[] {
                (this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn(), "Numer", "Numer"),
                (this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn(), "DataWystawienia", "Data wystawienia"),
                (this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn(), "NumerDokumentu", "Numer dokumentu"),
                (this.colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn(), "NumerRejestracyjny", "Nr rejestracyjny"),
                (this.colRodzajTransportu_Opis = new DevExpress.XtraGrid.Columns.GridColumn(), "RodzajTransportu_Opis", "Transport"),
                (this.colKwitWagowy_Numer = new DevExpress.XtraGrid.Columns.GridColumn(), "KwitWagowy_Numer", "Kwit wagowy"),
                (this.colKwitWagowy_Masa = new DevExpress.XtraGrid.Columns.GridColumn(), "KwitWagowy_Masa", "Masa kwitu"),
                (this.colMasa_Razem = new DevExpress.XtraGrid.Columns.GridColumn(), "Masa_Razem", "Masa razem"),
                (this.colNumerZlecenia = new DevExpress.XtraGrid.Columns.GridColumn(), "NumerZlecenia", "Zlecenie"),
                (this.colWystawiajacy = new DevExpress.XtraGrid.Columns.GridColumn(), "Wystawiajacy", "Wystawił"),
                (this.colZatwierdzony = new DevExpress.XtraGrid.Columns.GridColumn(), "Zatwierdzony", "Zatwierdzony"),
                (this.colKonkursBateryjny = new DevExpress.XtraGrid.Columns.GridColumn(), "KonkursBateryjny", "Konkurs bateryjny"),
                (this.colKonkursTelefony = new DevExpress.XtraGrid.Columns.GridColumn(), "KonkursTelefony", "Konkurs telefony"),
                (this.colUwagi = new DevExpress.XtraGrid.Columns.GridColumn(), "Uwagi", "Uwagi") })
            {
                kolumna.FieldName = pole;
                kolumna.Caption = tytul;
                kolumna.Visible = true;
                this.WidokListy.Columns.Add(kolumna);
            }

            this.PaskiNarzedzi = new BarManager(this.components) { Form = this };
            this.bar1 = new Bar { BarName = "Narzędzia", Text = "Narzędzia", DockStyle = BarDockStyle.Top };
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            foreach (var dok in new[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight })
                this.PaskiNarzedzi.DockControls.Add(dok);
            BarButtonItem Przycisk(string tytul, ItemClickEventHandler obsluga)
            {
                var p = new BarButtonItem { Caption = tytul };
                p.ItemClick += obsluga;
                return p;
            }
            this.Przycisk_Odswiez = Przycisk("Odśwież", this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Dodaj = Przycisk("Dodaj", this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Dodaj_Kopia = Przycisk("Dodaj kopię", this.Przycisk_Dodaj_Kopia_ItemClick);
            this.Przycisk_Modyfikuj = Przycisk("Modyfikuj", this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun = Przycisk("Usuń", this.Przycisk_Usun_ItemClick);
            this.Przycisk_Utworz_PPS2 = Przycisk("Utwórz PPS-2", this.Przycisk_Utworz_PPS2_ItemClick);
            this.MenuSpecjalne_PrzypiszNumer = Przycisk("Przypisz numery", this.MenuSpecjalne_PrzypiszNumer_ItemClick);
            this.MenuSpecjalne_KonkursBateryjny = Przycisk("Konkurs bateryjny", this.MenuSpecjalne_KonkursBateryjny_ItemClick);
            this.MenuEksportuj = new BarSubItem { Caption = "Eksportuj" };
            this.FunkcjeSpecjalne = new BarSubItem { Caption = "Funkcje specjalne" };
            this.FunkcjeSpecjalne.AddItems(new BarItem[] { this.MenuSpecjalne_PrzypiszNumer, this.MenuSpecjalne_KonkursBateryjny });
            this.bar1.AddItems(new BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Dodaj_Kopia, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.Przycisk_Utworz_PPS2, this.MenuEksportuj, this.FunkcjeSpecjalne });

            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            foreach (var dok in new[] { this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop })
                this.Controls.Add(dok);
            this.Name = "PPS_2_Protokol_Lista";
            this.Text = "Protokoły PPS-2";
            this.Load += new System.EventHandler(this.PPS_2_Protokol_Lista_Load);
            this.FormClosing += new FormClosingEventHandler(this.PPS_2_Protokol_Lista_FormClosing);
        }
    }
}
