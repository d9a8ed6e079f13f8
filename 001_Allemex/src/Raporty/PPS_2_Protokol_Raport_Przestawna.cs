/*
 * Loads the PPS sales summary rows for a date range from the central catalog and shows them in a
 * pivot grid, with export to XLS, XLSX and PDF. Refresh builds the SQL with Katalog_QueryBuilder
 * and reads one DataTable. It copies each row into a Dodatki.PozycjaRaportu held in the shared
 * Raport list and then rebinds the grid. Each export handler asks for a file name, shows a wait
 * cursor while the grid writes the file, and turns any failure into a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StarDP8340;
using Allemex;
using DevExpress.XtraScheduler;
using ElzabSoftOmega;
using Allemex.BazyDanych;
using DevExpress.Utils;
using System.Data.OleDb;
using DevExpress.Pdf.Native;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;


namespace Allemex.Raporty
{
    public partial class PPS_2_Protokol_Raport_Przestawna : XtraForm
    {

        /// <summary>
        /// Reused across refreshes and refilled in place rather than replaced.
        /// </summary>
        List<Dodatki.PozycjaRaportu> Raport = new List<Dodatki.PozycjaRaportu>();

        public PPS_2_Protokol_Raport_Przestawna()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // All of the builder's properties must be set before CommandText(), which produces
                // the Zapytanie text read below.
                Katalog_QueryBuilder QueryBuilder = new Katalog_QueryBuilder();
                QueryBuilder.SQLSigns = "[]";
                QueryBuilder.TabelaBazowa = Baza.Db.KatalogCentralny("PPS_Sprzedaz_Summary_Raport_Przestawny");
                // Simplifies to DataAktualizacji.Month - 8: with an update date in October, 10 - 8
                // gives 2.
                QueryBuilder.IloscSpolekWBazie = DarED_Date.DataAktualizacji.Year - (DarED_Date.DataAktualizacji.Year - 1 - (DarED_Date.DataAktualizacji.Month - 9));
                // Both dates go in as the editors' ToString text, so their format follows the
                // current culture and includes the time of day.
                QueryBuilder.PodajDatyStr(DataOd.EditValue.ToString(), DataDo.EditValue.ToString());


                QueryBuilder.CommandText();

                // The table name given here is the key used to look the table up on the next line,
                // so the two must stay equal.
                DataSet DS = Baza.Db.ReadDataSet(QueryBuilder.Zapytanie, "PPS_2_Protokol_Raport_Przestawna");

                DataTable DT = DS.Tables["PPS_2_Protokol_Raport_Przestawna"];
                DataRow DR;
                Dodatki.PozycjaRaportu Pozycja;

                // Clearing first keeps rows from an earlier refresh from piling up in the list.
                Raport.Clear();

                for (Int32 index = 0; index < DT.Rows.Count; index++)
                {
                    DR = DT.Rows[index];
                    Pozycja = new Dodatki.PozycjaRaportu();
                    // Field<T> throws on DBNull for the value-type columns (Data, IloscTowaru,
                    // NumerGrupy, NumerRodzaju) and returns null for the string ones.
                    Pozycja.Data = DR.Field<DateTime>("Data");
                    Pozycja.Numer = DR.Field<string>("Numer");
                    Pozycja.NazwaTowaru = DR.Field<string>("NazwaTowaru");
                    Pozycja.GrupaTowaru = DR.Field<string>("GrupaTowaru");
                    Pozycja.IloscTowaru = DR.Field<decimal>("IloscTowaru");
                    Pozycja.Wystawil = DR.Field<string>("Wystawil");
                    // The integer group and kind numbers are stored as text to fit the string
                    // properties, so 7 becomes "7".
                    Pozycja.NumerGrupy = DR.Field<int>("NumerGrupy").ToString();
                    Pozycja.NumerRodzaju = DR.Field<int>("NumerRodzaju").ToString();

                    Raport.Add(Pozycja);
                }

                // The binding is cleared and the grid rebound to the same list after it is refilled,
                // so it reads the new contents.
                Lista.DataSource = null;
                Lista.DataSource = Raport;

                // Sizes the grid's columns to the newly bound content.
                Lista.BestFit();
            }
            catch (DarExceptions xEx)
            {
                // A query failure is reported with a no-data title and the handler returns. Any
                // other DarExceptions category shows the full exception text. Exceptions of other
                // types are not caught here.
                if (xEx.TypyBledow == DarExceptionsCategory.ERROR_ADOQUERY)
                {
                    DarMsgInfo.Show((object)xEx.Message, "Brak danych w bazie, dla zapytania...", MsgIcon.msgerror);
                    return;
                }
                DarMsgInfo.Show((object)xEx.ToString(), DarMsgTitle.StandardError.GetDescription(), MsgIcon.msgerror);
            }
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Filter = "Microsoft Excel (.xls)|*.xls";
                    saveFileDialog1.FilterIndex = 2;
                    saveFileDialog1.RestoreDirectory = true;

                    // Cancelling the dialog writes nothing and leaves the grid untouched.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The wait cursor is reset after the write and again in both catch blocks,
                        // so a failed export does not leave it showing.
                        this.Cursor = Cursors.WaitCursor;
                        Lista.ExportToXls(saveFileDialog1.FileName);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (OutOfMemoryException ex)
            {
                // OutOfMemoryException has to be caught before the general Exception handler,
                // since C# rejects a specific catch placed after a general one. It gets a plain
                // low-resources message instead of the stack trace.
                this.Cursor = Cursors.Default;
                DarMsgInfo.Show((object)"Zbyt mało zasobów w systemie. Zamknij kilka okien i spróbuj ponownie.", "Za mało zasobów systemu", MsgIcon.msgerror);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                DarMsgInfo.Show((object)ex.ToString(), "Eksport do XLS zakończony niepowodzeniem", MsgIcon.msgerror);
            }
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Filter = "Microsoft Excel (.xlsx)|*.xlsx";
                    saveFileDialog1.FilterIndex = 2;
                    saveFileDialog1.RestoreDirectory = true;

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Same flow as the XLS export, writing the XLSX format instead.
                        Lista.ExportToXlsx(saveFileDialog1.FileName);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (OutOfMemoryException ex)
            {
                this.Cursor = Cursors.Default;
                DarMsgInfo.Show((object)"Zbyt mało zasobów w systemie. Zamknij kilka okien i spróbuj ponownie.", "Za mało zasobów systemu", MsgIcon.msgerror);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                DarMsgInfo.Show((object)ex.ToString(), "Eksport do XLSX zakończony niepowodzeniem", MsgIcon.msgerror);
            }
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Filter = "Portable Document Format (.pdf)|*.pdf";
                    saveFileDialog1.FilterIndex = 2;
                    saveFileDialog1.RestoreDirectory = true;
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Lista.ExportToPdf(saveFileDialog1.FileName);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (OutOfMemoryException ex)
            {
                this.Cursor = Cursors.Default;
                DarMsgInfo.Show((object)"Zbyt mało zasobów w systemie. Zamknij kilka okien i spróbuj ponownie.", "Za mało zasobów systemu", MsgIcon.msgerror);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Unlike the Excel exports, this puts the message ahead of the full exception
                // dump.
                DarMsgInfo.Show((object)(ex.Message + Environment.NewLine + ex.ToString()), "Eksport do PDF zakończony niepowodzeniem", MsgIcon.msgerror);
            }
        }

    }
}
