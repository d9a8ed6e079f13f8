/*
 * Edits one internal VAT invoice held in xModel, inside the session given in Sesja; both must be
 * assigned before the form is shown. Shown copies the model into the editors and binds the line
 * and source-document grids to the model's collections. Model_SetData copies the editors back.
 * Every save or print first calls it, generates a number when none was typed, and runs the model's
 * validation. Grid edits recompute each line's net, VAT and gross and recount the totals. Links
 * and shortcut keys add or remove lines and pick a contractor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;
using DevExpress.XtraPrinting;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
namespace Allemex.Odpady.Faktury
{
    public partial class FVAT_Wewnetrzna_Okno : DevExpress.XtraEditors.XtraForm
    {
        FVAT_Wewnetrzna _xModel;
        /// <summary>
        /// Invoice being edited. The Shown handler reads it without a null check, and every save,
        /// print and line edit writes into this same object.
        /// </summary>
        public FVAT_Wewnetrzna xModel
        {
            get { return _xModel; }
            set { _xModel = value; }
        }

        UnitOfWork _Sesja;
        /// <summary>
        /// Session that owns xModel. It is used to find the default series, create new lines, load
        /// the contractor list and reload a picked contractor.
        /// </summary>
        public UnitOfWork Sesja
        {
            get { return _Sesja; }
            set { _Sesja = value; }
        }

        public FVAT_Wewnetrzna_Okno()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Drukuj only decides whether a print view opens after validation passes. Both paths then
        /// finish the save, return DialogResult.OK and close; any failure leaves the form open.
        /// </summary>
        private void Zapisz(bool Drukuj)
        {
            // Column filters are cleared and the data refreshed first, so no line stays hidden in
            // the grid while the document is checked.
            WidokListy.ClearColumnsFilter();
            WidokListy.RefreshData();

            // The editors are copied into the model before the number check, so a series chosen in
            // the combo is already on the model when a number has to be generated.
            Model_SetData(_xModel);

            if (string.IsNullOrEmpty(Numer.Text))
            {
                // Without a chosen series the default one is looked up. It can still be null when
                // no series exists at all.
                if (_xModel.Seria == null)
                {
                    _xModel.Seria = FVAT_Wewnetrzna_SeriaNumeracji.ZnajdzDomyslna(_Sesja);
                }

                if (_xModel.Seria != null)
                {
                    // Restart is passed as false. The number is built from the series prefix and
                    // its next number ("VAW-" and 7 give "VAW-7") and copied back into the editor.
                    FVAT_Wewnetrzna_SeriaNumeracji.GenerujNumer(_xModel, false);
                    Numer.Text = _xModel.Numer;
                }

                if (string.IsNullOrEmpty(Numer.Text))
                {
                    // Reached when no series could be found. Nothing is saved and the user must
                    // type a number.
                    XtraMessageBox.Show(Lang.t("Nie można było automatycznie wygenerować numeru. Uzupełnij numer.", "FVAT_Wewnetrzna_Okno"), Application.ProductName + " | " + Lang.t("Ostrzeżenie", "FVAT_Wewnetrzna_Okno"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // Copied again now that the editor holds the generated number, which also
                    // recounts the totals.
                    Model_SetData(_xModel);
                }
            }

            // On a failed check the model's own error text is shown when it has one, otherwise a
            // generic message. Either way the form stays open for correction.
            if (!_xModel.WalidujPoZapisie(_Sesja))
            {
                string Komunikat = "";
                string Tytul = Application.ProductName + " | " + Lang.t("Uwaga!", "FVAT_Wewnetrzna_Okno");

                if (!string.IsNullOrEmpty(_xModel.LogBledu))
                {
                    Komunikat = _xModel.LogBledu;
                    Tytul = Application.ProductName + " | " + Lang.t("Ostrzeżenie", "FVAT_Wewnetrzna_Okno");
                }
                else
                {
                    Komunikat = Lang.t("Wystąpił nieznany błąd. Nie można zapisać dokumentu.", "FVAT_Wewnetrzna_Okno");
                    Tytul = Application.ProductName + " | " + Lang.t("Ostrzeżenie", "FVAT_Wewnetrzna_Okno");
                }

                XtraMessageBox.Show(Komunikat, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            else
            {
                if (Drukuj)
                {
                    // The print view is shown non-modally with the same model and session, before
                    // ZakonczZapisDanych runs.
                    FVAT_Wewnetrzna_Wydruk_Widok Dokument = new FVAT_Wewnetrzna_Wydruk_Widok();
                    Dokument.xModel = _xModel;
                    Dokument.Sesja = _Sesja;
                    Dokument.Show();
                }

                // Called only after validation succeeds. The dialog then closes with OK, so the
                // caller can tell a saved invoice from a cancel.
                _xModel.ZakonczZapisDanych();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            Zapisz(false);
        }

        private void  FVWewnetrzna_Okno_Shown(object sender, EventArgs e)
        {
            // The invoice is shown in the editors; a new one is dated today.
            Numer.Text = _xModel.Numer;
            NumerFVAT.Text = _xModel.NumerFVAT;
            Komentarz.Text = _xModel.Komentarz;
            DataWystawienia.DateTime = _xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : _xModel.DataWystawienia;
            // The sale date falls back to the issue date, so a new invoice gets today in both.
            DataSprzedazy.DateTime = _xModel.DataSprzedazy == DateTime.MinValue ? DataWystawienia.DateTime : _xModel.DataSprzedazy;
            // The contractor lookup reads from the form's session. It is set before the stored
            // contractor is assigned, so the value belongs to the list the lookup shows.
            Dane_Kontrahenci.Session = _Sesja;
            if (_xModel.Kontrahent != null)
                cmbKontrahent.EditValue = _xModel.Kontrahent;
            // Both grids bind to the model's live collections, so lines added to or removed from
            // the model show after a refresh.
            Lista.DataSource = _xModel.Pozycje;
            Lista_Dokumenty.DataSource = _xModel.DokumentyZrodlowe;
            WidokListy.ClearColumnsFilter();
            WidokListy.RefreshData();
        }

        private void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
            Zapisz(true);
        }

        /// <summary>
        /// Runs the same copy, numbering and validation as Zapisz, but on success only opens the
        /// print view: ZakonczZapisDanych is not called and the form stays open.
        /// </summary>
        private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            WidokListy.ClearColumnsFilter();
            WidokListy.RefreshData();

            Model_SetData(_xModel);

            if (string.IsNullOrEmpty(Numer.Text))
            {
                if (_xModel.Seria == null)
                {
                    _xModel.Seria = FVAT_Wewnetrzna_SeriaNumeracji.ZnajdzDomyslna(_Sesja);
                }

                if (_xModel.Seria != null)
                {
                    FVAT_Wewnetrzna_SeriaNumeracji.GenerujNumer(_xModel, false);
                    Numer.Text = _xModel.Numer;
                }

                if (string.IsNullOrEmpty(Numer.Text))
                {
                    XtraMessageBox.Show(Lang.t("Nie można było automatycznie wygenerować numeru. Uzupełnij numer.", "FVAT_Wewnetrzna_Okno"), Application.ProductName + " | " + Lang.t("Ostrzeżenie", "FVAT_Wewnetrzna_Okno"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    Model_SetData(_xModel);
                }
            }

            if (!_xModel.WalidujPoZapisie(_Sesja))
            {
                string Komunikat = "";
                string Tytul = Application.ProductName + " | " + Lang.t("Uwaga!", "FVAT_Wewnetrzna_Okno");

                if (!string.IsNullOrEmpty(_xModel.LogBledu))
                {
                    Komunikat = _xModel.LogBledu;
                    Tytul = Application.ProductName + " | " + Lang.t("Ostrzeżenie", "FVAT_Wewnetrzna_Okno");
                }
                else
                {
                    Komunikat = Lang.t("Wystąpił nieznany błąd. Nie można zapisać dokumentu.", "FVAT_Wewnetrzna_Okno");
                    Tytul = Application.ProductName + " | " + Lang.t("Ostrzeżenie", "FVAT_Wewnetrzna_Okno");
                }

                XtraMessageBox.Show(Komunikat, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            else
            {
                FVAT_Wewnetrzna_Wydruk_Widok Dokument = new FVAT_Wewnetrzna_Wydruk_Widok();
                Dokument.xModel = _xModel;
                Dokument.Sesja = _Sesja;
                Dokument.Show();
            }
        }

        private void Link_DodajPozycje_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The new empty line is created in the form's session and appended. Model_SetData then
            // re-copies the header and recounts totals.
            FVAT_Wewnetrzna_Pozycja xPozycja = new FVAT_Wewnetrzna_Pozycja(_Sesja);
            _xModel.Pozycje.Add(xPozycja);
            WidokListy.RefreshData();
            Model_SetData(_xModel);
        }

        private void Kontrahent_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The picked contractor is reloaded by key into the form's session, so the lookup and
            // the model hold an object of that session whatever session the picker used. A
            // cancelled pick (null) changes nothing.
            var xKontrahent = SI.WybierzKontrahenta();
            if (xKontrahent != null)
                cmbKontrahent.EditValue = _Sesja.GetObjectByKey(typeof(Allemex.Kontrahenci.xKontrahent), xKontrahent.Session.GetKeyValue(xKontrahent));
        }

        /// <summary>
        /// A changed quantity or net price gives the line's net value (their product); a changed
        /// net value or rate gives its VAT (the net value at the rate) and gross (the two together),
        /// each rounded to grosze. Values typed into the VAT or gross columns stay; the invoice's
        /// totals follow.
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Rows that give no line object, such as group or new-item rows, skip the
            // recomputation.
            if (WidokListy.GetRow(e.RowHandle) is FVAT_Wewnetrzna_Pozycja xPozycja)
            {
                // Rounding is away from zero: quantity 1 at net price 0.125 gives 0.13, where
                // banker's rounding would give 0.12.
                if (e.Column == Ilosc || e.Column == gridColumn2)
                    xPozycja.WartoscNetto = Math.Round(xPozycja.Ilosc * xPozycja.CenaNetto, 2, MidpointRounding.AwayFromZero);
                if (e.Column == Ilosc || e.Column == gridColumn2 || e.Column == WartoscNetto || e.Column == StawkaVAT)
                {
                    // Example: net 37.04 at rate 23 gives VAT 8.5192, rounded to 8.52, and gross
                    // 45.56. Gross needs no rounding of its own, since both parts already have two
                    // decimals.
                    xPozycja.WartoscVAT = Math.Round(xPozycja.WartoscNetto * xPozycja.StawkaVAT / 100, 2, MidpointRounding.AwayFromZero);
                    xPozycja.WartoscBrutto = xPozycja.WartoscNetto + xPozycja.WartoscVAT;
                }
                // Totals are recounted after any edit on a line, including columns that change no
                // derived value.
                _xModel.Przelicz();
            }

            // For the rate-name column the open editor is closed first, so the row redraws with
            // the value just committed.
            if (e.Column == colStawkaVAT)
            {
                WidokListy.CloseEditor();
                WidokListy.RefreshRow(e.RowHandle);
            }

            WidokListy.RefreshRow(e.RowHandle);
        }

        /// <summary>
        /// Ctrl+D saves and opens the print view from anywhere on the form, because the form
        /// previews keys before its controls do.
        /// </summary>
        private void FVAT_Wewnetrzna_Okno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.D)
            {
                Zapisz(true);
            }
        }

        private void Link_UsunPozycje_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // With only one line left this handler removes nothing, so the invoice keeps at least
            // one line. Negative handles (group or new-item rows) are skipped too.
            if (_xModel.Pozycje.Count > 1)
            {
                int RowHandle = WidokListy.FocusedRowHandle;
                if (RowHandle >= 0)
                {
                    _xModel.Pozycje.Remove(WidokListy.GetRow(RowHandle) as FVAT_Wewnetrzna_Pozycja);
                    WidokListy.RefreshData();
                }
            }
        }

        private void Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Delete with Ctrl alone matches. The link handler is reused and does not read
            // its null arguments.
            if ((e.KeyCode == Keys.Delete) && (e.Modifiers == Keys.Control))
            {
                Link_UsunPozycje_OpenLink(null, null);
            }
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while no model is assigned. Any value that is not a contractor clears the
            // model's contractor, unlike Model_SetData, which only ever sets one.
            if (_xModel != null)
                _xModel.Kontrahent = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent;
        }

        private void Przycisk_ZapiszDrukuj_Click(object sender, EventArgs e)
        {
            Zapisz(true);
        }

        /// <summary>
        /// Copies the form into the model: number, dates, comment, the chosen series and contractor.
        /// The grids show the model's lines and source documents, and the totals are summed again.
        /// </summary>
        private void Model_SetData(FVAT_Wewnetrzna xDokument)
        {
            xDokument.Numer = Numer.Text;
            xDokument.NumerFVAT = NumerFVAT.Text;
            // Empty date editors, an unselected series and an empty contractor leave the model's
            // values as they were rather than clearing them.
            if (DataWystawienia.EditValue != null)
                xDokument.DataWystawienia = DataWystawienia.DateTime;
            if (DataSprzedazy.EditValue != null)
                xDokument.DataSprzedazy = DataSprzedazy.DateTime;
            xDokument.Komentarz = Komentarz.Text;
            if (cmbSeria.SelectedItem is FVAT_Wewnetrzna_SeriaNumeracji xSeria)
                xDokument.Seria = xSeria;
            if (cmbKontrahent.EditValue is Allemex.Kontrahenci.xKontrahent xKontrahent)
                xDokument.Kontrahent = xKontrahent;
            // The grids are rebound only when they point at another collection, so the usual call
            // does not reset their state.
            if (Lista.DataSource != xDokument.Pozycje)
                Lista.DataSource = xDokument.Pozycje;
            if (Lista_Dokumenty.DataSource != xDokument.DokumentyZrodlowe)
                Lista_Dokumenty.DataSource = xDokument.DokumentyZrodlowe;
            xDokument.Przelicz();
        }
    }
}
