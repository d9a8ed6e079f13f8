/*
 * Edits one BOSprzet document, its header and its item lines, in a DevExpress dialog. The caller
 * sets xModel and Sesja before showing the form. On load, the document's fields are copied into
 * the editors and the grid is bound to the document's Pozycja collection, so adding, changing or
 * removing lines acts directly on that collection. ZapiszDokument copies the editors back into the
 * model, stores each line's stock on the document date and calls Przelicz. The OK button and print
 * preview run it and then commit the UnitOfWork. The footer totals are computed by hand from the
 * model's lines.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Allemex.Dodatki;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Drawing;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    public class BOMSprzetOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl ListaPozycji;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KolumnaCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KolumnaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KolumnaWartosc;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOk;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KolumnaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KolumnaRodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KolumnaSztuki;
        private DevExpress.XtraEditors.SimpleButton PrzyciskImportuj_WybranaBaza;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_KartaEwidencji;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn BOMOkno_Sprzet_NumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Oddzial_UsunPowiazanie;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ComboBoxEdit TypBilansu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_KEO;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_KEZSEiE;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;

        public BOMSprzetOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Document being edited. It must be set before the form loads, because the Load handler
        /// reads it without a null check.
        /// </summary>
        private BOSprzet model;
        public BOSprzet xModel
        {

            get => model;
            set => model = value;

        }

        /// <summary>
        /// Unit of work used to create new lines and to commit. The OK button and print preview
        /// save only while it is in a transaction.
        /// </summary>
        private UnitOfWork sesja;
        public UnitOfWork Sesja
        {

            get => sesja;
            set => sesja = value;

        }

        private void Link_Oddzial_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Clearing the combo is enough to unlink the branch: ZapiszDokument sees a null
            // EditValue and stores a null Oddzial.
            cmbOddzial.EditValue = null;
        }

        private void BOMSprzetOkno_Load(object sender, EventArgs e)
        {

            // Copying the document into the editors happens once, here; the editors are not
            // refreshed afterwards, so later changes to xModel made outside this form are not
            // shown.
            this.KeyDown += Pomoc.Shortcuts;
            Pomoc.WymiaryOkna(this);

            this.Numer.Text = this.xModel.Numer;
            this.DataWystawienia.EditValue = this.xModel.DataWystawienia;
            this.BezMagazynu.Checked = this.xModel.BezMagazynu;
            this.TypBilansu.EditValue = this.xModel.TypBilansu;
            // listy 
            OddzialCombo.ComboOddzialy(this.cmbOddzial, this.xModel.Oddzial);
            BOSprzet_SeriaDokumentow.Wybierz(this.cmbSeria, this.xModel.Session, this.xModel.Seria);
            MagazynCombo.ComboMagazyny(this.cmbMagazyn, this.xModel.MagazynSprzetu);
            // The grid is bound to the live collection, so Add and Remove on xModel.Pozycja show
            // up in the grid without rebinding.
            this.ListaPozycji.DataSource = this.xModel.Pozycja;
            this.Refresh();
        }

        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            BOMSprzetPozycjaOkno okno = new BOMSprzetPozycjaOkno();

            // The new line is created in this form's session, and tmp_xobject points at the parent
            // document; the line window reads BezMagazynu from that parent when it loads.
            okno.Pozycja = new BOSprzet_Pozycja(this.sesja) { tmp_xobject = this.xModel };

            if (okno.ShowDialog() != DialogResult.OK)
            {
                // On cancel the freshly created object is deleted, so it is not saved when the
                // session is later committed.
                okno.Pozycja.Delete();
            }
            else
            {
                // Oblicz numer nowej pozycji
                int nowyNumer = 1;
                // The number is one past the highest existing number, not the count plus one:
                // lines numbered 1, 2 and 5 give 6. An empty collection starts at 1, because Max
                // on an empty sequence would throw.
                if (this.xModel.Pozycja.Count > 0)
                {
                    nowyNumer = this.xModel.Pozycja.Max(p => p.numer_pozycji) + 1;
                }
                okno.Pozycja.numer_pozycji = nowyNumer;
                this.xModel.Pozycja.Add(okno.Pozycja);
                this.Refresh();
            }
            okno.Dispose();
        }

        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            // Acts only on a real data row; with no focused row or a group row nothing happens.
            if (this.WidokListy.IsDataRow(this.WidokListy.FocusedRowHandle))
            {
                BOMSprzetPozycjaOkno okno = new BOMSprzetPozycjaOkno();
                // The grid row is the persistent line object itself, so whatever the line window
                // writes into it on OK changes the document's line in place.
                okno.Pozycja = (BOSprzet_Pozycja)this.WidokListy.GetRow(this.WidokListy.FocusedRowHandle);
                okno.Pozycja.tmp_xobject = this.xModel;
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();
                }
                okno.Dispose();
            }
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            if (this.WidokListy.IsDataRow(this.WidokListy.FocusedRowHandle))
            {
                // Only the focused line is removed from the collection; no Delete is called on it
                // here.
                if (Komunikaty.PytanieTakNie(" Czy na pewno chcesz usunąć wybrane pozycje z listy ?"))
                {
                    BOSprzet_Pozycja doUsuniecia = (BOSprzet_Pozycja)this.WidokListy.GetRow(this.WidokListy.FocusedRowHandle);
                    this.xModel.Pozycja.Remove(doUsuniecia);
                }
            }
        }

        /// <summary>
        /// Returns false after showing a message when the date is missing, or when a warehouse is
        /// required but not chosen. Fields assigned before the failing check, such as Numer, stay
        /// on the model.
        /// </summary>
        private bool ZapiszDokument()
        {

            // zapisz dane 
            this.xModel.Numer = this.Numer.Text.Trim();
            // An empty date editor stops the save, because EditValue is then null.
            if ((this.DataWystawienia.EditValue == null) || (this.DataWystawienia.EditValue == DBNull.Value))
            {
                Komunikaty.Blad("Brak daty wystawienia dokumentu.");
                return false;
            }
            this.xModel.DataWystawienia = (DateTime)this.DataWystawienia.EditValue;
            this.xModel.BezMagazynu = this.BezMagazynu.Checked;

            // The balance type is first set to the outgoing type regardless of the TypBilansu
            // combo, whose value is not read back. It is replaced below only for a branch that
            // inherits its settings.
            this.xModel.TypBilansu = (int)Enumy.TypMultibilansu_Wychodzace;

            // miejsce powstania powiazane z systemem bilansowania
            if ((cmbOddzial.EditValue != null) && (cmbOddzial.EditValue != DBNull.Value))
            {
                this.xModel.Oddzial = (Kontrahenci.DefinicjaOddzialu)this.cmbOddzial.EditValue;
            }
            else
            {
                this.xModel.Oddzial = null;
            }
            // Without a warehouse, the warehouse link is cleared and the
            // document-without-warehouse type is stored. Otherwise a warehouse must be chosen, and
            // its FormaDzialalnosci becomes the warehouse balance type.
            if (this.BezMagazynu.Checked)
            {
                // dokument bez magazynu
                this.xModel.MagazynSprzetu = null;
                this.xModel.TypMultibilansu_Magazyn = (int)Enumy.TypMagazynu_Bilansowego.Dokument_bez_magazynu;
            }
            else
            {
                // dokument do magazynu
                if ((cmbMagazyn.EditValue != null) && (cmbMagazyn.EditValue != DBNull.Value))
                {
                    this.xModel.MagazynSprzetu = (Magazyn)this.cmbMagazyn.EditValue;
                    this.xModel.TypMultibilansu_Magazyn = this.xModel.MagazynSprzetu.FormaDzialalnosci;
                }
                else
                {
                    Komunikaty.Blad("Brak wybranego magazynu na którym chcesz zaewidencjonować odpady.");
                    return false;
                }
            }
            // Checked after Oddzial has been assigned above, so xModel.Oddzial is the same branch
            // object whose TypSystemu overrides the balance type.
            if ((this.cmbOddzial.EditValue is Kontrahenci.DefinicjaOddzialu) && ((Kontrahenci.DefinicjaOddzialu)this.cmbOddzial.EditValue).bilans_dziedzicz_ustawienia)
            {
                this.xModel.TypBilansu = (this.xModel.Oddzial as Kontrahenci.DefinicjaOddzialu).TypSystemu;
            }
            if ((cmbSeria.EditValue != null) && (cmbSeria.EditValue != DBNull.Value))
            {
                this.xModel.Seria = (BOSprzet_SeriaDokumentow)this.cmbSeria.EditValue;
            }
            else
            {
                this.xModel.Seria = null;
            }


            // okreslenie stanu na dzień dokumentu
            foreach (var p in this.xModel.Pozycja)
            {
                // Each line gets its item's stock on the document date, kept in a temporary field.
                // For a document without a warehouse the warehouse passed is null. Przelicz runs
                // only after every line carries this figure.
                var stan = Allemex.Dodatki.MagazynSprzet_Przyjecie.StanMagazynu_Pozycji_SkladaSie((Magazyn)this.xModel.MagazynSprzetu, p.numer_towaru, this.xModel.DataWystawienia, this.xModel);
                p.tmp_StanSkladaSie_NaDzienDokumentu = stan;
            }
            this.xModel.Przelicz();

            return true;
        }

        private void PrzyciskOk_Click(object sender, EventArgs e)
        {
            // Outside a transaction the button does nothing and the dialog stays open.
            if (this.sesja.InTransaction == true)
            {
                if (ZapiszDokument() == true)
                {
                    this.sesja.CommitChanges();

                    // The log label depends only on whether Oid is non-zero once the commit has
                    // run.
                    var stan = "ZMIANA";
                    if (this.xModel.Oid != 0)
                    {
                        stan = "DODANIE";
                    }
                    Pomoc.Log(" do rejestru BO - " + stan + " ," + "ID:" + this.xModel.Oid + " " + this.xModel.Numer);
                    // Setting DialogResult closes the modal dialog and reports success to the
                    // caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void PrzyciskImportuj_WybranaBaza_Click(object sender, EventArgs e)
        {
            try
            {
                // The import window receives the grid view and works on it directly; without a
                // loaded waste database an error is shown instead.
                if (JestOtwartaLokalnaBaza.JestWczytanaBazaOdpady())
                {
                    var wybor = new Allemex.Odpady.Importy.Import_Transfer_Odpadow_Sprzet(this.WidokListy);
                    wybor.ShowDialog();
                    wybor.Dispose();
                }
                else
                {
                    Komunikaty.Blad(" Nie wczytano żadnego programu gospodarki odpadami. System nie może pobrać oferty z innych baz firmowych.");
                    return;
                }
            }
            catch (Exception exception)
            {
                Komunikaty.BladTechniczny(exception);
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            if (this.WidokListy.IsDataRow(this.WidokListy.FocusedRowHandle))
            {
                // Double-click reuses the Modify path, which checks the focused row again itself.
                PrzyciskModyfikuj_Click(this, new EventArgs());
            }
        }

        private void Link_WybierzMagazyn_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Refills the warehouse combo with equipment warehouses, preselecting the document's
            // current warehouse.
            MagazynCombo.ComboMagazynySprzet(this.cmbMagazyn, this.xModel.MagazynSprzetu);
        }

        private void Link_WybierzOddzial_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Reloads the branch list and keeps the current selection.
            OddzialCombo.ComboOddzialy(this.cmbOddzial, this.cmbOddzial.EditValue);
        }


        private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            if (JestOtwartaLokalnaBaza.JestWczytanaBazaOdpady())
            {
                // Inside a transaction, the document is saved and committed first so the printout
                // matches the editors; a failed save stops the preview. In both branches a preview
                // opens only for a stored document (Oid non-zero).
                if (this.sesja.InTransaction == true)
                {
                    // zapisz bieżący dokument dokumentu 
                    if (ZapiszDokument())
                    {
                        this.sesja.CommitChanges();
                    }
                    else
                    {
                        return;
                    }
                    if (this.xModel.Oid != 0)
                    {
                        var wybor = new udrukiBO(xModel);
                        wybor.ShowDialog();
                        wybor.Dispose();
                    }
                }
                else
                {
                    if (this.xModel.Oid != 0)
                    {
                        var wybor = new udrukiBO(xModel);
                        wybor.ShowDialog();
                        wybor.Dispose();
                    }
                }
            }
        }

        private void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
            if (JestOtwartaLokalnaBaza.JestWczytanaBazaOdpady())
            {
                // Prints the model as it stands, without calling ZapiszDokument, so values that
                // exist only in the editors are not included.
                if (this.xModel.Oid != 0)
                {
                    var wybor = new udrukiBO(xModel);
                    wybor.Drukuj();
                    wybor.Dispose();
                    Monitoring.Rejestruj_Wydarzenie("Drukuj2", "Dokument transferu bilansowanych odpadów. Wydruk bezpośredni.", 1000);
                }
            }
        }




        /// <summary>
        /// Three identical blocks, one per summary column, matched by the summary item's FieldName
        /// and run only in the Calculate stage. Each sums over xModel.Pozycja rather than the grid
        /// rows, rounding each value to 2 places with Math.Round's default to-even rule. For
        /// example, 1.005 and 2.004 round to 1.00 and 2.00, giving a total of 3.00. A value that
        /// fails to convert is skipped silently.
        /// </summary>
        private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName == this.BOMOkno_Sprzet_KolumnaSztuki.FieldName)
                {
                    // A DBNull summary value gives a footer of 0 without walking the lines.
                    if (e.SummaryValue == DBNull.Value)
                    {
                        e.TotalValue = 0;
                    }
                    else
                    {
                        // pobranie biezącej colekcji danych oraz dodanie wartosci do łącznej sumy 
                        decimal doJakiegoMiejsca = 2;

                        var dane = this.xModel.Pozycja;
                        decimal wartosc = 0.0M;
                        foreach (BOSprzet_Pozycja pozycja in dane)
                        {
                            try
                            {
                                wartosc = wartosc + Math.Round(Convert.ToDecimal(pozycja.IloscTowaru), (int)doJakiegoMiejsca);
                            }
                            catch
                            {
                            }
                        }

                        // jeżeli wartości nie ma zwraca wartosc 0
                        e.TotalValue = wartosc;
                    }
                }
            }

            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName == this.BOMOkno_Sprzet_KolumnaCenaNetto.FieldName)
                {
                    if (e.SummaryValue == DBNull.Value)
                    {
                        e.TotalValue = 0;
                    }
                    else
                    {
                        // pobranie biezącej colekcji danych oraz dodanie wartosci do łącznej sumy 
                        decimal doJakiegoMiejsca = 2;

                        var dane = this.xModel.Pozycja;
                        decimal wartosc = 0.0M;
                        foreach (BOSprzet_Pozycja pozycja in dane)
                        {
                            try
                            {
                                wartosc = wartosc + Math.Round(Convert.ToDecimal(pozycja.CenaNetto), (int)doJakiegoMiejsca);
                            }
                            catch
                            {
                            }
                        }

                        // jeżeli wartości nie ma zwraca wartosc 0
                        e.TotalValue = wartosc;
                    }
                }
            }

            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName == this.BOMOkno_Sprzet_KolumnaWartosc.FieldName)
                {
                    if (e.SummaryValue == DBNull.Value)
                    {
                        e.TotalValue = 0;
                    }
                    else
                    {
                        // pobranie biezącej colekcji danych oraz dodanie wartosci do łącznej sumy 
                        decimal doJakiegoMiejsca = 2;

                        var dane = this.xModel.Pozycja;
                        decimal wartosc = 0.0M;
                        foreach (BOSprzet_Pozycja pozycja in dane)
                        {
                            try
                            {
                                wartosc = wartosc + Math.Round(Convert.ToDecimal(pozycja.WartoscNetto), (int)doJakiegoMiejsca);
                            }
                            catch
                            {
                            }
                        }

                        // jeżeli wartości nie ma zwraca wartosc 0
                        e.TotalValue = wartosc;
                    }
                }
            }

        }

        private void MenuKontekstowe_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Answering No cancels. Yes clears the record-card link fields on the focused line and
            // then hands the line to the report object to re-link it.
            if (MessageBox.Show("Czy na pewno chcesz wyczyścić pole Karta ewidencji?", "Wyczyścić?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (WidokListy.IsDataRow(WidokListy.FocusedRowHandle))
            {
                var pozycje = this.WidokListy.GetFocusedRow() as BOSprzet_Pozycja;
                if (pozycje != null)
                {
                    Raporty.Ewidencja_Raport doEwidencji = new Raporty.Ewidencja_Raport(this.Sesja);
                    pozycje.powiazany_rekord_kartoteki_typ_kilka_warstw = null;
                    pozycje.powiazany_rekord_kartoteki_numer = "";
                    pozycje.KEO = null;
                    doEwidencji.PodepnijPozycjeBO(pozycje);                    
                    Monitoring.Rejestruj_Wydarzenie("Powiazania", "Pozycja Sprzetowa BOMSprzetOkno ID:" + pozycje.Oid, 3800);

                    this.Refresh();
                    // The report object is disposed only when SprawdzRaportDostepny is not true.
                    if (doEwidencji.SprawdzRaportDostepny() != true)
                    {
                        doEwidencji.Dispose();
                    }
                }
            }
        }

        private void MenuKontekstowe_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Czy na pewno chcesz wyczyścić pole Karta ewidencji?", "Wyczyścić?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (WidokListy.IsDataRow(WidokListy.FocusedRowHandle))
            {
                var pozycje = this.WidokListy.GetFocusedRow() as BOSprzet_Pozycja;
                if (pozycje != null)
                {
                    // Two report objects are built, and each removes the line's entries through
                    // UsunWieleODWarstw_2022 after the line's link fields and KEZSEiE are cleared.
                    Raporty.EwidencjaKartaPrzekazaniaOdpadow.Ewidencja_Raport doEwidencjiKartyPrzekazania = new Raporty.EwidencjaKartaPrzekazaniaOdpadow.Ewidencja_Raport(this.Sesja);
                    Raporty.EwidencjaKartaPrzekazaniaOdpadow.EwidencjaKartaPrzekazania_Raport doEwidencjiSzczegolowej = new Raporty.EwidencjaKartaPrzekazaniaOdpadow.EwidencjaKartaPrzekazania_Raport(this.Sesja);

                        pozycje.powiazany_rekord_kartoteki_typ_kilka_warstw = null;
                        pozycje.powiazany_rekord_kartoteki_numer = "";
                        pozycje.KEZSEiE = null;
                        doEwidencjiKartyPrzekazania.UsunWieleODWarstw_2022(pozycje);
                        doEwidencjiSzczegolowej.UsunWieleODWarstw_2022(pozycje);
                        
                        Monitoring.Rejestruj_Wydarzenie("Powiazania", "Pozycja Sprzetowa BOMSprzetOkno ID:" + pozycje.Oid, 3801);

                        this.Refresh();
                    
                }
            }
        }

        /// <summary>How the list opened the document (new, changed, branch assignment).</summary>
        public TrybEdycji TrybEdycji { get; set; }

        /// <summary>Prints the document's printout at once; the title names the printout.</summary>
        public static void WydrukujBOMSprzet(BOSprzet Dokument, string Tytul)
        {
            // The using block disposes the print form once printing returns.
            using (var wydruk = new udrukiBO(Dokument) { Text = Tytul })
                wydruk.Drukuj();
        }

        /// <summary>Shows the document's printout under the given title.</summary>
        public static void PodgladKartyPrzyjeciaOdpadu(BOSprzet Dokument, string Tytul)
        {
            // ShowDialog blocks until the preview is closed, and only then is the form disposed.
            using (var wydruk = new udrukiBO(Dokument) { Text = Tytul })
                wydruk.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The custom summary items on quantity, net price and net value are filled only by
        /// WidokListy_CustomSummaryCalculate. The grid is not editable, so lines change only
        /// through the line window. Anuluj closes with Cancel without calling ZapiszDokument.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOk = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskImportuj_WybranaBaza = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.ListaPozycji = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BOMOkno_Sprzet_KolumnaCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KolumnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KolumnaRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KolumnaSztuki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_KartaEwidencji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOMOkno_Sprzet_NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.Link_Oddzial_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_WybierzOddzial = new DevExpress.XtraEditors.HyperLinkEdit();
            this.TypBilansu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuKontekstowe_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();

            // PaskiNarzedzi
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuKontekstowe_KEO, this.MenuKontekstowe_KEZSEiE });
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // MenuKontekstowe
            this.MenuKontekstowe_KEO.Caption = "Karta ewidencji odpadów";
            this.MenuKontekstowe_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKontekstowe_KEO_ItemClick);
            this.MenuKontekstowe_KEZSEiE.Caption = "Karta ewidencji odpadów (SE i E) ";
            this.MenuKontekstowe_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKontekstowe_KEZSEiE_ItemClick);
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuKontekstowe_KEO, this.MenuKontekstowe_KEZSEiE });
            this.dropDownButton1.DropDownControl = this.MenuKontekstowe;
            this.dropDownButton1.MenuManager = this.PaskiNarzedzi;

            // ListaPozycji
            this.ListaPozycji.MainView = this.WidokListy;
            this.ListaPozycji.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.ListaPozycji;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.BOMOkno_Sprzet_KolumnaNazwaTowaru,
                this.BOMOkno_Sprzet_NumerGrupy,
                this.BOMOkno_Sprzet_KolumnaGrupa,
                this.BOMOkno_Sprzet_NumerRodzaju,
                this.BOMOkno_Sprzet_KolumnaRodzaj,
                this.BOMOkno_Sprzet_KodOdpadu,
                this.BOMOkno_Sprzet_KolumnaSztuki,
                this.BOMOkno_Sprzet_KolumnaMasa,
                this.BOMOkno_Sprzet_KolumnaCenaNetto,
                this.BOMOkno_Sprzet_KolumnaWartosc,
                this.BOMOkno_Sprzet_KartaEwidencji,
                this.gridColumn1 });
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.BOMOkno_Sprzet_KolumnaSztuki.FieldName = "IloscTowaru";
            this.BOMOkno_Sprzet_KolumnaSztuki.Caption = "Ilość";
            this.BOMOkno_Sprzet_KolumnaSztuki.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "IloscTowaru", "{0}") });
            this.BOMOkno_Sprzet_KolumnaSztuki.Visible = true;
            this.BOMOkno_Sprzet_KolumnaSztuki.VisibleIndex = 0;
            this.BOMOkno_Sprzet_KolumnaCenaNetto.FieldName = "CenaNetto";
            this.BOMOkno_Sprzet_KolumnaCenaNetto.Caption = "Cena netto";
            this.BOMOkno_Sprzet_KolumnaCenaNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CenaNetto", "{0}") });
            this.BOMOkno_Sprzet_KolumnaCenaNetto.Visible = true;
            this.BOMOkno_Sprzet_KolumnaCenaNetto.VisibleIndex = 1;
            this.BOMOkno_Sprzet_KolumnaWartosc.FieldName = "WartoscNetto";
            this.BOMOkno_Sprzet_KolumnaWartosc.Caption = "Wartość netto";
            this.BOMOkno_Sprzet_KolumnaWartosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "WartoscNetto", "{0}") });
            this.BOMOkno_Sprzet_KolumnaWartosc.Visible = true;
            this.BOMOkno_Sprzet_KolumnaWartosc.VisibleIndex = 2;
            this.BOMOkno_Sprzet_KodOdpadu.Caption = "Kod odpadu";
            this.BOMOkno_Sprzet_KodOdpadu.FieldName = "KodOdpadu";
            this.BOMOkno_Sprzet_KodOdpadu.Visible = true;
            this.BOMOkno_Sprzet_KodOdpadu.VisibleIndex = 0;
            this.WidokListy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListy_CustomSummaryCalculate);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);

            // przyciski
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);
            this.PrzyciskModyfikuj.Text = "Modyfikuj";
            this.PrzyciskModyfikuj.Click += new System.EventHandler(this.PrzyciskModyfikuj_Click);
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);
            this.PrzyciskImportuj_WybranaBaza.Text = "Importuj";
            this.PrzyciskImportuj_WybranaBaza.Click += new System.EventHandler(this.PrzyciskImportuj_WybranaBaza_Click);
            this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);
            this.PrzyciskDrukuj.Text = "Drukuj";
            this.PrzyciskDrukuj.Click += new System.EventHandler(this.PrzyciskDrukuj_Click);
            this.PrzyciskOk.Text = "OK";
            this.PrzyciskOk.Click += new System.EventHandler(this.PrzyciskOk_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // powiazania
            this.Link_Oddzial_UsunPowiazanie.EditValue = "Usuń powiązanie";
            this.Link_Oddzial_UsunPowiazanie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Oddzial_UsunPowiazanie_OpenLink);
            this.Link_WybierzOddzial.EditValue = "Wybierz oddział";
            this.Link_WybierzOddzial.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzOddzial_OpenLink);

            // layoutControl1
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Numer", this.Numer);
            this.layoutControlItem4 = this.layoutControlGroup1.AddItem("Data wystawienia", this.DataWystawienia);
            this.layoutControlItem10 = this.layoutControlGroup1.AddItem("Seria", this.cmbSeria);
            this.layoutControlItem17 = this.layoutControlGroup1.AddItem("Typ bilansu", this.TypBilansu);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem("Oddział", this.cmbOddzial);
            this.layoutControlItem13 = this.layoutControlGroup1.AddItem(string.Empty, this.Link_WybierzOddzial);
            this.layoutControlItem14 = this.layoutControlGroup1.AddItem(string.Empty, this.Link_Oddzial_UsunPowiazanie);
            this.layoutControlItem20 = this.layoutControlGroup1.AddItem(string.Empty, this.BezMagazynu);
            this.layoutControlItem18 = this.layoutControlGroup1.AddItem("Magazyn", this.cmbMagazyn);
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem(string.Empty, this.ListaPozycji);
            this.layoutControlItem5 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskDodaj);
            this.layoutControlItem6 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskModyfikuj);
            this.layoutControlItem7 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskUsun);
            this.layoutControlItem11 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskImportuj_WybranaBaza);
            this.layoutControlItem19 = this.layoutControlGroup1.AddItem(string.Empty, this.dropDownButton1);
            this.layoutControlItem15 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskPodgladWydruku);
            this.layoutControlItem16 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskDrukuj);
            this.layoutControlItem8 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskOk);
            this.layoutControlItem9 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskAnuluj);
            this.layoutControlItem3.TextVisible = true;
            this.layoutControlItem4.TextVisible = true;
            this.layoutControlItem10.TextVisible = true;
            this.layoutControlItem17.TextVisible = true;
            this.layoutControlItem1.TextVisible = true;
            this.layoutControlItem18.TextVisible = true;

            // BOMSprzetOkno
            this.AcceptButton = this.PrzyciskOk;
            this.CancelButton = this.PrzyciskAnuluj;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(640, 720);
            this.Name = "BOMSprzetOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BOMSprzetOkno_Load);
        }

    }
}
