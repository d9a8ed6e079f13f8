using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_PZOdpady_SzacowanePrzetwarzanie : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows for the grid use the shared row type from Allemex.Dodatki. This form declares no
        /// row type of its own.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport = new List<Allemex.Dodatki.PozycjaRaportu>();

        public Raport_PZOdpady_SzacowanePrzetwarzanie()
        {
            InitializeComponent();
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// What the period's PZ lines are estimated to give on processing: per product of their
        /// processing shares, the received mass it comes from and its estimated mass (the line's
        /// quantity times the share).
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Raport = new List<Allemex.Dodatki.PozycjaRaportu>();
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            foreach (Allemex.Odpady.xPZOdpadyPozycja Linia in new XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
                foreach (Allemex.Odpady.xPZOdpadyPozycja_Przetwarzanie Udzial in Linia.Przetwarzanie)
                {
                    Allemex.Dodatki.PozycjaRaportu Pozycja = Raport.Find(p => p.NazwaTowaru == Udzial.NazwaTowaru && p.KodOdpadu == Udzial.KodOdpadu);
                    if (Pozycja == null) Raport.Add(Pozycja = new Allemex.Dodatki.PozycjaRaportu { NazwaTowaru = Udzial.NazwaTowaru, KodOdpadu = Udzial.KodOdpadu });
                    Pozycja.IloscTowaru += Linia.IloscTowaru;
                    Pozycja.IloscSzacunkowa += Linia.IloscTowaru * Udzial.UdzialProcentowy / 100;
                }
            Lista.DataSource = Raport;
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }
    }
}
