/*
 * Form for sales from PZT documents with their net price changes, shown as a grid of fifteen
 * columns matched by FieldName to PozycjaSprzedazy properties. The Designer wires the Odśwież
 * button, the form's Load event and the print menu to the handlers here; the two print items pass
 * the grid to the DevExpress print preview or to the printer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_PZT_Sprzedaz_Okno : DevExpress.XtraEditors.XtraForm
    {
        List<PozycjaSprzedazy> Raport = new List<PozycjaSprzedazy>();
        /// <summary>
        /// Extends the shared Allemex.Dodatki row type, so the columns Oddzial, DataWystawienia,
        /// NazwaTowaru and IloscTowaru bind to inherited properties, while this class adds the
        /// price-change, value and difference fields.
        /// </summary>
        class PozycjaSprzedazy : Allemex.Dodatki.PozycjaRaportu
        {
            public decimal CenaNetto_Zmiana { get; set; } = 0;
            public decimal CenaNetto_PoModyfikacji { get; set; } = 0;
            public decimal CenaZMarza { get; set; }
            public decimal WartoscWCeniePobranej { get; set; }
            public decimal WartoscWCenieZmienionej { get; set; }
            public string Operator { get; set; }
            public decimal Roznica { get; set; }
            public decimal RoznicaRzeczywista { get; set; }
            public decimal WartoscRzeczywista { get; set; }
        }

        public Raport_PZT_Sprzedaz_Okno()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Raport_PZT_Sprzedaz_Okno_Load(object sender, EventArgs e)
        {
        }

        void GenerujRaport()
        {
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }
    }
}
