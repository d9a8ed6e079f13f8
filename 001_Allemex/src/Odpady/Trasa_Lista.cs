/*
 * Lists every Trasa in a searchable, multi-select grid bound to an XPO collection, with toolbar
 * actions to add, edit, delete, refresh, export and open a map. Adding and editing both open
 * Trasa_Edycja modally. Only when that form returns OK is the collection forced to reload from its
 * session, so the grid then shows the saved state. Deleting acts on the grid's current selection
 * and relies on the collection deleting objects it removes. Every export handler shows a save
 * dialog preset to "DaneTrasy" with one extension, then passes the chosen path to a DevExpress
 * export of the grid view.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
namespace Allemex.Odpady
{
    public partial class Trasa_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The single bar bar1 serves as both the main menu and the status bar, and it holds every
        /// toolbar button declared below.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Collection of Trasa objects that feeds the grid. DeleteObjectOnRemove is set, so
        /// removing an item deletes the persistent object, and ForceReload queries the collection
        /// again.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        /// <summary>
        /// Captioned "Plan" and bound to the field DataUtworzenia.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Captioned "Wyjazd" and bound to DataWyjazdu, not DataUtworzenia.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaPunktow;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        /// <summary>
        /// Captioned "Pokaż mapę" and wired to the map handler at the end of this class.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Przycisk_DodajTrase;

        public Trasa_Lista()
        {
            // Must run first, because it creates Dane, WidokListy and the toolbar items that every
            // handler below uses.
            this.InitializeComponent();
        }

        #region Menu
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Filter allows only *.xls, and DefaultExt adds .xls when the user types a bare
            // name. Cancelling the dialog exports nothing. The four handlers below follow the same
            // steps with their own extension.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string fileName = "DaneTrasy";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = "Pliki Excel 97-2003|*.xls";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) WidokListy.ExportToXls(saveFileDialog.FileName);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string fileName = "DaneTrasy";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = "Pliki Excel|*.xlsx";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) WidokListy.ExportToXlsx(saveFileDialog.FileName);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string fileName = "DaneTrasy";
            saveFileDialog.DefaultExt = "doc";
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = "Pliki MS Word 97-2003|*.doc";
            DialogResult result = saveFileDialog.ShowDialog();
            // ExportToRtf writes RTF content to the .doc path chosen in the dialog.
            if (result == DialogResult.OK) WidokListy.ExportToRtf(saveFileDialog.FileName);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string fileName = "DaneTrasy";
            saveFileDialog.DefaultExt = "docx";
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = "Pliki MS Word|*.docx";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) WidokListy.ExportToDocx(saveFileDialog.FileName);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string fileName = "DaneTrasy";
            saveFileDialog.DefaultExt = "pdf";
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = "Pliki PDF|*.pdf";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) WidokListy.ExportToPdf(saveFileDialog.FileName);
        }
        #endregion

        #region Operacje
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OBSŁUGA ZDARZENIA [Dodaj] DLA OBIEKTU [Lista::XPCollection<Allemex.Odpady.Trasa>::Dane]
            Allemex.Odpady.Trasa Obiekt = new Allemex.Odpady.Trasa(Dane.Session);
            // Obiekt is created in Dane's session before the form sees it. If the user cancels,
            // nothing here reloads the list or removes the object.
            Trasa_Edycja formularz = new Trasa_Edycja(Obiekt);
            if (formularz.ShowDialog() == DialogResult.OK)
            {
                // Queries the collection again so the grid picks up whatever the form saved.
                Dane.ForceReload();
            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OBSŁUGA ZDARZENIA [Odśwież] DLA OBIEKTU [Lista::XPCollection<Allemex.Odpady.Trasa>::Dane]
            // Odświeżanie danych ładowanych ze źródła danych
            Dane.ForceReload();
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removes every selected row, since MultiSelect is on, and asks for no confirmation.
            // Because DeleteObjectOnRemove is set, the Trasa objects are deleted through Dane's
            // session rather than only hidden from the grid.
            WidokListy.DeleteSelectedRows();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns null when no row has focus, for example when the list is empty, and then the
            // click does nothing.
            object item = WidokListy.GetFocusedRow();
            if (item != null)
            {
                // Dane's ObjectType is Trasa, so the focused row is the Trasa object itself and is
                // passed directly to the form.
                Trasa_Edycja formularz = new Trasa_Edycja(item as Odpady.Trasa);
                if (formularz.ShowDialog() == DialogResult.OK)
                {
                    Dane.ForceReload();
                }
            }
        }

          private void Przycisk_DodajTrase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
          {
              // A new map window is built on every click, and RysujWszystko(true) is called before
              // Show.
              MapaWrapperBing mapa = new MapaWrapperBing();
        mapa.RysujWszystko(true);
              mapa.Show();
          }
        #endregion
    }
}
