using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Dodatki.Model;
using Allemex.Odpady.Model;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPivotGrid;

namespace Allemex.Odpady
{
    public partial class PrzeliczanieKosztow_Okno : XtraForm
    {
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
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolOpis;
        private DevExpress.XtraGrid.Columns.GridColumn kolData;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumer;
        private DevExpress.XtraGrid.Columns.GridColumn kolStaryKM;
        private DevExpress.XtraGrid.Columns.GridColumn kolNowyKM;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPrzeliczKosztMagazynowy;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;

        public PrzeliczanieKosztow_Okno()
        {
            InitializeComponent();
        }

        List<PozycjaRaportu> Raport;

        /// <summary>
        /// Loads non-archived waste warehouse issues whose issue date lies between DataOd and
        /// DataDo, both ends inclusive, and rebuilds Raport from scratch. With either date field
        /// empty nothing is loaded.
        /// </summary>
        private void PobierzDane()
        {
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            // Pobierz operacje z Magazynu Odpadow w datach podanych w dlg
            XPCollection<MagazynOdpady_Wydanie> Dane = new XPCollection<MagazynOdpady_Wydanie>(Session.DefaultSession,
                new GroupOperator(
                    new BinaryOperator("DataWystawienia", (DateTime) DataOd.EditValue, BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator("DataWystawienia", (DateTime) DataDo.EditValue, BinaryOperatorType.LessOrEqual),
                    new BinaryOperator("Archiwalny", 0)
                    ));
            
            // Dodaj do raportu kazda operacje
            Raport = new List<PozycjaRaportu>();
            // Each issue becomes one report row. NowyKosztMagazynowy is not set here, so it starts
            // at 0 until PrzeliczKosztMagazynowy runs.
            foreach (MagazynOdpady_Wydanie Wydanie in Dane)
            {
                Raport.Add(new PozycjaRaportu
                {
                    Opis = Wydanie.Opis,
                    Typ = Wydanie.Typ,
                    Id = Wydanie.Id,
                    DataWystawienia = Wydanie.DataWystawienia,
                    Numer = Wydanie.Numer,
                    StaryKosztMagazynowy = Wydanie.KosztMagazynowy,
                });
            }
            
            // The grid is bound to the list itself, so PrzeliczKosztMagazynowy can change the rows
            // in place and only needs RefreshData to show the new values.
            Lista.DataSource = Raport;
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Subtracts from each row's NowyKosztMagazynowy the quantities collected on sales invoices
        /// in the same date range. Only invoices that are not in the buffer, not revoked and not
        /// archived count, and only their waste lines matching the waste.
        /// </summary>
        private void PrzeliczKosztMagazynowy()
        {
            // Nothing is recalculated until PobierzDane has built the report.
            if (Raport == null)
                return;

            // Pobierz liste faktur sprzedazy odpadow
            XPCollection<tHarmonogramOdbioruOdpadow_Raport> RaportFaktur = new XPCollection<tHarmonogramOdbioruOdpadow_Raport>(Session.DefaultSession,
                new GroupOperator(
                new BinaryOperator("DataWystawienia", (DateTime)DataOd.EditValue, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("DataWystawienia", (DateTime)DataDo.EditValue, BinaryOperatorType.LessOrEqual),
                new BinaryOperator("Bufor", 0),
                new BinaryOperator("Odwolana", 0),
                new BinaryOperator("Archiwalny", 0)
                ));

            // Dla kazdego wydania z magazynu odpadow
            foreach (PozycjaRaportu p in Raport)
            {
                // The issue is read again by key so its Odpady can be compared with the invoice
                // lines. PozycjaRaportu does not store that reference.
                MagazynOdpady_Wydanie Wydanie = Session.DefaultSession.GetObjectByKey<MagazynOdpady_Wydanie>(p.Id);
                p.NowyKosztMagazynowy = 0;
                
                // Wylicz koszt magazynowy odejmujac ilosci z faktur sprzedazowych
                foreach (tHarmonogramOdbioruOdpadow_Raport Faktura in RaportFaktur)
                {
                    // A waste type that appears on several invoices or lines is subtracted once
                    // for each. For example, lines with 2 and 3 give a change of -5.
                    foreach (tHarmonogramOdbioruOdpadow_RaportPozycja PozycjaFaktury in Faktura.Pozycje)
                    {
                        if (PozycjaFaktury.Odpady.Any(x => x.Odpady == Wydanie.Odpady))
                        {
                            // The subtraction adds to the value, which is reset to 0 before each
                            // recalculation, so pressing the button again gives the same result.
                            p.NowyKosztMagazynowy -= PozycjaFaktury.Odpady.Where(x => x.Odpady == Wydanie.Odpady).Sum(x => x.IloscOdebrana);
                        }
                    }
                }
            }
            
            // The rows were changed in place, so refreshing the view is enough to show them.
            WidokListy.RefreshData();
        }

        /// <summary>
        /// One grid row: a copy of the fields at load time, plus the recalculated cost.
        /// </summary>
        private class PozycjaRaportu
        {
            public int Id { get; set; }
            public int Typ { get; set; }
            public string Opis { get; set; }

            public DateTime DataWystawienia { get; set; }
            public string Numer { get; set; }
            public decimal StaryKosztMagazynowy { get; set; }
            /// <summary>
            /// Starts at 0 and only ever drops, since PrzeliczKosztMagazynowy subtracts collected
            /// quantities from it.
            /// </summary>
            public decimal NowyKosztMagazynowy { get; set; }
        }

        private List<PozycjaRaportu> PosortowanaLista;

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PobierzDane();
        }
        
        private void PrzyciskPrzeliczKosztMagazynowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrzeliczKosztMagazynowy();
        }
        

        #region Wydruki
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }
        #endregion
    }
}
