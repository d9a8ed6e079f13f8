using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    partial class ListaRodzajowSprzetu_Okno
    {
        /// <summary>The unit of work on the program's database the kinds are read from and saved to.</summary>
        private UnitOfWork SesjaGlowna;

        /// <summary>
        /// Adds a kind of equipment with its symbol, name, kind number and order number (Liczba) to
        /// the group of the given name, which is made (numbered after the existing groups) when the
        /// session has none of that name; the given group and kind only name the session.
        /// </summary>
        void AddGroupAndType(int Rodzaj, int Liczba, NumerGrupy numerGrupy, RodzajeSprzetu rodzajeSprzetu, string NazwaGrupy, string Symbol, string Nazwa)
        {
            Session sesja = rodzajeSprzetu.Session;
            NumerGrupy grupa = sesja.FindObject<NumerGrupy>(new BinaryOperator("Nazwa1", NazwaGrupy));
            if (grupa == null)
            {
                grupa = new NumerGrupy(sesja) { Numer = (new XPCollection<NumerGrupy>(sesja).Count + 1).ToString(), Nazwa1 = NazwaGrupy };
                grupa.Save();
            }
            new RodzajeSprzetu(sesja) { NumerGrupy = grupa.Numer, NazwaGrupy = grupa.Nazwa1, Symbol = Symbol, Nazwa = Nazwa, Rodzaj = Rodzaj, Liczba = Liczba }.Save();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork(this.components);
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Kopia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_UtworzDomyslny = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UtworzDomyslny_2015 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UtworzDomyslny_2018 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UtworzDomyslny_2020 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // Dane
            //
            this.Dane.ObjectType = typeof(RodzajeSprzetu);
            this.Dane.Session = this.SesjaGlowna;
            //
            // Lista
            //
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumerGrupy, this.colNazwaGrupy, this.colNazwaRodzaju });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.colNumerGrupy.Caption = "Numer grupy";
            this.colNumerGrupy.FieldName = "NumerGrupy";
            this.colNumerGrupy.Visible = true;
            this.colNazwaGrupy.Caption = "Nazwa grupy";
            this.colNazwaGrupy.FieldName = "NazwaGrupy";
            this.colNazwaGrupy.Visible = true;
            this.colNazwaRodzaju.Caption = "Nazwa rodzaju";
            this.colNazwaRodzaju.FieldName = "NazwaRodzaju";
            this.colNazwaRodzaju.Visible = true;
            //
            // PaskiNarzedzi
            //
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Odswiez, this.Przycisk_Modyfikuj, this.Przycisk_Kopia, this.MenuSpecjalne,
            this.MenuSpecjalne_UtworzDomyslny, this.MenuSpecjalne_UtworzDomyslny_2015, this.MenuSpecjalne_UtworzDomyslny_2018, this.MenuSpecjalne_UtworzDomyslny_2020 });
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Modyfikuj, this.Przycisk_Kopia, this.MenuSpecjalne });
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick_1);
            this.Przycisk_Kopia.Caption = "Kopia";
            this.Przycisk_Kopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Kopia_ItemClick);
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuSpecjalne_UtworzDomyslny, this.MenuSpecjalne_UtworzDomyslny_2015, this.MenuSpecjalne_UtworzDomyslny_2018, this.MenuSpecjalne_UtworzDomyslny_2020 });
            this.MenuSpecjalne_UtworzDomyslny.Caption = "Utwórz domyślne";
            this.MenuSpecjalne_UtworzDomyslny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UtworzDomyslny_ItemClick);
            this.MenuSpecjalne_UtworzDomyslny_2015.Caption = "Utwórz domyślne (2015)";
            this.MenuSpecjalne_UtworzDomyslny_2015.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UtworzDomyslny_2015_ItemClick);
            this.MenuSpecjalne_UtworzDomyslny_2018.Caption = "Utwórz domyślne (2018)";
            this.MenuSpecjalne_UtworzDomyslny_2018.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UtworzDomyslny_2018_ItemClick);
            this.MenuSpecjalne_UtworzDomyslny_2020.Caption = "Utwórz domyślne (2020)";
            this.MenuSpecjalne_UtworzDomyslny_2020.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UtworzDomyslny_2020_ItemClick);
            //
            // PrzyciskWybierz, PrzyciskAnuluj
            //
            this.PrzyciskWybierz.Dock = DockStyle.Bottom;
            this.PrzyciskWybierz.Name = "PrzyciskWybierz";
            this.PrzyciskWybierz.Text = "Wybierz";
            this.PrzyciskWybierz.DialogResult = DialogResult.OK;
            this.PrzyciskWybierz.Click += new System.EventHandler(this.PrzyciskWybierz_Click);
            this.PrzyciskAnuluj.Dock = DockStyle.Bottom;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            //
            // ListaRodzajowSprzetu_Okno
            //
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.PrzyciskWybierz);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Controls.Add(this.barDockControlTop);
            this.CancelButton = this.PrzyciskAnuluj;
            this.Name = "ListaRodzajowSprzetu_Okno";
            this.Text = "Rodzaje sprzętu";
            this.Load += new System.EventHandler(this.ListaRodzajowSprzetu_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
