/*
 * Edits one UKS_Sprzet_Pozycja line for the document window. Load restores the unit and card text,
 * then WykryjKEO filters the cmbTowar equipment lookup by detected location or by date, currency
 * and flags. Wybierz turns the focused lookup row into a new line with derived quantities; for the
 * "-2" row it also creates range, group, kind and card records. OK validates source and waste
 * code, opens a transaction when none runs, and copies the editors, lookup ID and picked
 * KEO/KEZSEiE cards into xModel. Masa and CenaNetto keep WartoscNetto equal to their product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Odpady.Model;
using ElzabSoftOmega;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady
{
    public class UKS_Sprzet_Pozycja_Okno : DevExpress.XtraEditors.XtraForm
    {
        public UKS_Sprzet_Pozycja_Okno()
        {
            InitializeComponent();
        }

        private void layoutControl1_HideCustomization(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigned before the form is shown; the document window does this in an object
        /// initializer. Load, WykryjKEO and Wybierz all read it and commit through its
        /// MyUnitOfWork.
        /// </summary>
        public UKS_Sprzet_Pozycja xModel { get; set; }//Dane Wy≈õwietlane w formie

        /// <summary>
        /// Starts at 0 and is only read, by Przycisk_DostosujWyglad_Click. It is a different value
        /// from xModel.Wersja, which the OK handler checks.
        /// </summary>
        int Wersja = 0;
        int Formatowanie = 0;//0 brak formatowania, 1 zaznaczone formatowanie

        /// <summary>
        /// The OK button carries DialogResult OK, so each rejection resets DialogResult to None. On
        /// success the result is set to OK explicitly at the end.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)//Zapisanie danych pozycji - akcja przycisku Ok
        {
            if (cmb_ZrodloPochodzenia.SelectedItem == null)
            {
                MessageBox.Show("Proszƒô podaƒá ≈∫r√≥d≈Ço pochodzenia odpadu.", "B≈ÇƒÖd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
                return;
            }
            // An empty or missing code text becomes null, and null is what gets stored in
            // xModel.KodOdpadu.
            string KodOdpaduSprawdz = null;
            if (KodOdpadu != null && KodOdpadu.Text != null && KodOdpadu.Text.ToString() != "")
                KodOdpaduSprawdz = KodOdpadu.Text.ToString();
            // An empty code is accepted only when the chosen source has NrPoz 0. For example, a
            // source with NrPoz 1 and a blank code is refused.
            if(KodOdpaduSprawdz==null && cmb_ZrodloPochodzenia.SelectedItem!=null && ((ComboBoxPozycja)cmb_ZrodloPochodzenia.SelectedItem).NrPoz!=0)
            {
                MessageBox.Show("Kody odpad√≥w z gospodarstw domowych - nie mogƒÖ zostaƒá wybrane jako 'inne ≈∫r√≥d≈Ço pochodzenia'.", "B≈ÇƒÖd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
                return;
            }

            // Same pattern as in the document window. Without a running transaction, a new
            // UnitOfWork on the same data layer, with auditing off and optimistic locking, reloads
            // xModel and begins one.
            if (xModel.MyUnitOfWork.InTransaction == false)
            {
                DevExpress.Xpo.IDataLayer Warstwa = xModel.MyUnitOfWork.DataLayer;
                xModel.MyUnitOfWork = new UnitOfWork(Warstwa);
                xModel.MyUnitOfWork.DisableAuditing();
                xModel.MyUnitOfWork.LockingOption = LockingOption.Optimistic;
                xModel.MyUnitOfWork.Reload(xModel);
                xModel.MyUnitOfWork.BeginTransaction();
            }

            // For xModel.Wersja 999 and above, the price is derived back from value and mass:
            // WartoscNetto 50 and Masa 20 give CenaNetto 2.5. A zero mass skips this step,
            // avoiding a decimal division by zero.
            if (WartoscNetto.EditValue != null && xModel.Wersja >= 999 && Convert.ToDecimal(Masa.EditValue) != 0)
                xModel.CenaNetto = Convert.ToDecimal(WartoscNetto.EditValue) / Convert.ToDecimal(Masa.EditValue);

            // Each editor's text replaces the model value unconditionally, including empty text.
            xModel.NazwaSprzetu = NazwaSprzetu.Text.ToString();
            xModel.KodOdpadu = KodOdpaduSprawdz;
            xModel.RodzajOdpadu = RodzajOdpadu.Text.ToString();
            xModel.Masa = Convert.ToDecimal(Masa.Value);
            xModel.Wydano = Convert.ToDecimal(Wydano.Value);
            xModel.IloscBrutto = Convert.ToDecimal(IloscBrutto.Value);
            xModel.Zanieczyszczenia = Convert.ToDecimal(Zanieczyszczenia.Value);
            xModel.SposobPrzetwarzaniaOdpadu = "N";//Nie podlega modyfikacji w pozycji
            // Convert.ToString on a null selection stores an empty string as the unit.
            xModel.Jednostka = Convert.ToString(cmb_Jednostka.SelectedItem);

            // Zapisz informacje na temat towaru/us≈Çugi
            xModel.TowarID = dsSearchLookUpEdit1View.GetFocusedRowCellValue("ID") == null ? 0 : Convert.ToInt32(dsSearchLookUpEdit1View.GetFocusedRowCellValue("ID"));

            // Zapisz informacje na temat ≈∫r√≥de≈Ç pochodzenia odpadu
            if (cmb_ZrodloPochodzenia.SelectedItem != null && cmb_ZrodloPochodzenia.SelectedItem is ComboBoxPozycja)
            {
                // The earlier null check means the fallback to 0 is taken only for a selected item
                // that is not a ComboBoxPozycja.
                xModel.ZrodloPochodzenia = ((ComboBoxPozycja)cmb_ZrodloPochodzenia.SelectedItem).NrPoz;
            }
            else { xModel.ZrodloPochodzenia = 0; }

            // The record cards picked through the Karty ewidencji menu, in the item's session.
            if (kartaKEO != null) xModel.KEO = xModel.Session.GetObjectByKey<xKEO>(kartaKEO.Id);
            // Both cards can be set when both menu items were used. Load then shows the KEZSEiE
            // number in preference to the KEO one.
            if (kartaKEZSEiE != null) xModel.KEZSEiE = xModel.Session.GetObjectByKey<KEZSEiE>(kartaKEZSEiE.Id);

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Loads editors from xModel, then WykryjKEO filters and binds the equipment lookup.
        /// WykryjKEO also commits the item's unit of work, so opening this window commits its
        /// pending changes.
        /// </summary>
        private void UKS_Sprzet_Pozycja_Okno_Load(object sender, EventArgs e)
        {
            cmbTowar.Properties.View.OptionsView.ColumnAutoWidth = false;
            cmbTowar.Properties.View.BestFitColumns();

            OdpadyKomunalne.Checked = xModel.OdpadyKomunalne;

            for (int i = 0; i < cmb_Jednostka.Properties.Items.Count; i++)
            {
                // Every item equal to xModel.Jednostka is selected in turn, so with duplicates the
                // last one wins. With no match the selection is left as it was.
                if (cmb_Jednostka.Properties.Items[i] as string == xModel.Jednostka)
                    cmb_Jednostka.SelectedIndex = i;
            }

            // A KEZSEiE card's number takes precedence over a KEO card's. With neither card the
            // field is empty.
            KartaEwidencji.Text = xModel.KEZSEiE?.Numer ?? xModel.KEO?.Numer;
            WykryjKEO();
        }

        /// <summary>The equipment definitions' list as a picker: the chosen equipment gives the line its name, waste code and kind.</summary>
        private void WybierzNazweSprzetu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (var okno = new Sprzet_Lista())
            {
                // Cancel, or OK with no selection, leaves all fields untouched.
                if (okno.ShowDialog(this) != DialogResult.OK || okno.xModel == null) return;
                NazwaSprzetu.Text = okno.xModel.Nazwa;
                // An empty waste code from the picker keeps the current code, while name and kind
                // are always overwritten.
                if (!string.IsNullOrEmpty(okno.xModel.KodOdpadu)) KodOdpadu.Text = okno.xModel.KodOdpadu;
                RodzajOdpadu.Text = okno.xModel.RodzajOdpadu;
            }
        }

        /// <summary>The waste catalogue as a picker, as the KPO window's: the chosen code goes to the line.</summary>
        private void WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The search window signals a pick with DialogResult.Yes, not OK, and only a non-null
            // code is applied.
            using (var okno = new xKodOdpadu_Szukaj { Sesja = xModel.Session, Klasyfikacja = -1 })
                if (okno.ShowDialog(this) == DialogResult.Yes && okno.KodOdpadu != null)
                    KodOdpadu.Text = okno.KodOdpadu;
        }

        private void KodOdpaduSzukaj_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Fills the cmbTowar lookup. It ensures Dane_Sprzet exists, detects the location and
        /// commits. It then sets criteria and sorting on the collection and binds it, or refreshes
        /// the grid when it is already bound.
        /// </summary>
        private void WykryjKEO()
        {
            if (Dane_Sprzet == null)
            {
                // A collection on the item's unit of work is created only when that unit of work
                // has a data layer; otherwise the existing Dane_Sprzet is used as it is.
                if (xModel != null && xModel.MyUnitOfWork.DataLayer != null)
                {
                    Dane_Sprzet = new XPCollection(xModel.MyUnitOfWork, typeof(UKS_Sprzet));
                    Dane_Sprzet.LoadingEnabled = true;
                }
            }
            Dane_Sprzet.Sorting = new SortingCollection(new SortProperty("KodTowaru", DevExpress.Xpo.DB.SortingDirection.Ascending));

            // All three detections run and their results are kept before the branch below decides.
            bool WOJ = Wojewodztwo.Wykrywanie();
            bool POW = Powiat.Wykrywanie();
            bool GMI = Gmina.Wykrywanie();

            // Pending changes in the item's unit of work are committed here, before the
            // collection's criteria are replaced.
            xModel.MyUnitOfWork.CommitChanges();

            // The location filter is used only when province, county and commune were all detected
            // and xModel.AdresNrMiejsca is nonzero. It matches the three numbers exactly.
            if (WOJ && POW && GMI && xModel.AdresNrMiejsca != 0)
            {
                CriteriaOperator c_WojMiejsca = new BinaryOperator("NrWojewodztwa", ((Wojewodztwo)Wojewodztwo.GetValue("Wojewodztwo")).Nr);
                CriteriaOperator c_PowMiejsca = new BinaryOperator("NrPowiatu", ((Powiat)Powiat.GetValue("Powiat")).Nr);
                CriteriaOperator c_GmiMiejsca = new BinaryOperator("NrGminy", ((Gmina)Gmina.GetValue("Gmina")).Nr);

                Dane_Sprzet.Criteria = CriteriaOperator.And(c_WojMiejsca, c_PowMiejsca, c_GmiMiejsca);
                // Descending sorts on the location numbers, then DataOd and DataDo, put the latest
                // card first among cards with equal location numbers.
                Dane_Sprzet.Sorting = new SortingCollection(new SortProperty("NrWojewodztwa", DevExpress.Xpo.DB.SortingDirection.Descending),
                    new SortProperty("NrPowiatu", DevExpress.Xpo.DB.SortingDirection.Descending), new SortProperty("NrGminy", DevExpress.Xpo.DB.SortingDirection.Descending), new SortProperty("DataOd", DevExpress.Xpo.DB.SortingDirection.Descending),
                    new SortProperty("DataDo", DevExpress.Xpo.DB.SortingDirection.Descending));
            }
            else
            {
                // Fallback filter: DataOd on or before Kasa_Operacja.Data and a null DataDo. It
                // also requires NrWojewodztwa equal to Wojewodztwo.Wszystkie, TrzecieNarzedzie and
                // OpakowaniaTetraPak false, KodCPV compared NotEqual with the null PustaWartosc,
                // and Waluta "default" or "1".
                string PustaWartosc = null;

                CriteriaOperator c1 = new BinaryOperator("DataOd", Kasa_Operacja.Data, BinaryOperatorType.LessOrEqual);
                CriteriaOperator c2 = new FunctionOperator(FunctionOperatorType.IsNull, new OperandProperty("DataDo"));
                CriteriaOperator c3 = new BinaryOperator("NrWojewodztwa", Wojewodztwo.Wszystkie);
                CriteriaOperator c_walutaDefault = new BinaryOperator("Waluta", "default");
                CriteriaOperator c_waluta1 = new BinaryOperator("Waluta", "1");
                CriteriaOperator c_waluta = CriteriaOperator.Or(c_walutaDefault, c_waluta1);
                CriteriaOperator c4 = new BinaryOperator("TrzecieNarzedzie", false);
                CriteriaOperator c5 = new BinaryOperator("OpakowaniaTetraPak", false);
                CriteriaOperator c6 = new BinaryOperator("KodCPV", PustaWartosc, BinaryOperatorType.NotEqual);

                // The & operator of CriteriaOperator joins every part with And; c_waluta already
                // holds the Or of the two currency values.
                Dane_Sprzet.Criteria = c1 & c2 & c3 & c4 & c5 & c6 & c_waluta;
                Dane_Sprzet.Sorting = new SortingCollection(new SortProperty("NrWojewodztwa", DevExpress.Xpo.DB.SortingDirection.Descending),
                    new SortProperty("NrPowiatu", DevExpress.Xpo.DB.SortingDirection.Descending), new SortProperty("NrGminy", DevExpress.Xpo.DB.SortingDirection.Descending), new SortProperty("DataOd", DevExpress.Xpo.DB.SortingDirection.Descending),
                    new SortProperty("DataDo", DevExpress.Xpo.DB.SortingDirection.Descending));
            }

            cmbTowar.Properties.View.OptionsView.ColumnAutoWidth = false;
            cmbTowar.Properties.View.BestFitColumns();

            // The collection is bound once. Later calls only refresh the grid, which then reads
            // the new criteria.
            if (cmbTowar.Properties.View.GridControl.DataSource == null)
            {
                cmbTowar.Properties.View.GridControl.DataSource = Dane_Sprzet;
            }
            
            else
            {
                cmbTowar.Properties.View.GridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// WartoscNetto follows Masa times CenaNetto, with a null price counted as 0. Masa 20 and
        /// CenaNetto 2.5 give 50, the same figures the OK handler divides back for Wersja 999 and
        /// above.
        /// </summary>
        private void Masa_EditValueChanged(object sender, EventArgs e)
        {
            decimal ValueCenaNetto = 0;
            if (CenaNetto.EditValue != null)
                ValueCenaNetto = Convert.ToDecimal(CenaNetto.EditValue);
            WartoscNetto.Value = Convert.ToDecimal(Masa.Value) * ValueCenaNetto; //Cena netto jest podawana za kg.
        }

        /// <summary>
        /// Mirror of Masa_EditValueChanged for price changes. A null mass counts as 0, so the value
        /// stays 0 until a mass is entered.
        /// </summary>
        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
            decimal valueMasa = 0;
            if (Masa.EditValue != null)
                valueMasa = Convert.ToDecimal(Masa.EditValue);
            WartoscNetto.Value = valueMasa * Convert.ToDecimal(CenaNetto.Value); //Cena netto jest podawana za kg.
        }

        /// <summary>
        /// Turns the focused lookup row into a new line. cmbTowar's ValueMember is ID, so EditValue
        /// holds the row ID, compared as text: "-1" is refused, "-2" takes the card-creating
        /// branch, and any other ID uses the existing card. Each refusal shows a message and
        /// returns with the window still open.
        /// </summary>
        private void Przycisk_Wybierz_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(cmbTowar.EditValue) == "-1")
            {
                MessageBox.Show("Kod towaru '-1' nie jest prawid≈Çowy.\nProszƒô wybraƒá kod towaru i kod CPV z listy lub poprawiƒá filtry wyszukiwania.", "Nieprawid≈Çowa zawarto≈õƒá", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTowar.ShowPopup();

            }
            else
            {
                if (cmbTowar.EditValue == null)//Sprawdz czy nie doda≈Ç pozycji wcze≈õniej, gdzie towar by≈Ç wybrany
                {//a teraz jest kasowany
                    // With an empty lookup value, an existing numbered line (EditNr not 0) whose
                    // card number converts to 0 blocks the choice. A null card number also
                    // converts to 0.
                    UKS_Sprzet_Pozycja p = xModel.Pozycja.FirstOrDefault(r => (r.EditNr != 0 && (Convert.ToDecimal((string)r.GetProperty("NrKartySprzetu")) == 0)));
                    if (p != null)
                    {
                        MessageBox.Show("W wybrano kartƒô, kt√≥ra nie jest prawid≈Çowa \n(numer karty nawet z b≈Çƒôdnym kodem towaru ->9999<- jest prawid≈Çowy, za≈õ pusty nie).", "Nieprawid≈Çowy kod towaru");
                        cmbTowar.ClosePopup();
                        return;
                    }
                }
                DevExpress.XtraGrid.Views.Grid.GridView GridView = (DevExpress.XtraGrid.Views.Grid.GridView)cmbTowar.Properties.View;
                // Convert.ToInt64 on a null cell gives 0, so with no focused row the ID is 0.
                long ID = Convert.ToInt64(GridView.GetFocusedRowCellValue("ID"));
                // The focused row's ID is looked up as the equipment card (UKS_Sprzet) it is. Its
                // group and kind numbers are compared with the existing items; the new-card row has
                // no card yet, so nothing matches it here.
                UKS_Sprzet thisTowar = xModel.MyUnitOfWork.GetObjectByKey(typeof(UKS_Sprzet), ID) as UKS_Sprzet;
                // Another numbered line with the same NrGrupy and NrRodzaju as the focused card
                // causes a refusal. For example, an existing line with group 3, kind 4 blocks a
                // second card with group 3, kind 4.
                UKS_Sprzet_Pozycja p2 = xModel.Pozycja.FirstOrDefault(r => (r.EditNr != 0 && (
                    ((UKS_Sprzet_Grupa)r.Grupa).NrGrupy == thisTowar?.Grupa?.NrGrupy &&
                    ((UKS_Sprzet_Grupa_Rodzaj)r.Grupa_Rodzaj).NrRodzaju == thisTowar?.Grupa_Rodzaj?.NrRodzaju
                )));
                if (p2 != null && Convert.ToString(cmbTowar.EditValue) != "-1")
                {
                    MessageBox.Show("Programy WINAS/WINADR: \nnie pozwalajƒÖ wybraƒá dw√≥ch rekord√≥w, \nkt√≥re maja ten sam numer grupy i numer rodzaju.", "Nieprawid≈Çowa zawarto≈õƒá", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTowar.ShowPopup();
                    return;
                }

                if (Convert.ToString(cmbTowar.EditValue) == "-2")//Dodaj kartƒô
                {
                    string PolaWymagane = @"
                Program wymaga wype≈Çnienia poni≈ºszych p√≥l:
                ‚Ä¢ kod towaru - musi byƒá wiƒôkszy ni≈º zero
                ‚Ä¢ zakres od
                ‚Ä¢ kod cpv
                ‚Ä¢ masa z opakowaniami
                ‚Ä¢ masa bez opakowa≈Ñ

                Zakres sƒÖ przedstawiony w rokach wiek pe≈Çny np. 1999 albo 2999 itd.
                W polu z opakowaniami program wykrywa rodzaj opakowania na podstawie podanego kodu CPV i kg całkowite zostaje przypisane do odpowiedniego typu, reszta to elementy 
                wchodzace w sk≈Çad strumienia odpad√≥w,kt√≥re sk≈ÇadajƒÖ siƒô z r√≥≈ºnych komponent√≥w, ale niemo≈ºliwe jest ich rozdzielenie, 
                w nastƒôpstwie tego traktuje siƒô to jako odpad produktu poo≈ºywczego lub stanowiƒÖcy wsad przy produkncja produkt√≥w spo≈ºywczych (140623-obwieszczenie Przykladnego)
                
                ";

                    // Required-field checks on the focused row. Convert.ToDecimal on a null string
                    // gives 0, so a missing KodTowaru, Brutto or Netto fails like a zero.
                    // KodTowaru "0" fails (below 0.5) and "1" passes; Brutto or Netto below 0.01
                    // fails.
                    bool Pola1 = Convert.ToDecimal((string)cmbTowar.GetColumnValue("KodTowaru")) < 0.5M;
                    bool Pola2 = String.IsNullOrWhiteSpace((string)cmbTowar.GetColumnValue("DataOd"));
                    bool Pola3 = String.IsNullOrWhiteSpace((string)cmbTowar.GetColumnValue("KodCPV"));
                    bool Pola4 = Convert.ToDecimal((string)cmbTowar.GetColumnValue("Brutto")) < 0.01M;
                    bool Pola5 = Convert.ToDecimal((string)cmbTowar.GetColumnValue("Netto")) < 0.01M;

                    if (Pola1 || Pola2 || Pola3 || Pola4 || Pola5)
                    {
                        MessageBox.Show(PolaWymagane);
                        return;
                    }
                    // Looks for a range whose Rok is at least DataOd and whose RokDo is at most
                    // DataOd. The trailing true is FindObject's selectDeleted flag, so deleted
                    // ranges are found too.
                    UKS_Sprzet_Grupa_Zakres z = xModel.MyUnitOfWork.FindObject(typeof(UKS_Sprzet_Grupa_Zakres), CriteriaOperator.And(
                        new BinaryOperator("Rok", ((string)cmbTowar.GetColumnValue("DataOd")), BinaryOperatorType.GreaterOrEqual),
                        new BinaryOperator("RokDo", ((string)cmbTowar.GetColumnValue("DataOd")), BinaryOperatorType.LessOrEqual)), true) as UKS_Sprzet_Grupa_Zakres;
                    // A new range gets Rok and RokDo both equal to DataOd, so the lookup above
                    // finds it for the same DataOd next time.
                    if (z == null)//Je≈õli pusty dodaj nowy zakres
                    {
                        z = new UKS_Sprzet_Grupa_Zakres(xModel.MyUnitOfWork);
                        z.Rok = ((string)cmbTowar.GetColumnValue("DataOd"));
                        z.RokDo = ((string)cmbTowar.GetColumnValue("DataOd"));
                    }
                    // Each level is committed as soon as it is found or made. A later return, for
                    // a blank name or a duplicate, still leaves range, group and kind stored.
                    z.MyUnitOfWork.CommitChanges();

                    // The group is looked up by the NumerGrupy text within this range. A new one
                    // takes its number and name from the form and is added to the range's Grupy.
                    UKS_Sprzet_Grupa g= xModel.MyUnitOfWork.FindObject(typeof(UKS_Sprzet_Grupa),CriteriaOperator.And(
                        new BinaryOperator("NumerGrupy", NumerGrupy.Text),
                        new BinaryOperator("Zakres.Oid", z.Oid)), true) as UKS_Sprzet_Grupa;
                    if (g == null)//Je≈õli pusty dodaj nowƒÖ grupƒô
                    {
                        g = new UKS_Sprzet_Grupa(xModel.MyUnitOfWork);
                        g.NrGrupy = NumerGrupy.Text;
                        g.NazwaGrupy = NazwaGrupy.Text;
                        z.Grupy.Add(g);
                    }
                    g.MyUnitOfWork.CommitChanges();

                    // The kind works the same way, scoped to the group and added to its Rodzaje.
                    UKS_Sprzet_Grupa_Rodzaj r = xModel.MyUnitOfWork.FindObject(typeof(UKS_Sprzet_Grupa_Rodzaj), CriteriaOperator.And(
                        new BinaryOperator("NrRodzaju", NumerRodzaju.Text),
                        new BinaryOperator("Grupa.Oid", g.Oid)), true) as UKS_Sprzet_Grupa_Rodzaj;
                    if (r == null)//Je≈õli pusty dodaj nowy rodzaj
                    {
                        r = new UKS_Sprzet_Grupa_Rodzaj(xModel.MyUnitOfWork);
                        r.NrRodzaju = NumerRodzaju.Text;
                        r.NazwaRodzaju = NazwaRodzaju.Text;
                        g.Rodzaje.Add(r);
                    }
                    r.MyUnitOfWork.CommitChanges();

                    // This name check comes after the three commits above.
                    if (NazwaSprzetu.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Program wymaga podania nazwy towaru", "Brak nazwy towaru");
                        NazwaSprzetu.Focus();
                        return;
                    }
                    // Duplicate test for the new-card path: same group, same kind, a name matching
                    // the typed text with Like, and the same TowarID. The false argument excludes
                    // deleted lines.
                    UKS_Sprzet_Pozycja ps = xModel.MyUnitOfWork.FindObject(typeof(UKS_Sprzet_Pozycja), CriteriaOperator.And(
                        new BinaryOperator("Grupa.Oid", g.Oid),
                        new BinaryOperator("Grupa_Rodzaj.Oid", r.Oid),
                        new BinaryOperator("NazwaSprzetu", NazwaSprzetu.Text, BinaryOperatorType.Like),
                        new BinaryOperator("TowarID", cmbTowar.GetColumnValue("ID"))), false) as UKS_Sprzet_Pozycja;
                    if (ps == null)
                    {
                        // The card is committed once with group, kind and name. It is committed
                        // again after the location numbers from the three selectors and the
                        // focused row's fields are copied onto it.
                        UKS_Sprzet s = new UKS_Sprzet(xModel.MyUnitOfWork);
                        s.Grupa = g;
                        s.Grupa_Rodzaj = r;
                        s.NazwaSprzetu = NazwaSprzetu.Text;
                        s.MyUnitOfWork.CommitChanges();

                        // Uzupe≈Çnij informacje o karcie
                        s.NrWojewodztwa = ((Wojewodztwo)Wojewodztwo.GetValue("Wojewodztwo")).Nr;
                        s.NrPowiatu = ((Powiat)Powiat.GetValue("Powiat")).Nr;
                        s.NrGminy = ((Gmina)Gmina.GetValue("Gmina")).Nr;
                        s.Status = GridView.GetFocusedRowCellDisplayText("Status");
                        s.DataOd = Convert.ToDateTime((string)GridView.GetFocusedRowCellValue("DataOd"));

                        // DataOd must parse as a date. A blank DataDo leaves the card with no end
                        // date (null).
                        if (String.IsNullOrWhiteSpace((string)GridView.GetFocusedRowCellValue("DataDo")))
                            s.DataDo = null;
                        else
                            s.DataDo = Convert.ToDateTime((string)GridView.GetFocusedRowCellValue("DataDo"));

                        // Numeric row fields go through Convert from string: a null cell becomes
                        // 0, and a non-numeric one throws.
                        s.Brutto = Convert.ToDecimal((string)GridView.GetFocusedRowCellValue("Brutto"));
                        s.Netto = Convert.ToDecimal((string)GridView.GetFocusedRowCellValue("Netto"));
                        s.KodCPV = (string)GridView.GetFocusedRowCellValue("KodCPV");
                        s.KodTowaru = (string)GridView.GetFocusedRowCellValue(colKodTowaru);
                        s.KodCPA = (string)GridView.GetFocusedRowCellValue("KodCPA");
                        s.Cena = Convert.ToDecimal((string)GridView.GetFocusedRowCellValue("Cena"));
                        s.Koszty = Convert.ToDecimal((string)GridView.GetFocusedRowCellValue("Koszty"));
                        s.Ilosc = Convert.ToDecimal((string)GridView.GetFocusedRowCellValue("Ilosc"));
                        s.Waluta = Convert.ToString((string)GridView.GetFocusedRowCellValue("Waluta"));
                        s.KategoriaOpakowania = Convert.ToInt32((string)GridView.GetFocusedRowCellValue("KategoriaOpakowania"));
                        s.Tresci = Convert.ToInt32((string)GridView.GetFocusedRowCellValue("Tresci"));
                        s.TrzecieNarzedzie = Convert.ToBoolean(GridView.GetFocusedRowCellValue("TrzecieNarzedzie"));
                        s.OpakowaniaTetraPak = Convert.ToBoolean(GridView.GetFocusedRowCellValue("OpakowaniaTetraPak"));
                        s.NrZrodlaPochodzenia1 = Convert.ToInt32((string)GridView.GetFocusedRowCellValue("NrZrodlaPochodzenia1"));
                        s.MetodaSzacowania = Convert.ToString((string)GridView.GetFocusedRowCellValue("MetodaSzacowania"));

                        decimal tworzywoSztuczne = 0;
                        // For KategoriaOpakowania 1 to 4, IloscSztuktworzyw ends up equal to the
                        // row's Netto; for any other category it is 0. Category 2 with Netto 3.5
                        // gives 3.5; category 5 gives 0.
                        switch (Convert.ToInt32(cmbTowar.GetColumnValue("KategoriaOpakowania")))
                        {
                            case 1:
                                tworzywoSztuczne = Convert.ToDecimal(tworzywoSztuczne);
                                tworzywoSztuczne += Convert.ToDecimal(cmbTowar.GetColumnValue("Netto"));
                                break;
                            case 2:
                                tworzywoSztuczne = Convert.ToDecimal(tworzywoSztuczne);
                                tworzywoSztuczne += Convert.ToDecimal(cmbTowar.GetColumnValue("Netto"));
                                break;
                            case 3:
                                tworzywoSztuczne = Convert.ToDecimal(tworzywoSztuczne);
                                tworzywoSztuczne += Convert.ToDecimal(cmbTowar.GetColumnValue("Netto"));
                                break;
                            case 4:
                                tworzywoSztuczne = Convert.ToDecimal(tworzywoSztuczne);
                                tworzywoSztuczne += Convert.ToDecimal(cmbTowar.GetColumnValue("Netto"));
                                break;
                            default:
                                break;
                        }
                        s.IloscSztuktworzyw = Convert.ToDecimal(tworzywoSztuczne);
                        // IloscSztukprodukt is filled from Szt only when the Tresci display text
                        // is "W"; otherwise it is not set here.
                        if (GridView.GetFocusedRowCellDisplayText("Tresci") == "W")
                            s.IloscSztukprodukt = Convert.ToDecimal(cmbTowar.GetColumnValue("Szt"));

                        s.MyUnitOfWork.CommitChanges();

                        // The line is created in the same unit of work and linked to the card and
                        // to xModel.
                        UKS_Sprzet_Pozycja p = new UKS_Sprzet_Pozycja(xModel.MyUnitOfWork);
                        p.Sprzet = s;
                        p.xModel = xModel;
                        // EditNr is one above the highest existing number, and 1 for the first
                        // line because DefaultIfEmpty supplies 0. Existing numbers 1, 2 and 5 give
                        // 6.
                        p.EditNr = (from r1 in xModel.Pozycja select r1.EditNr).DefaultIfEmpty().Max() + 1;

                        // Miesiƒôczna ilo≈õƒá w przeliczeniu na 1 osobƒô
                        decimal ilosc = Convert.ToDecimal(cmbTowar.GetColumnValue("Ilosc"));

                        // Prze≈ÇƒÖcz w roczn√° ilo≈õƒá na 1 osobƒô
                        ilosc = ilosc * 12;

                        // PrzemnO≈º przez ilosc_brutto z odpowiedn√≥w karty, by uzyskaƒá roczne zu≈ºycie odpadu
                        ilosc *= Convert.ToDecimal(cmbTowar.GetColumnValue("Brutto"));

                        // Worked example: Ilosc 2 and Brutto 1.5 give 2×12=24, then 24×1.5=36 for
                        // Wydano, and 36×0.2=7.2 for IloscBrutto.
                        p.Wydano = ilosc;

                        // Wsp√≥≈Çczynnik 1/5 ilosc_brutto przypomina roczne zu≈ºycie sprzƒôtu
                        ilosc *= 0.2M;
                        p.IloscBrutto = ilosc;

                        p.CenaNetto = Convert.ToDecimal(cmbTowar.GetColumnValue("Cena"));

                        // Miesiƒôczna masa odpadu w przeliczeniu na 1 osobƒô
                        decimal masa = Convert.ToDecimal(cmbTowar.GetColumnValue("Ilosc"));

                        // Prze≈ÇƒÖcz w roczn√° masƒô na 1 osobƒô
                        masa = masa * 12;

                        // Wyznacz masƒô umownƒÖ
                        masa *= Convert.ToDecimal(cmbTowar.GetColumnValue("Netto"));
                        // With the same Ilosc 2 and Netto 0.5: 24×0.5=12 for MasaPozostala, then
                        // 12×0.2=2.4 for Masa. With Cena 10, WartoscNetto becomes 24.
                        p.MasaPozostala = masa;

                        // Wsp√≥≈Çczynnik 1/5 s≈Çu≈ºy do wyznaczenia rocznej masy umownej sprzƒôtu
                        masa *= 0.2M;
                        p.Masa = masa;
                        p.WartoscNetto = p.Masa * p.CenaNetto;

                        // Koszt utylizacji
                        p.Koszty = Convert.ToDecimal(cmbTowar.GetColumnValue("Koszty"));
                        p.TowarID = Convert.ToInt32(cmbTowar.GetColumnValue("ID"));

                        // A nonzero NrZrodlaPochodzenia1 selects the first source entry, and zero
                        // selects the second. cmb_ZrodloPochodzenia needs at least two entries for
                        // these indexes. The selection then feeds the source check in the OK
                        // handler.
                        if (Convert.ToInt32(cmbTowar.GetColumnValue("NrZrodlaPochodzenia1")) != 0)
                        {
                            cmb_ZrodloPochodzenia.SelectedItem = (ComboBoxPozycja)cmb_ZrodloPochodzenia.Properties.Items[0];
                        }
                        else
                        {
                            cmb_ZrodloPochodzenia.SelectedItem = (ComboBoxPozycja)cmb_ZrodloPochodzenia.Properties.Items[1];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ta sama pozycja, z wybranym numerem grupy \n, rodzaju i nazwƒÖ sprzƒôtu, ju≈º zosta≈Ça dodana jako odpad.", "Niedozwolone dublowanie pozycji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbTowar.ShowPopup();
                        return;
                    }
                }
                else//Wybierz kartƒô
                {
                    // Existing-card path: the ID must resolve to a UKS_Sprzet in the item's unit
                    // of work.
                    UKS_Sprzet s = xModel.MyUnitOfWork.GetObjectByKey(typeof(UKS_Sprzet), ID) as UKS_Sprzet;
                    if (s == null)
                    {
                        MessageBox.Show("Wskazany towar nie zosta≈Ç odszukany, sproboj wyszukaƒá ponownie.");
                        return;
                    }
                    UKS_Sprzet_Pozycja ps;
                    // Here a duplicate is a non-deleted line on the same card with the same
                    // TowarID.
                    ps = xModel.MyUnitOfWork.FindObject(typeof(UKS_Sprzet_Pozycja), CriteriaOperator.And(
                        new BinaryOperator("Sprzet.Oid", s.Oid),
                        new BinaryOperator("TowarID", cmbTowar.GetColumnValue("ID"))), false) as UKS_Sprzet_Pozycja;
                    if (ps == null)
                    {
                        // Same line construction and figures as in the new-card path above.
                        UKS_Sprzet_Pozycja p = new UKS_Sprzet_Pozycja(xModel.MyUnitOfWork);
                        p.Sprzet = s;
                        p.xModel = xModel;
                        p.EditNr = (from r1 in xModel.Pozycja select r1.EditNr).DefaultIfEmpty().Max() + 1;

                        // Miesiƒôczna ilo≈õƒá w przeliczeniu na 1 osobƒô
                        decimal ilosc = Convert.ToDecimal(cmbTowar.GetColumnValue("Ilosc"));

                        // Prze≈ÇƒÖcz w roczn√° ilo≈õƒá na 1 osobƒô
                        ilosc = ilosc * 12;

                        // PrzemnO≈º przez ilosc_brutto z odpowiedn√≥w karty, by uzyskaƒá roczne zu≈ºycie odpadu
                        ilosc *= Convert.ToDecimal(cmbTowar.GetColumnValue("Brutto"));

                        p.Wydano = ilosc;

                        // Wsp√≥≈Çczynnik 1/5 ilosc_brutto przypomina roczne zu≈ºycie sprzƒôtu
                        ilosc *= 0.2M;
                        p.IloscBrutto = ilosc;

                        p.CenaNetto = Convert.ToDecimal(cmbTowar.GetColumnValue("Cena"));

                        // Miesiƒôczna masa odpadu w przeliczeniu na 1 osobƒô
                        decimal masa = Convert.ToDecimal(cmbTowar.GetColumnValue("Ilosc"));

                        // Prze≈ÇƒÖcz w roczn√° masƒô na 1 osobƒô
                        masa = masa * 12;

                        // Wyznacz masƒô umownƒÖ
                        masa *= Convert.ToDecimal(cmbTowar.GetColumnValue("Netto"));

                        p.MasaPozostala = masa;

                        // Wsp√≥≈Çczynnik 1/5 s≈Çu≈ºy do wyznaczenia rocznej masy umownej sprzƒôtu
                        masa *= 0.2M;
                        p.Masa = masa;
                        p.WartoscNetto = p.Masa * p.CenaNetto;

                        // Koszt utylizacji
                        p.Koszty = Convert.ToDecimal(cmbTowar.GetColumnValue("Koszty"));
                        p.TowarID = Convert.ToInt32(cmbTowar.GetColumnValue("ID"));

                        // In this path a nonzero NrZrodlaPochodzenia1 selects the second source
                        // entry, and zero selects the first.
                        if (Convert.ToInt32(cmbTowar.GetColumnValue("NrZrodlaPochodzenia1")) != 0)
                        {
                            cmb_ZrodloPochodzenia.SelectedItem = (ComboBoxPozycja)cmb_ZrodloPochodzenia.Properties.Items[1];
                        }
                        else
                        {
                            cmb_ZrodloPochodzenia.SelectedItem = (ComboBoxPozycja)cmb_ZrodloPochodzenia.Properties.Items[0];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ta sama pozycja ju≈º zosta≈Ça dodana jako odpad.", "Niedozwolone dublowanie pozycji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbTowar.ShowPopup();
                        return;
                    }
                }
            }
        }

        /// <summary>The record cards picked for the line; they go on it when OK stores it.</summary>
        xKEO kartaKEO;
        KEZSEiE kartaKEZSEiE;

        private void Menu_KartyEwidencji_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The KEO card picked from the cards; its number is shown.
            Obsluga.WyborSlownika(typeof(xKEO), null, ref kartaKEO, null, null, "Numer");
            // The text changes only when a card is held after the picker returns. OK later copies
            // the card onto the line.
            if (kartaKEO != null) KartaEwidencji.Text = kartaKEO.Numer;
        }

        private void Menu_KartyEwidencji_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The equipment record card (KEZSEiE) picked from the cards; its number is shown.
            Obsluga.WyborSlownika(typeof(KEZSEiE), null, ref kartaKEZSEiE, null, null, "Numer");
            // As with KEO, the text changes only when a card is held after the picker returns.
            if (kartaKEZSEiE != null) KartaEwidencji.Text = kartaKEZSEiE.Numer;
        }

        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void IloscBrutto_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens Formatowanie_Edytuj_Pozycje and, on OK, sets editor availability from Wersja. At
        /// 0, Masa itself is enabled while the layout items of IloscBrutto and Masa are disabled.
        /// At 999 or more, Masa is disabled and both layout items are enabled.
        /// </summary>
        private void Przycisk_DostosujWyglad_Click(object sender, EventArgs e)
        {
            Formatowanie_Edytuj_Pozycje w = new Formatowanie_Edytuj_Pozycje();
            if (w.ShowDialog() == DialogResult.OK)
            {
                Masa.Enabled = Wersja == 0;
                layoutControlItem19.Enabled = Wersja >= 999;
                layoutControlItem1.Enabled = Wersja >= 999;
            }
        }

        private void cmb_Jednostka_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the bar manager, the popup menu and Dane_Sprzet. The base call
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the line window's controls and hooks its handlers. Dane_Sprzet holds UKS_Sprzet
        /// objects and feeds cmbTowar with ValueMember ID, the value the Wybierz handler compares
        /// with "-1" and "-2". Wojewodztwo, Powiat and Gmina are the Lokalizacja_Wybor selectors
        /// that WykryjKEO and Wybierz query.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NazwaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.NazwaSprzetuKontener = new DevExpress.XtraLayout.LayoutControlItem();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.kod_odpadu = new DevExpress.XtraLayout.LayoutControlItem();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.rodzaj_odpadu = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grupa_i_rodzaj = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmb_ZrodloPochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.zrodlo_pochodzenia = new DevExpress.XtraLayout.LayoutControlItem();
            this.wartosc_netto = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Masa = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.jednostkaKon = new DevExpress.XtraLayout.LayoutControlItem();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WybierzNazweSprzetu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.KodOdpaduSzukaj = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmb_Jednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
            this.IloscSztuk = new DevExpress.XtraEditors.SpinEdit();
            this.NazwaGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NumerGrupy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Menu_KartyEwidencji_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KartyEwidencji_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KartyEwidencji = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane_Sprzet = new DevExpress.Xpo.XPCollection(this.components);
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Wydano = new DevExpress.XtraEditors.CalcEdit();
            this.Kontener_Wydano = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IloscBrutto = new DevExpress.XtraEditors.CalcEdit();
            this.Zanieczyszczenia = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_DostosujWyglad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdpadyKomunalne = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.UUID = new DevExpress.XtraEditors.TextEdit();
            this.Wojewodztwo = new Allemex.Odpady.Lokalizacja_Wybor();
            this.Powiat = new Allemex.Odpady.Lokalizacja_Wybor();
            this.Gmina = new Allemex.Odpady.Lokalizacja_Wybor();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.NazwaSprzetu);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.layoutControl1.Controls.Add(this.RodzajOdpadu);
            this.layoutControl1.Controls.Add(this.cmb_ZrodloPochodzenia);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Masa);
            this.layoutControl1.Controls.Add(this.CenaNetto);
            this.layoutControl1.Controls.Add(this.WybierzKodOdpadu);
            this.layoutControl1.Controls.Add(this.WybierzNazweSprzetu);
            this.layoutControl1.Controls.Add(this.Przycisk_Wybierz);
            this.layoutControl1.Controls.Add(this.KodOdpaduSzukaj);
            this.layoutControl1.Controls.Add(this.cmb_Jednostka);
            this.layoutControl1.Controls.Add(this.WartoscNetto);
            this.layoutControl1.Controls.Add(this.IloscSztuk);
            this.layoutControl1.Controls.Add(this.NazwaGrupy);
            this.layoutControl1.Controls.Add(this.NumerGrupy);
            this.layoutControl1.Controls.Add(this.NazwaRodzaju);
            this.layoutControl1.Controls.Add(this.NumerRodzaju);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.KartaEwidencji);
            this.layoutControl1.Controls.Add(this.cmbTowar);
            this.layoutControl1.Controls.Add(this.Wydano);
            this.layoutControl1.Controls.Add(this.IloscBrutto);
            this.layoutControl1.Controls.Add(this.Zanieczyszczenia);
            this.layoutControl1.Controls.Add(this.Przycisk_DostosujWyglad);
            this.layoutControl1.Controls.Add(this.OdpadyKomunalne);
            this.layoutControl1.Controls.Add(this.UUID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.HideCustomization += new System.EventHandler(this.layoutControl1_HideCustomization);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem5,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.NazwaSprzetuKontener,
            this.layoutControlItem7,
            this.kod_odpadu,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.grupa_i_rodzaj,
            this.layoutControlItem12,
            this.layoutControlItem9,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.rodzaj_odpadu,
            this.layoutControlItem3,
            this.zrodlo_pochodzenia,
            this.layoutControlItem21,
            this.simpleSeparator1,
            this.layoutControlItem1,
            this.jednostkaKon,
            this.layoutControlItem4,
            this.Kontener_Wydano,
            this.layoutControlItem19,
            this.layoutControlItem18,
            this.layoutControlItem2,
            this.wartosc_netto,
            this.layoutControlItem22,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem10,
            this.layoutControlItem20,
            this.emptySpaceItem8,
            this.layoutControlItem10,
            this.layoutControlItem11});
            // 
            // layout items
            // 
            this.rodzaj_odpadu.Name = "rodzaj_odpadu";
            this.grupa_i_rodzaj.Name = "grupa_i_rodzaj";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.NazwaSprzetuKontener.Control = this.NazwaSprzetu;
            this.NazwaSprzetuKontener.Name = "NazwaSprzetuKontener";
            this.NazwaSprzetuKontener.Text = "Nazwa sprzętu";
            this.kod_odpadu.Control = this.KodOdpadu;
            this.kod_odpadu.Name = "kod_odpadu";
            this.kod_odpadu.Text = "Kod odpadu";
            this.layoutControlItem3.Control = this.RodzajOdpadu;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Rodzaj odpadu";
            this.zrodlo_pochodzenia.Control = this.cmb_ZrodloPochodzenia;
            this.zrodlo_pochodzenia.Name = "zrodlo_pochodzenia";
            this.zrodlo_pochodzenia.Text = "Źródło pochodzenia";
            this.wartosc_netto.Control = this.WartoscNetto;
            this.wartosc_netto.Name = "wartosc_netto";
            this.wartosc_netto.Text = "Wartość netto";
            this.layoutControlItem10.Control = this.Przycisk_OK;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem11.Control = this.Przycisk_Anuluj;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem1.Control = this.Masa;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Masa";
            this.jednostkaKon.Control = this.cmb_Jednostka;
            this.jednostkaKon.Name = "jednostkaKon";
            this.jednostkaKon.Text = "Jednostka";
            this.layoutControlItem2.Control = this.CenaNetto;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Cena netto";
            this.layoutControlItem4.Control = this.IloscSztuk;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Ilość sztuk";
            this.layoutControlItem6.Control = this.WybierzKodOdpadu;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.WybierzNazweSprzetu;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem5.Control = this.Przycisk_Wybierz;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem8.Control = this.KodOdpaduSzukaj;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Szukaj kodu";
            this.layoutControlItem9.Control = this.NazwaGrupy;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Nazwa grupy";
            this.layoutControlItem12.Control = this.NumerGrupy;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Numer grupy";
            this.layoutControlItem13.Control = this.NazwaRodzaju;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Nazwa rodzaju";
            this.layoutControlItem14.Control = this.NumerRodzaju;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Numer rodzaju";
            this.layoutControlItem15.Control = this.KartaEwidencji;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Karta ewidencji";
            this.layoutControlItem16.Control = this.dropDownButton1;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17.Control = this.cmbTowar;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "Towar";
            this.Kontener_Wydano.Control = this.Wydano;
            this.Kontener_Wydano.Name = "Kontener_Wydano";
            this.Kontener_Wydano.Text = "Wydano";
            this.layoutControlItem19.Control = this.IloscBrutto;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Text = "Ilość brutto";
            this.layoutControlItem18.Control = this.Zanieczyszczenia;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Zanieczyszczenia %";
            this.layoutControlItem20.Control = this.Przycisk_DostosujWyglad;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem21.Control = this.OdpadyKomunalne;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem22.Control = this.UUID;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Text = "UUID";
            // 
            // editors
            // 
            this.NazwaSprzetu.Name = "NazwaSprzetu";
            this.KodOdpadu.Name = "KodOdpadu";
            this.RodzajOdpadu.Name = "RodzajOdpadu";
            this.cmb_ZrodloPochodzenia.Name = "cmb_ZrodloPochodzenia";
            this.Masa.Name = "Masa";
            this.Masa.EditValueChanged += new System.EventHandler(this.Masa_EditValueChanged);
            this.CenaNetto.Name = "CenaNetto";
            this.CenaNetto.EditValueChanged += new System.EventHandler(this.CenaNetto_EditValueChanged);
            this.WartoscNetto.Name = "WartoscNetto";
            this.IloscSztuk.Name = "IloscSztuk";
            this.WybierzKodOdpadu.Name = "WybierzKodOdpadu";
            this.WybierzKodOdpadu.EditValue = "Wybierz kod odpadu";
            this.WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.WybierzKodOdpadu_OpenLink);
            this.WybierzNazweSprzetu.Name = "WybierzNazweSprzetu";
            this.WybierzNazweSprzetu.EditValue = "Wybierz nazwę sprzętu";
            this.WybierzNazweSprzetu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.WybierzNazweSprzetu_OpenLink);
            this.KodOdpaduSzukaj.Name = "KodOdpaduSzukaj";
            this.KodOdpaduSzukaj.EditValueChanged += new System.EventHandler(this.KodOdpaduSzukaj_EditValueChanged);
            this.cmb_Jednostka.Name = "cmb_Jednostka";
            this.cmb_Jednostka.SelectedIndexChanged += new System.EventHandler(this.cmb_Jednostka_SelectedIndexChanged);
            this.NazwaGrupy.Name = "NazwaGrupy";
            this.NumerGrupy.Name = "NumerGrupy";
            this.NazwaRodzaju.Name = "NazwaRodzaju";
            this.NumerRodzaju.Name = "NumerRodzaju";
            this.KartaEwidencji.Name = "KartaEwidencji";
            this.Wydano.Name = "Wydano";
            this.IloscBrutto.Name = "IloscBrutto";
            this.IloscBrutto.EditValueChanged += new System.EventHandler(this.IloscBrutto_EditValueChanged);
            this.Zanieczyszczenia.Name = "Zanieczyszczenia";
            this.OdpadyKomunalne.Name = "OdpadyKomunalne";
            this.OdpadyKomunalne.Properties.Caption = "Odpady komunalne";
            this.UUID.Name = "UUID";
            this.Wojewodztwo.Name = "Wojewodztwo";
            this.Powiat.Name = "Powiat";
            this.Gmina.Name = "Gmina";
            // 
            // cmbTowar
            // 
            this.cmbTowar.Name = "cmbTowar";
            this.Dane_Sprzet.ObjectType = typeof(Allemex.Odpady.UKS_Sprzet);
            this.cmbTowar.Properties.DataSource = this.Dane_Sprzet;
            this.cmbTowar.Properties.ValueMember = "ID";
            this.cmbTowar.Properties.View = this.dsSearchLookUpEdit1View;
            this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colKodTowaru,
            this.colNumerGrupy,
            this.colNumerRodzaju,
            this.colZrodloPochodzenia_Opis,
            this.colKodOdpadu});
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colNumerGrupy.FieldName = "NumerGrupy";
            this.colNumerGrupy.Name = "colNumerGrupy";
            this.colNumerGrupy.Visible = true;
            this.colNumerRodzaju.FieldName = "NumerRodzaju";
            this.colNumerRodzaju.Name = "colNumerRodzaju";
            this.colNumerRodzaju.Visible = true;
            this.colZrodloPochodzenia_Opis.FieldName = "ZrodloPochodzenia.Opis";
            this.colZrodloPochodzenia_Opis.Name = "colZrodloPochodzenia_Opis";
            this.colZrodloPochodzenia_Opis.Visible = true;
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            // 
            // buttons
            // 
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Wybierz.Name = "Przycisk_Wybierz";
            this.Przycisk_Wybierz.Text = "Wybierz";
            this.Przycisk_Wybierz.Click += new System.EventHandler(this.Przycisk_Wybierz_Click);
            this.Przycisk_DostosujWyglad.Name = "Przycisk_DostosujWyglad";
            this.Przycisk_DostosujWyglad.Text = "Dostosuj wygląd";
            this.Przycisk_DostosujWyglad.Click += new System.EventHandler(this.Przycisk_DostosujWyglad_Click);
            this.dropDownButton1.DropDownControl = this.Menu_KartyEwidencji;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Text = "Karty ewidencji";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Menu_KartyEwidencji_KEO,
            this.Menu_KartyEwidencji_KEZSEiE});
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
            // Menu_KartyEwidencji
            // 
            this.Menu_KartyEwidencji_KEO.Caption = "KEO";
            this.Menu_KartyEwidencji_KEO.Name = "Menu_KartyEwidencji_KEO";
            this.Menu_KartyEwidencji_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartyEwidencji_KEO_ItemClick);
            this.Menu_KartyEwidencji_KEZSEiE.Caption = "KEZSEiE";
            this.Menu_KartyEwidencji_KEZSEiE.Name = "Menu_KartyEwidencji_KEZSEiE";
            this.Menu_KartyEwidencji_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartyEwidencji_KEZSEiE_ItemClick);
            this.Menu_KartyEwidencji.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KartyEwidencji_KEO),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KartyEwidencji_KEZSEiE)});
            this.Menu_KartyEwidencji.Manager = this.PaskiNarzedzi;
            this.Menu_KartyEwidencji.Name = "Menu_KartyEwidencji";
            // 
            // UKS_Sprzet_Pozycja_Okno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UKS_Sprzet_Pozycja_Okno";
            this.Load += new System.EventHandler(this.UKS_Sprzet_Pozycja_Okno_Load);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit NazwaSprzetu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem NazwaSprzetuKontener;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem kod_odpadu;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlGroup rodzaj_odpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup grupa_i_rodzaj;
        /// <summary>
        /// The selected ComboBoxPozycja's NrPoz is stored as ZrodloPochodzenia and decides whether
        /// an empty waste code is allowed.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ZrodloPochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem zrodlo_pochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem wartosc_netto;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CalcEdit Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem jednostkaKon;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.HyperLinkEdit WybierzKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.HyperLinkEdit WybierzNazweSprzetu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit KodOdpaduSzukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Jednostka;
        /// <summary>
        /// Kept equal to Masa × CenaNetto by the two change handlers.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit WartoscNetto;
        private DevExpress.XtraEditors.SpinEdit IloscSztuk;
        private DevExpress.XtraEditors.TextEdit NazwaGrupy;
        private DevExpress.XtraEditors.TextEdit NumerGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit NazwaRodzaju;
        private DevExpress.XtraEditors.TextEdit NumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.TextEdit KartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_KartyEwidencji_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KartyEwidencji_KEZSEiE;
        private DevExpress.XtraBars.PopupMenu Menu_KartyEwidencji;
        /// <summary>
        /// Its EditValue is the ID of the focused equipment row; "-1" and "-2" are handled
        /// specially by Wybierz.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// WykryjKEO replaces its criteria and sorting each time the window loads.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Sprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraEditors.CalcEdit Wydano;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Wydano;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CalcEdit IloscBrutto;
        private DevExpress.XtraEditors.CalcEdit Zanieczyszczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DostosujWyglad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit OdpadyKomunalne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit UUID;
        private Allemex.Odpady.Lokalizacja_Wybor Wojewodztwo;
        private Allemex.Odpady.Lokalizacja_Wybor Powiat;
        private Allemex.Odpady.Lokalizacja_Wybor Gmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    }
}
