/*
 * Sums the net value of waste purchase and sale documents into one row per calendar month, for a
 * date range and optionally one warehouse. Load fills the warehouse list and default dates.
 * Odśwież rebuilds Raport from both document queries, folding each document into its month's row
 * through the local Miesiac and Znajdz, then binds a date-sorted copy to the grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    public partial class Raporty_ObrotyMiesieczne : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid columns bind by FieldName to these property names.
        /// </summary>
        private class PozycjaRaportu
        {
            public DateTime Data { get; set; }
            public decimal Zakup { get; set; }
            public decimal Sprzedaz { get; set; }
        }

        private System.Collections.Generic.List<PozycjaRaportu> Raport;

        public Raporty_ObrotyMiesieczne()
        {
            InitializeComponent();
            // The Eksportuj menu offers the grid's export formats (XLSX, XLS, CSV, DOC, DOCX, PDF).
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksporuj, Lista);
        }

        /// <summary>
        /// Matches on exact DateTime equality, which works because Miesiac keys every month by its
        /// first day at midnight.
        /// </summary>
        private PozycjaRaportu Znajdz(DateTime Data)
        {
            return Raport.Find(p => p.Data == Data);
        }

        /// <summary>
        /// The net values of the waste receipts (PZ, purchase) and issues (WZ, sale) of the period
        /// in the chosen warehouse (all when none is chosen), summed per month.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Raport = new List<PozycjaRaportu>();
            // Do is an exclusive bound one day past the chosen end: an end of 31 March gives 1
            // April 00:00, so documents issued at any time on 31 March count.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            string NazwaMagazynu = Convert.ToString(cmbMagazyn.EditValue);
            PozycjaRaportu Miesiac(DateTime Data, Allemex.Odpady.Magazyn Magazyn)
            {
                // A document outside the chosen warehouse gets a throwaway row that is never
                // added, so the caller's += changes nothing; an empty name turns this filter off.
                if (NazwaMagazynu != "" && Magazyn?.NazwaMagazynu != NazwaMagazynu) return new PozycjaRaportu();
                // A date of 17 Feb gives 1 Feb, and the month's first document creates the row.
                DateTime Poczatek = new DateTime(Data.Year, Data.Month, 1);
                PozycjaRaportu Pozycja = Znajdz(Poczatek);
                if (Pozycja == null) Raport.Add(Pozycja = new PozycjaRaportu { Data = Poczatek });
                return Pozycja;
            }
            foreach (xPZOdpady Dokument in new XPQuery<xPZOdpady>(Sesja.Instancja).Where(d => d.DataWystawienia >= Od && d.DataWystawienia < Do).ToList())
                Miesiac(Dokument.DataWystawienia, Dokument.Magazyn).Zakup += Dokument.WartoscNetto;
            foreach (xWZOdpady Dokument in new XPQuery<xWZOdpady>(Sesja.Instancja).Where(d => d.DataWystawienia >= Od && d.DataWystawienia < Do).ToList())
                Miesiac(Dokument.DataWystawienia, Dokument.Magazyn).Sprzedaz += Dokument.WartoscNetto;
            // Raport keeps months in first-seen order, so the grid gets a sorted copy.
            Lista.DataSource = Raport.OrderBy(p => p.Data).ToList();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>Offers the warehouses by name and the year up to today.</summary>
        private void Raporty_ObrotyMiesieczne_Load(object sender, EventArgs e)
        {
            Edytor_Magazyn.Items.AddRange(new XPQuery<Allemex.Odpady.Magazyn>(Sesja.Instancja).Select(m => m.NazwaMagazynu).ToArray());
            DataOd.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
            DataDo.EditValue = DateTime.Today;
        }
    }
}
