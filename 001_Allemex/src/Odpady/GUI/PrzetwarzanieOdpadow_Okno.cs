/*
 * Edits one waste-processing document held in a unit of work that the caller supplies. The header
 * goes into editors, and three tabs hold the processed (source) lines, the produced (target) lines
 * and the attached files. Load copies the model into the editors and binds the grids to the
 * model's line collections; ZapiszDokument copies the editors back, and the OK buttons commit the
 * session. Adding, editing, removing and sorting lines ends in the grids' double-click handlers,
 * which recompute the FMO base through Wyliczenia and show an FMO dialog; accepting that dialog
 * switches the document to automatic FMO and commits. Files are converted, moved into a folder
 * named after the document and registered on the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using DevExpress.Skins;
using Allemex.Odpady.Model;
using Allemex.Dodatki;

namespace Allemex.Odpady.GUI
{
    public partial class PrzetwarzanieOdpadow_Okno : XtraForm
    {
        /// <summary>
        /// The caller sets _sesja and _model through Sesja and xModel before the form is shown.
        /// Load and every handler use them without null checks, and all lines, lookups and commits
        /// go through this one unit of work.
        /// </summary>
        private UnitOfWork _sesja;
        public UnitOfWork Sesja { get { return _sesja; } set { _sesja = value; } }
        private PrzetwarzanieOdpadow _model;
        public PrzetwarzanieOdpadow xModel { get { return _model; } set { _model = value; } }

        public PrzetwarzanieOdpadow_Okno()
        {
            InitializeComponent();

            // Ustaw format daty na YYYY-MM-DD (ISO 8601)
            DataWystawienia.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            // Both date editors show and accept a four-digit year, the month and the day, joined
            // by hyphens. UseMaskAsDisplayFormat makes the shown text follow the edit mask.
            DataWystawienia.Properties.DisplayFormat.FormatType   = DevExpress.Utils.FormatType.DateTime;
            DataWystawienia.Properties.Mask.EditMask              = "yyyy-MM-dd";
            DataWystawienia.Properties.Mask.UseMaskAsDisplayFormat = true;

            DataPrzetworzenia.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            DataPrzetworzenia.Properties.DisplayFormat.FormatType   = DevExpress.Utils.FormatType.DateTime;
            DataPrzetworzenia.Properties.Mask.EditMask              = "yyyy-MM-dd";
            DataPrzetworzenia.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        #region Drukowanie

        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All three print-menu items share this handler. Only the Zapisz item leads to an
            // action; Drukuj and Podglad run nothing here.
            if (e.Item == MenuDrukowanie_Zapisz)
            {
                Wydruk_Zapisz_ItemClick(null, null);
            }
        }

        private void Wydruk_Zapisz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The storage key joins a fixed prefix with Procedury.ProcessUserName, so it differs
            // from one user name to another. ExportUsedReportsOnly then uses the default
            // connection string.
            var WybraneSzablony = new SqlCeReportStorageExport(this.PaskiNarzedzi, String.Format("Wybrane pola:PrzetwarzanieOdpadow:{0}", Procedury.ProcessUserName));
            WybraneSzablony.ExportUsedReportsOnly(ApplicationConnection.GetConnectionString(TConnectionString.Default));
        }

        #endregion

        /// <summary>The document's header in its editors (the session's series, warehouses and branches in the lists) and its lines in the grids.</summary>
        private void PrzetwarzanieOdpadow_Okno_Load(object sender, EventArgs e)
        {
            // Every combo is filled from the document's own session, so within that unit of work
            // the listed objects are the same instances the model references, and SelectedItem can
            // pick them.
            cmbSeria.Properties.Items.AddRange(PrzetwarzanieOdpadow_SeriaNumeracji.GenenerujListe(_sesja).ToArray());
            PrzetwarzanieOdpadow_SeriaNumeracji.Wybierz(cmbSeria, _model.Seria);
            // The source and target warehouse combos each get their own XPCollection of all
            // Magazyn objects in the session.
            cmbMagazynZrodlowy.Properties.Items.AddRange(new XPCollection<Magazyn>(_sesja).ToArray());
            cmbMagazynZrodlowy.SelectedItem = _model.MagazynZrodlowy;
            cmbMagazynDocelowy.Properties.Items.AddRange(new XPCollection<Magazyn>(_sesja).ToArray());
            cmbMagazynDocelowy.SelectedItem = _model.MagazynDocelowy;
            cmbOddzial.Properties.Items.AddRange(new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(_sesja).ToArray());
            cmbOddzial.SelectedItem = _model.Oddzial;
            Numer.Text = _model.Numer;
            DataWystawienia.EditValue = _model.DataWystawienia;
            DataPrzetworzenia.EditValue = _model.DataPrzetworzenia;
            Komentarz.Text = _model.Komentarz;
            BezMagazynu.Checked = _model.BezMagazynu;
            BDO_Przeslij.Checked = _model.BDO_Przeslij;
            BezEwidencji.Checked = _model.BezEwidencji;
            KosztMagazynowy.Value = _model.KosztMagazynowy;
            WartoscNetto.Value = _model.WartoscNetto;
            // A document with no processing method leaves the info box empty through the
            // null-conditional.
            MetodaPrzetwarzania_Info.Text = _model.xMetodaPrzetwarzania?.DisplayName;
            // The grids are bound straight to the model's collections, so Add and Remove on
            // PozycjeZrodlowe and PozycjeDocelowe elsewhere in this form show after a refresh.
            Przetwarzane_Lista.DataSource = _model.PozycjeZrodlowe;
            Wytworzone_Lista.DataSource = _model.PozycjeDocelowe;
        }

        /// <summary>The editors' values into the document; without a number it takes the next one of its series.</summary>
        private bool ZapiszDokument()
        {
            // The combos are read with as, so an empty combo stores null in the model rather than
            // throwing.
            _model.Seria = cmbSeria.SelectedItem as PrzetwarzanieOdpadow_SeriaNumeracji;
            _model.Numer = Numer.Text;
            _model.DataWystawienia = DataWystawienia.DateTime;
            _model.DataPrzetworzenia = DataPrzetworzenia.DateTime;
            _model.MagazynZrodlowy = cmbMagazynZrodlowy.SelectedItem as Magazyn;
            _model.MagazynDocelowy = cmbMagazynDocelowy.SelectedItem as Magazyn;
            _model.Oddzial = cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu;
            _model.Komentarz = Komentarz.Text;
            _model.BezMagazynu = BezMagazynu.Checked;
            _model.BDO_Przeslij = BDO_Przeslij.Checked;
            _model.BezEwidencji = BezEwidencji.Checked;
            _model.KosztMagazynowy = KosztMagazynowy.Value;
            _model.WartoscNetto = WartoscNetto.Value;
            // Numbering runs only when the number box was left empty; a typed number is kept.
            // GenerujNumer works on the model, which by then already holds the series assigned
            // above, so this step must stay after those assignments.
            if (string.IsNullOrEmpty(_model.Numer))
                SeriaNumeracji.GenerujNumer(_model);
            return true;
        }
        
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The editors are copied into the model first. Nothing reaches the database before the
            // commit below, which also writes any line changes pending in the same unit of work.
            var result = ZapiszDokument();

            if (result != true)
            {
                return;
            }

            _sesja.CommitChanges();

            // Zamykanie okna
            this.DialogResult = DialogResult.OK;
            // DialogResult is set to OK before Close so the caller can tell a saved document from
            // one closed with Anuluj, whose button carries Cancel.
            this.Close();
        }

        private void Przycisk_MetodaPrzetwarzania_Wybierz_Click(object sender, EventArgs e)
        {
            // The group list opens in selection mode on this form's session, and its result is
            // read after ShowDialog returns.
            var WG = new Allemex.Odpady.GUI.ReklasyfikacjaOdpadu_Grupa_Lista(_sesja);
            WG.TrybWyboru = true;
            WG.ShowDialog();

            if (WG.DialogResult == DialogResult.Cancel)
            {
                WG.Dispose();
                return;
            }
            // Only a single selection is taken; with none or several, the method stays as it was
            // and the window is just disposed. The chosen object is fetched by key in this
            // session, so the model references an object of its own unit of work.
            if (WG.wWybraneObiekty.Count == 1)
            {
                var WybraneObiekty = (from p in WG.wWybraneObiekty
                    select p).ToList();
                var GW = _sesja.GetObjectByKey<Rodzaje_Grupa_KEZSEiE>(WybraneObiekty[0].xOid);
                _model.xMetodaPrzetwarzania = GW;
                MetodaPrzetwarzania_Info.Text = GW.DisplayName;
            }
            

            WG.Dispose();
        }

        private void Przycisk_WytworzoneDodaj_Click(object sender, EventArgs e)
        {
            var DlgPolozenie = "PrzetwarzanieOdpadow_PozycjeDocelowe_SrodowiskoDocelowe_Lista";
            // The new target, made in the document's session, reaches the model only after OK. On Cancel it is dropped.
            var pozycja = new PrzetwarzanieOdpadow_PozycjaDocelowa(_sesja);
            System.Diagnostics.Debug.WriteLine("PrOd_Okno, Przycisk_WytworzoneDodaj_Click - pozycja, Oid: " + Convert.ToString(pozycja.Oid) + ", XPClassInfo: " + Convert.ToString(pozycja.ClassInfo));
            var P = new PrzetwarzanieOdpadow_PozycjaDocelowa_Okno(_sesja, pozycja);
            P.TrybPracy = Funkcje.TTrybPracyOkna.trybWyboru;
            P.wDlgPolozeniePola = DlgPolozenie;
            // P edits the new target line in selection mode. On OK, its xGrupaSprzetu names the
            // equipment group whose default waste code becomes the line's kind.
            var wynik = P.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                // The group is fetched again by Oid in this session, and both Rodzaj and
                // RodzajOdpadu come from its DomyslnyKodOdpadu, so the two stay in step.
                var KGO = _sesja.FindObject<KEZSEiE_GrupaSprzetu>(CriteriaOperator.Parse("Oid = ?", P.xGrupaSprzetu.Oid));

                // Przypisanie rodzaj odpadu
                pozycja.Rodzaj = KGO.DomyslnyKodOdpadu.Kod;
                pozycja.RodzajOdpadu = KGO.DomyslnyKodOdpadu;

                // Adding the line to PozycjeDocelowe attaches it to the document. The handler
                // called next already runs the summary, the FMO base and the FMO dialog, and the
                // block below runs the FMO steps again, so on this path the FMO dialog is shown
                // twice.
                _model.PozycjeDocelowe.Add(pozycja);
                Wytworzone_WidokListy_DoubleClick(null, null);

                //-----------------------------
                //-       FMO BASE WARTOSC      -
                //-----------------------------
                var PozycjeDoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                                              where p.PozycjaZrodlowa == null
                                              select p).ToList();

                // This sums WartoscNetto over source lines with no PozycjaZrodlowa; for example,
                // two such lines worth 100 and 50 give 150. Target lines never enter this sum.
                decimal WartoscMetodyPrzetwarzania = PozycjeDoPrzetworzenia.Sum(x => x.WartoscNetto);
                pozycja.WartoscNetto = 0; // bez uwzględniania tytułu prawnego
                // The model is passed by ref, so after the call _model holds whatever object
                // LiczFMOBase leaves in it.
                Wyliczenia.LiczFMOBase(_sesja, ref _model, TSystemKsiegowy.DlaNieDePPFOUP);
                //-----------------------------
                //-       FMO WARTOSC      -
                //-----------------------------
                var KO_DoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                    where p.Rodzaj != null && p.Rodzaj.Kod == "20 01 36" && p.Rodzaj.Sektor == KodPrzetwarzaniaSektor.SD
                    select p).ToList();
                
                // WartoscKO sums only the source lines whose Rodzaj code equals the literal in the
                // query and whose sector is SD. Lines without a Rodzaj are dropped by the null
                // check.
                decimal WartoscKO = KO_DoPrzetworzenia.Sum(x => x.WartoscNetto);
                // FMO_Dialog gets both totals. A true result sets automatic FMO and commits the
                // whole unit of work, including the new line, but header edits still in the
                // editors are not copied.
                var dlgFMO = new FMO_Dialog(WartoscMetodyPrzetwarzania, WartoscKO);
                
                // Jeżeli FMO.DialogResult == true to ustawiamy FMO na naliczenie automatyczne
                if(dlgFMO.ShowDialog() == true){
                    _model.FMO_SposobNaliczenia = TSposobNaliczeniaFMO.FMO;   
                 _sesja.CommitChanges();
            }
            }
            else pozycja.Delete();

            P.Dispose();
        }

        private void Przycisk_WytworzoneModyfikuj_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, as with an empty grid or a group
            // row, and then nothing happens.
            if (Wytworzone_WidokListy.FocusedRowHandle >= 0)
            {
                var DlgPolozenie = "PrzetwarzanieOdpadow_PozycjeDocelowe_SrodowiskoDocelowe_Lista";
                var pozycja = Wytworzone_WidokListy.GetFocusedRow() as PrzetwarzanieOdpadow_PozycjaDocelowa;
                var P = new PrzetwarzanieOdpadow_PozycjaDocelowa_Okno(_sesja, pozycja);
                P.wDlgPolozeniePola = DlgPolozenie;
                // The dialog's group is preset by searching the equipment groups for one whose
                // sub-codes include the line's Rodzaj code. If none is found, the label changes
                // and a group whose default code matches is tried instead. Both queries take the
                // first match, so with several candidates the choice depends on query order.
                P.xGrupaSprzetu = (from p in _model.Sesja.Query<KEZSEiE_GrupaSprzetu>()
                                    let prop = p.PodrzedneKodOdpadu.FirstOrDefault(k => k.Kod.Kod == pozycja.Rodzaj.Kod)
                                    where prop != null && (p is KEZSEiE_GrupaSprzetu)
                                    select p).FirstOrDefault();
                if(P.xGrupaSprzetu == null){
                    P.labelGrupaSprzetu.Text = "Rodzaj wyrobu z odpadów";
                
                    P.xGrupaSprzetu = (from p in _model.Sesja.Query<KEZSEiE_GrupaSprzetu>()
                                        where p.DomyslnyKodOdpadu != null && p.DomyslnyKodOdpadu.Kod == pozycja.Rodzaj.Kod && (p is KEZSEiE_GrupaSprzetu)
                                        select p).FirstOrDefault();
                }
                
                var wynik = P.ShowDialog();

                if (wynik == DialogResult.OK)
                {
                    //Zmiana rodzaju odpadu
                    var KGO = _sesja.FindObject<KEZSEiE_GrupaSprzetu>(CriteriaOperator.Parse("Oid = ?", P.xGrupaSprzetu.Oid));
                    // The focused row object is updated directly, so sorting or grouping the grid
                    // does not change which item is edited.
                    pozycja.Rodzaj = KGO.DomyslnyKodOdpadu.Kod;
                    pozycja.RodzajOdpadu = KGO.DomyslnyKodOdpadu;

                    // RefreshData redraws the changed row. The double-click handler then runs the
                    // summary and FMO steps, and LiczFMOBase runs once more after it.
                    Wytworzone_WidokListy.RefreshData();
                    Wytworzone_WidokListy_DoubleClick(null, null);

                    //-----------------------------
                    //-       FMO BASE WARTOSC      -
                    //-----------------------------
                    Wyliczenia.LiczFMOBase(_sesja, ref _model, TSystemKsiegowy.DlaNieDePPFOUP);
                }

                P.Dispose();
            }
        }
        
        private void Przycisk_WytworzoneUsun_Click(object sender, EventArgs e)
        {
            if (Wytworzone_WidokListy.FocusedRowHandle >= 0)
            {
                if (XtraMessageBox.Show("Czy chcesz usunąć zaznaczoną pozycję ewidencji wytworzenia?", "Potwierdzenie", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // After a Yes answer, the focused line leaves PozycjeDocelowe. Nothing is
                    // committed here, but the handler called next commits the session if its FMO
                    // dialog is accepted.
                    _model.PozycjeDocelowe.Remove(Wytworzone_WidokListy.GetFocusedRow() as PrzetwarzanieOdpadow_PozycjaDocelowa);
                    Wytworzone_WidokListy_DoubleClick(null, null);
                }
            }
        }

        private void Przycisk_PrzetwarzaneDodaj_Click(object sender, EventArgs e)
        {
            var DlgPolozenie = "PrzetwarzanieOdpadow_PozycjeZrodlowe_SrodowiskoDocelowe_Lista";
            // The new line is made in the document's session; on Cancel it is dropped.
            var pozycja = new PrzetwarzanieOdpadow_PozycjaZrodlowa(_sesja);
            var P = new PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno(_sesja, pozycja);
            // The flow matches adding a target: selection mode, the group chosen in P sets Rodzaj
            // and RodzajOdpadu, and only OK keeps the line.
            P.TrybPracy = Funkcje.TTrybPracyOkna.trybWyboru;
            P.wDlgPolozeniePola = DlgPolozenie;
            var wynik = P.ShowDialog();

            if (wynik == DialogResult.OK)
            {   
                //nadanie rodzaju odpadu pozycji zrodlowej
                var KGO = _sesja.FindObject<KEZSEiE_GrupaSprzetu>(CriteriaOperator.Parse("Oid = ?", P.xGrupaSprzetu.Oid));

                // Przypisanie rodzaj odpadu
                pozycja.Rodzaj = KGO.DomyslnyKodOdpadu.Kod;
                pozycja.RodzajOdpadu = KGO.DomyslnyKodOdpadu;

                // The new line is already in PozycjeZrodlowe when the sum below is taken, so its
                // WartoscNetto counts if it has no PozycjaZrodlowa. The called handler also shows
                // the FMO dialog before this block shows it again.
                _model.PozycjeZrodlowe.Add(pozycja);
                Przetwarzane_WidokListy_DoubleClick(null, null);

                //-----------------------------
                //-       FMO BASE WARTOSC      -
                //-----------------------------
                var PozycjeDoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                    where p.PozycjaZrodlowa == null
                    select p).ToList();

                decimal WartoscMetodyPrzetwarzania = PozycjeDoPrzetworzenia.Sum(x => x.WartoscNetto);
                // The line is zeroed after the sum and before LiczFMOBase runs. For example, a new
                // line worth 40 beside one worth 100, both without PozycjaZrodlowa, still gives
                // the dialog 140.
                pozycja.WartoscNetto = 0; // bez uwzględniania tytułu prawnego
                Wyliczenia.LiczFMOBase(_sesja, ref _model, TSystemKsiegowy.DlaNieDePPFOUP);
                //-----------------------------
                //-       FMO WARTOSC      -
                //-----------------------------
                var KO_DoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                     where p.Rodzaj != null && p.Rodzaj.Kod == "20 01 36" && p.Rodzaj.Sektor == KodPrzetwarzaniaSektor.SD
                     select p).ToList();
                
                decimal WartoscKO = KO_DoPrzetworzenia.Sum(x => x.WartoscNetto);
                var dlgFMO = new FMO_Dialog(WartoscMetodyPrzetwarzania, WartoscKO);
                
                // Jeżeli FMO.DialogResult == true to ustawiamy FMO na naliczenie automatyczne
                if(dlgFMO.ShowDialog() == true){
                    _model.FMO_SposobNaliczenia = TSposobNaliczeniaFMO.FMO;
                    _sesja.CommitChanges();
                }
            }
            else pozycja.Delete();

            P.Dispose();
        }

        private void Przycisk_PrzetwarzaneModyfikuj_Click(object sender, EventArgs e)
        {
            if (Przetwarzane_WidokListy.FocusedRowHandle >= 0)
            {
                var DlgPolozenie = "PrzetwarzanieOdpadow_PozycjeZrodlowe_SrodowiskoDocelowe_Lista";
                // pozycja is the focused object itself, so the edit window changes the bound line
                // in place.
                var pozycja = Przetwarzane_WidokListy.GetFocusedRow() as PrzetwarzanieOdpadow_PozycjaZrodlowa;
                var P = new PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno(_sesja, pozycja);
                P.wDlgPolozeniePola = DlgPolozenie;
                
                // The same two-step preset search as for target lines, keyed on this line's Rodzaj
                // code.
                P.xGrupaSprzetu = (from p in _model.Sesja.Query<KEZSEiE_GrupaSprzetu>()
                                    let prop = p.PodrzedneKodOdpadu.FirstOrDefault(k => k.Kod.Kod == pozycja.Rodzaj.Kod)
                                    where prop != null && (p is KEZSEiE_GrupaSprzetu)
                                    select p).FirstOrDefault();
                if(P.xGrupaSprzetu == null){
                    P.labelGrupaSprzetu.Text = "Rodzaj wyrobu z odpadów";

                    P.xGrupaSprzetu = (from p in _model.Sesja.Query<KEZSEiE_GrupaSprzetu>()
                                        where p.DomyslnyKodOdpadu != null && p.DomyslnyKodOdpadu.Kod == pozycja.Rodzaj.Kod && (p is KEZSEiE_GrupaSprzetu)
                                        select p).FirstOrDefault();
                }
                
                var wynik = P.ShowDialog();

                if (wynik == DialogResult.OK)
                {
                    //Zmiana rodzaju odpadu
                    var KGO = _sesja.FindObject<KEZSEiE_GrupaSprzetu>(CriteriaOperator.Parse("Oid = ?", P.xGrupaSprzetu.Oid));
                    // Same rule: the focused row object is updated directly.
                    pozycja.Rodzaj = KGO.DomyslnyKodOdpadu.Kod;
                    pozycja.RodzajOdpadu = KGO.DomyslnyKodOdpadu;

                    Przetwarzane_WidokListy.RefreshData();
                    Przetwarzane_WidokListy_DoubleClick(null, null);

                    //-----------------------------
                    //-       FMO BASE WARTOSC      -
                    //-----------------------------
                    var PozycjeDoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                                                  where p.PozycjaZrodlowa == null
                                                  select p).ToList();

                    decimal WartoscMetodyPrzetwarzania = PozycjeDoPrzetworzenia.Sum(x => x.WartoscNetto);
                    // On the edit path the edited line's value is also set to 0 after the totals,
                    // so every confirmed edit resets it.
                    pozycja.WartoscNetto = 0; // bez uwzględniania tytułu prawnego
                    Wyliczenia.LiczFMOBase(_sesja, ref _model, TSystemKsiegowy.DlaNieDePPFOUP);
                    //-----------------------------
                    //-       FMO WARTOSC      -
                    //-----------------------------
                    var KO_DoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                                              where p.Rodzaj != null && p.Rodzaj.Kod == "20 01 36" && p.Rodzaj.Sektor == KodPrzetwarzaniaSektor.SD
                                              select p).ToList();
                    
                    decimal WartoscKO = KO_DoPrzetworzenia.Sum(x => x.WartoscNetto);
                    var dlgFMO = new FMO_Dialog(WartoscMetodyPrzetwarzania, WartoscKO);
                    
                    // Jeżeli FMO.DialogResult == true to ustawiamy FMO na naliczenie automatyczne
                    if(dlgFMO.ShowDialog() == true){
                        _model.FMO_SposobNaliczenia = TSposobNaliczeniaFMO.FMO;
                        _sesja.CommitChanges();
                    }
                }

                P.Dispose();
            }
        }

        private void Przycisk_PrzetwarzaneUsun_Click(object sender, EventArgs e)
        {
            if (Przetwarzane_WidokListy.FocusedRowHandle >= 0)
            {
                if (XtraMessageBox.Show("Czy chcesz usunąć zaznaczoną pozycję ewidencji przetwarzania?", "Potwierdzenie", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The focused line leaves PozycjeZrodlowe. The handler called next reloads the
                    // model, recomputes and may commit through the FMO dialog.
                    _model.PozycjeZrodlowe.Remove(Przetwarzane_WidokListy.GetFocusedRow() as PrzetwarzanieOdpadow_PozycjaZrodlowa);
                    Przetwarzane_WidokListy_DoubleClick(null, null);
                }
            }
        }

        private void Przycisk_PrzetwarzaneDodajZDokumentuPZ_Click(object sender, EventArgs e)
        {
            var DlgPolozenie = "OdpadyPrzychod_Lista";

            // The browse window opens in selection mode, with this form as owner and the same
            // session, under the layout key for incoming-document lines.
            PrzegladPozycji_Okno.Uruchom(_sesja, this, DlgPolozenie, TTrybPracyOkna.trybWyboru, false);

            System.Diagnostics.Debug.WriteLine("Sesja_3: " + Convert.ToString(_sesja.IsConnected));
            System.Diagnostics.Debug.WriteLine("Sesja_3_Name: " + Convert.ToString(_sesja.Connection.Database));
            // The model is reloaded only while the session is connected and its database name
            // differs from the literal in the condition.
            if (_sesja.IsConnected && !_sesja.Connection.Database.Equals("JūsuSistemos_Valdymas"))
            {
                System.Diagnostics.Debug.WriteLine("Sesja_4: " + Convert.ToString(_sesja.IsConnected));
                System.Diagnostics.Debug.WriteLine("Sesja_4_Name: " + Convert.ToString(_sesja.Connection.Database));
                this._model.Reload();
            }
        }

        private void Przetwarzane_WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The document object is reloaded first, so the totals and focus below work on its
            // current stored state.
            _model.Reload();
            // Each call adds a Sum-of-Ilosc group summary while fewer than three exist. With none
            // set up at the start, the first three calls each add an identical one and later calls
            // add none.
            if(Przetwarzane_WidokListy.GroupSummary.Count < 3){
                Przetwarzane_WidokListy.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "Ilosc", null, "({0})");
            }

            if (_model.PozycjeZrodlowe.Any())
            {
                Przetwarzane_WidokListy.Focus();
                // Focus goes to row handle Count−1, for example handle 3 for four lines. With
                // sorting or grouping, that handle need not be the line added last.
                Przetwarzane_WidokListy.FocusedRowHandle = _model.PozycjeZrodlowe.Count - 1;
            }

            var PozycjeDoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                where p.PozycjaZrodlowa == null
                select p).ToList();

            // The same two totals and FMO dialog as in the add handlers, so every caller of this
            // handler shows the dialog, and a true answer commits the session.
            decimal WartoscMetodyPrzetwarzania = PozycjeDoPrzetworzenia.Sum(x => x.WartoscNetto);
            Wyliczenia.LiczFMOBase(_sesja, ref _model, TSystemKsiegowy.DlaNieDePPFOUP);

           //-----------------------------
           //-       FMO WARTOSC      -
           //-----------------------------
           var KO_DoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                                     where p.Rodzaj != null && p.Rodzaj.Kod == "20 01 36" && p.Rodzaj.Sektor == KodPrzetwarzaniaSektor.SD
                                     select p).ToList();
           
           decimal WartoscKO = KO_DoPrzetworzenia.Sum(x => x.WartoscNetto);
           var dlgFMO = new FMO_Dialog(WartoscMetodyPrzetwarzania, WartoscKO);
           
           // Jeżeli FMO.DialogResult == true to ustawiamy FMO na naliczenie automatyczne
           if(dlgFMO.ShowDialog() == true){
               _model.FMO_SposobNaliczenia = TSposobNaliczeniaFMO.FMO;
               _sesja.CommitChanges();
           }
        }

        private void PrzetwarzanieOdpadow_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs WatekiPomocnicze.Oczekuj with 100 on every close, whichever button closed the
            // form. e.Cancel is never set, so closing always goes on.
            WatekiPomocnicze.Oczekuj(100);
        }

        private void Wytworzone_WidokListy_DoubleClick(object sender, EventArgs e)
        {           
            // The same summary cap as for the source grid, but unlike the source handler there is
            // no reload and no change of focus.
            if(Wytworzone_WidokListy.GroupSummary.Count < 3){
                Wytworzone_WidokListy.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "Ilosc", null, "({0})");
            }
            
            var PozycjeDoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                where p.PozycjaZrodlowa == null
                select p).ToList();

            // The FMO base, the two totals and the dialog are computed exactly as in the source
            // grid's handler.
            decimal WartoscMetodyPrzetwarzania = PozycjeDoPrzetworzenia.Sum(x => x.WartoscNetto);
            Wyliczenia.LiczFMOBase(_sesja, ref _model, TSystemKsiegowy.DlaNieDePPFOUP);

           //-----------------------------
           //-       FMO WARTOSC      -
           //-----------------------------
           var KO_DoPrzetworzenia = (from p in _model.PozycjeZrodlowe
                                     where p.Rodzaj != null && p.Rodzaj.Kod == "20 01 36" && p.Rodzaj.Sektor == KodPrzetwarzaniaSektor.SD
                                     select p).ToList();
           
           decimal WartoscKO = KO_DoPrzetworzenia.Sum(x => x.WartoscNetto);
           var dlgFMO = new FMO_Dialog(WartoscMetodyPrzetwarzania, WartoscKO);
           
           // Jeżeli FMO.DialogResult == true to ustawiamy FMO na naliczenie automatyczne
           if(dlgFMO.ShowDialog() == true){
               _model.FMO_SposobNaliczenia = TSposobNaliczeniaFMO.FMO;
               _sesja.CommitChanges();
           }
        }

        private void PrzyciskZapiszZamknij_Click(object sender, EventArgs e)
        {
            // The same steps as OK: copy the editors, commit, then close with OK.
            var result = ZapiszDokument();
            if(result != true){
                return;
            }
            _sesja.CommitChanges();

            // Zamykanie okna
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Przycisk_WyliczCeneSrednia_Click(object sender, EventArgs e)
        {
            // The price calculation works on the model by ref. The session is committed before the
            // produced grid's handler recomputes the FMO base and shows the FMO dialog.
            var bit = Wyliczenia.LiczCeneProcesuPrzetwarzania(_sesja, ref _model);
            _sesja.CommitChanges();
            Wytworzone_WidokListy_DoubleClick(null, null);
        }

        /// <summary>
        /// Wired to the issue-date editor's EditValueChanged; changing the date runs no code.
        /// </summary>
        private void DataWystawienia_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void Przycisk_PrzesortujWybrane_Click(object sender, EventArgs e)
        {
            // Each guard shows the same message. No targets, targets whose WartoscNetto sums to
            // zero, no source lines, or source Ilosc summing to zero all stop before any dialog.
            if (_model.PozycjeDocelowe.Count == 0 || _model.PozycjeDocelowe.Sum(x => x.WartoscNetto) == 0)
            {
                XtraMessageBox.Show("Nie ma żadnej pozycji do przesortowania.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (_model.PozycjeZrodlowe.Count == 0 || _model.PozycjeZrodlowe.Sum(x => x.Ilosc) == 0)
            {
                XtraMessageBox.Show("Nie ma żadnej pozycji do przesortowania.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each source line gets its own modal choice. Cancel on any of them returns at once,
            // which keeps the changes made for earlier lines in memory and skips the final
            // refresh.
            for (int i = 0; i < _model.PozycjeZrodlowe.Count; i++)
            {
                var destination = new DevExpress.XtraEditors.RadioGroup();
                destination.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Przetwarzane Odpady"));
                destination.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Wyprodukowane Odpady"));
                // The default is the second item (value 2) when the processing method's Kod is "R"
                // or "R1", and the first item otherwise.
                destination.EditValue = _model.xMetodaPrzetwarzania != null && (_model.xMetodaPrzetwarzania.Kod == "R" || _model.xMetodaPrzetwarzania.Kod == "R1") ? 2 : 1;
                destination.Dock = DockStyle.Fill;

                // The title reads Rodzaj.Kod and KodNazwaTowaru_Opis from the line, so every
                // source line needs a Rodzaj here.
                var confirmationDialog = XtraDialog.Show(this, destination, string.Format("Miejsce przeznaczenia odpadu {0}. Nazwa: {1}", _model.PozycjeZrodlowe[i].Rodzaj.Kod, _model.PozycjeZrodlowe[i].Rodzaj.KodNazwaTowaru_Opis), MessageBoxButtons.OKCancel);
                if (confirmationDialog != DialogResult.OK)
                    return;

                //-------------------------------------
                //-     Przypisanie pozycji         -
                //-------------------------------------
                if (destination.SelectedIndex == 1) // Wyprodukowane Odpady
                {
                    // SelectedIndex 1 is the second radio item, value 2; index 0 goes to the else
                    // branch further down.
                    decimal przesunietaWartosc;

                    // A source line without Magazyn yields Guid.Empty and takes the no-warehouse
                    // branch.
                    var zrodłoMagazynOid = _model.PozycjeZrodlowe[i].Magazyn != null ? _model.PozycjeZrodlowe[i].Magazyn.Oid : Guid.Empty;

                    if (zrodłoMagazynOid == Guid.Empty)
                    {
                        if(_model.PozycjeZrodlowe[i].Ilosc == 0){
                            continue;
                        }
                        // Without a warehouse, a zero Ilosc is skipped. Otherwise the code looks
                        // for targets with the same Rodzaj (compared with ==) and no OutputId, and
                        // adds the source Ilosc only when exactly one exists; for example, 100 +
                        // 30 = 130 with przesunietaWartosc 30. With no match or several matches
                        // the line is skipped.
                        var pozostale = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.OutputId == null).ToList();
                        //Jezeli znaleziona, to nie ma magazynu i partii
                        if(pozostale.Count == 1){
                            var PoczatkowaWartosc1 = pozostale[0].WartoscNetto;
                            pozostale[0].WartoscNetto += _model.PozycjeZrodlowe[i].Ilosc;
                            przesunietaWartosc = pozostale[0].WartoscNetto - PoczatkowaWartosc1;
                            
                        }
                        else{
                            continue;
                        }
                        
                         //Sprawdzenie czy jest juz taka pozycja
                        var czyIstnieje = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.OutputId == null).ToList();
                        if(czyIstnieje.Count > 0)
                        {
                            continue;
                        }
                        else
                        {
                            //przypisanie pozycji do nowej
                            var z = new PrzetwarzanieOdpadow_PozycjaDocelowa();
                            // The new target copies kind, waste code, warehouse, unit and both
                            // classification links from the source line, sets OutputId to null and
                            // sets WartoscNetto to the source Ilosc.
                            z.WartoscNetto = _model.PozycjeZrodlowe[i].Ilosc;
                            z.Rodzaj = _model.PozycjeZrodlowe[i].Rodzaj;
                            z.RodzajOdpadu = _model.PozycjeZrodlowe[i].RodzajOdpadu;
                            z.Magazyn = _model.PozycjeZrodlowe[i].Magazyn;
                            z.OutputId = null;
                            z.Jednostka = _model.PozycjeZrodlowe[i].Jednostka;
                            z.ReklasyfikacjaOdpadu_Dokument = _model.PozycjeZrodlowe[i].ReklasyfikacjaOdpadu_Dokument;
                            z.ZsotaKlasyfikacja = _model.PozycjeZrodlowe[i].ZsotaKlasyfikacja;

                            
                            _model.PozycjeDocelowe.Add(z);
                            continue;
                        }
                    }
                    else
                    {   
                        //Sprawdzenie, czy istnieje pozycja z takim samym magazynem i outputem
                        var czyIstnieje = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.Magazyn == _model.PozycjeZrodlowe[i].Magazyn && 
                                                                         w.OutputId == _model.PozycjeZrodlowe[i].OutputId).ToList();

                        // With a warehouse, a target matching Rodzaj, Magazyn and OutputId exactly
                        // gets the addition first. Only when there is not exactly one such target
                        // does the search fall back to the same warehouse with no OutputId.
                        if(czyIstnieje.Count == 1)
                        {
                            var PoczatkowaWartosc = czyIstnieje[0].WartoscNetto;
                            czyIstnieje[0].WartoscNetto += _model.PozycjeZrodlowe[i].Ilosc;
                            przesunietaWartosc = czyIstnieje[0].WartoscNetto - PoczatkowaWartosc;
                            continue;
                            
                        }
                        
                        // The zero-quantity skip comes only after the exact match, so a zero Ilosc
                        // still goes through that addition and adds nothing.
                        if(_model.PozycjeZrodlowe[i].Ilosc == 0){
                            continue;
                        }
                        var pozostaleZmagazynem = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.Magazyn == _model.PozycjeZrodlowe[i].Magazyn && 
                                                                                 w.OutputId == null).ToList();
                        //Jezeli znaleziona, to nie ma magazynu i partii
                        if(pozostaleZmagazynem.Count == 1){
                            var PoczatkowaWartosc1 = pozostaleZmagazynem[0].WartoscNetto;
                            pozostaleZmagazynem[0].WartoscNetto += _model.PozycjeZrodlowe[i].Ilosc;
                            przesunietaWartosc = pozostaleZmagazynem[0].WartoscNetto - PoczatkowaWartosc1;
                        }
                        else{
                            continue;
                        }
                        //Sprawdzenie czy jest juz taka pozycja
                        var czyIstniejeBezMagazynu = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.OutputId == null).ToList();
                        // This check ignores the warehouse, so any target of the same Rodzaj with
                        // no OutputId, including the one just increased, sends the loop on.
                        if(czyIstniejeBezMagazynu.Count > 0)
                        {
                            continue;
                        }
                        else
                        {
                            //przypisanie pozycji do nowej
                            var z = new PrzetwarzanieOdpadow_PozycjaDocelowa();
                            z.WartoscNetto = _model.PozycjeZrodlowe[i].Ilosc;
                            z.Rodzaj = _model.PozycjeZrodlowe[i].Rodzaj;
                            z.RodzajOdpadu = _model.PozycjeZrodlowe[i].RodzajOdpadu;
                            z.Magazyn = _model.PozycjeZrodlowe[i].Magazyn;
                            z.OutputId = null;
                            z.Jednostka = _model.PozycjeZrodlowe[i].Jednostka;
                            z.ReklasyfikacjaOdpadu_Dokument = _model.PozycjeZrodlowe[i].ReklasyfikacjaOdpadu_Dokument;
                            z.ZsotaKlasyfikacja = _model.PozycjeZrodlowe[i].ZsotaKlasyfikacja;

                            
                            _model.PozycjeDocelowe.Add(z);
                            continue;
                        }
                    }
                }
                else // Przetwarzane Odpady
                {  
                    decimal usunietaWartosc;

                    var zrodłoMagazynOid = _model.PozycjeZrodlowe[i].Magazyn != null ? _model.PozycjeZrodlowe[i].Magazyn.Oid : Guid.Empty;

                    // The Przetwarzane branch subtracts. Without a warehouse, the single target of
                    // the same Rodzaj with no OutputId loses the source Ilosc, floored at zero:
                    // 100 − 30 leaves 70 with usunietaWartosc 30, but 20 against 30 becomes 0 with
                    // usunietaWartosc 20. Any other match count skips the line.
                    if (zrodłoMagazynOid == Guid.Empty)
                    {
                        //Odejmowanie, jeżeli jest jedna pozycja
                        var czyIstnieje = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.OutputId == null).ToList();
                        if(czyIstnieje.Count == 1){
                            if(czyIstnieje[0].WartoscNetto >= _model.PozycjeZrodlowe[i].Ilosc)
                            {
                                var PoczatkowaWartosc = czyIstnieje[0].WartoscNetto;
                                czyIstnieje[0].WartoscNetto -= _model.PozycjeZrodlowe[i].Ilosc;
                                usunietaWartosc = PoczatkowaWartosc - czyIstnieje[0].WartoscNetto;
                            }
                            else
                            {
                                var PoczatkowaWartosc = czyIstnieje[0].WartoscNetto;
                                czyIstnieje[0].WartoscNetto = 0;
                                usunietaWartosc = PoczatkowaWartosc;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {   
                        //Sprawdzenie czy istnieje pozycja z takim samym magazynem
                        var czyIstniejeZMagazynem = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.Magazyn == _model.PozycjeZrodlowe[i].Magazyn && 
                                                                                   w.OutputId == _model.PozycjeZrodlowe[i].OutputId).ToList();
                        // With a warehouse, the exact Rodzaj, Magazyn and OutputId match is
                        // reduced the same way and floored at zero. Without exactly one such
                        // target the line is skipped.
                        if(czyIstniejeZMagazynem.Count == 1)
                        {
                            if(czyIstniejeZMagazynem[0].WartoscNetto >= _model.PozycjeZrodlowe[i].Ilosc)
                            {
                                var PoczatkowaWartosc = czyIstniejeZMagazynem[0].WartoscNetto;
                                czyIstniejeZMagazynem[0].WartoscNetto -= _model.PozycjeZrodlowe[i].Ilosc;
                                usunietaWartosc = PoczatkowaWartosc - czyIstniejeZMagazynem[0].WartoscNetto;
                            }
                            else
                            {
                                var PoczatkowaWartosc = czyIstniejeZMagazynem[0].WartoscNetto;
                                czyIstniejeZMagazynem[0].WartoscNetto = 0;
                                usunietaWartosc = PoczatkowaWartosc - czyIstniejeZMagazynem[0].WartoscNetto;
                            }
                        }
                        else
                        {
                            continue;
                        }
                        
                        //Sprawdzenie czy istnieje pozycja z takim samym rodzajem odpadu
                        var czyIstnieje = _model.PozycjeDocelowe.Where(w => w.Rodzaj == _model.PozycjeZrodlowe[i].Rodzaj && w.OutputId != null && w != czyIstniejeZMagazynem[0]).ToList();
                        // After the subtraction, the first other target of the same Rodzaj that has an
                        // OutputId is also zeroed. Its former value is added to usunietaWartosc.
                        if(czyIstnieje.Count > 0)
                        {
                            usunietaWartosc += czyIstnieje[0].WartoscNetto;
                            czyIstnieje[0].WartoscNetto = 0;
                            continue;
                        }
                        else
                        {
                            //Pozostawienie pozycji docelowej
                            continue;
                        }

                    }

                }
            }

            // Finalne przypisanie
            Przetwarzane_WidokListy.RefreshData();
            // The source handler reloads the model, recomputes the FMO base and shows the FMO
            // dialog. Only acceptance commits the session with the sorted values.
            Przetwarzane_WidokListy_DoubleClick(null, null);
        }

        private void Przycisk_Pliki_Dodaj_Click(object sender, EventArgs e)
        {
            // Only one file can be picked. Whatever the answer, the dialog is then disposed, the
            // session committed and the model reloaded, so even Cancel commits pending changes.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Wszystkie pliki (*.*)|*.*";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sourceFilePath = openFileDialog.FileName;

                // This literal is the folder handed to GenerujPlikHTMLZPliku and the folder whose
                // files are read afterwards, and it also appears in the error message.
                string selectedFolderPath = @";;";

                try
                {
                    // Every file found in that folder after generation becomes a DokumentReference
                    // on the model, except the one named after the source with a .png extension;
                    // for source skan.pdf, skan.png is left out.
                    std.Funkcje.GenerujPlikHTMLZPliku(sourceFilePath, selectedFolderPath);
                    foreach(string p in Directory.GetFiles(selectedFolderPath)){
                        if(p == selectedFolderPath + @"\" + Path.GetFileNameWithoutExtension(sourceFilePath) + ".png"){
                            continue;
                        }
                        xModel.xReferences.Add(new PrzetwarzanieOdpadow_DokumentReference(p));
                    }
                    Folders rootFo;
                    var RootFolder_Folders = Directory.GetFiles(selectedFolderPath);
                    // The folder is listed again, and the matching .png is removed from the list
                    // only when exactly one such entry exists. Path.Combine builds the same name
                    // as the concatenation above.
                    var folder_with_only_png = RootFolder_Folders.Where(s => Path.Combine(selectedFolderPath, Path.GetFileNameWithoutExtension(openFileDialog.FileName) + ".png") == s);
                    
                    if(folder_with_only_png.Any() && folder_with_only_png.Count() == 1){
                        RootFolder_Folders = RootFolder_Folders.Where(s => Path.Combine(selectedFolderPath, Path.GetFileNameWithoutExtension(openFileDialog.FileName) + ".png") != s).ToArray();
                    }
                    
                    // Create root folder that will contain all the simple files
                    if(RootFolder_Folders.Length > 0){
                        // DocumentNumber_CurrentDate
                        var DocName = this.xModel.Numer + "_" + Funkcje.Konwersja.DateToString(DataWystawienia.DateTime,"ddmmyyyy");
                        // Files go into a folder under Files whose name joins the document number,
                        // an underscore and the issue date formatted by Konwersja.DateToString
                        // with the given pattern.
                        string relativeFolderPath_con = Funkcje.ObliczScieżke(@"Files" + @"\" + DocName);
                        rootFo = new Folders(relativeFolderPath_con);

                        relativeFolderPath_con.Check();

                        for(int i = 0;i < RootFolder_Folders.Length; i++){
                            System.Diagnostics.Debug.WriteLine("RootFolder_Folders[i] -> " + RootFolder_Folders[i]);
                            System.Diagnostics.Debug.WriteLine("Path.GetFileName(RootFolder_Folders[i] -> " + Path.GetFileName(RootFolder_Folders[i]) );
                            var file_path = Funkcje.ObliczScieżke(@"Files" + @"\" + DocName + @"\" + Path.GetFileName(RootFolder_Folders[i])); 
                            
                            // File.Move throws when the destination exists, so an existing file of
                            // the same name is deleted first.
                            if(File.Exists(file_path)){
                                File.Delete(file_path);
                            }

                            File.Move(RootFolder_Folders[i],file_path);
                        }
                    }
                    else{
                        // With no files left, a folder object with an empty path is made instead.
                        rootFo = new Folders("");
                    }

                    // Add to the root folder to model
                    if(this.xModel.Folder == null)
                        this.xModel.Folder = rootFo;
                }
                catch(Exception ex)
                {
                    // Any exception from generation, listing, moving or folder creation shows as a
                    // warning with the folder path. Work already done, such as references added or
                    // files moved, stays.
                    XtraMessageBox.Show($"Wystąpił błąd podczas zapisywania pliku lub tworzenia katalogu: {ex.Message}. Proszę sprawdzić poprawność ścieżki ({selectedFolderPath}) lub wskazać inną lokalizację.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            openFileDialog.Dispose();

            _sesja.CommitChanges();
            
            _model.Reload();

            // Aktualizacja listy
            Pliki_WidokListy.RefreshData();
            
            if (Pliki_WidokListy.RowCount > 0)
            {
                Pliki_WidokListy.Focus();
                // After the refresh, focus goes to the last row handle, for example 2 when three
                // rows are listed.
                Pliki_WidokListy.FocusedRowHandle = Pliki_WidokListy.RowCount - 1;
            }
        }

        private void Przycisk_Pliki_Usun_Click(object sender, EventArgs e)
        {
            if (Pliki_WidokListy.FocusedRowHandle >= 0)
            {
                var folder = Pliki_WidokListy.GetFocusedRow() as Folders;

                // The Yes/No prompt comes before anything is deleted, and No returns at once.
                if (XtraMessageBox.Show("Potwierdź usunięcie pliku", "X", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Deletion runs in a nested unit of work from the application connection, not in
                // _sesja, and is committed on its own. The model and the form's session are then
                // reloaded before the grid is refreshed.
                DevExpress.Xpo.UnitOfWork sesja = ApplicationConnection.Instance.GetNestedUnitOfWork();
                sesja.Delete(folder);
                sesja.CommitChanges();

                // Aktualizacja listy
                _model.Reload();
                _sesja.Reload();
                Pliki_Lista.Refresh();
                Pliki_WidokListy.RefreshData();
            }
        }

        private void Przycisk_Pliki_Pobierz_Click(object sender, EventArgs e)
        {

            // Runs only when the focused row is a Folders object.
            if (Pliki_WidokListy.FocusedRowHandle >= 0 && Pliki_WidokListy.GetFocusedRow() as Folders != null)
            {
                var folder = (Pliki_WidokListy.GetFocusedRow() as Folders);
                System.Diagnostics.Debug.WriteLine(@"folder.wPath -> " + folder.wPath);
                string sourcePath;
                // A relative wPath is resolved through ObliczScieżke and a rooted one is used as
                // it is; the copy below makes the same choice again.
                if (!Path.IsPathRooted(folder.wPath))
                {
                    sourcePath = Funkcje.ObliczScieżke(folder.wPath);
                }
                else
                {
                    sourcePath = folder.wPath; // użyj jak jest
                }
                var fileName = Path.GetFileName(sourcePath);

                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Wszystkie pliki (*.*)|*.*";
                // The suggested name is today's date as dd.MM.yyyy, a space and the stored file's
                // name, for example the date followed by " raport.pdf".
                saveFileDialog.FileName = String.Format("{0} {1}", DateTime.Now.ToString("dd.MM.yyyy"), fileName);
                var dialogResult = saveFileDialog.ShowDialog();
                
                if (dialogResult != DialogResult.OK)
                    return;

                System.Diagnostics.Debug.WriteLine(@"saveFileDialog.FileName -> " + saveFileDialog.FileName);
                try
                {
                    if (!Path.IsPathRooted(folder.wPath))
                    {
                        // The true argument makes File.Copy overwrite an existing target. A
                        // failure is reported with the stored wPath, not the resolved path.
                        File.Copy(Funkcje.ObliczScieżke(folder.wPath), saveFileDialog.FileName, true);
                    }
                    else
                    {
                        File.Copy(folder.wPath, saveFileDialog.FileName, true);
                    }
                    XtraMessageBox.Show("Plik został zapisany", "Informacja", MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
                catch(Exception ex)
                {
                    XtraMessageBox.Show($"Wystąpił błąd podczas zapisywania pliku: {ex.Message}. Proszę sprawdzić poprawność ścieżki ({folder.wPath}) lub wskazać inną lokalizację.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }
    }
}
