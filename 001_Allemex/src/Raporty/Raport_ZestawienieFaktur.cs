/*
 * Lists sales or purchase invoices for a date range in a DevExpress grid, grouped by document
 * type, with column totals and print and preview actions. Opening the form and changing the
 * invoice-kind combo both run the refresh handler. It picks the sales or purchase query from the
 * combo value, copies each row into the report item list and rebuilds the grid columns. The eight
 * check boxes are passed only to the sales query. The print handlers check that list through
 * BrakDanych and refuse output when the last refresh produced no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace Allemex.Raporty
{
    public partial class Raport_ZestawienieFaktur : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows from the last refresh, bound to the grid directly in query order. The refresh
        /// handler replaces it with a new list before anything there can fail.
        /// </summary>
        private List<Allemex.Dodatki.PozycjaRaportu> Raport;

        /// <summary>
        /// Presets the range to the 30 days ending at the moment the form is built; both ends keep
        /// that time of day rather than starting at midnight.
        /// </summary>
        public Raport_ZestawienieFaktur()
        {
            InitializeComponent();

            // Ustaw domyślny zakres dat
            this.DataOd.EditValue = DateTime.Now.AddDays(-30);
            this.DataDo.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Runs the sales query with the current filter flags and discards the result, so calling it does not
        /// change the grid.
        /// </summary>
        private void GenerujRaport()
        {
            try
            {
                using (var dsAllemex = new dsAllemexTableAdapters.TablesTableAdapter())
                {
                    // The eight filter flags here are the same as those the refresh handler passes
                    // to this call.
                    var dtZestawienieFaktur = dsAllemex.GetRaportFakturSprzedazy(DataOd.EditValue != null ? (DateTime)DataOd.EditValue : DateTime.Now,DataDo.EditValue != null ? (DateTime)DataDo.EditValue : DateTime.Now,
                                                                                 Convert.ToBoolean(chk_Zakup.CheckState),
                                                                                 Convert.ToBoolean(chk_Wewnetrzna.CheckState),
                                                                                 Convert.ToBoolean(chk_WE.CheckState),
                                                                                 Convert.ToBoolean(chk_Walutowa.CheckState),
                                                                                 Convert.ToBoolean(chk_Eksportowa.CheckState),
                                                                                 Convert.ToBoolean(chk_Zaliczkowa.CheckState),
                                                                                 Convert.ToBoolean(chk_ProForma.CheckState),
                                                                                 Convert.ToBoolean(chk_Faktura.CheckState));
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Wystąpił błąd podczas generowania raportu Statusy dokumentów FK: " + err.Message, "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        /// <summary>The invoice kind the combo's value stands for: 0 sales, any other purchase.</summary>
        private static string tagRodzajFaktury(long Rodzaj)
        {
            // A combo value of 0 gives "Sprzedaż", and 1 or 2 both give "Zakup". The refresh
            // handler compares the result against the same literal, so the two spellings must stay
            // identical.
            return Rodzaj == 0 ? "Sprzedaż" : "Zakup";
        }
        /// <summary>
        /// Opening the form goes through the combo's change handler, so both paths share one
        /// refresh. Neither handler reads its arguments, which is why nulls are passed.
        /// </summary>
        private void Raport_ZestawienieFaktur_Load(object sender, EventArgs e)
        {
            RodzajFaktury_EditValueChanged(null, null);
        }
        /// <summary>
        /// Any change of invoice kind reloads the grid immediately. The date editors and check
        /// boxes have no such hook, so their changes appear only after the refresh button is
        /// pressed.
        /// </summary>
        private void RodzajFaktury_EditValueChanged(object sender, EventArgs e)
        {
            PrzyciskOdswiez_ItemClick(null, null);
        }
        /// <summary>
        /// Rebuilds the report from start to finish. Any exception ends in the catch and leaves the
        /// grid bound to its previous data: a combo value that cannot be unboxed, a date editor
        /// holding a non-DateTime, a row member missing at runtime or a column name not found.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Raport -> do listy
            Raport = new List<Allemex.Dodatki.PozycjaRaportu>();
            Raport.Clear();

            // PObierz dane z bazy danych
            try
            {
                using (var dsAllemex = new dsAllemexTableAdapters.TablesTableAdapter())
                {
                    // The cast unboxes EditValue, so it must hold exactly a boxed long. A null
                    // value or a boxed int throws here, and the catch reports it before any query
                    // runs.
                    string Typ = tagRodzajFaktury((long)RodzajFaktury.EditValue);
                    // Declared as dynamic so that one loop can read rows from either adapter
                    // method. The member names read in the loop are resolved only at runtime, so a
                    // renamed column in either result shows up as an exception inside the loop.
                    IEnumerable<dynamic> dtZestawienieFaktur;
                    // Convert.ToBoolean on a CheckState uses the enum's numeric value: Unchecked
                    // (0) gives false, Checked (1) gives true, and Indeterminate (2) also gives
                    // true. The purchase branch passes only the dates, so the check boxes have no
                    // effect when the combo selects purchases.
                    if (Typ == "Sprzedaż")
                        dtZestawienieFaktur = dsAllemex.GetRaportFakturSprzedazy(DataOd.EditValue != null ? (DateTime)DataOd.EditValue : DateTime.Now, DataDo.EditValue != null ? (DateTime)DataDo.EditValue : DateTime.Now, 
                                                                                 // Zakup
                                                                                 Convert.ToBoolean(chk_Zakup.CheckState),
                                                                                 // Wewnętrzna
                                                                                 Convert.ToBoolean(chk_Wewnetrzna.CheckState),
                                                                                 // WE
                                                                                 Convert.ToBoolean(chk_WE.CheckState),
                                                                                 // Walutowa
                                                                                 Convert.ToBoolean(chk_Walutowa.CheckState),
                                                                                 // Eksportowa
                                                                                 Convert.ToBoolean(chk_Eksportowa.CheckState),
                                                                                 // Zaliczkowa
                                                                                 Convert.ToBoolean(chk_Zaliczkowa.CheckState),
                                                                                 // Pro Forma
                                                                                 Convert.ToBoolean(chk_ProForma.CheckState),
                                                                                 // Faktura
                                                                                 Convert.ToBoolean(chk_Faktura.CheckState));
                    else
                        dtZestawienieFaktur = dsAllemex.GetRaportFakturZakupu(DataOd.EditValue != null ? (DateTime)DataOd.EditValue : DateTime.Now, DataDo.EditValue != null ? (DateTime)DataDo.EditValue : DateTime.Now);
                    foreach (var wierszTabeli in dtZestawienieFaktur)
                    {
                        Allemex.Dodatki.PozycjaRaportu PozycjaRaportu = new Allemex.Dodatki.PozycjaRaportu();
                        // Numbered 1, 2, 3 … in the order the query returns rows. Grouping and
                        // sorting later move rows without renumbering them, so the LP values on
                        // screen need not run consecutively.
                        PozycjaRaportu.LP = Raport.Count + 1;
                        PozycjaRaportu.Id = wierszTabeli.DokumentHandlowyId;
                        PozycjaRaportu.Numer = wierszTabeli.DokumentHandlowyNumer;
                        // The numeric prefix is stored as text, and the grid groups by this
                        // column. Groups therefore order as strings, so prefix 10 comes before
                        // prefix 2.
                        PozycjaRaportu.TypDokumentu = ((int)wierszTabeli.DokumentHandlowyPrefix).ToString();
                        PozycjaRaportu.Kontrahent = wierszTabeli.Kontrahent;
                        // Convert.ToDateTime passes a DateTime through unchanged, turns null into
                        // DateTime.MinValue, and throws for DBNull or for text it cannot parse.
                        // The same holds for the rate date below.
                        PozycjaRaportu.Data = Convert.ToDateTime(wierszTabeli.DataDokumentu);
                        PozycjaRaportu.Waluta_Symbol = wierszTabeli.WalutaSymbol;
                        PozycjaRaportu.Waluta_Kurs = wierszTabeli.WalutaKurs;
                        PozycjaRaportu.Waluta_DataKursu = Convert.ToDateTime(wierszTabeli.WalutaDataKursu);
                        // The three amounts in the invoice currency and the three PLN amounts are
                        // copied exactly as the query returns them; no conversion with the
                        // exchange rate happens here.
                        PozycjaRaportu.WartoscNetto_Waluta = wierszTabeli.WartoscNetto;
                        PozycjaRaportu.WartoscVAT_Waluta = wierszTabeli.Vat;
                        PozycjaRaportu.WartoscBrutto_Waluta = wierszTabeli.WartoscBrutto;
                        PozycjaRaportu.WartoscNetto_PLN = wierszTabeli.WartoscNettoPLN;
                        PozycjaRaportu.WartoscVAT_PLN = wierszTabeli.VatPLN;
                        PozycjaRaportu.WartoscBrutto_PLN = wierszTabeli.WartoscBruttoPLN;
                        Raport.Add(PozycjaRaportu);
                    }
                    // Wyczyśc dane i kolekcję raportu
                    Lista.DataSource = null;
                    // Clearing drops the designer-made columns, including the hidden UUID column,
                    // so that the grid can regenerate one column per public property of the bound
                    // items.
                    WidokListy.Columns.Clear();

                    Lista.DataSource = Raport;
                    Lista.DefaultView.RefreshData();
                    Lista.RefreshDataSource();
                    // Skonfiguruj kolumny w raporcie
                    WidokListy.PopulateColumns();
                    // Each block finds a generated column by property name. A name with no
                    // matching property makes the indexer return null, and the next access throws
                    // into the catch. Visible indexes 2 to 14 follow block order, and columns not
                    // listed here, such as LP and Id, keep their generated defaults.
                    WidokListy.Columns["TypDokumentu"].Visible = true;
                    WidokListy.Columns["TypDokumentu"].VisibleIndex = 2;
                    WidokListy.Columns["TypDokumentu"].Caption = "Typ dok.";
                    WidokListy.Columns["TypDokumentu"].FieldName = "TypDokumentu";
                    WidokListy.Columns["TypDokumentu"].ColumnEdit = null;
                    WidokListy.Columns["TypDokumentu"].Width = 100;
                    WidokListy.Columns["TypDokumentu"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Numer"].Visible = true;
                    WidokListy.Columns["Numer"].VisibleIndex = 3;
                    WidokListy.Columns["Numer"].Caption = "Numer";
                    WidokListy.Columns["Numer"].FieldName = "Numer";
                    WidokListy.Columns["Numer"].ColumnEdit = null;
                    WidokListy.Columns["Numer"].Width = 100;
                    WidokListy.Columns["Numer"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Data"].Visible = true;
                    WidokListy.Columns["Data"].VisibleIndex = 4;
                    WidokListy.Columns["Data"].Caption = "Data";
                    WidokListy.Columns["Data"].FieldName = "Data";
                    WidokListy.Columns["Data"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // The format drops the time part only from the display; the stored values keep
                    // their time and are sorted with it.
                    WidokListy.Columns["Data"].DisplayFormat.FormatString = "dd-MM-yyyy";
                    WidokListy.Columns["Data"].ColumnEdit = null;
                    WidokListy.Columns["Data"].Width = 100;
                    WidokListy.Columns["Data"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Kontrahent"].Visible = true;
                    WidokListy.Columns["Kontrahent"].VisibleIndex = 5;
                    WidokListy.Columns["Kontrahent"].Caption = "Kontrahent";
                    WidokListy.Columns["Kontrahent"].FieldName = "Kontrahent";
                    WidokListy.Columns["Kontrahent"].ColumnEdit = null;
                    WidokListy.Columns["Kontrahent"].Width = 150;
                    WidokListy.Columns["Kontrahent"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Waluta_Symbol"].Visible = true;
                    WidokListy.Columns["Waluta_Symbol"].VisibleIndex = 6;
                    WidokListy.Columns["Waluta_Symbol"].Caption = "Waluta";
                    WidokListy.Columns["Waluta_Symbol"].FieldName = "Waluta_Symbol";
                    WidokListy.Columns["Waluta_Symbol"].ColumnEdit = null;
                    WidokListy.Columns["Waluta_Symbol"].Width = 80;
                    WidokListy.Columns["Waluta_Symbol"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Waluta_Kurs"].Visible = true;
                    WidokListy.Columns["Waluta_Kurs"].VisibleIndex = 7;
                    WidokListy.Columns["Waluta_Kurs"].Caption = "Kurs";
                    WidokListy.Columns["Waluta_Kurs"].FieldName = "Waluta_Kurs";
                    WidokListy.Columns["Waluta_Kurs"].ColumnEdit = null;
                    WidokListy.Columns["Waluta_Kurs"].Width = 80;
                    WidokListy.Columns["Waluta_Kurs"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Waluta_DataKursu"].Visible = true;
                    WidokListy.Columns["Waluta_DataKursu"].VisibleIndex = 8;
                    WidokListy.Columns["Waluta_DataKursu"].Caption = "Data kursu";
                    WidokListy.Columns["Waluta_DataKursu"].FieldName = "Waluta_DataKursu";
                    WidokListy.Columns["Waluta_DataKursu"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    WidokListy.Columns["Waluta_DataKursu"].DisplayFormat.FormatString = "dd-MM-yyyy";
                    WidokListy.Columns["Waluta_DataKursu"].ColumnEdit = null;
                    WidokListy.Columns["Waluta_DataKursu"].Width = 100;
                    WidokListy.Columns["Waluta_DataKursu"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscNetto_Waluta"].Visible = true;
                    WidokListy.Columns["WartoscNetto_Waluta"].VisibleIndex = 9;
                    WidokListy.Columns["WartoscNetto_Waluta"].Caption = "Wartość netto (w.)";
                    WidokListy.Columns["WartoscNetto_Waluta"].FieldName = "WartoscNetto_Waluta";
                    WidokListy.Columns["WartoscNetto_Waluta"].ColumnEdit = null;
                    WidokListy.Columns["WartoscNetto_Waluta"].Width = 100;
                    WidokListy.Columns["WartoscNetto_Waluta"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscVAT_Waluta"].Visible = true;
                    WidokListy.Columns["WartoscVAT_Waluta"].VisibleIndex = 10;
                    WidokListy.Columns["WartoscVAT_Waluta"].Caption = "Wartość VAT (w.)";
                    WidokListy.Columns["WartoscVAT_Waluta"].FieldName = "WartoscVAT_Waluta";
                    WidokListy.Columns["WartoscVAT_Waluta"].ColumnEdit = null;
                    WidokListy.Columns["WartoscVAT_Waluta"].Width = 100;
                    WidokListy.Columns["WartoscVAT_Waluta"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscBrutto_Waluta"].Visible = true;
                    WidokListy.Columns["WartoscBrutto_Waluta"].VisibleIndex = 11;
                    WidokListy.Columns["WartoscBrutto_Waluta"].Caption = "Wartość brutto (w.)";
                    WidokListy.Columns["WartoscBrutto_Waluta"].FieldName = "WartoscBrutto_Waluta";
                    WidokListy.Columns["WartoscBrutto_Waluta"].ColumnEdit = null;
                    WidokListy.Columns["WartoscBrutto_Waluta"].Width = 100;
                    WidokListy.Columns["WartoscBrutto_Waluta"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscNetto_PLN"].Visible = true;
                    WidokListy.Columns["WartoscNetto_PLN"].VisibleIndex = 12;
                    WidokListy.Columns["WartoscNetto_PLN"].Caption = "Wartość netto (PLN)";
                    WidokListy.Columns["WartoscNetto_PLN"].FieldName = "WartoscNetto_PLN";
                    WidokListy.Columns["WartoscNetto_PLN"].ColumnEdit = null;
                    WidokListy.Columns["WartoscNetto_PLN"].Width = 100;
                    WidokListy.Columns["WartoscNetto_PLN"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscVAT_PLN"].Visible = true;
                    WidokListy.Columns["WartoscVAT_PLN"].VisibleIndex = 13;
                    WidokListy.Columns["WartoscVAT_PLN"].Caption = "Wartość VAT (PLN)";
                    WidokListy.Columns["WartoscVAT_PLN"].FieldName = "WartoscVAT_PLN";
                    WidokListy.Columns["WartoscVAT_PLN"].ColumnEdit = null;
                    WidokListy.Columns["WartoscVAT_PLN"].Width = 100;
                    WidokListy.Columns["WartoscVAT_PLN"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscBrutto_PLN"].Visible = true;
                    WidokListy.Columns["WartoscBrutto_PLN"].VisibleIndex = 14;
                    WidokListy.Columns["WartoscBrutto_PLN"].Caption = "Wartość brutto (PLN)";
                    WidokListy.Columns["WartoscBrutto_PLN"].FieldName = "WartoscBrutto_PLN";
                    WidokListy.Columns["WartoscBrutto_PLN"].ColumnEdit = null;
                    WidokListy.Columns["WartoscBrutto_PLN"].Width = 100;
                    WidokListy.Columns["WartoscBrutto_PLN"].OptionsColumn.AllowEdit = false;

                    // Skonfiguruj panel w raporcie
                    WidokListy.OptionsView.ColumnAutoWidth = false;
                    // Showing the footer is what makes the column summaries set up below visible.
                    WidokListy.OptionsView.ShowFooter = true;
                    WidokListy.Columns["LP"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, "Dokumentów: #");
                    WidokListy.Columns["WartoscNetto_Waluta"].SummaryItem.FieldName = "WartoscNetto_Waluta";
                    // Sums every row and shows the total with format "#", a whole number without
                    // group separators. A total of 1234.56 therefore appears as 1235; the other
                    // five amount columns below work the same way.
                    WidokListy.Columns["WartoscNetto_Waluta"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "#");
                    WidokListy.Columns["WartoscVAT_Waluta"].SummaryItem.FieldName = "WartoscVAT_Waluta";
                    WidokListy.Columns["WartoscVAT_Waluta"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "#");
                    WidokListy.Columns["WartoscBrutto_Waluta"].SummaryItem.FieldName = "WartoscBrutto_Waluta";
                    WidokListy.Columns["WartoscBrutto_Waluta"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "#");
                    WidokListy.Columns["WartoscNetto_PLN"].SummaryItem.FieldName = "WartoscNetto_PLN";
                    WidokListy.Columns["WartoscNetto_PLN"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "#");
                    WidokListy.Columns["WartoscVAT_PLN"].SummaryItem.FieldName = "WartoscVAT_PLN";
                    WidokListy.Columns["WartoscVAT_PLN"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "#");
                    WidokListy.Columns["WartoscBrutto_PLN"].SummaryItem.FieldName = "WartoscBrutto_PLN";
                    WidokListy.Columns["WartoscBrutto_PLN"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "#");
                    // Skonfiguruj grupowanie danych
                    WidokListy.Columns["TypDokumentu"].GroupIndex = 0;
                    WidokListy.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                    WidokListy.ExpandGroupRow(-1, true);
                    // Within each document-type group, rows order by date and then by number.
                    // Raport itself stays in query order, which is the order LP reflects.
                    WidokListy.SortInfo.Add(WidokListy.Columns["Data"], DevExpress.Data.ColumnSortOrder.Ascending);
                    WidokListy.SortInfo.Add(WidokListy.Columns["Numer"], DevExpress.Data.ColumnSortOrder.Ascending);
                }
            }
            catch (Exception err)
            {
                // Raport was replaced before the try, so after a failure it may be empty or only
                // partly filled while the grid still shows the previous rows.
                XtraMessageBox.Show("Wystąpił błąd podczas generowania raportu Statusy dokumentów FK: " + err.Message, "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        /// <summary>
        /// Returns true after showing a warning when the last refresh produced no rows; callers
        /// stop when it returns true. The flag only picks the noun in the message: true gives
        /// "wydruku" and false gives "eksportu".
        /// </summary>
        private bool BrakDanych(bool Wydruk)
        {
            if (Raport.Count == 0)
            {
                XtraMessageBox.Show("Brak wybranych danych do " + (Wydruk == true?"wydruku":"eksportu") + "!", "Raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Opens the DevExpress preview of the grid as it is currently grouped, sorted and
        /// totalled, once BrakDanych confirms there are rows.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BrakDanych(true))
                return;
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// Sends the grid straight to the printer without a preview, after the same empty check as
        /// the preview handler.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BrakDanych(true))
                return;
            Lista.Print();
        }
    }
}
