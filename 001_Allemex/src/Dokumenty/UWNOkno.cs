/*
 * Edits one waste-removal contract (UmowaWywozuNieczystosci) in a modal form. On Load the form
 * takes the contract already in Dokument, else the stored one whose key is Id, else a new one, and
 * copies its fields into the editors. PrzepiszPola copies the editors back and numbers an
 * unnumbered contract from its series; OK then saves the contract and hands its key back through
 * Id. From the same form the user issues VAT invoices, which are recorded as the contract's items,
 * and adds, edits, deletes and prints annexes in a dialog built in code. Dokument and the IdSerii
 * field are the state every handler shares, so Load must have run before any of them.
 */
using System;
using System.Windows.Forms;

using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

using Allemex.Dokumenty;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// Okno do tworzenia nowej umowy wywozu nieczystości.
    /// </summary>
    public class UWNOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Series key chosen in this form, 0 for none; it is copied to Dokument.IdSerii only in
        /// PrzepiszPola, so a series picked through the link takes effect on the next OK, invoice
        /// or new annex.
        /// </summary>
        int IdSerii = 0;
        int id = 0;
        /// <summary>
        /// Holds the three XPCollections created in InitializeComponent; Dispose releases them with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit data_wystawienia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit data_zakonczenia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.TextEdit nazwa_uslugi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CalcEdit cena_netto;
        private DevExpress.XtraEditors.SpinEdit liczba_osob;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit stawka_vat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.Xpo.XPCollection lista_obiektow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWystawFVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOdswiez;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.LinkLabel link_nazwa_uslugi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit pkwiu;
        private System.Windows.Forms.LinkLabel link_pkwiu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.SimpleButton PrzyciskNowyAneks;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.GridControl ListaAneksow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyAneksow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.Xpo.XPCollection lista_obiektow_aneksy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAneksu;
        private DevExpress.XtraGrid.Columns.GridColumn colNowaCena;
        private DevExpress.XtraGrid.Columns.GridColumn colNowaLiczbaOsob;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunAneks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DrukujAneks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujAneks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.CheckEdit Rozwiazana;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSerie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleLabelItem Etykieta_NazwaSerii;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        /// <summary>
        /// Source rows of the contractor lookup; Load gives it the contract's session, so picked
        /// rows belong to the same session as Dokument.
        /// </summary>
        private DevExpress.Xpo.XPCollection Kontrahenci;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa3;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto2;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Read-only view of the picked contractor, refilled on every change of the lookup's value.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl KontrahentInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Works both ways: set before showing with Dokument null to open that stored contract;
        /// after OK it holds the saved contract's key, which for a new contract exists only after
        /// its Save.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// When set before showing, Load keeps it and works in its session instead of the default
        /// session.
        /// </summary>
        public UmowaWywozuNieczystosci Dokument { get; set; }
        public UWNOkno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clearing the source before reassigning makes the grid bind again to Dokument.Aneksy, so
        /// annexes added or deleted since the last call appear.
        /// </summary>
        public void PokazAneksy()
        {
            ListaAneksow.DataSource = null;
            ListaAneksow.DataSource = Dokument.Aneksy;
        }
        /// <summary>
        /// Same rebinding as PokazAneksy, for the invoice records in Dokument.Pozycje.
        /// </summary>
        public void PokazListeFVAT()
        {
            Lista.DataSource = null;
            Lista.DataSource = Dokument.Pozycje;
        }

        /// <summary>The series of the contract number (none with IdSerii 0).</summary>
        UmowaWywozuNieczystosciSeria Seria => IdSerii == 0 ? null : Dokument.Session.GetObjectByKey<UmowaWywozuNieczystosciSeria>(IdSerii);

        /// <summary>The fields into the contract (the picked contractor's data with them).</summary>
        private bool PrzepiszPola()
        {
            // The "as" cast gives null both when nothing is picked and when the row is not an
            // xKontrahent; every contractor field below then becomes null and the key 0, so
            // clearing the pick also clears the stored copy.
            var kontrahent = cmbKontrahent.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            Dokument.IdKontrahenta = kontrahent?.Id ?? 0;
            Dokument.NazwaKontrahenta = kontrahent?.Nazwa;
            Dokument.Ulica = kontrahent?.Ulica;
            Dokument.Miasto = kontrahent?.Miasto;
            Dokument.KodPocztowy = kontrahent?.KodPocztowy;
            // Copied before numbering, so the stored contract keeps the series its number came
            // from.
            Dokument.IdSerii = IdSerii;
            // Trimmed, so a number of only spaces counts as empty and gets an automatic number
            // below.
            Dokument.Numer = numer.Text.Trim();
            Dokument.DataWystawienia = data_wystawienia.DateTime;
            Dokument.DataZakonczenia = data_zakonczenia.DateTime;
            Dokument.NazwaUslugi = nazwa_uslugi.Text;
            Dokument.PKWIU = pkwiu.Text;
            Dokument.CenaNetto = cena_netto.Value;
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, e.g.
            // 2.5 becomes 2 and 3.5 becomes 4.
            Dokument.LiczbaOsob = Convert.ToInt32(liczba_osob.Value);
            Dokument.StawkaVAT = stawka_vat.Value;
            Dokument.Komentarz = Komentarz.Text;
            // The check box is kept as an int flag: 1 when ticked, 0 otherwise; Load reads any
            // non-zero value as ticked.
            Dokument.Rozwiazana = Rozwiazana.Checked ? 1 : 0;
            // A contract without a number takes the next one of its series (series/number/year).
            if (Dokument.Numer.Length == 0 && Seria is UmowaWywozuNieczystosciSeria seria)
            {
                // E.g. series "A" with KolejnyNumer 7 and an issue date in year Y gives "A/7/Y";
                // the counter then becomes 8 and is saved at once, apart from the contract's own
                // Save. Writing the number back into the editor matters: the next PrzepiszPola
                // call reads the editor again, and an empty editor would take yet another number.
                Dokument.Numer = seria.Seria + "/" + seria.KolejnyNumer + "/" + Dokument.DataWystawienia.Year;
                seria.KolejnyNumer++;
                seria.Save();
                numer.Text = Dokument.Numer;
            }
            return true;
        }

        /// <summary>
        /// PrzyciskOK has no DialogResult of its own, so the form closes only through the
        /// assignment at the end, after the contract is saved and Id is set.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (!PrzepiszPola()) return;
            Dokument.Save();
            Id = Dokument.Id;
            DialogResult = DialogResult.OK;
        }
        
        private void UWNOkno_Load(object sender, EventArgs e)
        {
            // The contract given, else the one of Id, else a new one from today.
            DevExpress.Xpo.Session sesja = Dokument?.Session ?? DevExpress.Xpo.Session.DefaultSession;
            // Id is read only when no contract was handed in; an Id that matches no stored
            // contract falls through to a new one.
            if (Dokument == null && Id > 0) Dokument = sesja.GetObjectByKey<UmowaWywozuNieczystosci>(Id);
            if (Dokument == null) Dokument = new UmowaWywozuNieczystosci(sesja) { DataWystawienia = DateTime.Today, DataZakonczenia = DateTime.Today.AddYears(1) };
            // Set before the lookup gets its DataSource, so the rows loaded are objects of the
            // contract's session.
            Kontrahenci.Session = sesja;
            Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            cmbKontrahent.Properties.DataSource = Kontrahenci;
            cmbKontrahent.Properties.ValueMember = "Id";
            cmbKontrahent.Properties.DisplayMember = "Nazwa";
            // Key 0 is shown as an empty pick; the int is boxed so it matches the Id value member.
            // Setting it raises the value-changed handler, which fills KontrahentInfo.
            cmbKontrahent.EditValue = Dokument.IdKontrahenta == 0 ? null : (object)Dokument.IdKontrahenta;
            // Must come before the next line, since Seria reads this field.
            IdSerii = Dokument.IdSerii;
            // With no series, or a key with no stored series, the link shows the "Wybierz serię"
            // prompt instead.
            Link_WybierzSerie.EditValue = Seria?.Seria ?? "Wybierz serię";
            numer.Text = Dokument.Numer;
            data_wystawienia.DateTime = Dokument.DataWystawienia;
            data_zakonczenia.DateTime = Dokument.DataZakonczenia;
            nazwa_uslugi.Text = Dokument.NazwaUslugi;
            pkwiu.Text = Dokument.PKWIU;
            cena_netto.Value = Dokument.CenaNetto;
            liczba_osob.Value = Dokument.LiczbaOsob;
            stawka_vat.Value = Dokument.StawkaVAT;
            Komentarz.Text = Dokument.Komentarz;
            Rozwiazana.Checked = Dokument.Rozwiazana != 0;
            // The grids are bound last, once Dokument is final.
            PokazAneksy();
            PokazListeFVAT();
        }

        /// <summary>
        /// Rebinds both grids, picking up annexes and invoice records changed since they were last
        /// shown.
        /// </summary>
        private void PrzyciskOdswiez_Click(object sender, EventArgs e)
        {
            PokazAneksy();
            PokazListeFVAT();
        }

        private void PrzyciskWystawFVAT_Click(object sender, EventArgs e)
        {
            // An invoice of the contract's service to its contractor, at the price and number of persons
            // of the annex in force (a contract without persons is invoiced as one service), in the
            // invoice's window; once stored there, it is listed among the contract's invoices.
            if (!PrzepiszPola()) return;
            // An already stored contract is not saved here, so edits copied by PrzepiszPola stay
            // unsaved until OK.
            if (Dokument.Session.IsNewObject(Dokument)) Dokument.Save();
            UWNAneks aneks = Dokument.AktualnyAneks;
            // E.g. a current annex with NowaLiczbaOsob 4 gives 4; with no annex and a contract
            // LiczbaOsob of 0 it gives 0, which the line below turns into a quantity of 1.
            int osoby = aneks?.NowaLiczbaOsob ?? Dokument.LiczbaOsob;
            var kontrahent = Dokument.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Dokument.IdKontrahenta);
            // The callback fills the new invoice with one line; the line is created in the
            // invoice's own session, f.Session, not in the contract's.
            var faktura = Allemex.Faktury.FakturaVAT.Wystaw(Dokument.Session.DataLayer, kontrahent, 0, 0, f =>
            {
                var pozycja = new Allemex.Faktury.FakturaVATPozycja(f.Session);
                // Price comes from the current annex, else from the contract. The VAT rate goes in
                // both as a number and as text formatted "0.##" in the current culture: 23 gives
                // "23" and 8.5 gives "8.5" (or "8,5" with a comma culture).
                pozycja.GenerujPozycje(Dokument.NazwaUslugi, aneks?.NowaCena ?? Dokument.CenaNetto, osoby > 0 ? osoby : 1, Dokument.StawkaVAT, Dokument.StawkaVAT.ToString("0.##"), "szt.", Dokument.PKWIU);
                f.Pozycje.Add(pozycja);
            }, this);
            // With no invoice back, nothing is recorded and the list stays as it was.
            if (faktura == null) return;
            // The buyer is taken from the invoice, not the contract; with no buyer the record gets
            // key 0 and a null name.
            new UmowaWywozuNieczystosciPozycja(Dokument.Session)
            {
                Umowa = Dokument, IdFVAT = faktura.Id, NumerFVAT = faktura.Numer, DataWystawienia = faktura.DataWystawienia, TerminPlatnosci = faktura.TerminPlatnosci,
                FormaPlatnosci = faktura.FormaPlatnosci, LiczbaDni = faktura.LiczbaDni, IdKontrahenta = faktura.Nabywca?.Id ?? 0, NazwaKontrahenta = faktura.Nabywca?.Nazwa
            }.Save();
            PokazListeFVAT();
        }

        /// <summary>The service picked in the goods catalogue (null when none is picked).</summary>
        private Allemex.Odpady.Towar WybierzUsluge()
        {
            Allemex.Odpady.Towar Wybrany = null;
            // Wybrany comes back through ref and stays null unless the catalogue call sets it; the
            // service name typed so far is passed along with it.
            Allemex.Odpady.Obsluga.WyborSlownika(typeof(Allemex.Odpady.Towar), null, ref Wybrany, nazwa_uslugi.Text, null, "NazwaTowaru");
            return Wybrany;
        }

        private void link_nazwa_uslugi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The service's name, with its PKWiU when the catalogue holds one.
            if (!(WybierzUsluge() is Allemex.Odpady.Towar usluga)) return;
            nazwa_uslugi.Text = usluga.NazwaTowaru;
            // An empty catalogue code keeps the PKWiU already typed, whereas the PKWiU link below
            // overwrites it even with an empty code.
            if (!string.IsNullOrEmpty(usluga.KodPKWIU)) pkwiu.Text = usluga.KodPKWIU;
        }

        private void link_pkwiu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (WybierzUsluge() is Allemex.Odpady.Towar usluga) pkwiu.Text = usluga.KodPKWIU;
        }

        private void cena_netto_Click(object sender, EventArgs e)
        {
        }

        private void liczba_osob_Click(object sender, EventArgs e)
        {
        }

        /// <summary>The annex's number, date, new price and new number of persons in a small window; true on OK.</summary>
        private bool EdytujAneks(UWNAneks Aneks)
        {
            // The dialog and its editors are disposed when the using block ends, so every value is
            // read inside it.
            using (var okno = new DevExpress.XtraEditors.XtraForm { Name = "UWNAneks_Okno", Text = "Aneks do umowy " + Dokument.Numer, ClientSize = new System.Drawing.Size(360, 170), StartPosition = FormStartPosition.CenterParent })
            {
                // The order of pairs is fixed: the values are read back by index 0 to 3 with casts
                // to each editor's type, so reordering the rows breaks those casts.
                var pola = new (string, Control)[]
                {
                    ("Numer", new DevExpress.XtraEditors.TextEdit { Name = "Numer", EditValue = Aneks.Numer }),
                    ("Data aneksu", new DevExpress.XtraEditors.DateEdit { Name = "DataAneksu", DateTime = Aneks.DataAneksu == DateTime.MinValue ? DateTime.Today : Aneks.DataAneksu }),
                    ("Nowa cena netto", new DevExpress.XtraEditors.CalcEdit { Name = "NowaCena", Value = Aneks.NowaCena }),
                    ("Nowa liczba osób", new DevExpress.XtraEditors.SpinEdit { Name = "NowaLiczbaOsob", Value = Aneks.NowaLiczbaOsob })
                };
                var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
                // Row i holds its label in column 0 and its editor in column 1; the buttons take
                // the row after the last field, row 4.
                for (int i = 0; i < pola.Length; i++)
                {
                    pola[i].Item2.Dock = DockStyle.Fill;
                    uklad.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = pola[i].Item1, AutoSize = true }, 0, i);
                    uklad.Controls.Add(pola[i].Item2, 1, i);
                }
                var ok = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskOK", Text = "OK", DialogResult = DialogResult.OK };
                var anuluj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
                uklad.Controls.Add(ok, 0, pola.Length);
                uklad.Controls.Add(anuluj, 1, pola.Length);
                okno.Controls.Add(uklad);
                // Enter acts as OK and Escape as Anuluj; each button's DialogResult closes the
                // dialog.
                okno.AcceptButton = ok;
                okno.CancelButton = anuluj;
                // On cancel the annex is left unchanged, since its properties are written only
                // after OK.
                if (okno.ShowDialog(this) != DialogResult.OK) return false;
                Aneks.Numer = pola[0].Item2.Text.Trim();
                Aneks.DataAneksu = ((DevExpress.XtraEditors.DateEdit)pola[1].Item2).DateTime;
                Aneks.NowaCena = ((DevExpress.XtraEditors.CalcEdit)pola[2].Item2).Value;
                Aneks.NowaLiczbaOsob = Convert.ToInt32(((DevExpress.XtraEditors.SpinEdit)pola[3].Item2).Value);
                return true;
            }
        }

        private void PrzyciskNowyAneks_Click(object sender, EventArgs e)
        {
            // A new contract is stored first, so that its annex has a contract to belong to.
            if (Dokument.Session.IsNewObject(Dokument))
            {
                if (!PrzepiszPola()) return;
                Dokument.Save();
            }
            var aneks = new UWNAneks(Dokument.Session);
            // ZapiszNowyAneks runs only after OK in the dialog, and the grid is refreshed only
            // when it returns true; on cancel the new annex object is never saved.
            if (EdytujAneks(aneks) && Dokument.ZapiszNowyAneks(aneks)) PokazAneksy();
        }

        private void PrzyciskUsunAneks_Click(object sender, EventArgs e)
        {
            // The question is asked only when a row is focused and it is an annex.
            if (WidokListyAneksow.GetFocusedRow() is UWNAneks aneks && Allemex.Odpady.Komunikaty.PytanieTakNie("Czy na pewno usunąć aneks " + aneks.Numer + " ?"))
            {
                aneks.Delete();
                PokazAneksy();
            }
        }

        /// <summary>
        /// Prints the focused annex; with no focused annex nothing happens.
        /// </summary>
        private void Przycisk_DrukujAneks_Click(object sender, EventArgs e)
        {
            (WidokListyAneksow.GetFocusedRow() as UWNAneks)?.Drukuj(true);
        }

        private void PrzyciskModyfikujAneks_Click(object sender, EventArgs e)
        {
            // The focused annex is changed in place and saved only after OK in the dialog.
            if (WidokListyAneksow.GetFocusedRow() is UWNAneks aneks && EdytujAneks(aneks))
            {
                aneks.Save();
                PokazAneksy();
            }
        }

        private void Link_WybierzSerie_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The series dialog opens on the current key; on OK the returned key replaces IdSerii
            // and the link shows that series' code.
            using (var okno = new UWNSeriaOkno { Id = IdSerii })
            {
                if (okno.ShowDialog(this) != DialogResult.OK) return;
                IdSerii = okno.Id;
                Link_WybierzSerie.EditValue = Seria?.Seria;
            }
        }

        /// <summary>
        /// Empty text when nothing is picked.
        /// </summary>
        private void KontrahentSzukaj_EditValueChanged(object sender, EventArgs e)
        {
            // The picked contractor's details, read only, beside the pick (as the PZS window shows them).
            KontrahentInfo.RtfText = (cmbKontrahent.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent)?.ToRTF(true) ?? "";
        }

        private void Link_DodajKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The collection is reloaded before the pick, so the new contractor's row exists in
            // the lookup's source when its key is set.
            Allemex.Kontrahenci.xKontrahent nowy = Allemex.Odpady.SI.DodajKontrahenta();
            if (nowy == null) return;
            Kontrahenci.Reload();
            cmbKontrahent.EditValue = nowy.Id;
        }

        private void LinkWybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // A null result leaves the current pick unchanged.
            Allemex.Kontrahenci.xKontrahent wybrany = Allemex.Odpady.SI.WybierzKontrahenta();
            if (wybrany != null) cmbKontrahent.EditValue = wybrany.Id;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Builds the controls, wires their handlers (Load included) and places each one in a
        /// layout item of the root group; simpleButton1 and simpleButton2 are placed with
        /// visibility Never. Layout stays suspended until every item is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.data_wystawienia = new DevExpress.XtraEditors.DateEdit();
            this.numer = new DevExpress.XtraEditors.TextEdit();
            this.data_zakonczenia = new DevExpress.XtraEditors.DateEdit();
            this.nazwa_uslugi = new DevExpress.XtraEditors.TextEdit();
            this.cena_netto = new DevExpress.XtraEditors.CalcEdit();
            this.liczba_osob = new DevExpress.XtraEditors.SpinEdit();
            this.stawka_vat = new DevExpress.XtraEditors.CalcEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.PrzyciskWystawFVAT = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOdswiez = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.link_nazwa_uslugi = new System.Windows.Forms.LinkLabel();
            this.pkwiu = new DevExpress.XtraEditors.TextEdit();
            this.link_pkwiu = new System.Windows.Forms.LinkLabel();
            this.PrzyciskNowyAneks = new DevExpress.XtraEditors.SimpleButton();
            this.ListaAneksow = new DevExpress.XtraGrid.GridControl();
            this.PrzyciskUsunAneks = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_DrukujAneks = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikujAneks = new DevExpress.XtraEditors.SimpleButton();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.Rozwiazana = new DevExpress.XtraEditors.CheckEdit();
            this.Link_WybierzSerie = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Link_DodajKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.LinkWybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WidokListyAneksow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lista_obiektow = new DevExpress.Xpo.XPCollection(this.components);
            this.lista_obiektow_aneksy = new DevExpress.Xpo.XPCollection(this.components);
            this.Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KontrahentInfo = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.data_wystawienia.Name = "data_wystawienia";
            this.layoutControl1.Controls.Add(this.data_wystawienia);
            this.numer.Name = "numer";
            this.layoutControl1.Controls.Add(this.numer);
            this.data_zakonczenia.Name = "data_zakonczenia";
            this.layoutControl1.Controls.Add(this.data_zakonczenia);
            this.nazwa_uslugi.Name = "nazwa_uslugi";
            this.layoutControl1.Controls.Add(this.nazwa_uslugi);
            this.cena_netto.Name = "cena_netto";
            this.cena_netto.Click += new System.EventHandler(this.cena_netto_Click);
            this.layoutControl1.Controls.Add(this.cena_netto);
            this.liczba_osob.Name = "liczba_osob";
            this.liczba_osob.Click += new System.EventHandler(this.liczba_osob_Click);
            this.layoutControl1.Controls.Add(this.liczba_osob);
            this.stawka_vat.Name = "stawka_vat";
            this.layoutControl1.Controls.Add(this.stawka_vat);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new[] {
                this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn1", FieldName = "NumerFVAT", Caption = "Numer faktury", Visible = true },
                this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn2", FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true },
                this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn3", FieldName = "TerminPlatnosci", Caption = "Termin płatności", Visible = true },
                this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn4", FieldName = "FormaPlatnosci", Caption = "Forma płatności", Visible = true },
                this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn5", FieldName = "LiczbaDni", Caption = "Liczba dni", Visible = true },
                this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn6", FieldName = "NazwaKontrahenta", Caption = "Kontrahent", Visible = true } });
            this.layoutControl1.Controls.Add(this.Lista);
            this.PrzyciskWystawFVAT.Name = "PrzyciskWystawFVAT";
            this.PrzyciskWystawFVAT.Text = "WystawFVAT";
            this.PrzyciskWystawFVAT.Click += new System.EventHandler(this.PrzyciskWystawFVAT_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskWystawFVAT);
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Text = "Odśwież";
            this.PrzyciskOdswiez.Click += new System.EventHandler(this.PrzyciskOdswiez_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskOdswiez);
            this.simpleButton2.Name = "simpleButton2";
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.simpleButton1.Name = "simpleButton1";
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.link_nazwa_uslugi.Name = "link_nazwa_uslugi";
            this.link_nazwa_uslugi.Text = "nazwa uslugi";
            this.link_nazwa_uslugi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_nazwa_uslugi_LinkClicked);
            this.layoutControl1.Controls.Add(this.link_nazwa_uslugi);
            this.pkwiu.Name = "pkwiu";
            this.layoutControl1.Controls.Add(this.pkwiu);
            this.link_pkwiu.Name = "link_pkwiu";
            this.link_pkwiu.Text = "pkwiu";
            this.link_pkwiu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_pkwiu_LinkClicked);
            this.layoutControl1.Controls.Add(this.link_pkwiu);
            this.PrzyciskNowyAneks.Name = "PrzyciskNowyAneks";
            this.PrzyciskNowyAneks.Text = "NowyAneks";
            this.PrzyciskNowyAneks.Click += new System.EventHandler(this.PrzyciskNowyAneks_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskNowyAneks);
            this.ListaAneksow.Name = "ListaAneksow";
            this.ListaAneksow.MainView = this.WidokListyAneksow;
            this.WidokListyAneksow.GridControl = this.ListaAneksow;
            this.WidokListyAneksow.OptionsBehavior.Editable = false;
            this.WidokListyAneksow.Columns.AddRange(new[] {
                this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colNumer", FieldName = "Numer", Caption = "Numer", Visible = true },
                this.colDataAneksu = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colDataAneksu", FieldName = "DataAneksu", Caption = "Data aneksu", Visible = true },
                this.colNowaCena = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colNowaCena", FieldName = "NowaCena", Caption = "Nowa cena", Visible = true },
                this.colNowaLiczbaOsob = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colNowaLiczbaOsob", FieldName = "NowaLiczbaOsob", Caption = "Nowa liczba osób", Visible = true } });
            this.layoutControl1.Controls.Add(this.ListaAneksow);
            this.PrzyciskUsunAneks.Name = "PrzyciskUsunAneks";
            this.PrzyciskUsunAneks.Text = "UsunAneks";
            this.PrzyciskUsunAneks.Click += new System.EventHandler(this.PrzyciskUsunAneks_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskUsunAneks);
            this.Przycisk_DrukujAneks.Name = "Przycisk_DrukujAneks";
            this.Przycisk_DrukujAneks.Text = "DrukujAneks";
            this.Przycisk_DrukujAneks.Click += new System.EventHandler(this.Przycisk_DrukujAneks_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_DrukujAneks);
            this.PrzyciskModyfikujAneks.Name = "PrzyciskModyfikujAneks";
            this.PrzyciskModyfikujAneks.Text = "ModyfikujAneks";
            this.PrzyciskModyfikujAneks.Click += new System.EventHandler(this.PrzyciskModyfikujAneks_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskModyfikujAneks);
            this.Komentarz.Name = "Komentarz";
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.Rozwiazana.Name = "Rozwiazana";
            this.Rozwiazana.Text = "Rozwiazana";
            this.layoutControl1.Controls.Add(this.Rozwiazana);
            this.Link_WybierzSerie.Name = "Link_WybierzSerie";
            this.Link_WybierzSerie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzSerie_OpenLink);
            this.layoutControl1.Controls.Add(this.Link_WybierzSerie);
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.KontrahentSzukaj_EditValueChanged);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.Link_DodajKontrahenta.Name = "Link_DodajKontrahenta";
            this.Link_DodajKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_DodajKontrahenta_OpenLink);
            this.layoutControl1.Controls.Add(this.Link_DodajKontrahenta);
            this.LinkWybierzKontrahenta.Name = "LinkWybierzKontrahenta";
            this.LinkWybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.LinkWybierzKontrahenta_OpenLink);
            this.layoutControl1.Controls.Add(this.LinkWybierzKontrahenta);
            this.KontrahentInfo.Name = "KontrahentInfo";
            this.KontrahentInfo.ReadOnly = true;
            this.KontrahentInfo.Size = new System.Drawing.Size(600, 80);
            this.layoutControl1.Controls.Add(this.KontrahentInfo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem3,
            this.layoutControlItem11,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem4.Control = this.data_wystawienia;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "data wystawienia";
            this.layoutControlItem5.Control = this.numer;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "numer";
            this.layoutControlItem6.Control = this.data_zakonczenia;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "data zakonczenia";
            this.layoutControlItem7.Control = this.nazwa_uslugi;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "nazwa uslugi";
            this.layoutControlItem8.Control = this.cena_netto;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "cena netto";
            this.layoutControlItem9.Control = this.liczba_osob;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "liczba osob";
            this.layoutControlItem10.Control = this.stawka_vat;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "stawka vat";
            this.layoutControlItem12.Control = this.Lista;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem13.Control = this.PrzyciskWystawFVAT;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem14.Control = this.PrzyciskOdswiez;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Control = this.simpleButton2;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem16.Control = this.simpleButton1;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem17.Control = this.link_nazwa_uslugi;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem18.Control = this.pkwiu;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "pkwiu";
            this.layoutControlItem19.Control = this.link_pkwiu;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem20.Control = this.PrzyciskNowyAneks;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem21.Control = this.ListaAneksow;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem22.Control = this.PrzyciskUsunAneks;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem23.Control = this.Przycisk_DrukujAneks;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem24.Control = this.PrzyciskModyfikujAneks;
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.TextVisible = false;
            this.layoutControlItem25.Control = this.Komentarz;
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Text = "Komentarz";
            this.layoutControlItem26.Control = this.Rozwiazana;
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem3.Control = this.Link_WybierzSerie;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Link WybierzSerie";
            this.layoutControlItem11.Control = this.cmbKontrahent;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "cmbKontrahent";
            this.layoutControlItem27.Control = this.Link_DodajKontrahenta;
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Text = "Link DodajKontrahenta";
            this.layoutControlItem28.Control = this.LinkWybierzKontrahenta;
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Text = "LinkWybierzKontrahenta";
            this.layoutControlItem29.Control = this.KontrahentInfo;
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.TextVisible = false;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UWNOkno";
            this.Text = "Umowa wywozu nieczystości";
            this.Load += new System.EventHandler(this.UWNOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
