/*
 * Shows RaportInwentaryzacji records from the Dane collection in a read-only grid. Toolbar items
 * reload the collection, export the grid in one of five formats, or open RaportInwentaryzacji_Okno
 * in the collection's session to add a report or to modify the focused one.
 */
using System.Web;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using DevExpress.Xpo;

using Allemex;
using Allemex.Odpady;
using Allemex.Dodatki;
using DevExpress.XtraBars;

namespace Allemex.Odpady
{
    public partial class RaportInwentaryzacji_Lista : DevExpress.XtraEditors.XtraForm
    {
        public RaportInwentaryzacji_Lista()
        {
            InitializeComponent();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            AllemexApp.Exportuj_Siatka(Lista, DevExpress.XtraPrinting.ExportTarget.Xls);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            AllemexApp.Exportuj_Siatka(Lista, DevExpress.XtraPrinting.ExportTarget.Xlsx);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The DOC item exports through the Rtf target.
            AllemexApp.Exportuj_Siatka(Lista, DevExpress.XtraPrinting.ExportTarget.Rtf);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            AllemexApp.Exportuj_Siatka(Lista, DevExpress.XtraPrinting.ExportTarget.Docx);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The PDF item uses the text-only PDF target.
            AllemexApp.Exportuj_Siatka(Lista, DevExpress.XtraPrinting.ExportTarget.PdfTextOnly);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            RaportInwentaryzacji_Okno okno = new RaportInwentaryzacji_Okno();

            // Setting Sesja creates the window's new report in the same session as the listed
            // rows. The cast throws if Dane.Session is not a UnitOfWork.
            okno.Sesja = (UnitOfWork)Dane.Session;

            AllemexApp.SzablonFormatkiSpisuOkno(okno, Lista, WidokListy);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            RaportInwentaryzacji_Okno okno = new RaportInwentaryzacji_Okno();

            okno.Sesja = (UnitOfWork)Dane.Session;

            // The focused grid row is passed to the helper as the report to modify.
            AllemexApp.SzablonFormatkiSpisuOkno(okno, Lista, WidokListy, AllemexApp.GridView.Wybrana<RaportInwentaryzacji>(WidokListy));
        }
    }
}
