using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the waste module's lists and editors share: the list-editor template, grid export,
    /// combo box items carrying a record's id, the printouts menu and printing of reports.
    /// </summary>
    public static class AllemexApp
    {
        /// <summary>
        /// An item of a combo box: the text shown and the id of the record it stands for.
        /// </summary>
        public class PozycjaListy
        {
            public string Nazwa { get; set; }
            public int Id { get; set; }
            public override string ToString() => Nazwa;
        }

        /// <summary>The images of the toolbars (none are held by the program).</summary>
        public static object PaskiNarzedzi_Obrazy { get; set; }

        /// <summary>Whether this installation runs printouts in test mode (key Beta of section Program of program.ini).</summary>
        public static bool Test_Beta() => Program.plikIni.ReadValue("Program", "Beta") == "1";

        /// <summary>Adds to the combo box an item with the text shown and the record's id.</summary>
        public static void DodajPozycje(ComboBoxEdit Lista, string Nazwa, int Id)
        {
            Lista.Properties.Items.Add(new PozycjaListy { Nazwa = Nazwa, Id = Id });
        }

        /// <summary>
        /// The record of the chosen item: the item itself when it is one, else the record of the
        /// item's id in the program's session; null when nothing is chosen.
        /// </summary>
        public static T Wybrany<T>(this ComboBoxEdit Lista) where T : class
        {
            if (Lista.SelectedItem is T Obiekt) return Obiekt;
            if (Lista.SelectedItem is PozycjaListy Pozycja) return Session.DefaultSession.GetObjectByKey<T>(Pozycja.Id);
            return null;
        }

        /// <summary>The record as the one row of a printout's data source.</summary>
        public static object[] ToTuple(this XPBaseObject Obiekt) => new object[] { Obiekt };

        /// <summary>
        /// Opens the editor of a list as a dialog, with the chosen record (when given) as its
        /// xModel. OK writes the changes of the list's unit of work and reloads the list; any
        /// other end drops them.
        /// </summary>
        public static void SzablonFormatkiSpisuOkno(Form Okno, GridControl Lista, DevExpress.XtraGrid.Views.Grid.GridView Widok, object Wybrany = null)
        {
            if (Wybrany != null) Okno.GetType().GetProperty("xModel")?.SetValue(Okno, Wybrany);
            DialogResult Wynik = Okno.ShowDialog();
            XPBaseCollection Dane = Lista.DataSource as XPBaseCollection;
            if (Dane?.Session is UnitOfWork Sesja)
            {
                if (Wynik == DialogResult.OK) Sesja.CommitChanges();
                else Sesja.RollbackTransaction();
            }
            Dane?.Reload();
            Widok.RefreshData();
        }

        /// <summary>
        /// Opens a dictionary list as a picker for a look-up (with the look-up's record as its
        /// xModel when the window lets it be set); on closing, the record the window holds as its
        /// xModel is picked in the look-up, whose list is read again first.
        /// </summary>
        public static void SzablonFormatkiPozycjiOkno(Form Okno, Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Lista, object Wybrany = null)
        {
            System.Reflection.PropertyInfo Model = Okno.GetType().GetProperty("xModel");
            if (Wybrany != null && Model != null && Model.CanWrite) Model.SetValue(Okno, Wybrany);
            Okno.ShowDialog();
            object Wynik = Model?.GetValue(Okno);
            if (Wynik == null) return;
            (Lista.Properties.DataSource as XPBaseCollection)?.Reload();
            Lista.Wybierz(Wynik);
        }

        /// <summary>
        /// Opens a card or list window as a dialog; on OK its record (xModel) is saved into its
        /// session (committed with the caller's unit of work).
        /// </summary>
        public static DialogResult SzablonFormatki_Usun_Dodaj_Update(Form Okno)
        {
            DialogResult Wynik = Okno.ShowDialog();
            if (Wynik == DialogResult.OK) (Okno.GetType().GetProperty("xModel")?.GetValue(Okno) as XPBaseObject)?.Save();
            return Wynik;
        }

        /// <summary>Writes the grid, as shown, to the file the user names, in the given format.</summary>
        public static void Exportuj_Siatka(GridControl Lista, ExportTarget Format)
        {
            string Rozszerzenie = Format == ExportTarget.Xls ? "xls" : Format == ExportTarget.Xlsx ? "xlsx" : Format == ExportTarget.Rtf ? "doc" : Format == ExportTarget.Docx ? "docx" : "pdf";
            SaveFileDialog Dialog = new SaveFileDialog { DefaultExt = Rozszerzenie, FileName = Lista.FindForm()?.Text, Filter = "*." + Rozszerzenie + "|*." + Rozszerzenie };
            if (Dialog.ShowDialog() != DialogResult.OK) return;
            switch (Format)
            {
                case ExportTarget.Xls: Lista.ExportToXls(Dialog.FileName); break;
                case ExportTarget.Xlsx: Lista.ExportToXlsx(Dialog.FileName); break;
                case ExportTarget.Rtf: Lista.ExportToRtf(Dialog.FileName); break;
                case ExportTarget.Docx: Lista.ExportToDocx(Dialog.FileName); break;
                default: Lista.ExportToPdf(Dialog.FileName); break;
            }
        }

        /// <summary>
        /// Fills the printouts menu with the printout of the model's class; its item carries that
        /// class, which Menu_SprawdzWydruk checks.
        /// </summary>
        public static void SzablonWydrukow(BarSubItem Menu, XPBaseObject Model, ItemClickEventHandler Wydruk)
        {
            if (Model == null) return;
            BarButtonItem Pozycja = new BarButtonItem { Caption = Menu.Caption, Tag = Model.GetType() };
            Pozycja.ItemClick += Wydruk;
            Menu.AddItem(Pozycja);
        }

        /// <summary>Whether the clicked printout item is one of class T's printouts.</summary>
        public static bool Menu_SprawdzWydruk<T>(BarItem Pozycja, object sender) => Pozycja?.Tag as Type == typeof(T);

        /// <summary>Shows an error to the user with its technical details.</summary>
        public static void Blad_KomunikatTechniczny(string Komunikat, Exception ex)
        {
            XtraMessageBox.Show(Komunikat + "\n\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Previews or prints the report.</summary>
        public static void XtraReport_Wydruk(XtraReport Raport, bool Podglad, string UUID)
        {
            if (Podglad) Raport.ShowPreviewDialog();
            else Raport.Print();
        }

        /// <summary>
        /// The report with the layout stored for it in the folder of the reports' files
        /// (Folder\ReportName.repx under the program's folder), when there is one.
        /// </summary>
        public static XtraReport XtraReport_PrzeniesPlik(XtraReport Raport, string Folder)
        {
            string Plik = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Folder, Raport.GetType().Name + ".repx");
            if (System.IO.File.Exists(Plik)) Raport.LoadLayout(Plik);
            return Raport;
        }

        /// <summary>Checks that the report is of class T.</summary>
        public static void XtraReport_Sprawdz<T>(XtraReport Raport) where T : XtraReport
        {
            if (!(Raport is T)) throw new InvalidOperationException("Wydruk " + Raport?.GetType().Name + " nie jest wydrukiem " + typeof(T).Name);
        }

        /// <summary>The grid helpers of the lists.</summary>
        public static class GridView
        {
            /// <summary>The focused row as a T; null when none is focused or it is not a T.</summary>
            public static T Wybrana<T>(DevExpress.XtraGrid.Views.Grid.GridView Widok) where T : class => Widok.GetFocusedRow() as T;
        }
    }
}
