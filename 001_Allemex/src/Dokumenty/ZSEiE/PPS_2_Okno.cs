/*
 * A window that edits one PPS_2 protocol inside the UnitOfWork passed in through Sesja; xModel and
 * Sesja must both be set before the form loads, because Load reads them at once. Load opens a
 * transaction on that session, gives the document any numbering series it lacks, fills the branch
 * and series boxes and binds the controls. The handlers then change the document: they pick or
 * create parties, and they add, modify, split and delete equipment and waste lines and
 * medical-waste protocol entries. Almost every handler first asks xPPS.BlokadaDocelowa and does
 * nothing for a blocked document. Only the OK button commits the session; closing the window runs
 * model.Zapisz again without committing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.Printing;


using Allemex.Odpady;

namespace Allemex.Dokumenty.ZSEiE
{
    public partial class PPS_2_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The document being edited. It is set through xModel and then read by every handler;
        /// nearly all of them stop early when xPPS.BlokadaDocelowa reports this document as
        /// blocked.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PPS_2 model;

        /// <summary>
        /// The unit of work that holds all of the window's changes. Every new line, dictionary
        /// entry and numbering series is created in it, Load begins a transaction on it, and only
        /// Przycisk_OK_Click commits it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UnitOfWork sesja;

        /// <summary>
        /// Starts false. The delete, modify, split and protocol handlers pass it to
        /// KontrolaUrzadzenia before they change anything.
        /// </summary>
        bool Zapisanie = false;

        /// <summary>
        /// Only builds the controls. The document and session are assigned afterwards through
        /// xModel and Sesja, and that must happen before the form is shown, because Load
        /// dereferences both.
        /// </summary>
        public PPS_2_Okno()
        {
            InitializeComponent();
        }

        private void WygladOkna_HideCustomization(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Plain access to the field, with no rebinding, so a document assigned after Load is not
        /// shown by the controls.
        /// </summary>
        public PPS_2 xModel
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// The same session is handed on to the KPO preview window, so changes made there land in
        /// this window's unit of work.
        /// </summary>
        public UnitOfWork Sesja
        {
            get { return sesja; }
            set { sesja = value; }
        }

        /// <summary>
        /// Runs once when the form is shown. The steps keep this order: transaction, numbering
        /// series, branch list, data sources, recalculation and binding, series selection, and last
        /// the restored lookup layouts.
        /// </summary>
        private void PPS_2_Okno_Load(object sender, EventArgs e)
        {
            // Switched back to the default cursor at the end of this method.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The argument is the result of the access check for uprawnienie_Parallel. The
            // transaction opened here is committed only by the OK button.
            sesja.BeginTransaction(GlobalSystemSetup.MaDostepDo(GlobalSystemSetup.uprawnienie_Parallel));

            PPS_2_SeriaNumeracji Seria;

            // Paired with ds.ZakonczRys at the end of Load; the same pair brackets the checks and
            // updates in most handlers below.
            ds.PrzypiszRys();

            #region Zapisywanie numeracji

            // A document without series gets three new ones, one each for PPS, KPO and KPK, with
            // formats 1, 2 and 3 in that order.
            if (model.Sposob_NumeracjiPPS == null)
            {
                model.Sposob_NumeracjiPPS = new PPS_2_SeriaNumeracji(sesja);
                model.Sposob_NumeracjiPPS.Numeracja_Format = 1;
            }
            if (model.Sposob_NumeracjiKPO == null)
            {
                model.Sposob_NumeracjiKPO = new PPS_2_SeriaNumeracji(sesja);
                model.Sposob_NumeracjiKPO.Numeracja_Format = 2;
            }
            if (model.Sposob_NumeracjiKPK == null)
            {
                model.Sposob_NumeracjiKPK = new PPS_2_SeriaNumeracji(sesja);
                model.Sposob_NumeracjiKPK.Numeracja_Format = 3;
            }

            #endregion

            // The list is rebuilt from PPS_2_Odpad.Dane_Odddzialy, one entry per branch written as
            // "code - name": a branch with code "01" and name "X" shows as "01 - X".
            cmbOddzial.Properties.Items.Clear();
            for (int i = 0; i < PPS_2_Odpad.Dane_Odddzialy.Count; i++)
            {
                PPS_2_Odpad o = (PPS_2_Odpad)PPS_2_Odpad.Dane_Odddzialy[i];
                cmbOddzial.Properties.Items.Add(String.Format("{0} - {1}", o.Odddzial_Kod, o.Odddzial_Nazwa));
            }
            cmbOddzial.SelectedIndex = 0;

            if (model.Sposob_NumeracjiPPS == null)
            {
                Seria = new PPS_2_SeriaNumeracji(sesja);
                Seria.Numeracja_Format = 1;
                model.Sposob_NumeracjiPPS = Seria;
            }
            if (model.Sposob_NumeracjiKPO == null)
            {
                Seria = new PPS_2_SeriaNumeracji(sesja);
                Seria.Numeracja_Format = 2;
                model.Sposob_NumeracjiKPO = Seria;
            }
            if (model.Sposob_NumeracjiKPK == null)
            {
                Seria = new PPS_2_SeriaNumeracji(sesja);
                Seria.Numeracja_Format = 3;
                model.Sposob_NumeracjiKPK = Seria;
            }

            // Both line lookups read from the designer's dictionary collections.
            Szukaj_Odpady.Properties.DataSource = Slownik_Odpady;
            Szukaj_Sprzet.Properties.DataSource = Slownik_Sprzet;

            // The server-mode contractor source needs the session before it is bound to the
            // lookup, since it queries through that session.
            Dane_Kontrahenci.Session = sesja;
            Kontrahent_Szukaj.Properties.DataSource = Dane_Kontrahenci;
            // Recalculates the document before PowiazDane binds the controls. OK does the same
            // again just before Zapisz.
            model.Przelicz();
            PowiazDane();
            // Selects the first branch again once binding has run.
            cmbOddzial.SelectedIndex = 0;
            // The series box lists the protocols' series and shows the document's.
            cmbSeria.Properties.Items.AddRange(PPS_2_SeriaNumeracji.GenerujListe(sesja).ToArray());
            // Wybierz selects the document's own series in the box. Serie_Wybrano then applies
            // whatever value the box ended up holding.
            PPS_2_SeriaNumeracji.Wybierz(cmbSeria, model.Seria);
            Serie_Wybrano(cmbSeria.EditValue);
            // A stored protocol shows its contractor again.
            Kontrahent_Szukaj.EditValue = model.Kontrahent?.Id;

            // Saved layouts are looked up by control name. When nothing was stored the result is
            // null, and the lookup keeps its designer layout.
            FormUstawienia FormUst = model.XtraForm_SearchLookUpEdit_Ustawienia_Get(Transportujacy_Szukaj.Name);
            if (FormUst != null)
            {
                FormUst.Przywroc(Transportujacy_Szukaj);
            }
            FormUst = model.XtraForm_SearchLookUpEdit_Ustawienia_Get(cmbFakturujacy.Name);
            if (FormUst != null)
            {
                FormUst.Przywroc(cmbFakturujacy);
            }

            ds.ZakonczRys();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// For a waste line this reacts only to edits of the Ewidencja.TypKEO column. It passes
        /// KontrolaError the result of testing whether the line's xTypKEO equals Recykling.
        /// </summary>
        private void WidokListy_Odpady_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // On a blocked document no check runs, and the edit is not cancelled here.
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            GridView gv = WidokListy_Odpady;
            // GetRow returns null for handles without an object behind them, and such rows are
            // skipped.
            PPS_2_Odpad po = (PPS_2_Odpad)gv.GetRow(e.RowHandle);
            if (po != null)
            {
                switch (e.Column.FieldName)
                {
                    case "Ewidencja.TypKEO":
                        ds.PrzypiszRys();
                        // When KontrolaError returns false the handler returns before
                        // ds.ZakonczRys.
                        if (KontrolaError(po.xTypKEO == EnumKEO.Recykling) == false)
                        {
                            return;
                        }
                        ds.ZakonczRys();
                        break;
                }
            }
        }
        private void WidokListy_Odpady_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if ((e.ListSourceRowIndex == GridControl.InvalidRowHandle) || (e.ListSourceRowIndex == GridControl.AutoFilterRowHandle) || (e.ListSourceRowIndex == GridControl.NewItemRowHandle))
            {
                return;
            }
            switch (e.Column.FieldName)
            {

            }
        }
        /// <summary>
        /// The equipment counterpart of the waste handler: it reacts only to the
        /// Ewidencja.TypKEZSEiE column and tests xTypKEZSEiE against Recykling.
        /// </summary>
        private void WidokListy_Sprzet_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            GridView gv = WidokListy_Sprzet;
            PPS_2_Sprzet po = (PPS_2_Sprzet)gv.GetRow(e.RowHandle);
            if (po != null)
            {
                switch (e.Column.FieldName)
                {
                    case "Ewidencja.TypKEZSEiE":
                        ds.PrzypiszRys();
                        if (KontrolaError(po.xTypKEZSEiE == Odpady.EnumKEZSEiE.Recykling) == false)
                        {
                            return;
                        }
                        ds.ZakonczRys();
                        break;
                }
            }
        }
        private void WidokListy_Sprzet_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if ((e.ListSourceRowIndex == GridControl.InvalidRowHandle) || (e.ListSourceRowIndex == GridControl.AutoFilterRowHandle) || (e.ListSourceRowIndex == GridControl.NewItemRowHandle))
            {
                return;
            }
            switch (e.Column.FieldName)
            {

            }
        }
        /// <summary>
        /// Adds an equipment line. The line's dictionary entry is built from Sprzet_InneMaszyny,
        /// Sprzet_KodUniwersalny and fixed "XYZ" texts, so the user fills in the real codes
        /// afterwards.
        /// </summary>
        private void Link_Sprzet_Dodaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            // Stops the whole addition when KontrolawProtokole returns false.
            if (KontrolawProtokole() == false)
            {
                return;
            }
            ds.ZakonczRys();

            PPS_2_SlownikSprzet sd = new PPS_2_SlownikSprzet(sesja)
            {
                Nazwa = Sprzet_InneMaszyny,
                KodOdpadu = "XYZ",
                GrupaSprzetu = "XYZ",
                Odpady = Sprzet_KodUniwersalny,
                TypSprzetu = "XYZ"
            };
            // The product code is copied from grid row handle 0, the first row, not from the
            // focused row. On an empty grid the value is null and the product fields stay unset.
            if (WidokListy_Sprzet.GetRowCellValue(0, "KodTowaru") != null)
            {
                sd.SklepQuadeTecOIS_Produkt = (string)WidokListy_Sprzet.GetRowCellValue(0, "KodTowaru");
                sd.SklepQuadeTecOIS_ProduktKod = sd.SklepQuadeTecOIS_Produkt;
            }

            // The entry goes into the document's dictionary, and the new line points at it. Both
            // live in sesja until OK commits them.
            model.SlownikSprzet.Add(sd);
            model.Sprzet.Add(new PPS_2_Sprzet(sesja, model) { Ewidencja = sd });
        }
        /// <summary>
        /// Adds a waste line in the same way as Link_Sprzet_Dodaj_OpenLink, using
        /// Odpady_InneMaszyny, Odpady_KodUniwersalny and RodzajOdpadu in place of the equipment
        /// fields.
        /// </summary>
        private void Link_Odpady_Dodaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolawProtokole() == false)
            {
                return;
            }
            ds.ZakonczRys();

            PPS_2_SlownikOdpady sd = new PPS_2_SlownikOdpady(sesja)
            {
                Nazwa = Odpady_InneMaszyny,
                KodOdpadu = "XYZ",
                RodzajOdpadu = "XYZ",
                Odpady = Odpady_KodUniwersalny
            };
            if (WidokListy_Odpady.GetRowCellValue(0, "KodTowaru") != null)
            {
                sd.SklepQuadeTecOIS_Produkt = (string)WidokListy_Odpady.GetRowCellValue(0, "KodTowaru");
                sd.SklepQuadeTecOIS_ProduktKod = sd.SklepQuadeTecOIS_Produkt;
            }

            model.SlownikOdpady.Add(sd);
            model.Odpady.Add(new PPS_2_Odpad(sesja, model) { Ewidencja = sd });
        }
        /// <summary>
        /// Stores the protocol, its summary and mass totals worked out (Przelicz), once it has its
        /// number, its customer and lines; otherwise says
        /// what is missing and the window stays open.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The button has no DialogResult of its own. Setting None keeps the form open when a
            // check fails; setting OK at the end closes it.
            DialogResult = DialogResult.None;
            // A blocked document closes with OK without being validated or saved.
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // Pushes values still held in editors into the bound document before it is checked.
            this.Validate();
            // The first failing rule gives the message. For example, with a number filled in and
            // no contractor chosen, the user sees the contractor message, even when there are no
            // lines either.
            string brak = string.IsNullOrWhiteSpace(model.Numer) ? "Podaj numer dokumentu."
                : model.Kontrahent == null ? "Wybierz kontrahenta, zanim zapiszesz dokument."
                : model.Sprzet.Count == 0 && model.Odpady.Count == 0 ? "Dodaj do dokumentu sprzęt lub odpady."
                : null;
            if (brak != null)
            {
                NapelnijKomunikatError(brak);
                return;
            }
            model.Przelicz();
            // The session is committed and the change logged only when Zapisz returns true.
            // Otherwise the form still closes with OK and the changes stay uncommitted in sesja.
            if (model.Zapisz() == true)
            {
                sesja.CommitChanges();
                RejestrZmian.MO_Save(model);
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rebuilds the equipment dictionary filter before its popup opens. If the base criteria
        /// are a group, its operands are replaced by one pair per equipment line, where KodOdpadu
        /// equals the line's KodOdpadu and RodzajTransportu equals its TankowanieNRD, with null
        /// read as "". Two lines with codes "A" and "B" therefore give two operands. Any other
        /// non-null criteria are dropped, and null criteria stay null.
        /// </summary>
        private void Szukaj_Sprzet_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Slownik_Sprzet == null)
            {
                return;
            }

            // Holds the dictionary's session lock while the criteria are rewritten.
            lock (Slownik_Sprzet.Session)
            {
                if (Slownik_Sprzet.BaseCriteria != null)
                {
                    if (Slownik_Sprzet.BaseCriteria is GroupOperator)
                    {
                        (Slownik_Sprzet.BaseCriteria as GroupOperator).Operands.Clear();

                        string KodOdpadu;
                        string RodzajTransportu;
                        for (int i = 0; i < model.Sprzet.Count; i++)
                        {
                            KodOdpadu = model.Sprzet[i].Ewidencja.KodOdpadu;
                            if (KodOdpadu == null)
                            {
                                KodOdpadu = "";
                            }

                            RodzajTransportu = model.Sprzet[i].Ewidencja.TankowanieNRD;
                            if (RodzajTransportu == null)
                            {
                                RodzajTransportu = "";
                            }

                            (Slownik_Sprzet.BaseCriteria as GroupOperator).Operands.Add(new GroupOperator(GroupOperatorType.And,
                                                                                                                    new BinaryOperator("KodOdpadu", KodOdpadu, BinaryOperatorType.Equal),
                                                                                                                    new BinaryOperator("RodzajTransportu", RodzajTransportu, BinaryOperatorType.Equal)));
                        }
                    }
                    else 
                    {
                        Slownik_Sprzet.BaseCriteria = null;
                    }
                }               
            }
            // Reloads in every case except a null collection, so the popup shows data queried with
            // the current criteria.
            Slownik_Sprzet.Reload();
        }
        /// <summary>
        /// Deletes the focused equipment line once KontrolaUrzadzenia passes and the user confirms.
        /// The message shows the row object's text.
        /// </summary>
        private void Link_Sprzet_Usun_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolaError(KontrolaUrzadzenia(Zapisanie)) == false)
            {
                return;
            }
            ds.ZakonczRys();

            object po = WidokListy_Sprzet.GetFocusedRow();
            // The second button, No, is the default, so pressing Enter keeps the line.
            if (XtraMessageBox.Show(
                    $"Czy na pewno chcesz usunąć wybrną pozycję o numerze {po}{Environment.NewLine}{Environment.NewLine}Uwaga: ilość w stanie magazynowym i średnie z faktur zakupów zostanie przywrócona !", "Uwaga !!!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            {
                WidokListy_Sprzet.DeleteRow(WidokListy_Sprzet.FocusedRowHandle);
            }
        }
        /// <summary>
        /// The waste-line twin of Link_Sprzet_Usun_OpenLink.
        /// </summary>
        private void Link_Odpady_Usun_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolaError(KontrolaUrzadzenia(Zapisanie)) == false)
            {
                return;
            }
            ds.ZakonczRys();

            object po = WidokListy_Odpady.GetFocusedRow();
            if (XtraMessageBox.Show(
                    $"Czy na pewno chcesz usunąć wybrną pozycję o numerze {po}{Environment.NewLine}{Environment.NewLine}Uwaga: ilość w stanie magazynowym i średnie z faktur zakupów zostanie przywrócona !", "Uwaga !!!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            {
                WidokListy_Odpady.DeleteRow(WidokListy_Odpady.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Gives the focused waste line a fresh dictionary entry copied from its current one by
        /// ZnaczenieKluczePrzesylaneDoSlownika. The old entry stays in model.SlownikOdpady.
        /// </summary>
        private void Link_Odpady_Modyfikuj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolaError(KontrolaUrzadzenia(Zapisanie)) == false)
            {
                return;
            }
            ds.ZakonczRys();

            // Without a focused row there is nothing to modify.
            if (WidokListy_Odpady.FocusedRowHandle == GridControl.InvalidRowHandle) return;

            PPS_2_Odpad rO = (PPS_2_Odpad)WidokListy_Odpady.GetRow(WidokListy_Odpady.FocusedRowHandle);

            // The editor resets and the entry swap happen between BeginUpdate and EndUpdate, so
            // the grid repaints once.
            WidokListy_Odpady.BeginUpdate();

            rO.Lp = rO.Lp;
            // Resets the unit and warehouse editors to their first item (no warehouse when none is
            // defined).
            Edytor_Odpady_Jednostka.EditValue = Edytor_Odpady_Jednostka.Items[0];
            Edytor_Odpady_Magazyn.EditValue = Edytor_Odpady_Magazyn.Items.Cast<object>().FirstOrDefault();

            // The new entry is created in the window's session, like every other line object.
            PPS_2_SlownikOdpady n = new PPS_2_SlownikOdpady(sesja);

            ZnaczenieKluczePrzesylaneDoSlownika(n, rO.Ewidencja);

            model.SlownikOdpady.Add(n);
            rO.Ewidencja = n;

            WidokListy_Odpady.EndUpdate();
        }
        /// <summary>
        /// The equipment version of Link_Odpady_Modyfikuj_OpenLink, without resetting the column
        /// editors.
        /// </summary>
        private void Link_Sprzet_Modyfikuj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolaError(KontrolaUrzadzenia(Zapisanie)) == false)
            {
                return;
            }
            ds.ZakonczRys();

            if (WidokListy_Sprzet.FocusedRowHandle == GridControl.InvalidRowHandle) return;

            PPS_2_Sprzet rS = (PPS_2_Sprzet)WidokListy_Sprzet.GetRow(WidokListy_Sprzet.FocusedRowHandle);

            PPS_2_SlownikSprzet n = new PPS_2_SlownikSprzet(sesja);

            ZnaczenieKluczePrzesylaneDoSlownika(n, rS.Ewidencja);

            model.SlownikSprzet.Add(n);
            rS.Ewidencja = n;
        }

        #region Kontrahent

        /// <summary>
        /// Returns the latest KEO card of the given waste code and kind in the year given by
        /// xKEO.DataKartyEwidencji(Rok). It finds MAX(DataKarty) first and then the card dated on
        /// or after that maximum; of two cards in the year, it returns the later one. The query
        /// runs in its own unit of work on the dictionary database.
        /// </summary>
        Allemex.Odpady.xKEO ZnajdzKEO(string KodOdpadu, string RodzajOdpadu, int Rok)
        {
            UnitOfWork OdpadyKEO = SqlCommonExpressionsHelperWspolny.Sesja__WyrenderujPolaczenie(
                           GlobalSetup.dbSlownikOdpady,
                           typeof(Allemex.Odpady.xKEO), sesja.PoolingEnabled);

            object maxDataKarty = null; ;

            maxDataKarty = OdpadyKEO.Evaluate<Allemex.Odpady.xKEO>(CriteriaOperator.Parse("MAX(DataKarty)"),
                                                                CriteriaOperator.And(
                                                                        new BinaryOperator("KodOdpadu", KodOdpadu, BinaryOperatorType.Equal),
                                                                        new BinaryOperator("RodzajOdpadu", RodzajOdpadu, BinaryOperatorType.Equal),
                                                                        new BinaryOperator("GETYEAR(\"DataKarty\")", Odpady.xKEO.DataKartyEwidencji(Rok), BinaryOperatorType.Equal)));

            xKEO xKEO = OdpadyKEO.FindObject<xKEO>(new GroupOperator(GroupOperatorType.And,
                                                                                                new BinaryOperator("KodOdpadu", KodOdpadu, BinaryOperatorType.Equal),
                                                                                                new BinaryOperator("RodzajOdpadu", RodzajOdpadu, BinaryOperatorType.Equal),
                                                                                                new BinaryOperator("DataKarty", maxDataKarty, BinaryOperatorType.GreaterOrEqual),
                                                                                                new BinaryOperator("GETYEAR(\"DataKarty\")", Odpady.xKEO.DataKartyEwidencji(Rok), BinaryOperatorType.Equal)));

            // The helper session is closed before returning, so the card returned belongs to that
            // disposed unit of work, not to sesja.
            OdpadyKEO.Disconnect();
            OdpadyKEO.Dispose();

            return xKEO;
        }
        /// <summary>
        /// Same two-step query as ZnajdzKEO, for KEZSEiE cards. It also uses
        /// xKEO.DataKartyEwidencji to get the year.
        /// </summary>
        Allemex.Odpady.KEZSEiE ZnajdzKEZSEiE(string KodOdpadu, string RodzajOdpadu, int Rok)
        {
            UnitOfWork OdpadyKEO = SqlCommonExpressionsHelperWspolny.Sesja__WyrenderujPolaczenie(
                           GlobalSetup.dbSlownikOdpady,
                           typeof(Allemex.Odpady.KEZSEiE), sesja.PoolingEnabled);

            object maxDataKarty = OdpadyKEO.Evaluate<Allemex.Odpady.KEZSEiE>(CriteriaOperator.Parse("MAX(DataKarty)"),
                                                                CriteriaOperator.And(
                                                                        new BinaryOperator("KodOdpadu", KodOdpadu, BinaryOperatorType.Equal),
                                                                        new BinaryOperator("RodzajOdpadu", RodzajOdpadu, BinaryOperatorType.Equal),
                                                                        new BinaryOperator("GETYEAR(\"DataKarty\")", Odpady.xKEO.DataKartyEwidencji(Rok), BinaryOperatorType.Equal)));

            Allemex.Odpady.KEZSEiE KEZSEiE = OdpadyKEO.FindObject<Allemex.Odpady.KEZSEiE>(new GroupOperator(GroupOperatorType.And,
                                                                                                new BinaryOperator("KodOdpadu", KodOdpadu, BinaryOperatorType.Equal),
                                                                                                new BinaryOperator("RodzajOdpadu", RodzajOdpadu, BinaryOperatorType.Equal),
                                                                                                new BinaryOperator("DataKarty", maxDataKarty, BinaryOperatorType.GreaterOrEqual),
                                                                                                new BinaryOperator("GETYEAR(\"DataKarty\")", xKEO.DataKartyEwidencji(Rok), BinaryOperatorType.Equal)));

            OdpadyKEO.Disconnect();
            OdpadyKEO.Dispose();

            return KEZSEiE;
        }

        /// <summary>
        /// Runs when a contractor is picked. It loads that contractor's addresses into the address
        /// box, chooses an address and series, stores the contractor on the document, fills the
        /// info memo and logs the choice.
        /// </summary>
        private void Kontrahent_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();

            Allemex.Kontrahenci.xKontrahent po = (Allemex.Kontrahenci.xKontrahent)Kontrahent_Szukaj.GetRow();
            if (po != null)
            {
                PPS_2_Slownik_Zasob_Kontrahent Zasob = new PPS_2_Slownik_Zasob_Kontrahent(po);
                // The address box now lists only the chosen contractor's addresses.
                cmbAdres.Properties.DataSource = Zasob.Adresy;
                if (cmbAdres.Properties.GetIndexByKeyValue(Zasob.AdresID) != 0)
                {
                    cmbAdres.EditValue = Zasob.AdresID;
                }
                else
                {
                    cmbAdres.EditValue = GlobalSetup.DB_Identyfikator0;
                } 
                if (Zasob.Adresy.Count >= 0)
                {
                    cmbAdres.ItemIndex = 0;
                }
                cmbAdres.Update();

                // The numbering series follows the default PPS series.
                cmbSeria.EditValue = Zasob.SeriaID;
                model.Kontrahent = po;
                // The same contractor cannot also be the collection contractor. Clearing the box
                // raises KontrahentZbiorka_Szukaj_EditValueChanged, which clears the model field
                // again through its null branch.
                if (model.KontrahentZbiorka == po)
                {
                    model.KontrahentZbiorka = null;
                    KontrahentZbiorka_Szukaj.EditValue = null;
                }

                // Sizes the memo to the seven info lines wrapped at its current width, plus 8
                // pixels.
                Kontrahent_Info.Height = (int)(Kontrahent_Info.Font.MeasureString(
                                                                                    model.Kontrahent_Miasto + Environment.NewLine +
                                                                                    model.Kontrahent_Adres + Environment.NewLine +
                                                                                    model.Kontrahent_KodPocztowy + Environment.NewLine +
                                                                                    model.Kontrahent_NIP + Environment.NewLine +
                                                                                    model.Kontrahent_PESEL + Environment.NewLine +
                                                                                    model.Kontrahent_REGON + Environment.NewLine +
                                                                                    model.Kontrahent_Telefon, Kontrahent_Info.Width).Height + 8);
                // The memo shows those seven lines.
                Kontrahent_Info.Text = string.Join(Environment.NewLine, model.Kontrahent_Miasto, model.Kontrahent_Adres, model.Kontrahent_KodPocztowy, model.Kontrahent_NIP, model.Kontrahent_PESEL, model.Kontrahent_REGON, model.Kontrahent_Telefon);

                // Logs the chosen contractor, not the document.
                RejestrZmian.MO_Save(po);
            }
            else
            {
                // When the contractor is cleared, both address and series go back to
                // DB_Identyfikator0, while model.Kontrahent keeps its last value.
                cmbAdres.EditValue = GlobalSetup.DB_Identyfikator0;
                cmbSeria.EditValue = GlobalSetup.DB_Identyfikator0;
            }

            ds.ZakonczRys();
        }
        /// <summary>
        /// Creates a new contractor from the document's KontrahentInfo_* fields and makes it the
        /// document's contractor.
        /// </summary>
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            // A non-null Tag is a one-time skip: it is cleared and nothing else happens.
            if (Kontrahent_Szukaj.Tag != null)
            {
                Kontrahent_Szukaj.Tag = null;
                return;
            }

            ds.PrzypiszRys();

            // The contractor is saved in its own unit of work on the contractor database,
            // independent of sesja and of OK.
            UnitOfWork KontrahenciKontrolki_kon = SqlCommonExpressionsHelperWspolny.Sesja__WyrenderujPolaczenie(GlobalSetup.dbSlownikKontrahenci, typeof(Allemex.Kontrahenci.xKontrahent), sesja.PoolingEnabled);
            PPS_2_Slownik_Kontrahent p = new PPS_2_Slownik_Kontrahent(KontrahenciKontrolki_kon);

            p.Nazwa = model.KontrahentInfo_Nazwa;
            p.NIP = model.KontrahentInfo_NIP;
            p.Nr = model.KontrahentInfo_Dowod;
            p.Regon = model.KontrahentInfo_REGON;
            p.Pesel = model.KontrahentInfo_PESEL;
            p.Telefon1 = model.KontrahentInfo_Telefon;
            p.Seria_ID = p.Zasob.SeriaID;
            p.Zasob.Miasto = model.KontrahentInfo_Miasto;
            p.Zasob.KodPocztowy = model.KontrahentInfo_KodPocztowy;
            p.Zasob.Przedrostek = model.KontrahentInfo_Przedrostek;
            p.Zasob.Ulica = model.KontrahentInfo_Ulica;
            p.Zasob.Dom = model.KontrahentInfo_Dom;
            p.Zasob.Lokal = model.KontrahentInfo_Lokal;
            p.Zasob.Email = model.KontrahentInfo_AdresEmail;

            p.Save();

            model.Kontrahent = p;
            cmbSeria.EditValue = p.Seria_ID;
            Kontrahent_Szukaj.Properties.DataSource = Dane_Kontrahenci;

            RejestrZmian.MO_Save(p);

            // Shows the new contractor's DisplayText through InformacjaPrzyZapisie.
            InformacjaPrzyZapisie = p.DisplayText;

            ds.ZakonczRys();
        }
        #endregion

        #region Transportujący

        /// <summary>
        /// Any change of transporter, including clearing it, empties TransportKoszt.
        /// </summary>
        private void Transportujacy_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();

            if (Transportujacy_Szukaj.EditValue != null)
            {
                // The row object is cast to PPS_2_Slownik_Transport.
                model.Transportujacy = (PPS_2_Slownik_Transport)Transportujacy_Szukaj.GetRow();
                model.Transportujacy_Info = model.Transportujacy.DisplayText;
                model.TransportKoszt = "";

                RejestrZmian.MO_Save(model.Transportujacy);
            }
            else
            {
                model.Transportujacy_Info = "";
                model.TransportKoszt = "";
            }

            ds.ZakonczRys();
        }
        /// <summary>
        /// Creates a transporter from model.TransINFONazwa alone and saves it in its own unit of
        /// work on the waste dictionary database.
        /// </summary>
        private void Link_WybierzTransportujacego_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            // Same one-time Tag skip as the contractor link.
            if (Transportujacy_Szukaj.Tag != null)
            {
                Transportujacy_Szukaj.Tag = null;
                return;
            }

            UnitOfWork TransporterKolki_kon = SqlCommonExpressionsHelperWspolny.Sesja__WyrenderujPolaczenie(
                           GlobalSetup.dbSlownikOdpady,
                           typeof(Odpady.DaneTransporterzy),
                           sesja.PoolingEnabled);

            PPS_2_Slownik_Transport t = new PPS_2_Slownik_Transport(TransporterKolki_kon);

            t.Nazwa = model.TransINFONazwa;

            t.Save();
            
            model.Transportujacy = t;
            model.Transportujacy_Info = t.DisplayText;
            model.TransportKoszt = "";

            RejestrZmian.MO_Save(t);

            InformacjaPrzyZapisie = t.DisplayText;
        }
        #endregion

        /// <summary>
        /// KeyPreview is on, so F6 reaches the form from any control and replaces the number with
        /// one built by PPS_2.FormatujNumer.
        /// </summary>
        private void PPS_2_Okno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                model.Numer = PPS_2.FormatujNumer(Sesja, model);
            }
        }

        private void Link_KPO_Podglad_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (WidokListy_KPO.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            // Musi być pobrane w ten sposób, ponieważ podanie z bezpośrednio na "Lista_KPO" z relacji nie działa poprawnie
            PPS_2_KPO_Lista po = (PPS_2_KPO_Lista)WidokListy_KPO.GetRow(WidokListy_KPO.FocusedRowHandle);
            if (po != null)
            {
                // The preview opens without a dialog loop and shares this window's session.
                PPS_2_Okno_KPO kpo = new PPS_2_Okno_KPO();
                kpo.xData = po.KPO;
                kpo.Sesja = Sesja;
                MDIWspolne.UstawWlasciciela(this, kpo);
                kpo.Show();
            }

        }

        /// <summary>
        /// Adds a medical-waste protocol entry, but only for a document whose issue date lies
        /// within DataKPO to DataKPO_Disp, both days included. A document issued one day before
        /// DataKPO gets the "from" message and nothing is added.
        /// </summary>
        private void Link_Protokoly_Dodaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolaError(KontrolaUrzadzenia(Zapisanie)) == false)
            {
                return;
            }
            ds.ZakonczRys();

            if (model.DataWystawienia.Date < PPS_2.DataKPO.Date)
            {
                InformacjaPrzyZapisie = $"Dodawanie protokołów odbioru odpadów medycznych na KPO jest dostępne od dnia : {PPS_2.DataOdKPO}";
                return;
            }
            if (model.DataWystawienia.Date > PPS_2.DataKPO_Disp.Date)
            {
                InformacjaPrzyZapisie = $"Dodawanie protokołów odbioru odpadów medycznych na KPO jest dostępne do dnia : {PPS_2.DataDoKPO}";
                return;
            }

            // The entry gets a fixed name and waste code and goes into both model.SlownikPPS and
            // model.Dokumenty.
            Allemex.Dokumenty.xPPS_2_ProtokolyOdbioru sd = new Allemex.Dokumenty.xPPS_2_ProtokolyOdbioru(sesja)
            {
                Nazwa = "Protokoły odbioru odpadów medycznych",
                KodOdpadu = "18 01 03",
            };
            model.SlownikPPS.Add(sd);

            model.Dokumenty.Add(new PPS_2_Dokument_ProtokolyOdbioru(sesja, model) { Ewidencja = sd });
        }
        /// <summary>
        /// Puts the document's changes in the window's unit of work on close unless the document
        /// is blocked; only OK commits them.
        /// </summary>
        private void PPS_2_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after OK has committed and after Anuluj.
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            model.Zapisz();
        }

        /// <summary>
        /// Opens the equipment card window for the focused line. It does nothing when the line's
        /// entry has xTypKEZSEiE 0, or when no Sprzet record matches its code and kind. Of the
        /// matches, the one with the latest DataKonca is used.
        /// </summary>
        private void Link_TypKEZSEiE_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            PPS_2_Sprzet pozycja = (PPS_2_Sprzet)WidokListy_Sprzet.GetRow(WidokListy_Sprzet.FocusedRowHandle);
            if (pozycja != null)
            {
                if (pozycja.Ewidencja.xTypKEZSEiE == 0)
                {
                    return;
                }

                Allemex.Odpady.Sprzet sprzet = (from c in Sesja.Query<Allemex.Odpady.Sprzet>()
                                      where c.KodOdpadu == pozycja.Ewidencja.KodOdpadu && c.RodzajOdpadu == pozycja.Ewidencja.RodzajOdpadu
                                      orderby c.DataKonca descending
                                      select c).FirstOrDefault();

                if (sprzet == null)
                {
                    return;
                }

                PPS_2_Okno_Pozycja_Sprzet oknoSprzetu = new PPS_2_Okno_Pozycja_Sprzet();
                oknoSprzetu.xSprzet = sprzet;
                MDIWspolne.UstawWlasciciela(this, oknoSprzetu);
                oknoSprzetu.Show();
            }
        }
        /// <summary>
        /// Same lookup as the KEZSEiE link, but it requires a non-zero xTypKEO and shows only the
        /// KEO list in the opened window.
        /// </summary>
        private void Link_TypKEO_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            PPS_2_Sprzet pozycja = (PPS_2_Sprzet)WidokListy_Sprzet.GetRow(WidokListy_Sprzet.FocusedRowHandle);
            if (pozycja != null)
            {
                if (pozycja.Ewidencja.xTypKEO == 0)
                {
                    return;
                }

                Allemex.Odpady.Sprzet sprzet = (from c in Sesja.Query<Allemex.Odpady.Sprzet>()
                                                where c.KodOdpadu == pozycja.Ewidencja.KodOdpadu && c.RodzajOdpadu == pozycja.Ewidencja.RodzajOdpadu
                                                orderby c.DataKonca descending
                                                select c).FirstOrDefault();

                if (sprzet == null)
                {
                    return;
                }

                PPS_2_Okno_Pozycja_Sprzet oknoSprzetu = new PPS_2_Okno_Pozycja_Sprzet();
                oknoSprzetu.xSprzet = sprzet;
                MDIWspolne.UstawWlasciciela(this, oknoSprzetu);
                oknoSprzetu.Lista_TypKEO.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                oknoSprzetu.Lista_TypKEZSEiE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                oknoSprzetu.Show();
            }
        }

        /// <summary>
        /// Mirrors the transporter handler for the forwarder, but leaves TransportKoszt unchanged.
        /// </summary>
        private void Spedytor_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (Spedytor_Szukaj.EditValue != null)
            {
                model.Spedytor = (PPS_2_Slownik_Transport)Spedytor_Szukaj.GetRow();
                model.Spedytor_Info = model.Spedytor.DisplayText;
                RejestrZmian.MO_Save(model.Spedytor);
            }
            else
            {
                model.Spedytor_Info = "";
            }
            ds.ZakonczRys();
        }

        private void Przycisk_Dostosuj_Click(object sender, EventArgs e)
        {
            // Lets the user rearrange the layout. The HideCustomization handler is empty.
            WygladOkna.ShowCustomizationForm();
        }

        /// <summary>
        /// Keeps model.KontrahentZbiorka and its info text in step with the box. Clearing the box
        /// sets both to null or "".
        /// </summary>
        private void KontrahentZbiorka_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrahentZbiorka_Szukaj.EditValue != null)
            {
                model.KontrahentZbiorka = (Allemex.Kontrahenci.xKontrahent)KontrahentZbiorka_Szukaj.GetRow();
                model.KontrahentZbiorka_Info = model.KontrahentZbiorka.DisplayText;             
            }
            else
            {
                model.KontrahentZbiorka = null;
                model.KontrahentZbiorka_Info = "";
            }
            ds.ZakonczRys();
        }
        /// <summary>
        /// Creates the collection contractor from the same KontrahentInfo_* fields as the main
        /// contractor, but copies only name, identifiers, phone, city and postal code, and does not
        /// log it.
        /// </summary>
        private void KontrahentZbiorka_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            if (KontrahentZbiorka_Szukaj.Tag != null)
            {
                KontrahentZbiorka_Szukaj.Tag = null;
                return;
            }

            ds.PrzypiszRys();

            UnitOfWork KontrahenciKontrolki_kon = SqlCommonExpressionsHelperWspolny.Sesja__WyrenderujPolaczenie(
                            GlobalSetup.dbSlownikKontrahenci,
                            typeof(Allemex.Kontrahenci.xKontrahent),
                            sesja.PoolingEnabled);

            PPS_2_Slownik_Kontrahent p = new PPS_2_Slownik_Kontrahent(KontrahenciKontrolki_kon);

            p.Nazwa = model.KontrahentInfo_Nazwa;
            p.NIP = model.KontrahentInfo_NIP;
            p.Nr = model.KontrahentInfo_Dowod;
            p.Regon = model.KontrahentInfo_REGON;
            p.Pesel = model.KontrahentInfo_PESEL;
            p.Telefon1 = model.KontrahentInfo_Telefon;
            p.Zasob.Miasto = model.KontrahentInfo_Miasto;
            p.Zasob.KodPocztowy = model.KontrahentInfo_KodPocztowy;

            p.Save();

            model.KontrahentZbiorka = p;
            KontrahentZbiorka_Szukaj.Properties.DataSource = Dane_Kontrahenci;

            InformacjaPrzyZapisie = p.DisplayText;

            ds.ZakonczRys();
        }

        /// <summary>
        /// A null row is ignored, so clearing the box leaves model.Fakturujacy as it was.
        /// </summary>
        private void cmbFakturujacy_EditValueChanged(object sender, EventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            PPS_2_Slownik_Kontrahent po = (PPS_2_Slownik_Kontrahent)cmbFakturujacy.GetRow();
            if (po != null)
            {
                model.Fakturujacy = po;
                RejestrZmian.MO_Save(po);
            }
        }

        private void cmbFakturujacy_Wybierz_EditValueChanged(object sender, EventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }
        }

        private void WidokListy_Sprzet_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (WidokListy_Sprzet == null)
            {
                return;
            }

            object o;
            o = WidokListy_Sprzet.GetFocusedRow();

            if (o == null)
            {
                return;
            }
        }

        /// <summary>
        /// Splits the focused equipment line in two by piece count. The focused line takes the
        /// number entered, and its duplicate takes the rest and is appended.
        /// </summary>
        private void Link_Sprzet_Podziel_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolaError(KontrolaUrzadzenia(Zapisanie)) == false)
            {
                return;
            }
            ds.ZakonczRys();

            if (WidokListy_Sprzet.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            PPS_2_Sprzet rS = (PPS_2_Sprzet)WidokListy_Sprzet.GetRow(WidokListy_Sprzet.FocusedRowHandle);
            if (rS == null)
            {
                return;
            }

            // The first part is the focused line itself; the second, a duplicate of it, is added to
            // the document here.
            PPS_2_Sprzet rSn1 = rS;
            // The duplicate is made before the prompt and keeps the original piece count.
            PPS_2_Sprzet rSn2 = (PPS_2_Sprzet)rS.Dubluj();

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = "Allemex na pomoc, odpowiedz";
            args.Prompt = "Na ile sztuk (ilość) chcesz podzielić dokument?";

            TextEdit edit = new TextEdit();
            edit.Size = new System.Drawing.Size(165, 20);
            edit.EditValue = "1";
            args.Editor = edit;

            // XtraInputBox.Show returns null when the user cancels, and that ends the split.
            DialogResult dialogResult = XtraInputBox.Show(args) != null ? DialogResult.OK : DialogResult.Cancel;
            decimal wartosc;

            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            if (edit.EditValue == null)
            {
                return;
            }

            if (smf.WartoscNaLiczbe(edit.EditValue.ToString(), out wartosc))
            {
            }
            else
            {
                NapelnijKomunikatError("Nie rozpoznaje podanej wartości, wartość prawdopodobnie jest błędna.");
                return;
            }

            // With 10 pieces and input 3, the first part gets 3 and the duplicate 10 − 3 = 7. With
            // input 12 the duplicate's −2 is raised to 0. With input 0 the first part becomes 1
            // and the duplicate keeps 10.
            rSn1.Sztuki = wartosc;

            rSn2.Sztuki = rSn2.Sztuki - rSn1.Sztuki;
            // The duplicate is given Lp 0 and the first part Lp 1.
            rSn2.Lp = 0;

            if (rSn2.Sztuki <= 0)
            {
                rSn2.Sztuki = 0;
            }
            if (rSn1.Sztuki <= 0)
            {
                rSn1.Sztuki = 1;
            }

            WidokListy_Sprzet.BeginUpdate();

            rSn1.Lp = 1;
            // Resets the warehouse, origin, registration and transport editors to their first
            // item (no warehouse when none is defined).
            Edytor_Sprzet_Magazyn.EditValue = Edytor_Sprzet_Magazyn.Items.Cast<object>().FirstOrDefault();
            Edytor_Sprzet_ZrodloPochodzenia.EditValue = Edytor_Sprzet_ZrodloPochodzenia.Items[0];
            Edytor_Sprzet_NrRejestracyjny.EditValue = Edytor_Sprzet_NrRejestracyjny.Items[0];
            Edytor_Sprzet_Transport.EditValue = Edytor_Sprzet_Transport.Items[0];

            // As in Modyfikuj, the first part gets a fresh copy of its dictionary entry, so the
            // two parts no longer share one.
            PPS_2_SlownikSprzet n = new PPS_2_SlownikSprzet(sesja);
            ZnaczenieKluczePrzesylaneDoSlownika(n, rSn1.Ewidencja);
            model.SlownikSprzet.Add(n);
            rSn1.Ewidencja = n;

            WidokListy_Sprzet.EndUpdate();

            // Only here does the duplicate join the document, after a valid number has been
            // entered.
            model.Sprzet.Add(rSn2);
        }
        private void WidokListy_Sprzet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (WidokListy_Sprzet == null)
            {
                return;
            }
        }
        private void WidokListy_Odpady_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (WidokListy_Odpady == null)
            {
                return;
            }
        }
        /// <summary>
        /// Asks the document's transporter for its record through
        /// PPS_2_Slownik_Zasob_Kontrahent.xDecyzjaZamian and reports an error when none comes back.
        /// </summary>
        private void KosztTranspportu_Pobierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Odpady.DaneTransporterzy Transporter = (Odpady.DaneTransporterzy)model.Transportujacy.DecyzjaZamian_Pobierz(PPS_2_Slownik_Zasob_Kontrahent.xDecyzjaZamian);

            if (Transporter == null)
            {
                NapelnijKomunikatError("Nie znaleziono transportującego w QuadeTec");
                return;
            }
        }

        private void WidokListy_Odpady_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (WidokListy_Odpady == null)
            {
                return;
            }
        }

        /// <summary>
        /// Scrolls the grid so the focused line is visible.
        /// </summary>
        private void Szukaj_Sprzet_Click(object sender, EventArgs e)
        {
            WidokListy_Sprzet.MakeRowVisible(WidokListy_Sprzet.FocusedRowHandle);
        }
        private void Szukaj_Odpady_Click(object sender, EventArgs e)
        {
            WidokListy_Odpady.MakeRowVisible(WidokListy_Odpady.FocusedRowHandle);
        }

        /// <summary>
        /// The waste version of the KEO link. It still queries Sprzet records by code and kind,
        /// then opens PPS_2_Okno_Pozycja_Odpady.
        /// </summary>
        private void Link_TypKEO_Odpady_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            PPS_2_Odpad pozycja = (PPS_2_Odpad)WidokListy_Odpady.GetRow(WidokListy_Odpady.FocusedRowHandle);
            if (pozycja != null)
            {
                if (pozycja.Ewidencja.xTypKEO == 0)
                {
                    return;
                }

                Allemex.Odpady.Sprzet odpad = (from c in Sesja.Query<Allemex.Odpady.Sprzet>()
                                                       where c.KodOdpadu == pozycja.Ewidencja.KodOdpadu && c.RodzajOdpadu == pozycja.Ewidencja.RodzajOdpadu
                                                       orderby c.DataKonca descending
                                                       select c).FirstOrDefault();
                if (odpad == null)
                {
                    return;
                }

                PPS_2_Okno_Pozycja_Odpady oknoOdpadu = new PPS_2_Okno_Pozycja_Odpady();
                oknoOdpadu.xOdpad = odpad;
                MDIWspolne.UstawWlasciciela(this, oknoOdpadu);
                oknoOdpadu.Lista_TypKEO.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                oknoOdpadu.Lista_TypKEZSEiE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                oknoOdpadu.Show();
            }
        }
        /// <summary>
        /// Splits the focused waste line by quantity. With Ilosc 2.5 and input 1, the first part
        /// gets 1 and the appended duplicate 1.5. An input above 2.5 leaves the duplicate at 0, and
        /// an input of 0 or below sets the first part to 1.
        /// </summary>
        private void Link_Odpady_Podziel_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xPPS.BlokadaDocelowa(model, sesja))
            {
                return;
            }

            ds.PrzypiszRys();
            if (KontrolaError(KontrolaUrzadzenia(Zapisanie)) == false)
            {
                return;
            }
            ds.ZakonczRys();

            if (WidokListy_Odpady.FocusedRowHandle == GridControl.InvalidRowHandle) return;

            PPS_2_Odpad rO = (PPS_2_Odpad)WidokListy_Odpady.GetRow(WidokListy_Odpady.FocusedRowHandle);
            if (rO == null)
            {
                return;
            }

            PPS_2_Odpad rOn1 = rO;
            PPS_2_Odpad rOn2 = (PPS_2_Odpad)rO.Dubluj();

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = "Allemex na pomoc, odpowiedz";
            args.Prompt = "Na ile sztuk (ilość) chcesz podzielić dokument?";

            TextEdit edit = new TextEdit();
            edit.Size = new System.Drawing.Size(165, 20);
            edit.EditValue = "1";
            args.Editor = edit;

            DialogResult dialogResult = XtraInputBox.Show(args) != null ? DialogResult.OK : DialogResult.Cancel;
            decimal wartosc;

            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            if (edit.EditValue == null)
            {
                return;
            }

            if (smf.WartoscNaLiczbe(edit.EditValue.ToString(), out wartosc))
            {
            }
            else
            {
                NapelnijKomunikatError("Nie rozpoznaje podanej wartości, wartość prawdopodobnie jest błędna.");
                return;
            }

            rOn1.Ilosc = wartosc;

            rOn2.Ilosc = rOn2.Ilosc - rOn1.Ilosc;
            rOn2.Lp = 0;

            if (rOn2.Ilosc <= 0)
            {
                rOn2.Ilosc = 0;
            }
            if (rOn1.Ilosc <= 0)
            {
                rOn1.Ilosc = 1;
            }

            WidokListy_Odpady.BeginUpdate();

            rOn1.Lp = 1;
            // Resets the unit, warehouse and transport editors to their first item; the warehouse
            // becomes null when none is defined.
            Edytor_Odpady_Jednostka.EditValue = Edytor_Odpady_Jednostka.Items[0];
            Edytor_Odpady_Magazyn.EditValue = Edytor_Odpady_Magazyn.Items.Cast<object>().FirstOrDefault();
            Edytor_Odpady_Transport.EditValue = Edytor_Odpady_Transport.Items[0];

            PPS_2_SlownikOdpady n = new PPS_2_SlownikOdpady(sesja);
            ZnaczenieKluczePrzesylaneDoSlownika(n, rOn1.Ewidencja);
            model.SlownikOdpady.Add(n);
            rOn1.Ewidencja = n;

            WidokListy_Odpady.EndUpdate();

            model.Odpady.Add(rOn2);
        }
    }
}
