/*
 * Lists the waste-receipt (PZ) lines issued in a chosen date range in a grid with footer sums,
 * printing and export. The Odśwież handler loads the matching lines and looks each one up in
 * Raport with Znajdz. The first line of a key creates the row, and every line adds its quantity
 * and net value to it. The grid is then bound to the list. The date editors get their defaults
 * when the form is built: the first day of the month and today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_PZOdpady_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The row shape bound by the grid. Kontrahent, NIP, Jednostka, GrupaTowaru and
        /// SposobPlatnosci come from the first line of a key; only IloscTowaru and WartoscNetto
        /// accumulate.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Kontrahent { get; set; }
            public string NIP { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }
            public decimal IloscTowaru { get; set; }
            public decimal WartoscNetto { get; set; }
            public string GrupaTowaru{ get; set; }
            public int SposobPlatnosci { get; set; }
            /// <summary>
            /// Payment code 1 shows as "gotówka"; any other value, 0 included, shows as "konto
            /// Kontrahenta".
            /// </summary>
            public string SposobPlatnosci_Opis { get { return SposobPlatnosci == 1 ? "gotówka" : "konto Kontrahenta"; } }
        };

        /// <summary>
        /// Raport is null until the first refresh. Znajdz reads it, so Znajdz may run only after
        /// the handler has assigned a new list.
        /// </summary>
        List<PozycjaRaportu> Raport;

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
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn GrupaTowaru;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;

        public Raporty_PZOdpady_Pozycje()
        {
            // The export menu needs Lista, so it comes after InitializeComponent.
            InitializeComponent();
            // The Eksportuj menu offers the grid's export formats (XLSX, XLS, CSV, DOC, DOCX, PDF).
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        /// <summary>
        /// The key leaves out unit and payment method. A document without a Kontrahent gives a null
        /// name, which matches other null names, so such lines merge into one row.
        /// </summary>
        PozycjaRaportu Znajdz(string NazwaKontrahenta, string NazwaTowaru, string KodOdpadu)
        {
            // Null when the report has no such line yet.
            return Raport.Find(p => p.Kontrahent == NazwaKontrahenta && p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu);
        }

        /// <summary>
        /// The lines of the waste receipts (PZ) issued in the period, merged by client, item and
        /// waste code, their quantities and net values summed; the footer totals them.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Raport = new List<PozycjaRaportu>();
            // Adding a day to the end date lets the "< Do" test take in the whole end day.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Both date bounds are applied in the query, and ToList loads the lines before the
            // loop runs.
            foreach (xPZOdpadyPozycja Linia in new XPQuery<xPZOdpadyPozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
            {
                xPZOdpady Dokument = Linia.Dokument;
                // Example: two lines for the same client, item and code, 3 for 30.00 and 2 for
                // 25.00, end as one row of 5 for 55.00.
                PozycjaRaportu Pozycja = Znajdz(Dokument.Kontrahent?.Nazwa, Linia.NazwaTowaru, Linia.KodOdpadu);
                if (Pozycja == null)
                    Raport.Add(Pozycja = new PozycjaRaportu { Kontrahent = Dokument.Kontrahent?.Nazwa, NIP = Dokument.Kontrahent?.NIP, NazwaTowaru = Linia.NazwaTowaru, KodOdpadu = Linia.KodOdpadu, Jednostka = Linia.Jednostka, GrupaTowaru = Linia.GrupaTowaru, SposobPlatnosci = Dokument.SposobPlatnosci });
                Pozycja.IloscTowaru += Linia.IloscTowaru;
                Pozycja.WartoscNetto += Linia.WartoscNetto;
            }
            // Binding the new list replaces the previous rows.
            Lista.DataSource = Raport;
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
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
        /// The date defaults are set here rather than in a Load handler. The payment column shows
        /// SposobPlatnosci_Opis, the text, not the code. Only quantity and net value get footer
        /// sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemTextEdit1 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100, EditValue = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1) });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100, EditValue = System.DateTime.Today });
            this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Kontrahent", Caption = "Kontrahent", Visible = true };
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscTowaru", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.GrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "GrupaTowaru", Caption = "Grupa towaru", Visible = true };
            this.FormaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "SposobPlatnosci_Opis", Caption = "Forma płatności", Visible = true };
            this.colNIP = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NIP", Caption = "NIP", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKontrahent, this.colNazwaTowaru, this.colKodOdpadu, this.colJednostka, this.colIloscTowaru, this.colWartoscNetto, this.GrupaTowaru, this.FormaPlatnosci, this.colNIP });
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raporty_PZOdpady_Pozycje";
            this.Text = "PZ odpadów - pozycje";
        }
    }
}
