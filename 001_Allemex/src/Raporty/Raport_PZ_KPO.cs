using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_PZ_KPO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows for the grid use the shared row type from Allemex.Dodatki, not a nested class.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport = new List<Allemex.Dodatki.PozycjaRaportu>();

        public Raport_PZ_KPO()
        {
            InitializeComponent();
            DataOd.EditValue = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
            DataDo.EditValue = System.DateTime.Today;
            // The Eksportuj menu offers the grid's export formats (XLSX, XLS, CSV, DOC, DOCX, PDF).
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        /// <summary>
        /// Per contractor and waste code, the quantity received in the period on waste receipts (PZ) beside the
        /// mass of the lines of the transfer cards (KPO) of that contractor; the footer totals them.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Raport = new List<Allemex.Dodatki.PozycjaRaportu>();
            System.DateTime Od = System.Convert.ToDateTime(DataOd.EditValue).Date, Do = System.Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            Allemex.Dodatki.PozycjaRaportu Pozycja(string Kontrahent, string KodOdpadu)
            {
                Allemex.Dodatki.PozycjaRaportu Znaleziona = Raport.Find(p => p.Kontrahent == Kontrahent && p.KodOdpadu == KodOdpadu);
                if (Znaleziona == null) Raport.Add(Znaleziona = new Allemex.Dodatki.PozycjaRaportu { Kontrahent = Kontrahent, KodOdpadu = KodOdpadu });
                return Znaleziona;
            }
            foreach (Allemex.Odpady.xPZOdpadyPozycja Linia in new XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).ToList().Where(l => l.Dokument?.DataWystawienia >= Od && l.Dokument?.DataWystawienia < Do))
                Pozycja(Linia.Dokument?.Kontrahent?.Nazwa, Linia.KodOdpadu).PZ += Linia.IloscTowaru;
            foreach (Allemex.Odpady.xKPO_Odpady Linia in new XPQuery<Allemex.Odpady.xKPO_Odpady>(Allemex.Odpady.Sesja.Instancja).ToList().Where(l => l.Dokument?.DataWystawienia >= Od && l.Dokument?.DataWystawienia < Do))
                Pozycja(Linia.Dokument?.KontrahentSouD?.Nazwa, Linia.KodOdpadu).KPO += Linia.MasaOdpadow;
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
