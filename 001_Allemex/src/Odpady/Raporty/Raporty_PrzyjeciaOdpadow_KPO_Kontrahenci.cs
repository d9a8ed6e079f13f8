/*
 * Lists, in a pivot grid, the lines of the KPO cards issued in a date range, leaving out cards
 * whose Rodzaj is xKPO.RodzajDokumnetu_0_Przetworzone. The Odśwież handler turns each matching
 * line into one flat row, copying data from the card, its KontrahentSouD contractor, its carrier
 * and its branch. It then binds the list. The code does no merging; the pivot groups and sums the
 * rows itself. Load sets the default dates, and InitializeComponent maps each pivot field to a row
 * member and an area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A flat row that the pivot reads through FieldName strings. A member that is renamed here
        /// must also be renamed in the field table in InitializeComponent.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Numer { get; set; }
            public string Kontrahent { get; set; }
            public string GrupaKontrahenta { get; set; }
            public string Miasto { get; set; }
            public string Ulica { get; set; }
            public string KodPocztowy { get; set; }
            public DateTime DataOdbioru { get; set; }
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            public decimal MasaZebrana { get; set; }
            public string Transportujacy { get; set; }
            public string Oddzial { get; set; }
            /// <summary>
            /// Divides by 1000, turning the kg mass into Mg; for example, 2500 becomes 2.5. Because
            /// it is computed per row, summing MasaMg gives the same total as dividing the summed
            /// MasaZebrana.
            /// </summary>
            public decimal MasaMg { get { return MasaZebrana / 1000; } }
        };

        /// <summary>
        /// Replaced on each refresh and handed to the pivot as its data source.
        /// </summary>
        private List<PozycjaRaportu> raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_GrupaKontrahentow;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Kontrahent;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Masa;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Miasto;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_KodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_DataOdbioru;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_Ulica;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_NazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_PrzyjeciaOdpadow_Kontrahenci_NumerKPO;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField colTransportujacy;
        private DevExpress.XtraPivotGrid.PivotGridField colOddzial;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;


        /// <summary>
        /// The export menu is tied to the pivot, so it comes after InitializeComponent.
        /// </summary>
        public Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci()
        {
            InitializeComponent();
            // The Eksportuj menu offers the pivot's export formats.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

                /// <summary>
        /// One row per line of the period's receipt and collection transfer cards (KPO): the card's
        /// contractor with its group and address, carrier, place / branch, waste code, item and
        /// mass; the pivot sums the mass per contractor and waste code.
        /// </summary>
private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            raport = new List<PozycjaRaportu>();
            // The end date is moved to the next midnight so that "< Do" includes the whole end
            // day.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // The Dokument != null test drops lines without a card, so the Karta reads below need
            // no null check on the card itself.
            foreach (xKPO_Odpady Linia in new DevExpress.Xpo.XPQuery<xKPO_Odpady>(Sesja.Instancja).Where(l => l.Dokument != null && l.Dokument.Rodzaj != xKPO.RodzajDokumnetu_0_Przetworzone && l.Dokument.DataWystawienia >= Od && l.Dokument.DataWystawienia < Do).ToList())
            {
                xKPO Karta = Linia.Dokument;
                // DataOdbioru takes the card's issue date. NazwaTowaru falls back to the linked
                // Towar's name when the line has none, and stays null if neither exists. Every
                // contractor, group, carrier and branch value is read with "?.", so a missing link
                // leaves that cell null.
                raport.Add(new PozycjaRaportu
                {
                    Numer = Karta.Numer, Kontrahent = Karta.KontrahentSouD?.Nazwa, GrupaKontrahenta = Karta.KontrahentSouD?.Grupa?.NazwaGrupy,
                    Miasto = Karta.KontrahentSouD?.Miasto, Ulica = Karta.KontrahentSouD?.Ulica, KodPocztowy = Karta.KontrahentSouD?.KodPocztowy,
                    DataOdbioru = Karta.DataWystawienia, KodOdpadu = Linia.KodOdpadu, NazwaTowaru = Linia.NazwaTowaru ?? Linia.Towar?.NazwaTowaru,
                    MasaZebrana = Linia.MasaOdpadow, Transportujacy = Karta.Transportujacy?.Nazwa, Oddzial = Karta.KPO_DefinicjaOddzialu?.Nazwa
                });
            }
            // Binding replaces the previous rows, and the pivot recomputes its groups and sums.
            Lista.DataSource = raport;
        }

        private void Lista_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {





        }

        /// <summary>
        /// Load only sets the period; the pivot stays empty until Odśwież is clicked.
        /// </summary>
        private void Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        private void Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci_FormClosing(object sender, FormClosingEventArgs e)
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
        /// The fields are created and added to Lista before the tuple loop gives each one its row
        /// member, caption and area. Fields in the filter area are not shown in the layout until a
        /// user moves them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_GrupaKontrahentow = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Kontrahent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Masa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Miasto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_KodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_DataOdbioru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Ulica = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_NazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_PrzyjeciaOdpadow_Kontrahenci_NumerKPO = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colTransportujacy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colOddzial = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.Raporty_PrzyjeciaOdpadow_Kontrahenci_GrupaKontrahentow, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Kontrahent, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Masa, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Miasto, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_KodOdpadu, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_DataOdbioru, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Ulica, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_NazwaTowaru, this.Raporty_PrzyjeciaOdpadow_Kontrahenci_NumerKPO, this.pivotGridField1, this.colTransportujacy, this.colOddzial, this.pivotGridField2 });
            // Each field reads its member of the row; contractor and group in rows, waste code in columns, masses summed.
            foreach (var (Pole, Nazwa, Podpis, Obszar) in new (DevExpress.XtraPivotGrid.PivotGridField, string, string, DevExpress.XtraPivotGrid.PivotArea)[] {
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_GrupaKontrahentow, "GrupaKontrahenta", "Grupa kontrahentów", DevExpress.XtraPivotGrid.PivotArea.RowArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Kontrahent, "Kontrahent", "Kontrahent", DevExpress.XtraPivotGrid.PivotArea.RowArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_KodOdpadu, "KodOdpadu", "Kod odpadu", DevExpress.XtraPivotGrid.PivotArea.ColumnArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Masa, "MasaZebrana", "Masa [kg]", DevExpress.XtraPivotGrid.PivotArea.DataArea),
                (this.pivotGridField2, "MasaMg", "Masa [Mg]", DevExpress.XtraPivotGrid.PivotArea.DataArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Miasto, "Miasto", "Miasto", DevExpress.XtraPivotGrid.PivotArea.FilterArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_Ulica, "Ulica", "Ulica", DevExpress.XtraPivotGrid.PivotArea.FilterArea),
                (this.pivotGridField1, "KodPocztowy", "Kod pocztowy", DevExpress.XtraPivotGrid.PivotArea.FilterArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_DataOdbioru, "DataOdbioru", "Data odbioru", DevExpress.XtraPivotGrid.PivotArea.FilterArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_NazwaTowaru, "NazwaTowaru", "Nazwa towaru", DevExpress.XtraPivotGrid.PivotArea.FilterArea),
                (this.Raporty_PrzyjeciaOdpadow_Kontrahenci_NumerKPO, "Numer", "Numer KPO", DevExpress.XtraPivotGrid.PivotArea.FilterArea),
                (this.colTransportujacy, "Transportujacy", "Transportujący", DevExpress.XtraPivotGrid.PivotArea.FilterArea),
                (this.colOddzial, "Oddzial", "Oddział", DevExpress.XtraPivotGrid.PivotArea.FilterArea) })
            { Pole.FieldName = Nazwa; Pole.Caption = Podpis; Pole.Area = Obszar; }
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.Lista.FieldValueDisplayText += this.Lista_FieldValueDisplayText;
            this.Load += this.Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci_Load;
            this.FormClosing += this.Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci_FormClosing;
            this.Controls.Add(this.Lista);
            this.Name = "Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci";
            this.Text = "Przyjęcia odpadów (KPO) - kontrahenci";
        }
    }
}
