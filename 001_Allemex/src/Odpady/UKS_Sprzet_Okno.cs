/*
 * Edits one UKS_Sprzet document and its lines in a DevExpress form. Load fills the series, cash
 * register, warehouse and processing-method pickers and binds the line grid to xModel.Pozycje.
 * Dodaj and Modyfikuj edit single lines through UKS_Sprzet_Pozycja_Okno, and Usuń removes them. OK
 * validates contractor, lines and series, opens a fresh optimistic transaction on the document's
 * data layer when none is running, and copies header fields through ZapiszDane. The Drukuj menu
 * leads to Wydruk_ItemClick, which asks about flagged lines, and to Wydruk_Zapisz_ItemClick, which
 * commits, can mark the document for BDO, and prints. All of these handlers share
 * xModel.MyUnitOfWork, and the OK handler may replace it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Odpady.Model;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady
{
    public class UKS_Sprzet_Okno : DevExpress.XtraEditors.XtraForm
    {
        public UKS_Sprzet_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form is shown, because Load runs its queries through
        /// xModel.MyUnitOfWork. The OK handler can replace that unit of work with a new one on the
        /// same data layer.
        /// </summary>
        public UKS_Sprzet xModel { get; set; }//Dane Wy≈õwietlane w formie
        public UnitOfWork Sesja { get; set; }//Sesja danych

        /// <summary>
        /// The OK button carries DialogResult OK, so each rejected check sets DialogResult back to
        /// None to keep the form open. Checks run in this order: contractor, non-deleted lines,
        /// series. The first failure ends the handler.
        /// </summary>
        private void Przycisk_OK_Click(object sender, System.EventArgs e)//Akcja przycisku Ok, sprawdz dane i je zapisz
        {
            // A contractor counts as chosen when either the lookup has a value or the document
            // already holds one.
            if (Kontrahent_Szukaj.EditValue == null && xModel.Kontrahent == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Wybierz kontrahenta, zanim zapiszesz dokument.", "B≈ÇƒÖd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
                return;
            }
            // Lines marked Deleted are ignored, so a document whose only line was removed in the
            // grid counts as empty. This is the one check that also rolls back a running
            // transaction.
            if (xModel.Pozycja.Count(r => r.EditStatus != EditStatus.Deleted) < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Przyjƒôcie zewnƒôtrzne nie mo≈ºe byƒá puste!\nWybierz seriƒô, dodaj pozycjƒô, potem zapisuj przyjƒôcie.", "B≈ÇƒÖd");
                if (xModel.MyUnitOfWork.InTransaction)
                    xModel.MyUnitOfWork.RollbackTransaction();
                this.DialogResult = DialogResult.None;
                return;
            }
            // cmb_Seria has no selection when Load found no series valid for the issue date, so
            // such a document cannot pass OK.
            if(cmb_Seria.SelectedItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nie wybra≈Çe≈õ serii dla dokumentu. Nie mo≈ºna go zapisaƒá bez serii.", "B≈ÇƒÖd");
                this.DialogResult = DialogResult.None;
                return;
            }

            // With no transaction running, the document gets a new UnitOfWork on the same data
            // layer, with auditing off and optimistic locking. xModel is reloaded into it and a
            // transaction begins, so the rollbacks in this handler and in the print path have
            // something to undo.
            if (xModel.MyUnitOfWork.InTransaction == false)
            {
                DevExpress.Xpo.IDataLayer Warstwa = xModel.MyUnitOfWork.DataLayer;
                xModel.MyUnitOfWork = new UnitOfWork(Warstwa);
                xModel.MyUnitOfWork.DisableAuditing();
                xModel.MyUnitOfWork.LockingOption = LockingOption.Optimistic;
                xModel.MyUnitOfWork.Reload(xModel);
                xModel.MyUnitOfWork.BeginTransaction();
            }

            // Header fields are copied only for recipients other than BRAK. No branch in this
            // handler calls CommitChanges; that happens in Wydruk_Zapisz_ItemClick.
            if (xModel.Odbiorca != Odbiorca.BRAK)
            {
                bool zapisz = ZapiszDane();
                if (zapisz == false)
                {
                    // A false result from ZapiszDane undoes the transaction and keeps the form
                    // open.
                    xModel.MyUnitOfWork.RollbackTransaction();
                    this.DialogResult = DialogResult.None;
                }
            }//Je≈õli odbiorca wewnƒôtrzny, nie zapisuj danych do dysku
        }

        /// <summary>
        /// The Drukuj path collects lines that need confirmation, then hands over to
        /// Wydruk_Zapisz_ItemClick with null arguments. Null arguments send that method into its
        /// printing branch.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//Akcja przycisku Drukuj
        {
            bool sprawdz = true;
            string Zawartosc = "\n";
            foreach (UKS_Sprzet_Pozycja p in xModel.Pozycja)
            {
                // A line is listed when its equipment has TrzecieNarzedzie or OpakowaniaTetraPak
                // set and the recipient is KONTENER or MAGAZYN. A line with both flags is appended
                // twice, once per check.
                if (p.Sprzet.TrzecieNarzedzie == true && (xModel.Odbiorca == Odbiorca.KONTENER || xModel.Odbiorca == Odbiorca.MAGAZYN))//Trzecie narzƒôdzie
                {
                    sprawdz = false;
                    // Each entry reads KodTowaru ; NrGrupy ; NrRodzaju ; NazwaSprzetu; and is
                    // appended after the leading newline, e.g. "12 ; 3 ; 4 ; name;".
                    Zawartosc += p.Sprzet.KodTowaru.ToString() + " ; " + p.Sprzet.Grupa.NrGrupy.ToString() + " ; " + p.Sprzet.Grupa_Rodzaj.NrRodzaju.ToString() + " ; " +
                        p.Sprzet.NazwaSprzetu.ToString() + ";";
                }
                if(p.Sprzet.OpakowaniaTetraPak==true && (xModel.Odbiorca == Odbiorca.KONTENER || xModel.Odbiorca == Odbiorca.MAGAZYN))//Opakowania tetra pak
                {
                    sprawdz = false;
                    Zawartosc += p.Sprzet.KodTowaru.ToString() + " ; " + p.Sprzet.Grupa.NrGrupy.ToString() + " ; " + p.Sprzet.Grupa_Rodzaj.NrRodzaju.ToString() + " ; " +
                        p.Sprzet.NazwaSprzetu.ToString() + ";";
                }
            }
            if(!sprawdz)
            {
                System.Windows.Forms.DialogResult d = DevExpress.XtraEditors.XtraMessageBox.Show("Poni≈ºsze pozycje powinny omijaƒá ewidencjƒô magazynowƒÖ i ewidencjƒô kasowƒÖmo≈ºliwa jest ich utrata"
                                          + " do czasu nowelizacji przepis√≥w wskazujƒÖcych wsp√≥lne ewidencje dla wys≈Çugi wynagrodzenia uzgodnionego w ustawie. \nCzy dokument przyjƒôcia ma zawieraƒá te pozycje na wydruku?" + Zawartosc,
                                          "Konflikt pozycji wymagajƒÖcych lub nie lokalizacji wewnƒô‚Äãtrz punktu", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes and No both continue to Wydruk_Zapisz_ItemClick; only Cancel stops here
                // without printing.
                switch(d)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        Wydruk_Zapisz_ItemClick(null, null);
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        Wydruk_Zapisz_ItemClick(null, null);
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                }
            }
            else
                Wydruk_Zapisz_ItemClick(null, null);
            return;
            
        }

        /// <summary>
        /// Called by the Podgląd menu item and by Wydruk_ItemClick, which passes a null sender and
        /// null args. The value of e tells the two callers apart further down.
        /// </summary>
        private void Wydruk_Zapisz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//Akcja przycisku PodglƒÖd lub Drukuj lub Drukuj pionowo
        {
            // Same non-empty rule as in OK, checked again because this path can run without OK
            // having been pressed.
            if (xModel.Pozycja.Count(r => r.EditStatus != EditStatus.Deleted) < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Przyjƒôcie zewnƒôtrzne nie mo≈ºe byƒá puste!\nWybierz seriƒô, dodaj pozycjƒô, potem zapisuj przyjƒôcie.", "B≈ÇƒÖd");
                this.DialogResult = DialogResult.None;
                return;
            }

            // Changes are committed before the BDO checks. A document rejected below for empty
            // card numbers therefore still keeps what was committed here.
            xModel.MyUnitOfWork.CommitChanges();
            if (xModel.Odbiorca != Odbiorca.BRAK)
            {
                if (BDO_Przeslij.Checked)
                {
                    // A card number counts as empty when it converts to 0. Convert.ToDecimal on a
                    // null string gives 0, so both a missing value and "0" fail, while "9999"
                    // passes. A non-numeric value makes Convert throw.
                    if (xModel.Pozycja.Count(r => r.EditStatus != EditStatus.Deleted && (Convert.ToDecimal((string)r.GetProperty("NrKartySprzetu")) == 0)) > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Dokument ma puste pozycje (numer karty nawet z b≈Çƒôdnym kodem towaru ->9999<- jest prawid≈Çowy, za≈õ pusty nie).\nWybierz z dostƒôpnych kodowi towaru innƒÖ kartƒô ) okreslonƒÖ seriƒô albo usu≈Ñ puste pozycje.\nInaczej nie mo≈ºna zapisaƒá danych", "B≈ÇƒÖd");
                        this.DialogResult = DialogResult.None;
                        return;
                    }

                    // ZapiszDane copies the header fields. On success, with at least one live
                    // line, PrzeslijDaneDoSystemow marks the document for BDO and commits again.
                    bool zapisz = ZapiszDane();
                    if (zapisz == false)
                    {
                        xModel.MyUnitOfWork.RollbackTransaction();
                        this.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        if (xModel.Pozycja.Count(r => r.EditStatus != EditStatus.Deleted) >= 1)
                            PrzeslijDaneDoSystemow();
                    }
                }
            }


            // Only the Podgląd item arrives here with a non-null e. The Drukuj path passes null
            // and so reaches xDrukuj in the else branch.
            if (e != null && e.Item == MenuDrukuj_Podglad)//Prewidok
            {
                // The preview branch repeats the empty-card check for every recipient except BRAK,
                // whether or not BDO_Przeslij is checked.
                if (xModel.Pozycja.Count(r => r.EditStatus != EditStatus.Deleted && (Convert.ToDecimal((string)r.GetProperty("NrKartySprzetu")) == 0)) > 0 && xModel.Odbiorca != Odbiorca.BRAK)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Dokument ma puste pozycje (numer karty nawet z b≈Çƒôdnym kodem towaru ->9999<- jest prawid≈Çowy, za≈õ pusty nie).\nWybierz z dostƒôpnych kodowi towaru innƒÖ kartƒô ) okreslonƒÖ seriƒô albo usu≈Ñ puste pozycje.\nInaczej nie mo≈ºna zapisaƒá danych", "B≈ÇƒÖd");
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            else
                xModel.xDrukuj();
        }

        /// <summary>
        /// Copies Wystawil, TerminPlatnosci and the payment form from the editors into xModel and
        /// reports success. Convert turns a null EditValue into DateTime.MinValue and a null
        /// SelectedItem into an empty string, so blank editors do not throw.
        /// </summary>
        private bool ZapiszDane()
        {
            xModel.Wystawil = Wystawil.Text;
            xModel.TerminPlatnosci = Convert.ToDateTime(TerminPlatnosci.EditValue);
            xModel.FormaPlatnosci = Convert.ToString(cmbFormaPlatnosci.SelectedItem);
            return true;
        }

        /// <summary>
        /// Runs once when the form is shown. Every query uses xModel.MyUnitOfWork, and
        /// DataWystawienia is read only now, so later changes to the date do not refill the series
        /// list.
        /// </summary>
        private void UKS_Sprzet_Okno_Load(object sender, System.EventArgs e)
        {
            cmb_Seria.Properties.Items.Clear();
            bool pierwszy = true;
            // Series are limited to those with NrWojewodztwa equal to
            // Wojewodztwo.KodWojewodztwaWarmia whose DataOd..DataDo range contains
            // DataWystawienia; a null DataDo means no end. The first match is preselected. With no
            // match, OK later refuses for lack of a series.
            foreach (UKS_Sprzet_SeriaNumeracji s in xModel.MyUnitOfWork.Query<UKS_Sprzet_SeriaNumeracji>().Where(r => r.NrWojewodztwa == Wojewodztwo.KodWojewodztwaWarmia  && r.DataOd <= DataWystawienia.DateTime && (r.DataDo >= DataWystawienia.DateTime || r.DataDo == null)))
            {
                ComboBoxPozycja cbp = new ComboBoxPozycja(s.Oid, s.Numer + " " + s.NazwaSerii);
                // Add returns the new item's index, which is the value SelectedIndex needs.
                int NowyRec = cmb_Seria.Properties.Items.Add(cbp);
                if (pierwszy == true)
                {
                    cmb_Seria.SelectedIndex = NowyRec;
                    pierwszy = false;
                }
            }

            cmb_Kasa.Properties.Items.Clear();
            foreach (Allemex.Kasa.xRejestrKasowy k in xModel.MyUnitOfWork.Query<Allemex.Kasa.xRejestrKasowy>())
            {
                ComboBoxPozycja cbp = new ComboBoxPozycja(k.Oid, k.Nazwa);
                cmb_Kasa.Properties.Items.Add(cbp);
            }

            // The default register depends on Kasa_Operacja.NrJednostki: each of the three known
            // units picks the item whose NrPoz is -5, -7 or -84 respectively. For any other unit,
            // or when no item has that NrPoz, no register is preselected.
            if (Kasa_Operacja.NrJednostki == Gmina.OblenoMiasto)
            {
                for (int i = 0; i < cmb_Kasa.Properties.Items.Count; i++)
                {
                    // Every item added to cmb_Kasa above is a ComboBoxPozycja, so this cast yields
                    // a non-null value here.
                    ComboBoxPozycja cbp = cmb_Kasa.Properties.Items[i] as ComboBoxPozycja;

                    if (cbp.NrPoz == -5)
                    {
                        cmb_Kasa.SelectedIndex = i;
                        break;
                    }
                }
            }
            else if (Kasa_Operacja.NrJednostki == Gmina.OblenoMiastoB)
            {
                for (int i = 0; i < cmb_Kasa.Properties.Items.Count; i++)
                {
                    ComboBoxPozycja cbp = cmb_Kasa.Properties.Items[i] as ComboBoxPozycja;

                    if (cbp.NrPoz == -7)
                    {
                        cmb_Kasa.SelectedIndex = i;
                        break;
                    }
                }
            }
            else if (Kasa_Operacja.NrJednostki == Gmina.Sysanex)
            {
                for (int i = 0; i < cmb_Kasa.Properties.Items.Count; i++)
                {
                    ComboBoxPozycja cbp = cmb_Kasa.Properties.Items[i] as ComboBoxPozycja;

                    if (cbp.NrPoz == -84)
                    {
                        cmb_Kasa.SelectedIndex = i;
                        break;
                    }
                }
            }

            cmb_Magazyn.Properties.Items.Clear();
            
            // Warehouses are listed with no default selection.
            foreach (Magazyn m in xModel.MyUnitOfWork.Query<Magazyn>())
            {
                ComboBoxPozycja cbp = new ComboBoxPozycja(m.Id, m.NazwaMagazynu);
                cmb_Magazyn.Properties.Items.Add(cbp);
            }

            MetodaPrzetarzania.Properties.Items.Clear();
            // Three fixed entries, numbered 0, 1 and 2 in this order.
            MetodaPrzetarzania.Properties.Items.Add(new ComboBoxPozycja(0, "N - opakowania/odpady metali/tworzywa/gumy \"nieokre≈õlone\""));
            MetodaPrzetarzania.Properties.Items.Add(new ComboBoxPozycja(1, "S - sprzedane do hutnictwa i przetw√≥rstwa"));
            MetodaPrzetarzania.Properties.Items.Add(new ComboBoxPozycja(2, "Z - przeznaczone do sprzeda≈ºy hutnictwu i przetw√≥rstwu"));

            Kontrahent_Szukaj.Properties.View.OptionsView.ColumnAutoWidth = false;
            Kontrahent_Szukaj.Properties.View.BestFitColumns();

            Wystawil.Text = xModel.Wystawil;
            // Assigning SelectedItem can raise SelectedIndexChanged, whose handler shows or hides
            // TerminPlatnosci for the stored payment form.
            cmbFormaPlatnosci.SelectedItem = xModel.FormaPlatnosci;
            Kontrahent_Szukaj_EditValueChanged(null, null);
            // Dodaj and Usuń work on this same collection.
            Lista.DataSource = xModel.Pozycje;
        }

        /// <summary>Edits the line in the line window; a new line joins the document only on OK.</summary>
        private bool EdytujPozycje(UKS_Sprzet_Pozycja pozycja)
        {
            // The using block disposes the dialog once ShowDialog returns. Only OK gives true;
            // Cancel or closing the window gives false.
            using (var okno = new UKS_Sprzet_Pozycja_Okno { xModel = pozycja })
                return okno.ShowDialog(this) == DialogResult.OK;
        }

        private void Przycisk_Dodaj_Click(object sender, System.EventArgs e)//Przycisk akcji - dodaj nowƒÖ pozycjƒô
        {
            // The new line is created in the document's session so it can join xModel.Pozycje. If
            // the line window is cancelled, the line is deleted again rather than left in that
            // session.
            var pozycja = new UKS_Sprzet_Pozycja(xModel.Session);
            if (EdytujPozycje(pozycja))
                xModel.Pozycje.Add(pozycja);
            else
                pozycja.Delete();
        }

        private void Przycisk_Modyfikuj_Click(object sender, System.EventArgs e)//Przycisk akcji - modyfikuj pozycjƒô
        {
            // With no focused row, or a row of another type, nothing happens. After OK the grid is
            // refreshed because the line was edited in place.
            if (WidokListy.GetFocusedRow() is UKS_Sprzet_Pozycja pozycja && EdytujPozycje(pozycja))
                WidokListy.RefreshData();
        }

        private void Przycisk_Usun_Click(object sender, System.EventArgs e)//Przycisk akcji - usu≈Ñ pozycjƒô
        {
            // Nothing is removed unless Komunikaty.PytanieTakNie returns true.
            if (WidokListy.GetFocusedRow() is UKS_Sprzet_Pozycja pozycja && Komunikaty.PytanieTakNie("Czy na pewno chcesz usunąć wybraną pozycję z listy ?"))
            {
                // The line leaves the bound collection first and is then deleted as an object in
                // its session.
                xModel.Pozycje.Remove(pozycja);
                pozycja.Delete();
            }
        }

        private void Kontrahent_Szukaj_EditValueChanged(object sender, System.EventArgs e)//Zmiana edycji w kontrahencie
        {
            
        }

        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)//Akcja odnosnika wybierz kontrahenta
        {
            
        }

        private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)//Wyliczenia w pozycjach, WartoscBrutto
        {
            
        }

        private void Przycisk_Zapisz_Drukuj_Click(object sender, System.EventArgs e)
        {
            // MenuDrukuj opens at the mouse position. Its Drukuj item runs Wydruk_ItemClick and
            // its Podgląd item runs Wydruk_Zapisz_ItemClick.
            MenuDrukuj.ShowPopup(MousePosition);
        }

        private void cmbFormaPlatnosci_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the exact string "przelew" shows the date. Any other item, or a non-string item
            // (for which the as cast gives null), hides both the editor and its layout item
            // layoutControlItem20.
            if (cmbFormaPlatnosci.SelectedItem as string != "przelew")//Je≈õli przelew, to udostƒôpnij termin uregulowania zobowiƒÖza≈Ñ
            {
                TerminPlatnosci.Visible = false;
                layoutControlItem20.ContentVisible = false;
            }
            else
            {
                TerminPlatnosci.Visible = true;
                layoutControlItem20.ContentVisible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the bar manager, the popup menus and the XPCollection created in
            // InitializeComponent. The base call disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, grid, lookup and bar controls and hooks this file's handlers to Load,
        /// the buttons and the menu items. Przycisk_OK and Przycisk_Anuluj carry DialogResult OK
        /// and Cancel, which the OK handler relies on when it resets the result to None.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmb_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Numer_dok = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NumerKontener = new DevExpress.XtraLayout.LayoutControlItem();
            this.Seria = new DevExpress.XtraLayout.LayoutControlItem();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Data = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmb_Kasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Magazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_ZrodloPochodzeniaOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.BezKasy = new DevExpress.XtraEditors.CheckEdit();
            this.Bufor = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MagazynKontener = new DevExpress.XtraLayout.LayoutControlItem();
            this.KasaKontener = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontrahent_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wystawil = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MenuZapisz = new DevExpress.XtraBars.PopupMenu(this.components);
            this.TerminPlatnosci = new DevExpress.XtraEditors.DateEdit();
            this.cmbFormaPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BDO_Przeslij = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MetodaPrzetarzania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmb_Seria);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.cmb_Kasa);
            this.layoutControl1.Controls.Add(this.cmb_Magazyn);
            this.layoutControl1.Controls.Add(this.cmb_ZrodloPochodzeniaOdpadu);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.BezMagazynu);
            this.layoutControl1.Controls.Add(this.BezKasy);
            this.layoutControl1.Controls.Add(this.Bufor);
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.layoutControl1.Controls.Add(this.Przycisk_Modyfikuj);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Kontrahent_Szukaj);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.Link_WybierzKontrahenta);
            this.layoutControl1.Controls.Add(this.Wystawil);
            this.layoutControl1.Controls.Add(this.cmbOddzial);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.dropDownButton2);
            this.layoutControl1.Controls.Add(this.TerminPlatnosci);
            this.layoutControl1.Controls.Add(this.cmbFormaPlatnosci);
            this.layoutControl1.Controls.Add(this.BDO_Przeslij);
            this.layoutControl1.Controls.Add(this.MetodaPrzetarzania);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Numer_dok,
            this.NumerKontener,
            this.Seria,
            this.Data,
            this.emptySpaceItem1,
            this.layoutControlGroup3,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem1,
            this.layoutControlGroup2,
            this.MagazynKontener,
            this.KasaKontener,
            this.layoutControlItem3,
            this.layoutControlItem24,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem23,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlGroup4,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem13,
            this.layoutControlItem20,
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.layoutControlItem22,
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem12});
            // 
            // layout items
            // 
            this.Numer_dok.Name = "Numer_dok";
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.NumerKontener.Control = this.Numer;
            this.NumerKontener.Name = "NumerKontener";
            this.NumerKontener.Text = "Numer";
            this.Seria.Control = this.cmb_Seria;
            this.Seria.Name = "Seria";
            this.Seria.Text = "Seria";
            this.Data.Control = this.DataWystawienia;
            this.Data.Name = "Data";
            this.Data.Text = "Data wystawienia";
            this.layoutControlItem3.Control = this.cmb_ZrodloPochodzeniaOdpadu;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem4.Control = this.Lista;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem6.Control = this.BezMagazynu;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.BezKasy;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem5.Control = this.Bufor;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem8.Control = this.Przycisk_Usun;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem9.Control = this.Przycisk_Modyfikuj;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10.Control = this.Przycisk_Dodaj;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem11.Control = this.Przycisk_OK;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem12.Control = this.Przycisk_Anuluj;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.TextVisible = false;
            this.MagazynKontener.Control = this.cmb_Magazyn;
            this.MagazynKontener.Name = "MagazynKontener";
            this.MagazynKontener.Text = "Magazyn";
            this.KasaKontener.Control = this.cmb_Kasa;
            this.KasaKontener.Name = "KasaKontener";
            this.KasaKontener.Text = "Kasa";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem17.Control = this.Kontrahent_Szukaj;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "Kontrahent";
            this.layoutControlItem1.Control = this.Kontrahent_Info;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem18.Control = this.Link_WybierzKontrahenta;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem19.Control = this.Wystawil;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Text = "Wystawił";
            this.layoutControlItem21.Control = this.cmbOddzial;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Text = "Oddział";
            this.layoutControlItem22.Control = this.dropDownButton1;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem2.Control = this.dropDownButton2;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem13.Control = this.cmbFormaPlatnosci;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Forma płatności";
            this.layoutControlItem20.Control = this.TerminPlatnosci;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Text = "Termin płatności";
            this.layoutControlItem23.Control = this.BDO_Przeslij;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem24.Control = this.MetodaPrzetarzania;
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Text = "Metoda przetwarzania";
            // 
            // editors
            // 
            this.cmb_Seria.Name = "cmb_Seria";
            this.Numer.Name = "Numer";
            this.DataWystawienia.Name = "DataWystawienia";
            this.cmb_Kasa.Name = "cmb_Kasa";
            this.cmb_Magazyn.Name = "cmb_Magazyn";
            this.cmb_ZrodloPochodzeniaOdpadu.Name = "cmb_ZrodloPochodzeniaOdpadu";
            this.BezMagazynu.Name = "BezMagazynu";
            this.BezMagazynu.Properties.Caption = "Bez magazynu";
            this.BezKasy.Name = "BezKasy";
            this.BezKasy.Properties.Caption = "Bez kasy";
            this.Bufor.Name = "Bufor";
            this.Bufor.Properties.Caption = "Bufor";
            this.BDO_Przeslij.Name = "BDO_Przeslij";
            this.BDO_Przeslij.Properties.Caption = "Prześlij do BDO";
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.EditValue = "Wybierz kontrahenta";
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Wystawil.Name = "Wystawil";
            this.cmbOddzial.Name = "cmbOddzial";
            this.TerminPlatnosci.Name = "TerminPlatnosci";
            this.cmbFormaPlatnosci.Name = "cmbFormaPlatnosci";
            this.cmbFormaPlatnosci.SelectedIndexChanged += new System.EventHandler(this.cmbFormaPlatnosci_SelectedIndexChanged);
            this.MetodaPrzetarzania.Name = "MetodaPrzetarzania";
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.WidokListy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListy_CustomSummaryCalculate);
            // 
            // Kontrahent_Szukaj
            // 
            this.Kontrahent_Szukaj.Name = "Kontrahent_Szukaj";
            this.Kontrahent_Szukaj.Properties.DataSource = this.Dane;
            this.Kontrahent_Szukaj.Properties.View = this.searchLookUpEdit1View;
            this.Kontrahent_Szukaj.EditValueChanged += new System.EventHandler(this.Kontrahent_Szukaj_EditValueChanged);
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            // 
            // buttons
            // 
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Text = "Usuń";
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Text = "Modyfikuj";
            this.Przycisk_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Click);
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Text = "Dodaj";
            this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Text = "Drukuj";
            this.dropDownButton1.Click += new System.EventHandler(this.Przycisk_Zapisz_Drukuj_Click);
            this.dropDownButton2.DropDownControl = this.MenuZapisz;
            this.dropDownButton2.Name = "dropDownButton2";
            this.dropDownButton2.Text = "Zapisz";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_Podglad});
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Zapisz_ItemClick);
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad)});
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuZapisz.Manager = this.PaskiNarzedzi;
            this.MenuZapisz.Name = "MenuZapisz";
            // 
            // UKS_Sprzet_Okno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UKS_Sprzet_Okno";
            this.Load += new System.EventHandler(this.UKS_Sprzet_Okno_Load);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Seria;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup Numer_dok;
        private DevExpress.XtraLayout.LayoutControlItem NumerKontener;
        private DevExpress.XtraLayout.LayoutControlItem Seria;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem Data;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Kasa;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Magazyn;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ZrodloPochodzeniaOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraEditors.CheckEdit BezKasy;
        private DevExpress.XtraEditors.CheckEdit Bufor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem MagazynKontener;
        private DevExpress.XtraLayout.LayoutControlItem KasaKontener;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Kontrahent_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Data source of the contractor lookup Kontrahent_Szukaj.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit Wystawil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        /// <summary>
        /// Compared with e.Item in Wydruk_Zapisz_ItemClick to pick the preview branch.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.PopupMenu MenuZapisz;
        private DevExpress.XtraEditors.DateEdit TerminPlatnosci;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormaPlatnosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Gates both the empty-card check and the BDO mark in Wydruk_Zapisz_ItemClick.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit BDO_Przeslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ComboBoxEdit MetodaPrzetarzania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;

        /// <summary>
        /// Hands the saved document on to the outside registers: marks it to be sent to BDO (the
        /// list's BDO items send the marked documents) and saves that mark.
        /// </summary>
        private void PrzeslijDaneDoSystemow()
        {
            xModel.BDO_Przeslij = true;
            xModel.MyUnitOfWork.CommitChanges();
        }
    }
}
