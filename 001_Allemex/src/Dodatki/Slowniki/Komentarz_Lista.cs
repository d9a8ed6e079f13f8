/*
 * Shows Komentarz records in a grid and lets the user reload, add, edit, delete and bulk-import
 * them. Add, edit and delete write through Document_Pool.ExecuteSqlCommand_Transaction, and import
 * uses raw SQL on a fresh UnitOfWork. After each change the handler calls
 * Przycisk_Odswiez_ItemClick to reread the Dane collection. Add and edit both open Komentarz_Okno
 * over a Komentarz object and write its Tresc only when that dialog returns OK. The reload filter
 * is read from xModel each time, so the caller must set it before the form loads for the first
 * load to be filtered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Slowniki
{
    public partial class Komentarz_Lista : DevExpress.XtraEditors.XtraForm
    {
        public Komentarz_Lista()
        {
            InitializeComponent();
            // This replaces the collection that InitializeComponent bound to Lista, with loading
            // switched off so nothing is queried until Przycisk_Odswiez_ItemClick turns it on; the
            // grid is then rebound to the new collection.
            Dane = new XPCollection(typeof(Komentarz))
            {
                LoadingEnabled = false
            };
            Lista.DataSource = Dane;
            WidokListy.BestFitColumns();
        }

        /// <summary>
        /// Criteria text in XPO syntax, parsed again on every reload, so a new value takes effect
        /// at the next refresh.
        /// </summary>
        public string xModel { get; set; }

        #region Obsługa bazy danych.
        /// <summary>
        /// Reloads the grid by enabling loading, applying xModel as criteria, rereading the rows
        /// and refitting the columns. Other handlers call it with null arguments, which it never
        /// reads. Any failure, including criteria text that does not parse, resets the cursor and
        /// is shown as a message instead of propagating.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Dane.LoadingEnabled = true;
                this.Dane.Criteria = CriteriaOperator.Parse(xModel);
                this.Dane.Reload();
                WidokListy.BestFitColumns();
                this.Cursor = Cursors.Default;
            }
            catch (Exception objWyjatek)
            {
                Cursor = Cursors.Default;
                XtraMessageBox.Show("Nie mogę odczytać danych.\nPowód :: " + objWyjatek.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new Komentarz in its own UnitOfWork is edited in Komentarz_Okno, and on OK only its
        /// Tresc is passed to the InsertInto call, so Id is not among the written columns. Cancel
        /// skips the insert, but the grid is still reloaded.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Komentarz_Okno xOkno = new Komentarz_Okno();
                UnitOfWork xSesja = new UnitOfWork(Komunikacja.Dane.DataLayer);
                Komentarz xOpakowanie = new Komentarz(xSesja); 
                Document_Pool.xprRozmiarProporcjonalny(xOkno, 14, 32, 63);
                xOkno.Sesja = xSesja;
                xOkno.xModel = xOpakowanie;
                Komentarz_Okno xImpOkno = (Komentarz_Okno)Document_Pool.xprUtworzOkno(xOkno, 1000, 350, false);
                xImpOkno.Text = "Parametry masy opakowania - dodawanie";
                if (xImpOkno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The column array pairs the name Tresc with its Nvarchar type, and the value
                    // array carries the edited text in the same position.
                    Document_Pool.ExecuteSqlCommand_Transaction("InsertInto", Komunikacja.Dane.SciezkaDostep, true, "Komentarz"
                        , new string[,] {
                      { "Tresc", "Nvarchar", "" }}
                        , new string[,] { { xOpakowanie.Tresc } });
                }
                Przycisk_Odswiez_ItemClick(null, null);
            }
            catch (Exception objWyjatek)
            {
                XtraMessageBox.Show("Nie mogę zapisać wiadomości.\nPowód :: " + objWyjatek.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid's own Komentarz is handed to Komentarz_Okno, which writes Tresc back only on
        /// OK, so Cancel leaves the object unchanged. The Update call matches the row by its Int
        /// Id. With no focused Komentarz, the method returns before opening any window.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                UnitOfWork xSesja = new UnitOfWork(Komunikacja.Dane.DataLayer);
                Komentarz xOpakowanie = WidokListy.GetRow(WidokListy.FocusedRowHandle) as Komentarz;
                if (xOpakowanie == null) { return; }
                Komentarz_Okno xOkno = new Komentarz_Okno();
                Document_Pool.xprRozmiarProporcjonalny(xOkno, 14, 32, 63);
                xOkno.Sesja = xSesja;
                xOkno.xModel = xOpakowanie;
                Komentarz_Okno xImpOkno = (Komentarz_Okno)Document_Pool.xprUtworzOkno(xOkno, 1000, 350, false);
                xImpOkno.Text = "Parametry masy opakowania - modyfikacja";
                if (xImpOkno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Document_Pool.ExecuteSqlCommand_Transaction("Update", Komunikacja.Dane.SciezkaDostep, true, "Komentarz"
                        , new string[,] {
                        {"Tresc", "Nvarchar", ""}}
                        , new string[,] { { xOpakowanie.Tresc } }
                        , "", "Id", "Int", xOpakowanie.Id.ToString());
                }
                Document_Pool.xprZakonczSesje(xSesja);
                Przycisk_Odswiez_ItemClick(null, null);
            }
            catch (Exception objWyjatek)
            {
                XtraMessageBox.Show("Nie mogę zapisać informacji.\nPowód :: " + objWyjatek.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks once before deleting: the wording is for a single row when SelectedRowsCount is 0
        /// or 1, and otherwise shows the count, e.g. "Razem 3 sztuk" for three rows. A focused
        /// Komentarz is still required, and without one the method returns before asking even if
        /// rows are selected.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                UnitOfWork xSesja = new UnitOfWork(Komunikacja.Dane.DataLayer);
                Komentarz xOpakowanie = WidokListy.GetRow(WidokListy.FocusedRowHandle) as Komentarz;
                if (xOpakowanie == null) { return; }

                if (this.WidokListy.SelectedRowsCount <= 1)
                {
                    if (MessageBox.Show("Czy na pewno skasować wybrany komentarz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    if (MessageBox.Show($"Czy na pewno chcesz skasować zaznaczone komentarze. Razem {this.WidokListy.SelectedRowsCount} sztuk?",
                        
                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                Cursor = Cursors.WaitCursor;
                // The grid is reloaded only after this loop, so the handles from GetSelectedRows
                // still point at the same rows while deleting. Handles that do not yield a
                // Komentarz are skipped. Each row gets its own Delete call keyed by Id, with
                // Document_Pool._UzytkownikAplikacji passed as Nazwa_Operatora.
                foreach (int xIndex in this.WidokListy.GetSelectedRows())
                {
                     xOpakowanie = this.WidokListy.GetRow(xIndex) as Komentarz;
                    if (xOpakowanie != null)
                    {
                        Document_Pool.ExecuteSqlCommand_Transaction("Delete", Komunikacja.Dane.SciezkaDostep, true, "Komentarz"
                            , null
                            , null
                            , "", "Id", "Int", xOpakowanie.Id.ToString(), Nazwa_Operatora: Document_Pool._UzytkownikAplikacji);
                    }
                }
                Document_Pool.xprZakonczSesje(xSesja);
                Przycisk_Odswiez_ItemClick(null, null);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                XtraMessageBox.Show("Nie mogę skasować informacji.\nPowód :: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes with DialogResult OK only when at least one row is selected; otherwise it shows a
        /// warning and the form stays open. Anuluj returns Cancel through the button's own
        /// DialogResult.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (this.WidokListy.SelectedRowsCount < 1)
            {
                XtraMessageBox.Show("Proszę wskazać kurs walutowy.\nWskaż wiersz i kliknij myszą.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        #endregion

        /// <summary>
        /// The first data load happens here, because the constructor left loading disabled.
        /// </summary>
        private void Komentarz_Lista_Load(object sender, EventArgs e)
        {
            Przycisk_Odswiez_ItemClick(null, null);
        }

        /// <summary>
        /// Replaces the whole Komentarz table with the items returned by Pobierz_Dane for the
        /// Polish language and the key KomentarzPrzyImportowaniuZOmegi.
        /// </summary>
        private void MenuSpecjalne_ImportujWybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                UnitOfWork xSesja = new UnitOfWork(Komunikacja.Dane.DataLayer);
                // The source is read first, so a failure here throws before anything is deleted.
                List<ElzabSoftOmega.Zapytanie<string>> zapytanie = ElzabSoftOmega.OMEGA.API.Pobierz_Dane<string>(
                            ElzabSoftOmega.Jezyk.Polski, "KomentarzPrzyImportowaniuZOmegi");

                // All existing rows are removed and committed after the source is read. If an
                // insert fails, the table is left empty or only partly filled.
                xSesja.ExecuteNonQuery("delete from Komentarz where 1=1");
                xSesja.CommitTransaction();

                // Each source item becomes one row, with its Identyfikator as the explicit Id and
                // NazwaRozszerzona() as Tresc, passed as SQL parameters rather than spliced into
                // the command text.
                zapytanie.ForEach(xR => xSesja.ExecuteNonQuery("insert into Komentarz (Id,Tresc) values (@Id, @Tresc)",
                                new string[] { "@Id", "@Tresc" },
                                new object[] { xR.Identyfikator, xR.NazwaRozszerzona() }));

                // The message reports zapytanie.Count, the number of source items, so 40 items
                // give "dodano 40 komentarzy".
                xSesja.CommitTransaction();
                Przycisk_Odswiez_ItemClick(null, null);
                XtraMessageBox.Show(
                    $"Zakończono import wybranej bazy sprzedaży, dodano {zapytanie.Count} komentarzy.",
                    "Import zakończony", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception xWyjatek) 
            {
                XtraMessageBox.Show(
                ("Nie mogę zaimportować kasjerek.\nPowód :: " + xWyjatek.Message), this.Text,
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
