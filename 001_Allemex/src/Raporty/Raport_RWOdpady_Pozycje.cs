using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;

namespace Allemex.Raporty
{
    public partial class Raport_RWOdpady_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows for the grid use the shared row type from Allemex.Dodatki, the same one the other
        /// waste report forms use.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport = new List<Allemex.Dodatki.PozycjaRaportu>();

        public Raport_RWOdpady_Pozycje()
        {
            InitializeComponent();
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        private void Raport_RWOdpady_Pozycje_Load(object sender, EventArgs e)
        {
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// One row per line of the RW waste issues of the period, with its document's warehouse,
        /// target branch and date; the footer sums the quantities and warehouse costs.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            Raport = new XPQuery<xRWOdpady_Pozycja>(Sesja.Instancja).Where(l => l.Dokument.DataWystawienia >= Od && l.Dokument.DataWystawienia < Do).ToList()
                .Select(l => new Allemex.Dodatki.PozycjaRaportu
                {
                    Magazyn = l.Dokument.Magazyn?.NazwaMagazynu, Oddzial = l.Dokument.OddzialDocelowy?.Nazwa, DataWystawienia = l.Dokument.DataWystawienia, NazwaTowaru = l.NazwaTowaru,
                    KodOdpadu = l.KodOdpadu, IloscTowaru = l.IloscTowaru, Jednostka = l.Jednostka, KosztMagazynowy = l.KosztMagazynowy, Opis = l.OpisPozycji, GrupaTowaru = l.GrupaTowaru
                }).ToList();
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

        private void Raport_RWOdpady_Pozycje_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
