/*
 * Edits a report header (period kind, year, commune) held in xModel, plus three lists of rows (2d,
 * 2e, 4b-e), each an XPCollection filtered by the header's Kod. Callers must set Sesja and xModel
 * before the form loads, because Load builds the collections from xModel.Kod. Add and modify open
 * a row dialog on the shared session, then commit the whole session on OK or roll it back
 * otherwise; delete only marks the row in that session. The fetch button queries mixed-waste mass
 * per town and turns each town into a new 2e row. Save only validates the header and checks for a
 * duplicate report before closing with OK.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Allemex.Odpady.Komunalne.Model;
namespace Allemex.Odpady.Komunalne.GUI
{
    /// <summary>
    /// Header editors write straight into xModel as they change, so Save validates values that are
    /// already in the model.
    /// </summary>
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno : DevExpress.XtraEditors.XtraForm
    {//-----------------------------------------------------------------------------------------
        /// <summary>
        /// One unit of work serves the three grid collections, the rows created here and every row
        /// dialog. A CommitChanges or RollbackTransaction on it affects every change pending in it,
        /// not only the row just edited.
        /// </summary>
        public UnitOfWork Sesja { get; set; }
        //-----------------------------------------------------------------------------------------
        public Sprawozdanie_Komunalne_2016_Uzupelnienie xModel { get; set; }
        //-----------------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Items are Kwartał at index 0 and Miesiąc at index 1. The Save checks, the period handler
        /// and the fetch query all treat SelectedIndex == 0 as quarter.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbOkres;
        /// <summary>
        /// Integer spin editor capped at 9999; each change is copied to xModel.Rok.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaDzialy_4;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaDzial_2e;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Grid for the 4b-e rows, shown on the Działy 4b-e tab.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ListaDzialy_4;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyDzialy_4;
        private DevExpress.XtraGrid.GridControl ListaDzial_2e;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyDzial_2e;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun2e;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj2e;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj2e;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun4be;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj4be;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj4be;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun2d;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj2d;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj2d;
        private DevExpress.XtraGrid.GridControl ListaDzial_2d;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyDzial_2d;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaDzial_2d;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaInstalacji;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa1;
        private DevExpress.XtraGrid.Columns.GridColumn colSposobZagospodarowania;
        private DevExpress.XtraGrid.Columns.GridColumn colOkres;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu2;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu2;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa2;
        private DevExpress.XtraGrid.Columns.GridColumn colOkres1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPobierzDane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn colZagospodarowano;
        private DevExpress.XtraEditors.MemoEdit memo2d;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.MemoEdit memo4be;
        private DevExpress.XtraEditors.MemoEdit memo2e;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        //-----------------------------------------------------------------------------------------
        public Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno() //Konstruktor
        {
            InitializeComponent();
        }
        //-----------------------------------------------------------------------------------------
        private void Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno_Load(object sender, EventArgs e) //Przy Zgłoszeniu okna
        {
            // Each grid gets its own XPCollection over Sesja, filtered to rows whose Kod equals
            // the header's Kod, so the header must already have a Kod when the form loads.
            ListaDzial_2e.DataSource = new XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e>(Sesja, new BinaryOperator("Kod", xModel.Kod));
            ListaDzial_2d.DataSource = new XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2d>(Sesja, new BinaryOperator("Kod", xModel.Kod));
            ListaDzialy_4.DataSource = new XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be>(Sesja, new BinaryOperator("Kod", xModel.Kod));

            //Dział 2. Zagospodarowanie zmieszanych (nieselektywnie zbieranych) odpadów komunalnych 
            if (ListaDzial_2e.DataSource != null && ListaDzial_2e.DataSource is XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e> || ListaDzial_2d.DataSource != null && ListaDzial_2d.DataSource is XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2d>)
            {
                // Where(p => true) keeps every row, so this is the total mass of 2e plus 2d. For
                // example, 2e rows of 10.00 and 5.50 and a 2d row of 4.50 give 20.00.
                Decimal StatystykaMasa =
                    ((XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e>)ListaDzial_2e.DataSource).Where(p => true).Sum(p => p.Masa)
                    + ((XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2d>)ListaDzial_2d.DataSource).Where(p => true).Sum(p => p.Masa);
                // A chained assignment gives both tab headers the same colour: black when the grid
                // total equals ResztaCalkowita_2e + Poekspozycyjne_2d, red otherwise. The test is
                // exact, so 20.00 against 15.50 + 4.50 is black, while 20.00 against 19.99 is red.
                ZakladkaDzial_2e.AppearanceTabPage.Header.ForeColor = ZakladkaDzial_2d.AppearanceTabPage.Header.ForeColor = StatystykaMasa != xModel.OdpadyKomunalne_ResztaCalkowita_2e + xModel.OdpadyKomunalne_Poekspozycyjne_2d ? Color.Red : Color.Black;

            }
            //Dział 4b-e. Zagospodarowanie odpadów ze zmieszanych odpadów komunalnych poddanych procesowi mechaniczno-biologicznego przetwarzania (MBP)
            if (ListaDzialy_4.DataSource != null && ListaDzialy_4.DataSource is XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be>)
            {
                Decimal StatystykaMasa = ((XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be>)ListaDzialy_4.DataSource).Where(p => true).Sum(p => p.Masa);
                // Applies the same exact check to the 4b-e tab, against OdpadyKomunalne_MBP_4c.
                // These colours are set only on Load, so rows added or deleted later leave them
                // unchanged while the form stays open.
                ZakladkaDzialy_4.AppearanceTabPage.Header.ForeColor = StatystykaMasa != xModel.OdpadyKomunalne_MBP_4c ? Color.Red : Color.Black;

            }



            // An accepted report gets read-only header editors; the row buttons stay enabled.
            if (xModel.Akceptacja)
            {
                ZablokujModyfikacjeNaglowka(true);
            }
        }
        //-----------------------------------------------------------------------------------------
        private void PrzyciskDodaj2e_Click(object sender, EventArgs e)
        {
            // The new row is created in Sesja and linked by Kod before the dialog opens, so on
            // Cancel only the rollback below discards it.
            Sprawozdanie_Komunalne_2016_Uzupelnienie_2e Wydanie = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(Sesja);
            Wydanie.Kod = xModel.Kod;

            Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno Okienko = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno();
            Okienko.Sesja = Sesja;
            Okienko.xModel_Pozycja = Wydanie;
            Okienko.ShowDialog(this);

            // OK commits everything pending in Sesja, earlier deletions included; any other result
            // rolls all of it back, the new row included.
            if (Okienko.DialogResult == DialogResult.OK) Sesja.CommitChanges();
            else Sesja.RollbackTransaction();
        }

        private void PrzyciskModyfikuj2e_Click(object sender, EventArgs e)
        {
            // With no focused row (for example, an empty grid) there is nothing to edit.
            if (WidokListyDzial_2e.FocusedRowObject == null) return;
            Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno Okienko = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno();
            Okienko.Sesja = Sesja;
            // The dialog receives the focused persistent object itself, so a cancelled edit is
            // undone only by the rollback below.
            Okienko.xModel_Pozycja = (Sprawozdanie_Komunalne_2016_Uzupelnienie_2e)WidokListyDzial_2e.FocusedRowObject;
            Okienko.ShowDialog(this);

            if (Okienko.DialogResult == DialogResult.OK) Sesja.CommitChanges();
            else Sesja.RollbackTransaction();
        }

        private void PrzyciskUsun2e_Click(object sender, EventArgs e) 
        {
            if (WidokListyDzial_2e.FocusedRowObject == null) return;
            Sprawozdanie_Komunalne_2016_Uzupelnienie_2e Wydanie = (Sprawozdanie_Komunalne_2016_Uzupelnienie_2e)WidokListyDzial_2e.FocusedRowObject;
            // Delete only marks the row in Sesja. The next CommitChanges in this form (an OK in a
            // row dialog or a finished fetch) writes the deletion, and any RollbackTransaction
            // undoes it, including the one at the start of a fetch.
            Sesja.Delete(Wydanie); 
        }

        private void PrzyciskDodaj4be_Click(object sender, EventArgs e)
        {
            // A 4b-e row goes through the same create, dialog and commit-or-rollback steps as a 2e
            // row.
            Sprawozdanie_Komunalne_2016_Uzupelnienie_4be Wydanie = new Sprawozdanie_Komunalne_2016_Uzupelnienie_4be(Sesja);
            Wydanie.Kod = xModel.Kod;

            Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno Okienko = new Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno();
            Okienko.Sesja = Sesja;
            Okienko.xModel_Pozycja = Wydanie;
            Okienko.ShowDialog(this);

            if (Okienko.DialogResult == DialogResult.OK) Sesja.CommitChanges();
            else Sesja.RollbackTransaction();
        }

        private void PrzyciskModyfikuj4be_Click(object sender, EventArgs e)
        {
            if (WidokListyDzialy_4.FocusedRowObject == null) return;
            Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno Okienko = new Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno();
            Okienko.Sesja = Sesja;
            Okienko.xModel_Pozycja = (Sprawozdanie_Komunalne_2016_Uzupelnienie_4be)WidokListyDzialy_4.FocusedRowObject;
            Okienko.ShowDialog(this);

            if (Okienko.DialogResult == DialogResult.OK) Sesja.CommitChanges();
            else Sesja.RollbackTransaction();
        }

        private void PrzyciskUsun4be_Click(object sender, EventArgs e)
        {
            if (WidokListyDzialy_4.FocusedRowObject == null) return;
            Sprawozdanie_Komunalne_2016_Uzupelnienie_4be Wydanie = (Sprawozdanie_Komunalne_2016_Uzupelnienie_4be)WidokListyDzialy_4.FocusedRowObject;
            // Same pending-only deletion as in PrzyciskUsun2e_Click.
            Sesja.Delete(Wydanie);
        }

        private void PrzyciskDodaj2d_Click(object sender, EventArgs e)
        {
            Sprawozdanie_Komunalne_2016_Uzupelnienie_2d Wydanie = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2d(Sesja);
            Wydanie.Kod = xModel.Kod;

            Sprawozdanie_Komunalne_2016_Uzupelnienie_2d_Okno Okienko = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2d_Okno();
            Okienko.Sesja = Sesja;
            // This dialog takes its row through xModel rather than xModel_Pozycja.
            Okienko.xModel = Wydanie;
            Okienko.ShowDialog(this);

            if (Okienko.DialogResult == DialogResult.OK) Sesja.CommitChanges();
            else Sesja.RollbackTransaction();
        }

        private void PrzyciskModyfikuj2d_Click(object sender, EventArgs e)
        {
            if (WidokListyDzial_2d.FocusedRowObject == null) return;
            Sprawozdanie_Komunalne_2016_Uzupelnienie_2d_Okno Okienko = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2d_Okno();
            Okienko.Sesja = Sesja;
            Okienko.xModel = (Sprawozdanie_Komunalne_2016_Uzupelnienie_2d)WidokListyDzial_2d.FocusedRowObject;
            Okienko.ShowDialog(this);

            if (Okienko.DialogResult == DialogResult.OK) Sesja.CommitChanges();
            else Sesja.RollbackTransaction();
        }

        private void PrzyciskUsun2d_Click(object sender, EventArgs e)
        {
            if (WidokListyDzial_2d.FocusedRowObject == null) return;
            Sprawozdanie_Komunalne_2016_Uzupelnienie_2d Wydanie = (Sprawozdanie_Komunalne_2016_Uzupelnienie_2d)WidokListyDzial_2d.FocusedRowObject;
            Sesja.Delete(Wydanie);
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first failure, each with its own message:
            // year, commune, the period that matches cmbOkres, then a duplicate report.
            if (xModel.Rok == 0)
            {
                XtraMessageBox.Show("Podaj rok dokumentu");
                return;
            }


            if (xModel.IdGminy < 1)
            {
                XtraMessageBox.Show("Wybierz gminę");
                return;
            }

            // If no period kind is chosen (SelectedIndex -1), neither of the two period checks
            // runs.
            if (cmbOkres.SelectedIndex == 0 && xModel.Kwartal < 1)
            {
                XtraMessageBox.Show("Wybierz kwartał");
                return;
            }

            if (cmbOkres.SelectedIndex == 1 && xModel.Miesiac < 1)
            {
                XtraMessageBox.Show("Wybierz miesiąc");
                return;
            }

            // IstniejeIdentycknyDokument also returns true for an accepted report, so Save on an
            // accepted report stops here with the "exists" message.
            if (IstniejeIdentycznyDokument())
            {
                XtraMessageBox.Show("Dokument o podanych parametrach istnieje");
                return;
            }

            // Save commits nothing itself; it closes with OK and leaves the header changes
            // uncommitted in Sesja.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void WidokListyDzial_2d_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row acts like the Modyfikuj button of the same tab; the same holds
            // for the two handlers below.
            PrzyciskModyfikuj2d_Click(sender, e);
        }

        private void WidokListyDzial_2e_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskModyfikuj2e_Click(sender, e);
        }

        private void WidokListyDzialy_4_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskModyfikuj4be_Click(sender, e);
        }
      
        #region Właściwości
        // +++++++++++++++++++++++++++++++++++++++++++

        #region PobierzDaneGus
        private void PrzyciskPobierzDane_Click(object sender, EventArgs e)
        {
            // The wait form opens first, so every exit path below must close it before returning
            // or showing a message.
            WaitForm.ShowWaitForm();
            // +++++++++++++++++++++++++++++++++++++++++++
            if (xModel.Akceptacja)
            {
                // An accepted report is left unchanged, with no message.
                WaitForm.CloseWaitForm();
                return;
            }
            // The municipality must already be selected with an int EditValue before the cast.
            if (!(cmbGmina.EditValue is int))
            {
                WaitForm.CloseWaitForm();
                XtraMessageBox.Show("Wybierz gminę");
                return;
            }
            int IdGminy = (int)cmbGmina.EditValue;
            // Drops whatever Sesja has pending, such as uncommitted deletions, before rows are
            // added, so the commit at the end does not also store those earlier changes.
            Sesja.RollbackTransaction();
            // Sums MASA_PRZYJETA per ADR_MIASTO for the commune, year and chosen quarter or month,
            // for codes 200301 and 200307 with GOSP_KOM=1. COALESCE turns a sum of only nulls into
            // 0. For example, with Miesiąc selected and Miesiac 3, the filter becomes
            // EXTRACT(MONTH FROM c.DATA_WYS)=3.
            var TrescZapytania1 = @"select " +
                        "c.ADR_MIASTO, " + //0
                        "COALESCE(sum(c.MASA_PRZYJETA),0) Masa " +                        
                        "from ODPADY.V_SG13 c " +
                        "where " +
                        "c.ID_GMINY=@ID_GMINY " +
                        "and EXTRACT(YEAR FROM c.DATA_WYS)=@ROK " +
                        (cmbOkres.SelectedIndex == 0 ? "and EXTRACT(QUARTER FROM c.DATA_WYS)=@OKRES" : "and EXTRACT(MONTH FROM c.DATA_WYS)=@OKRES") + Environment.NewLine +
                        "and c.KOD_ODPADU in ('200301','200307') " +
                        "and c.GOSP_KOM=1 "+
                        "group by c.adr_miasto"; //sum w przypadku złożonych rekordów inaczej liczy kilka razy.
            var parametry = new Dictionary<string, object>();
            parametry["rok"] = xModel.Rok;
            parametry["id_gminy"] = IdGminy;
            // The period value follows the same branch as the SQL text: Kwartal for index 0,
            // otherwise Miesiac.
            parametry["okres"] = cmbOkres.SelectedIndex == 0 ? xModel.Kwartal : xModel.Miesiac;
            DataTable dt;
            try
            {
                // A failing query shows its message and adds nothing.
                dt = BazaDanych.PobierzTabele(TrescZapytania1, parametry);
            }
            catch (Exception xe)
            {
                WaitForm.CloseWaitForm();
                XtraMessageBox.Show("Błąd przetwarzania danych " + xe.Message);
                return;
            }

            // If no row matches, the report stays unchanged and a message says so.
            if (dt == null || dt.Rows == null || dt.Rows.Count == 0)
            {
                WaitForm.CloseWaitForm();
                XtraMessageBox.Show("W wybranym okresie nie wystąpiły odpady o podanych kodach");
                return;
            }

            try
            {
                // Each result row becomes one new 2e row. Rows from an earlier fetch are neither
                // removed nor merged, so fetching twice adds a second set.
                foreach (DataRow Wydanie in dt.Rows)
                {

                    string Miejscowosc = Wydanie[0].ToString();
                    // The mass is converted to decimal, formatted to two decimals and parsed back,
                    // both in the current culture, then rounded again. For example, 123.456
                    // becomes "123.46" and then 123.46.
                    decimal Odpad_Zmieszany = Math.Round(decimal.Parse(string.Format("{0:0.00}", Convert.ToDecimal(Wydanie[1]))), 2);
                  
                    //Tworzenie 2e
                    Sprawozdanie_Komunalne_2016_Uzupelnienie_2e Pozycja2e = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(Sesja);
                    Pozycja2e.Kod = xModel.Kod; //Tworzenie Główne
                    // The code and description are fixed, so mass summed from 200307 ends up in
                    // this same "20 03 01" row.
                    Pozycja2e.KodOdpadu = "20 03 01";
                    Pozycja2e.RodzajOdpadu = "niesegregowane (zmieszane) odpady komunalne";
                    Pozycja2e.Masa = Math.Round(Odpad_Zmieszany, 2);
                    // The town name from the query is stored as NazwaInstalacji.
                    Pozycja2e.NazwaInstalacji = Miejscowosc; //Odpady
                    Pozycja2e.Polrocze = xModel.Polrocze;

                    // Min. Gosp. Komunalnej i Małych Miast rozporządzenie z dnia 29 sierpnia 2016 &aposw sprawie ustalenia wzoru sprawozdania z realizacji zadań z zakresu gospodarki odpadami komunalnymi&apos Dz.U.2016.1454 , z dnia 2016.09.23
                    // § 7. 1. Dział 2 sprawozdania obejmuje w szczególności: poniżej informacje o sposobie zagospodarowania wszystkich instalacji, od których odpady są odbierane
                }
            }
            catch (Exception xe)
            {
                // Rows created before the failure stay uncommitted in Sesja; the next
                // CommitChanges or RollbackTransaction in this form settles them.
                WaitForm.CloseWaitForm();
                XtraMessageBox.Show("Błąd przetwarzania danych "+ xe.Message);
                return;
            }

            
            // +++++++++++++++++++++++++++++++++++++++++++
            Sesja.CommitChanges();
            // The CommitChanges just before this writes the new rows together with anything else
            // made pending after the rollback at the start.
            WaitForm.CloseWaitForm();
        }
        #endregion
        //-----------------------------------------------------------------------------------------
        private bool IstniejeIdentycznyDokument()
        {
            // A missing commune or an accepted report counts as "exists", so Save never gets past
            // this check for them.
            if (xModel.IdGminy < 1) return true;
            if (xModel.Akceptacja) return true;
            // Counts other reports (with a different Kod) that share the commune, year, quarter
            // and month; one or more means a duplicate. For example, editing Kod 7 for commune 3
            // with Kwartal 2 and Miesiac 0 finds Kod 9 with the same values and returns true. The
            // match depends on the unused period being 0, which cmbOkres_SelectedIndexChanged
            // writes.
            if (new XPQuery<Sprawozdanie_Komunalne_2016_Uzupelnienie>(Sesja).Count(o =>
                o.IdGminy == xModel.IdGminy &&
                o.Rok == xModel.Rok &&
                o.Kwartal == xModel.Kwartal &&
                o.Miesiac == xModel.Miesiac &&
                o.Kod != xModel.Kod) == 0
                )
            {
                return false;

            }
            else
            {
                return true;
            }
        }
        //-----------------------------------------------------------------------------------------
        private void cmbGmina_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An EditValue that is not an int leaves IdGminy unchanged.
            if (cmbGmina.EditValue is int)
                xModel.IdGminy = (int)cmbGmina.EditValue;
        }
        //-----------------------------------------------------------------------------------------
        private void Rok_EditValueChanged(object sender, EventArgs e)
        {
            // IsFloatValue is off and MaxValue is 9999, so the cast keeps the whole year; a value
            // of 0 is what Save rejects.
            xModel.Rok = (int)((SpinEdit)sender).Value;
        }
        //----------------------------------------Wybór typu listy------------------------------------------
        private void cmbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (Kwartał) clears Miesiac; any other index, -1 included, clears Kwartal. The
            // chosen period keeps its own value.
            if (cmbOkres.SelectedIndex == 0)
            {
                xModel.Miesiac = 0;

            }
            else
            {
                xModel.Kwartal = 0;
            }
        }
        //-----------------------------------------------------------------------------------------
        /// <summary>The header's editors (period kind, year, commune) read-only when Warunek holds, editable otherwise.</summary>
        private void ZablokujModyfikacjeNaglowka(Boolean Warunek)
        {
            cmbOkres.Properties.ReadOnly = Rok.Properties.ReadOnly = cmbGmina.Properties.ReadOnly = Warunek;
        }
        //-----------------------------------------------------------------------------------------
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container before the base form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The three header editors sit in one row at the top, with the fetch
        /// button below them. Three tabs follow, with 2d selected first, each holding a read-only
        /// memo, a non-editable grid and add, modify and delete buttons. Save and Cancel sit at the
        /// bottom. It also wires every click, double-click, change and Load handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memo2e = new DevExpress.XtraEditors.MemoEdit();
            this.memo4be = new DevExpress.XtraEditors.MemoEdit();
            this.memo2d = new DevExpress.XtraEditors.MemoEdit();
            this.PrzyciskPobierzDane = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun2d = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj2d = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodaj2d = new DevExpress.XtraEditors.SimpleButton();
            this.ListaDzial_2d = new DevExpress.XtraGrid.GridControl();
            this.WidokListyDzial_2d = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodOdpadu2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOkres1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZagospodarowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskUsun4be = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj4be = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodaj4be = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun2e = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj2e = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodaj2e = new DevExpress.XtraEditors.SimpleButton();
            this.ListaDzialy_4 = new DevExpress.XtraGrid.GridControl();
            this.WidokListyDzialy_4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSposobZagospodarowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOkres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDzial_2e = new DevExpress.XtraGrid.GridControl();
            this.WidokListyDzial_2e = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaInstalacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.cmbOkres = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.cmbGmina = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Zakladki = new DevExpress.XtraLayout.TabbedControlGroup();
            this.ZakladkaDzial_2d = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZakladkaDzial_2e = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZakladkaDzialy_4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaDzial_2d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyDzial_2d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaDzialy_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyDzialy_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaDzial_2e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyDzial_2e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zakladki)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memo2e);
            this.layoutControl1.Controls.Add(this.memo4be);
            this.layoutControl1.Controls.Add(this.memo2d);
            this.layoutControl1.Controls.Add(this.PrzyciskPobierzDane);
            this.layoutControl1.Controls.Add(this.PrzyciskUsun2d);
            this.layoutControl1.Controls.Add(this.PrzyciskModyfikuj2d);
            this.layoutControl1.Controls.Add(this.PrzyciskDodaj2d);
            this.layoutControl1.Controls.Add(this.ListaDzial_2d);
            this.layoutControl1.Controls.Add(this.PrzyciskUsun4be);
            this.layoutControl1.Controls.Add(this.PrzyciskModyfikuj4be);
            this.layoutControl1.Controls.Add(this.PrzyciskDodaj4be);
            this.layoutControl1.Controls.Add(this.PrzyciskUsun2e);
            this.layoutControl1.Controls.Add(this.PrzyciskModyfikuj2e);
            this.layoutControl1.Controls.Add(this.PrzyciskDodaj2e);
            this.layoutControl1.Controls.Add(this.ListaDzialy_4);
            this.layoutControl1.Controls.Add(this.ListaDzial_2e);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Controls.Add(this.cmbOkres);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.cmbGmina);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 600);
            // 
            // memo2e, memo4be, memo2d
            // 
            this.memo2e.Properties.ReadOnly = true;
            this.memo4be.Properties.ReadOnly = true;
            this.memo2d.Properties.ReadOnly = true;
            // 
            // PrzyciskPobierzDane
            // 
            this.PrzyciskPobierzDane.Text = "Pobierz dane";
            this.PrzyciskPobierzDane.Click += new System.EventHandler(this.PrzyciskPobierzDane_Click);
            // 
            // 2d buttons
            // 
            this.PrzyciskDodaj2d.Text = "Dodaj";
            this.PrzyciskDodaj2d.Click += new System.EventHandler(this.PrzyciskDodaj2d_Click);
            this.PrzyciskModyfikuj2d.Text = "Modyfikuj";
            this.PrzyciskModyfikuj2d.Click += new System.EventHandler(this.PrzyciskModyfikuj2d_Click);
            this.PrzyciskUsun2d.Text = "Usuń";
            this.PrzyciskUsun2d.Click += new System.EventHandler(this.PrzyciskUsun2d_Click);
            // 
            // ListaDzial_2d
            // 
            this.ListaDzial_2d.MainView = this.WidokListyDzial_2d;
            this.ListaDzial_2d.Name = "ListaDzial_2d";
            this.ListaDzial_2d.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListyDzial_2d});
            // 
            // WidokListyDzial_2d
            // 
            this.WidokListyDzial_2d.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodOdpadu2,
            this.colRodzajOdpadu2,
            this.colMasa2,
            this.colOkres1,
            this.colZagospodarowano});
            this.WidokListyDzial_2d.GridControl = this.ListaDzial_2d;
            this.WidokListyDzial_2d.OptionsBehavior.Editable = false;
            this.WidokListyDzial_2d.OptionsView.ShowGroupPanel = false;
            this.WidokListyDzial_2d.DoubleClick += new System.EventHandler(this.WidokListyDzial_2d_DoubleClick);
            this.colKodOdpadu2.Caption = "Kod odpadu";
            this.colKodOdpadu2.FieldName = "KodOdpadu";
            this.colKodOdpadu2.Visible = true;
            this.colKodOdpadu2.VisibleIndex = 0;
            this.colRodzajOdpadu2.Caption = "Rodzaj odpadu";
            this.colRodzajOdpadu2.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu2.Visible = true;
            this.colRodzajOdpadu2.VisibleIndex = 1;
            this.colMasa2.Caption = "Masa";
            this.colMasa2.FieldName = "Masa";
            this.colMasa2.Visible = true;
            this.colMasa2.VisibleIndex = 2;
            this.colOkres1.Caption = "Okres";
            this.colOkres1.FieldName = "Okres";
            this.colOkres1.Visible = true;
            this.colOkres1.VisibleIndex = 3;
            this.colZagospodarowano.Caption = "Zagospodarowano";
            this.colZagospodarowano.FieldName = "Zagospodarowano";
            this.colZagospodarowano.Visible = true;
            this.colZagospodarowano.VisibleIndex = 4;
            // 
            // 4be buttons
            // 
            this.PrzyciskDodaj4be.Text = "Dodaj";
            this.PrzyciskDodaj4be.Click += new System.EventHandler(this.PrzyciskDodaj4be_Click);
            this.PrzyciskModyfikuj4be.Text = "Modyfikuj";
            this.PrzyciskModyfikuj4be.Click += new System.EventHandler(this.PrzyciskModyfikuj4be_Click);
            this.PrzyciskUsun4be.Text = "Usuń";
            this.PrzyciskUsun4be.Click += new System.EventHandler(this.PrzyciskUsun4be_Click);
            // 
            // 2e buttons
            // 
            this.PrzyciskDodaj2e.Text = "Dodaj";
            this.PrzyciskDodaj2e.Click += new System.EventHandler(this.PrzyciskDodaj2e_Click);
            this.PrzyciskModyfikuj2e.Text = "Modyfikuj";
            this.PrzyciskModyfikuj2e.Click += new System.EventHandler(this.PrzyciskModyfikuj2e_Click);
            this.PrzyciskUsun2e.Text = "Usuń";
            this.PrzyciskUsun2e.Click += new System.EventHandler(this.PrzyciskUsun2e_Click);
            // 
            // ListaDzialy_4
            // 
            this.ListaDzialy_4.MainView = this.WidokListyDzialy_4;
            this.ListaDzialy_4.Name = "ListaDzialy_4";
            this.ListaDzialy_4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListyDzialy_4});
            // 
            // WidokListyDzialy_4
            // 
            this.WidokListyDzialy_4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodOdpadu1,
            this.colRodzajOdpadu1,
            this.colMasa1,
            this.colSposobZagospodarowania,
            this.colOkres});
            this.WidokListyDzialy_4.GridControl = this.ListaDzialy_4;
            this.WidokListyDzialy_4.OptionsBehavior.Editable = false;
            this.WidokListyDzialy_4.OptionsView.ShowGroupPanel = false;
            this.WidokListyDzialy_4.DoubleClick += new System.EventHandler(this.WidokListyDzialy_4_DoubleClick);
            this.colKodOdpadu1.Caption = "Kod odpadu";
            this.colKodOdpadu1.FieldName = "KodOdpadu";
            this.colKodOdpadu1.Visible = true;
            this.colKodOdpadu1.VisibleIndex = 0;
            this.colRodzajOdpadu1.Caption = "Rodzaj odpadu";
            this.colRodzajOdpadu1.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu1.Visible = true;
            this.colRodzajOdpadu1.VisibleIndex = 1;
            this.colMasa1.Caption = "Masa";
            this.colMasa1.FieldName = "Masa";
            this.colMasa1.Visible = true;
            this.colMasa1.VisibleIndex = 2;
            this.colSposobZagospodarowania.Caption = "Sposób zagospodarowania";
            this.colSposobZagospodarowania.FieldName = "SposobZagospodarowania";
            this.colSposobZagospodarowania.Visible = true;
            this.colSposobZagospodarowania.VisibleIndex = 3;
            this.colOkres.Caption = "Okres";
            this.colOkres.FieldName = "Okres";
            this.colOkres.Visible = true;
            this.colOkres.VisibleIndex = 4;
            // 
            // ListaDzial_2e
            // 
            this.ListaDzial_2e.MainView = this.WidokListyDzial_2e;
            this.ListaDzial_2e.Name = "ListaDzial_2e";
            this.ListaDzial_2e.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListyDzial_2e});
            // 
            // WidokListyDzial_2e
            // 
            this.WidokListyDzial_2e.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodOdpadu,
            this.colRodzajOdpadu,
            this.colMasa,
            this.colNazwaInstalacji});
            this.WidokListyDzial_2e.GridControl = this.ListaDzial_2e;
            this.WidokListyDzial_2e.OptionsBehavior.Editable = false;
            this.WidokListyDzial_2e.OptionsView.ShowGroupPanel = false;
            this.WidokListyDzial_2e.DoubleClick += new System.EventHandler(this.WidokListyDzial_2e_DoubleClick);
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 0;
            this.colRodzajOdpadu.Caption = "Rodzaj odpadu";
            this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu.Visible = true;
            this.colRodzajOdpadu.VisibleIndex = 1;
            this.colMasa.Caption = "Masa";
            this.colMasa.FieldName = "Masa";
            this.colMasa.Visible = true;
            this.colMasa.VisibleIndex = 2;
            this.colNazwaInstalacji.Caption = "Nazwa instalacji";
            this.colNazwaInstalacji.FieldName = "NazwaInstalacji";
            this.colNazwaInstalacji.Visible = true;
            this.colNazwaInstalacji.VisibleIndex = 3;
            // 
            // PrzyciskAnuluj, PrzyciskZapisz
            // 
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            // 
            // cmbOkres
            // 
            this.cmbOkres.Properties.Items.AddRange(new object[] {
            "Kwartał",
            "Miesiąc"});
            this.cmbOkres.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOkres.SelectedIndexChanged += new System.EventHandler(this.cmbOkres_SelectedIndexChanged);
            // 
            // Rok
            // 
            this.Rok.Properties.IsFloatValue = false;
            this.Rok.Properties.MaxValue = new decimal(9999);
            this.Rok.EditValueChanged += new System.EventHandler(this.Rok_EditValueChanged);
            // 
            // cmbGmina
            // 
            this.cmbGmina.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGmina.SelectedIndexChanged += new System.EventHandler(this.cmbGmina_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem18,
            this.emptySpaceItem3,
            this.Zakladki,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1 (okres)
            // 
            this.layoutControlItem1.Control = this.cmbOkres;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem1.Text = "Okres";
            // 
            // layoutControlItem2 (rok)
            // 
            this.layoutControlItem2.Control = this.Rok;
            this.layoutControlItem2.Location = new System.Drawing.Point(260, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem2.Text = "Rok";
            // 
            // layoutControlItem3 (gmina)
            // 
            this.layoutControlItem3.Control = this.cmbGmina;
            this.layoutControlItem3.Location = new System.Drawing.Point(520, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem3.Text = "Gmina";
            // 
            // layoutControlItem18 (pobierz dane)
            // 
            this.layoutControlItem18.Control = this.PrzyciskPobierzDane;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Size = new System.Drawing.Size(160, 26);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(160, 24);
            this.emptySpaceItem3.Size = new System.Drawing.Size(620, 26);
            // 
            // Zakladki
            // 
            this.Zakladki.Location = new System.Drawing.Point(0, 50);
            this.Zakladki.SelectedTabPage = this.ZakladkaDzial_2d;
            this.Zakladki.Size = new System.Drawing.Size(780, 480);
            this.Zakladki.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ZakladkaDzial_2d,
            this.ZakladkaDzial_2e,
            this.ZakladkaDzialy_4});
            // 
            // ZakladkaDzial_2d
            // 
            this.ZakladkaDzial_2d.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem4});
            this.ZakladkaDzial_2d.Location = new System.Drawing.Point(0, 0);
            this.ZakladkaDzial_2d.Size = new System.Drawing.Size(756, 434);
            this.ZakladkaDzial_2d.Text = "Dział 2d";
            this.layoutControlItem19.Control = this.memo2d;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Size = new System.Drawing.Size(756, 60);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem11.Control = this.ListaDzial_2d;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem11.Size = new System.Drawing.Size(756, 348);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem12.Control = this.PrzyciskDodaj2d;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem12.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem13.Control = this.PrzyciskModyfikuj2d;
            this.layoutControlItem13.Location = new System.Drawing.Point(100, 408);
            this.layoutControlItem13.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem14.Control = this.PrzyciskUsun2d;
            this.layoutControlItem14.Location = new System.Drawing.Point(200, 408);
            this.layoutControlItem14.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem14.TextVisible = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(300, 408);
            this.emptySpaceItem4.Size = new System.Drawing.Size(456, 26);
            // 
            // ZakladkaDzial_2e
            // 
            this.ZakladkaDzial_2e.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem1});
            this.ZakladkaDzial_2e.Location = new System.Drawing.Point(0, 0);
            this.ZakladkaDzial_2e.Size = new System.Drawing.Size(756, 434);
            this.ZakladkaDzial_2e.Text = "Dział 2e";
            this.layoutControlItem20.Control = this.memo2e;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Size = new System.Drawing.Size(756, 60);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem7.Control = this.ListaDzial_2e;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem7.Size = new System.Drawing.Size(756, 348);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem8.Control = this.PrzyciskDodaj2e;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem8.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem9.Control = this.PrzyciskModyfikuj2e;
            this.layoutControlItem9.Location = new System.Drawing.Point(100, 408);
            this.layoutControlItem9.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10.Control = this.PrzyciskUsun2e;
            this.layoutControlItem10.Location = new System.Drawing.Point(200, 408);
            this.layoutControlItem10.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem10.TextVisible = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(300, 408);
            this.emptySpaceItem1.Size = new System.Drawing.Size(456, 26);
            // 
            // ZakladkaDzialy_4
            // 
            this.ZakladkaDzialy_4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem6,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.emptySpaceItem5});
            this.ZakladkaDzialy_4.Location = new System.Drawing.Point(0, 0);
            this.ZakladkaDzialy_4.Size = new System.Drawing.Size(756, 434);
            this.ZakladkaDzialy_4.Text = "Działy 4b-e";
            this.layoutControlItem21.Control = this.memo4be;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Size = new System.Drawing.Size(756, 60);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem6.Control = this.ListaDzialy_4;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem6.Size = new System.Drawing.Size(756, 348);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem15.Control = this.PrzyciskDodaj4be;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem15.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem16.Control = this.PrzyciskModyfikuj4be;
            this.layoutControlItem16.Location = new System.Drawing.Point(100, 408);
            this.layoutControlItem16.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17.Control = this.PrzyciskUsun4be;
            this.layoutControlItem17.Location = new System.Drawing.Point(200, 408);
            this.layoutControlItem17.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem17.TextVisible = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(300, 408);
            this.emptySpaceItem5.Size = new System.Drawing.Size(456, 26);
            // 
            // emptySpaceItem2, layoutControlItem4, layoutControlItem5
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 530);
            this.emptySpaceItem2.Size = new System.Drawing.Size(580, 26);
            this.layoutControlItem4.Control = this.PrzyciskZapisz;
            this.layoutControlItem4.Location = new System.Drawing.Point(580, 530);
            this.layoutControlItem4.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.PrzyciskAnuluj;
            this.layoutControlItem5.Location = new System.Drawing.Point(680, 530);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprawozdanie komunalne 2016 - uzupełnienie";
            this.Load += new System.EventHandler(this.Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Zakladki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyDzial_2e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaDzial_2e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyDzialy_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaDzialy_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyDzial_2d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaDzial_2d)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
