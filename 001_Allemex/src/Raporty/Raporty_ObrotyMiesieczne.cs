using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raporty_ObrotyMiesieczne : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row of the monthly report: the month it covers plus purchase and sales totals for
        /// that month.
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
        }

        /// <summary>
        /// Lookup is by exact DateTime equality, so Data values must be normalised the same way
        /// when stored and when searched. Returns null when no row matches, and Raport must be
        /// assigned before calling.
        /// </summary>
        private PozycjaRaportu Znajdz(DateTime Data)
        {
            return Raport.Find(p => p.Data == Data);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void Raporty_ObrotyMiesieczne_Load(object sender, EventArgs e)
        {

        }
    }
}
