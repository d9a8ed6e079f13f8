/*
 * Shows the waste lines of KPO cards (xKPO_Odpady) held in the XPO collection Dane in a
 * multi-select grid, and lets the user narrow, edit in bulk, print and open them. Odśwież and the
 * no-FVAT filter both go through Pokaz, which sets Dane.Criteria to the Od–Do period and reloads,
 * while Pokaż wszystkie drops the criteria altogether. Each bulk action (FVAT number, goods group,
 * ZSEiE group) checks the selection first, asks for a value, then hands a setter to Przypisz,
 * which applies it to the rows from Zaznaczone and saves each one. Opening a card uses a separate
 * UnitOfWork over Dane's data layer and reloads Dane only when that editor closes with OK.
 */
using DevExpress.XtraBars;
using System;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Odpady
   {
    public partial class KPOLista_PozycjeKPOOdpady_Okno: Allemex.Dodatki.Interfejs.dsXtraForm
       {
        /// <summary>
        /// Hidden from the debugger so that only the xModel property shows the value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xKPO_Odpady _xModel;
        /// <summary>
        /// Set to false by Otworz and to true only by the OK button, so it tells whether the window
        /// was confirmed.
        /// </summary>
        private bool Zapisuj;

        //================================================================================================================
        //================================================================================================================
        //================================================================================================================
        public KPOLista_PozycjeKPOOdpady_Okno()
            {
            InitializeComponent();
            }
        //================================================================================================================
        public void Otworz()
            {
            //-----------------------------------------
            GridView widok;
            // Works through the grid's main view, so the rebinding below goes to the same
            // GridControl (Lista) the designer bound.
            widok = WidokListy;
            //-----------------------------------------
            widok.GridControl.DataSource = Dane;
            // Rebinding to Dane, which the designer had already set, plus Refresh repaints the
            // grid with the collection's current contents.
            widok.GridControl.Refresh();
            //-----------------------------------------
            Zapisuj = false;
            //-----------------------------------------
            }
        //================================================================================================================
        public xKPO_Odpady xModel
            {
            // A plain wrapper over _xModel with no checks, so it may hold null.
            get
                {
                return _xModel;
                }
            //======================================
            set
                {
                _xModel = value;
                }
            }
        //================================================================================================================
        /// <summary>The lines of the cards issued between Od and Do (both days whole).</summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // A null condition leaves only the period limits.
            Pokaz(null);
            }
        //================================================================================================================
        private void PrzyciskPokazWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Clearing the criteria also ignores the Od and Do dates, so Reload brings back lines
            // of every period.
            Dane.Criteria = null;
            Dane.Reload();
            }
        //================================================================================================================
        /// <summary>The invoice number typed is given to the selected lines, which are stored.</summary>
        private void PrzyciskPrzypiszFVAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Checked before the prompt, so nothing is asked when no line is selected.
            if (Zaznaczone().Length == 0) return;
            // A cancelled or blank answer is caught by the next check, so no line gets an empty
            // number.
            string Numer = XtraInputBox.Show("Numer faktury VAT:", "Przypisz FVAT", "");
            if (string.IsNullOrWhiteSpace(Numer)) return;
            // Surrounding spaces are cut, so an answer of "  FV/12 " stores "FV/12".
            Przypisz(p => p.NumerFVAT = Numer.Trim());
            }
        //================================================================================================================
        private void PrzyciskPokaz_BezNumeruFVAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Treats a null and an empty string alike as having no invoice number, and keeps the
            // Od–Do period.
            Pokaz(CriteriaOperator.Parse("[NumerFVAT] is null or [NumerFVAT] = ''"));
            }
        //================================================================================================================
        /// <summary>The lines of the period (see Odśwież), narrowed by Warunek when given.</summary>
        void Pokaz(CriteriaOperator Warunek)
            {
            // The upper bound is midnight of the day after Do. If Do holds day D at 14:20, Do
            // becomes D+1 at 00:00, so cards issued late on D still pass the strict < test. An
            // empty editor converts to DateTime.MinValue, so an empty Od leaves no lower limit.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // The period and Warunek are joined with And, so a filter button only narrows the
            // chosen period and never widens it.
            Dane.Criteria = CriteriaOperator.And(CriteriaOperator.Parse("[Dokument.DataWystawienia] >= ? and [Dokument.DataWystawienia] < ?", Od, Do), Warunek);
            Dane.Reload();
            }
        //================================================================================================================
        xKPO_Odpady[] Zaznaczone() => WidokListy.GetSelectedRows().Select(h => WidokListy.GetRow(h)).OfType<xKPO_Odpady>().ToArray();
        //================================================================================================================
        /// <summary>Zmiana applied to every selected line, each stored, and the list shown again.</summary>
        void Przypisz(Action<xKPO_Odpady> Zmiana)
            {
            // Zaznaczone is read once, before the loop, so the changes made here do not alter the
            // set being walked.
            foreach (xKPO_Odpady Pozycja in Zaznaczone())
                {
                Zmiana(Pozycja);
                // Each line is saved on its own as soon as it is changed.
                Pozycja.Save();
                }
            // Redraws the grid from the objects already in memory; Dane is not read again from the
            // database.
            WidokListy.RefreshData();
            }
        //================================================================================================================
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            WidokListy.Print();
            }
        //================================================================================================================
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            WidokListy.ShowPrintPreview();
            }
        //================================================================================================================
        private void KPOLista_PozycjeKPOOdpady_Okno_Shown(object sender, EventArgs e)
            {
            this.WindowState = FormWindowState.Maximized;
            }
        //================================================================================================================
        private void KPOLista_PozycjeKPOOdpady_Okno_FormClosing(object sender, FormClosingEventArgs e)
            {
            }
        //================================================================================================================
        /// <summary>The list's view back to its default, as the PPS 3 list resets it: no grouping, column filter or sorting.</summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Only the view's own settings are cleared; the period criteria that Pokaz set on Dane
            // stay in force.
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.ClearSorting();
            }
        //================================================================================================================
        private void KPOLista_PozycjeKPOOdpady_Okno_Load(object sender, EventArgs e)
            {
            // The default period runs from one month before the current moment up to it, and it
            // takes effect on the first Odśwież.
            DataDo.EditValue = VariableStore.Now();
            DataOd.EditValue = VariableStore.Now().AddMonths(-1);
            }
        //================================================================================================================
        private void Przycisk_OK_Click(object sender, EventArgs e)
            {
            Zapisuj = true;
            // Setting DialogResult closes a modal window with OK.
            this.DialogResult = DialogResult.OK;
            }
        //================================================================================================================
        /// <summary>A goods group of the dictionary given to the selected lines.</summary>
        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // As with FVAT, nothing opens when no line is selected.
            if (Zaznaczone().Length == 0) return;
            GrupaTowaru Grupa = null;
            Obsluga.WyborSlownika(typeof(GrupaTowaru), null, ref Grupa, null, null, "Nazwa");
            // Only the group's name is copied into the line; the line holds no reference to the
            // group object.
            if (Grupa != null) Przypisz(p => p.GrupaTowaru = Grupa.Nazwa);
            }
        //================================================================================================================
        /// <summary>An equipment group (of the equipment definitions) given to the selected lines as their source ZSEiE group, as the line window picks it.</summary>
        private void MenuSpecjalne_PrzypiszGrupeZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (Zaznaczone().Length == 0) return;
            // Group names come from every Sprzet in Dane's session; empty names are left out,
            // duplicates merged and the rest sorted.
            var Grupy = new XPCollection<Sprzet>(Dane.Session).Select(s => s.NazwaGrupy).Where(g => !string.IsNullOrEmpty(g)).Distinct().OrderBy(g => g).ToArray();
            // A null choice is skipped even after OK, so no line's group is cleared by this path.
            using (var Okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy("Wybierz grupę sprzętu", "", Grupy))
                if (Okno.ShowDialog(this) == DialogResult.OK && Okno.Wybrany<string>() != null) Przypisz(p => p.ZrodlowaGrupaSprzetu = Okno.Wybrany<string>());
            }
        //================================================================================================================
        /// <summary>The focused line's KPO card in its editor on a tab, as the RIPOK list opens it; the list is read again when it is stored.</summary>
        private void Przycisk_OtworzDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Nothing opens unless the focused row is a waste line that has a card.
            if (!(WidokListy.GetFocusedRow() is xKPO_Odpady Pozycja) || Pozycja.Dokument == null) return;
            // A separate unit of work keeps the editor's changes apart from Dane's session until
            // the card itself is stored.
            var sesja = new UnitOfWork(Dane.Session.DataLayer);
            // The card is fetched again by key within the new unit, not passed on from Dane's
            // session.
            var okno = new xKPO_Okno { Sesja = sesja, xModel = sesja.GetObjectByKey<xKPO>(Pozycja.Dokument.Id) };
            // Only an OK close reloads Dane, so edits in the card show up in the list.
            okno.FormClosed += (s, a) => { if (okno.DialogResult == DialogResult.OK) Dane.Reload(); };
            Allemex.Program.OtworzOknoNaKarcie(okno);
            }
        //================================================================================================================

        }
    }
