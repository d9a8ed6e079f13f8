/*
 * Builds a stock value and quantity summary for one chosen warehouse over a date range, and lists
 * the documents behind it in a grid. The refresh button runs GenerujRaport, which reads two
 * stock-state lists from MagazynSprzet.Instancja and reads, through the form's Sesja, the receipt
 * records that had issues in the period. It combines these into a value and a quantity shown in
 * two calc editors. It then rebuilds the Raport list through Dodaj, which uses Znajdz to merge
 * entries of the same document, and binds that list to the grid. The print menu items print or
 * preview whatever the grid shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using DevExpress.Xpo;
using Allemex.Baza;
using Allemex.Dodatki;
using static Allemex.Raporty.Daty;

namespace Allemex.Raporty
{
    public partial class Raport_ZestawienieWartosciMagazynu : XtraForm
    {
        /// <summary>
        /// Rows bound to the grid. It is null until the first GenerujRaport, which replaces it with
        /// a new list on every run, so Znajdz and Dodaj can only work after that call.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarEditItem Magazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbMagazyn;
        /// <summary>
        /// Receives the computed stock value, passed through GrupujKolumny, at the end of
        /// GenerujRaport.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit WartoscMagazynuOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn kolDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn kolTypDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscDokumentu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc;
        /// <summary>
        /// Receives the computed stock quantity, passed through GrupujKolumny, at the end of
        /// GenerujRaport.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit PoczatkowaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public Raport_ZestawienieWartosciMagazynu()
        {
            // The controls must exist before the combo items and dates below are set on them.
            InitializeComponent();

            // Instalacja repozytoriów
            cmbMagazyn.Items.AddRange(Dodatki.MagazynSprzet.Instancja.GetRepo_Magazyn());
            // Ustawienie początku i końca okresu
            DataDo.EditValue = DateTime.Now;
            // Both editors now hold DateTime values, which GenerujRaport requires; it returns
            // without a message if either one is cleared later.
            DataOd.EditValue = CDateZero(DateTime.Now);

            // Wczytanie ustawień przycisków z rejestru
            BarTool.Wczytaj(PaskiNarzedzi, this.Name);
        }

        /// <summary>The report's row of that document (null when it has none yet).</summary>
        private PozycjaRaportu Znajdz(string NumerDokumentu, DateTime DataWystawienia, string TypDokumentu)
        {
            // Matches all three keys exactly, including the time part of the date, which is why
            // Dodaj passes only Data.Date. List.Find returns the first match, and because Dodaj
            // merges into an existing row, each key has at most one row.
            return Raport.Find(p => p.NumerDokumentu == NumerDokumentu && p.DataWystawienia == DataWystawienia && p.TypDokumentu == TypDokumentu);
        }

        /// <summary>Adds the value and quantity to the row of the document (kind and id, as the warehouse operations show it), made when it has none.</summary>
        private void Dodaj(string TypOperacji, int TypDokumentu, int IdDokumentu, DateTime Data, decimal Wartosc, decimal Ilosc)
        {
            // The number comes from the document kind and id, so two operations of the same
            // document get the same number and, on the same day with the same operation type, the
            // same row.
            string Numer = OknoOperacjeMagazynoweSprzet.NazwaDokumentu(TypDokumentu, IdDokumentu);
            PozycjaRaportu Pozycja = Znajdz(Numer, Data.Date, TypOperacji);
            // Cutting the date to midnight lets operations made at different hours of one day
            // merge; a new row starts at zero value and zero quantity.
            if (Pozycja == null) Raport.Add(Pozycja = new PozycjaRaportu { NumerDokumentu = Numer, DataWystawienia = Data.Date, TypDokumentu = TypOperacji });
            // For example, two issues of one document on one day worth 100 and 50 leave a single
            // row with value 150.
            Pozycja.WartoscDokumentu += Wartosc;
            Pozycja.Ilosc += Ilosc;
        }

        private void Raport_ZestawienieWartosciMagazynu_Load(object sender, EventArgs e)
        {
            // Sizes the columns to their contents before the window is maximized.
            WidokListy.BestFitColumns();

            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rebuilds the stock value and stock quantity of the chosen warehouse for the period from
        /// DataOd to DataDo and writes both into the two calc editors; the grid lists the documents
        /// of the receipts and issues counted, one row each.
        /// </summary>
        private void GenerujRaport()
        {
            // A new list on each run drops the rows of the previous refresh; on the early returns
            // below, the grid stays bound to the earlier list.
            Raport = new List<PozycjaRaportu>();

            var Magazyn = this.Magazyn.EditValue as Dodatki.DefinicjaMagazynu;
            // Only a DefinicjaMagazynu picked in the combo passes; an empty or typed value stops
            // the report with a message.
            if (Magazyn == null)
            {
                XtraMessageBox.Show("Nie wybrano magazynu", "Wymagana kontrola", MessageBoxButtons.OK);
                return;
            }

            // Missing dates end the run silently, without touching the editors or the grid.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            // The same state query runs with its last flag set to true and then to false: the
            // first result supplies the opening value and quantity, the second the receipts of the
            // period.
            var PoUzupelnieniu = MagazynSprzet.Instancja.StanOdpadyZSEiE(Magazyn, (DateTime)DataOd.EditValue, (DateTime)DataDo.EditValue, true);
            var PowUzupelnieniu = MagazynSprzet.Instancja.StanOdpadyZSEiE(Magazyn, (DateTime)DataOd.EditValue, (DateTime)DataDo.EditValue, false);
 
            // Obliczenie wartości z przychodu
            decimal Przychody = PowUzupelnieniu.Sum(p => p.WartoscStanu);

            // Wczytaj rozchody
            var Rozchody = new XPCollection<Dodatki.MagazynSprzet_Przyjecie>(Sesja,
                new GroupOperator(GroupOperatorType.And,
                        new BinaryOperator("DefinicjaMagazynu", Magazyn),
                        new BetweenOperator("Data", CDateZero((DateTime)DataOd.EditValue), CDateMax((DateTime)DataDo.EditValue)),
                        new BinaryOperator("IloscWydana", 0, BinaryOperatorType.Greater),
                        new NotOperator(new NullOperator("KosztPrzyjeciaPozycja"))
                ));
            // Each record's issued amount is converted through IloscOdpadowZSEIEDoUtylizacji at
            // the record's date and priced at its position cost. For example, a converted quantity
            // of 2 at a cost of 10 adds 20. Records with a null cost are excluded by the query
            // above.
            decimal Rozchody_Suma = Rozchody.Sum(p => p.ZestawTowarow.IloscOdpadowZSEIEDoUtylizacji(DataTransakcji: p.Data, p.IloscWydana)
                                        * p.KosztPrzyjeciaPozycja);

            // Obliczanie stanow
            decimal PoczatkowaWartosc = PoUzupelnieniu.Sum(p => p.WartoscStanu);

            // For example, an opening value of 1000, receipts of 300 and issues of 200 give 800.
            decimal Wartosc = PoczatkowaWartosc + Przychody - Rozchody_Suma;

            var WartoscMagazynuOdpadow_Text = GrupujKolumny(Wartosc);
            WartoscMagazynuOdpadow.EditValue = WartoscMagazynuOdpadow_Text;

            // Ilosci
            decimal PrzychodyIlosc = PowUzupelnieniu.Sum(p => p.IloscStanu);
            // Quantities follow the same formula as the value, using the converted issued amount
            // without the cost.
            decimal Rozchody_SumaIlosc = Rozchody.Sum(p => p.ZestawTowarow.IloscOdpadowZSEIEDoUtylizacji(DataTransakcji: p.Data, p.IloscWydana));
            // Obliczanie stanow
            decimal IloscPoczatkowa = PoUzupelnieniu.Sum(p => p.IloscStanu);

            // For example, 40 opening, 15 received and 5 issued give 50.
            decimal Ilosc = IloscPoczatkowa + PrzychodyIlosc - Rozchody_SumaIlosc;

            var IloscMagazynuOdpadow_Text = GrupujKolumny(Ilosc);
            // This editor receives the computed quantity Ilosc.
            PoczatkowaIlosc.EditValue = IloscMagazynuOdpadow_Text;

            // Receipt rows come from the second state list, one entry at a time, merged per
            // receipt document by Dodaj.
            foreach (var Stan in PowUzupelnieniu)
                Dodaj("Przyjęcie sprzętu", Stan.Przyjecie.TypDokumentu, Stan.Przyjecie.DokumentId, Stan.Przyjecie.DataPrzyjecia, Stan.WartoscStanu, Stan.IloscStanu);
            // Issue rows are built per issue of each record read above, valued as the issue's
            // WydanaMasa times the record's position cost rather than through the conversion used
            // in the totals.
            foreach (var Przyjecie in Rozchody)
                foreach (var Wydanie in Przyjecie.Wydania)
                    Dodaj("Wydanie sprzętu", Wydanie.TypDokumentu, Wydanie.DokumentId, Wydanie.DataWydania, Wydanie.WydanaMasa * Przyjecie.KosztPrzyjeciaPozycja, Wydanie.WydanaMasa);
            // The grid is bound only after every row has been added.
            Lista.DataSource = Raport;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        /// <summary>
        /// One grid row: a document on one day with one operation type, plus the value and quantity
        /// that Dodaj sums into it.
        /// </summary>
        private class PozycjaRaportu
        {
            public DateTime DataWystawienia { get; set; }
            public string TypDokumentu { get; set; }
            public string NumerDokumentu { get; set; }
            public decimal WartoscDokumentu { get; set; }
            public decimal Ilosc { get; set; }
            public string Oddzial { get; set; }
        }
    }
}
