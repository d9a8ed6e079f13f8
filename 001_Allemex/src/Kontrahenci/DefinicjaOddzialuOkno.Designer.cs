using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Allemex.Kontrahenci
{
    partial class DefinicjaOddzialuOkno
    {
        /// <summary>The editors of the branch, its PKD codes and the buttons, one under another.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.PKD_Lista = new GridControl();
            this.PKD_WidokListy = new GridView();
            this.gridColumn1 = new GridColumn { Caption = "Kod PKD", FieldName = "KodPKD", Visible = true, VisibleIndex = 0 };
            this.gridColumn2 = new GridColumn { Caption = "Podstawowy", FieldName = "Aktywny", Visible = true, VisibleIndex = 1 };
            this.PKD_WidokListy.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2 });
            this.PKD_WidokListy.GridControl = this.PKD_Lista;
            this.PKD_WidokListy.OptionsSelection.MultiSelect = true;
            this.PKD_Lista.MainView = this.PKD_WidokListy;
            this.PKD_Lista.Height = 120;

            foreach (var (Etykieta, Pole) in new (string, Control)[]
            {
                ("Adres oddziału", this.AdresOddzialu = new MemoEdit()),
                ("Ulica", this.ulica = new TextEdit()),
                ("Numer domu", this.NumerDomu = new TextEdit()),
                ("Kod pocztowy", this.kod_pocztowy = new TextEdit()),
                ("Miasto", this.miasto = new TextEdit()),
                ("Gmina", this.gmina = new TextEdit()),
                ("Powiat", this.Powiat = new TextEdit()),
                ("Województwo", this.cmbWojewodztwo = new ComboBoxEdit()),
                ("Adres e-mail", this.AdresEmail = new TextEdit()),
                ("", this.Przycisk_Geokoduj = new SimpleButton { Text = "Geokoduj" }),
                ("GPS (szerokość)", this.GPS_Lat = new TextEdit()),
                ("GPS (długość)", this.GPS_Lon = new TextEdit()),
                ("", this.odzysk = new CheckEdit { Text = "Odzysk" }),
                ("", this.unieszkodliwianie = new CheckEdit { Text = "Unieszkodliwianie" }),
                ("", this.zbieranie = new CheckEdit { Text = "Zbieranie" }),
                ("", this.wytwarzanie = new CheckEdit { Text = "Wytwarzanie" }),
                ("", this.PunktZbieraniaSprzetu = new CheckEdit { Text = "Punkt zbierania sprzętu" }),
                ("Data rozpoczęcia", this.DataRozpoczecia = new DateEdit()),
                ("Data zakończenia", this.DataZakonczenia = new DateEdit()),
                ("", this.WagaNajazdowa = new CheckEdit { Text = "Waga najazdowa" }),
                ("Dokładność wagi", this.WagaNajazdowa_Dokladnosc = new CalcEdit()),
                ("", this.Domyslny = new CheckEdit { Text = "Domyślny" }),
                ("Numer BDO", this.BDO_UUID = new TextEdit()),
                ("", this.Przycisk_BDO_Wybierz = new SimpleButton { Text = "Wybierz z BDO" }),
                ("", this.Przycisk_BDO_PokazDane = new SimpleButton { Text = "Pokaż dane BDO" }),
                ("Kody PKD", this.PKD_Lista),
                ("", this.Przycisk_PKD_Dodaj = new SimpleButton { Text = "Dodaj PKD" }),
                ("", this.Przycisk_PKD_Usun = new SimpleButton { Text = "Usuń PKD" }),
                ("", this.Przycisk_PKD_Pobierz = new SimpleButton { Text = "Pobierz PKD" }),
                ("", this.PrzyciskOK = new SimpleButton { Text = "OK" }),
                ("", this.PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel }),
            })
                this.layoutControl1.AddItem(Etykieta, Pole);

            this.Przycisk_Geokoduj.Click += new System.EventHandler(this.Przycisk_Geokoduj_Click);
            this.Przycisk_BDO_Wybierz.Click += new System.EventHandler(this.Przycisk_BDO_Wybierz_Click);
            this.Przycisk_BDO_PokazDane.Click += new System.EventHandler(this.Przycisk_BDO_PokazDane_Click);
            this.Przycisk_PKD_Dodaj.Click += new System.EventHandler(this.Przycisk_PKD_Dodaj_Click);
            this.Przycisk_PKD_Usun.Click += new System.EventHandler(this.Przycisk_PKD_Usun_Click);
            this.Przycisk_PKD_Pobierz.Click += new System.EventHandler(this.Przycisk_PKD_Pobierz_Click);
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);

            this.layoutControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.layoutControl1);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(520, 720);
            this.Name = "DefinicjaOddzialuOkno";
            this.Text = "Oddział firmy";
            this.Load += new System.EventHandler(this.DefinicjaOddzialuOkno_Load);
        }
    }
}
