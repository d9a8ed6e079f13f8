/*
 * Shows waste products in a grid with their name and waste code, a new name and new waste code,
 * and a mass, filled from the Raport list of nested PozycjaRaportu rows. The Generuj Raport button
 * calls UtworzRaport, and the two Drukuj menu items pass the grid to the DevExpress print preview
 * or straight to the printer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_PMMOdpady : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows for the grid. The PozycjaRaportu named here is the nested class below, which hides
        /// the Allemex.Dodatki type of the same name inside this form.
        /// </summary>
        List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        /// <summary>
        /// The five grid columns find their values by matching FieldName to these property names,
        /// so renaming a property empties its column without a build error.
        /// </summary>
        class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string NowaNazwaTowaru { get; set; }
            public string NowyKodOdpadu { get; set; }
            public decimal Masa { get; set; } = 0;
        }

        public Raport_PMMOdpady()
        {
            InitializeComponent();
        }

        PozycjaRaportu Znajdz(string NazwaTowaru, string KodOdpadu, string NowaNazwaTowaru, string NowyKodOdpadu)
        {
            return null;
        }

        void UtworzRaport()
        {
        }

        private void PrzyciskGenerujRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }
    }
}
