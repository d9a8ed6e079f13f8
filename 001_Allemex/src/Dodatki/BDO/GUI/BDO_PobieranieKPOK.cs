/*
 * Searches the BDO service for waste transfer cards by date range or year, status, subtype, card
 * number, contractor and waste code, and shows the hits in a grid. For selected rows it can fetch
 * confirmations, fetch and process printouts, or save the list as JSON. Network calls go through
 * static methods of DodatekBDO.PobieranieKPOK with the Kontekst set on the form, so Kontekst must
 * be assigned before the form is used. A successful search fills Dane, which the confirmation,
 * printout and JSON handlers fall back on when no rows are selected. The search, confirmation,
 * printout and OK handlers each rebuild Wybrane from scratch, and the search also reads
 * WybraneMiejsce, which must be non-null when it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Karta.Klient;
using Allemex.Dodatki.ViewModel;
using static Allemex.Dodatki.BDO.DodatekBDO.PobieranieKPOK;
using static Allemex.Dodatki.AllemexShared.Ustawienia.OpcjeKarty;
using System.Net.Http;
using static Allemex.Dodatki.ViewModel.EnumEx;

namespace Allemex.Dodatki.BDO.GUI
{
    /// Form odpowiedzialny za pobieranie kart przekazania odpadów BDO na karty wydania
    public partial class BDO_PobieranieKPOK : dsXtraForm
    {
        /// Dane od strony WebApi
        private List<KPOK_ViewModel> Dane;
        /// Słownik gmin
        private List<Gmina_ViewModel> Slownik_Gminy;
        /// Miejsca działalności
        public List<Oddzial_ViewModel> MiejscaDzialalnosci { get; set; }
        /// Konto testowe czy produkcyjne
        public bool KontoTestowe { get; set; }
        /// Opcje wybrane przez użytkownika
        public List<KPOK_ViewModel> Wybrane { get; set; }
        /// Token sesji stworzonej tutaj przez tę biblioteczkę
        public Kontekst Kontekst { get; set; }
        /// Oddział wybrany przez użytkownika w formie modelu
        public Oddzial_ViewModel WybraneMiejsce { get; set; }

        #region Kontrolki
        /// <summary>
        /// Controls created and configured in InitializeComponent; the handlers below read their
        /// values directly at the moment they run rather than caching them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_Pobieraj_MiejscaDzialanosci;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn col_cardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn col_cardStatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_plannedTransportTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_wasteCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn col_vehicleRegNumber;
        private DevExpress.XtraGrid.Columns.GridColumn col_senderName;
        private DevExpress.XtraGrid.Columns.GridColumn col_receiverName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMiejsceDzialalnosci;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pobierz;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbKontekst;
        private DevExpress.XtraEditors.DateEdit DataOd;
        private DevExpress.XtraEditors.CheckEdit searchInSenders;
        private DevExpress.XtraEditors.CheckEdit searchInCarriers;
        private DevExpress.XtraEditors.CheckEdit searchInReceivers;
        private DevExpress.XtraEditors.DateEdit DataDo;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzWydruk;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzPotwierdzenia;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Odrzuc;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzJSON;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTypOkresu;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_Odrzuc;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbStatusy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Semicolon-separated waste codes; empty text sends null instead of a code array to the
        /// search.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.TextEdit Ustawienia_Gmina;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit Gmina_Obszar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzWydrukiKPO;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit NumerKarty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Delay in milliseconds passed to Thread.Sleep after the area lookup on load and after
        /// each printout download; zero skips the pause, and any pause blocks the UI thread.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit Ustawienia_CzasOpoznienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// Passed to the search as the year; when nonzero, the JSON export also names the file with
        /// a whole-year range built from it instead of the DataOd and DataDo dates.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPodTyp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.TextEdit Kontrahent_Nazwa;
        private DevExpress.XtraEditors.TextEdit Kontrahent_NIP;
        private DevExpress.XtraEditors.TextEdit NumerRejestrowy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        #endregion

        /// Podtyp karty
        private enum PodTypKPOK : int
        {
            /// <summary>
            /// The search converts cmbPodTyp's display text through
            /// GetStringValueFromEnum&lt;PodTypKPOK&gt;, and the JSON export compares the combo's
            /// EditValue with these members; Wszystkie carries an empty StringValue and matches
            /// neither export branch.
            /// </summary>
            [StringValue("")]
            [Description("Wszystkie")]
            Wszystkie = 0,
            [StringValue("RECEIVE")]
            [Description("Odbiór")]
            Odbior = 1,
            [StringValue("TRANSFER")]
            [Description("Przekazanie")]
            Przekazanie = 2,
        }

        /// Kod inicjalizacyjny
        public BDO_PobieranieKPOK()
        {
            #region Komponenty
            // Handlers are attached only after InitializeComponent has created the controls they
            // subscribe to.
            InitializeComponent();
            #endregion
            #region Zdarzenia
            this.Load += BDO_PobieranieKPOK_Load;
            this.Przycisk_Pobierz.Click += Przycisk_Pobierz_Click;
            this.Przycisk_PobierzWydruk.Click += Przycisk_PobierzWydruk_Click;
            this.Przycisk_PobierzPotwierdzenia.Click += Przycisk_PobierzPotwierdzenia_Click;
            this.Przycisk_PobierzJSON.Click += Przycisk_PobierzJSON_Click;
            this.Przycisk_OK.Click += Przycisk_OK_Click;
            this.Przycisk_PobierzWydrukiKPO.Click += Przycisk_PobierzWydrukiKPO_Click;
            #endregion
        }

        private void BDO_PobieranieKPOK_Load(object sender, EventArgs e)
        {
            // Default search window runs from midnight three days back to midnight today.
            DataOd.DateTime = DateTime.Now.AddDays(-3).Date;
            DataDo.DateTime = DateTime.Now.Date;
            // Each status entry shows its StringValue and Description joined by " - " and keeps
            // the enum member itself as the item value.
            foreach (KPOK_ApiSearchStatus status in (KPOK_ApiSearchStatus[])Enum.GetValues(typeof(KPOK_ApiSearchStatus)))
            {
                var imageComboBoxItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem($"{EnumEx.GetStringValueFromEnum(status)} - {EnumEx.GetDescription(status)} ", status, 0);

                this.cmbStatusy.Properties.Items.Add(imageComboBoxItem);
            }
            foreach (TypOkresu test in (TypOkresu[])Enum.GetValues(typeof(TypOkresu)))
            {
                // Period-type items store the enum as an int, but the search and the JSON export
                // read SelectedItem.ToString(), the display text, not this value.
                var imageComboBoxItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem($"{EnumEx.GetDescription(test).ToString()}", (int)test, 0);
                this.cmbTypOkresu.Properties.Items.Add(imageComboBoxItem);
            }
            foreach (PodTypKPOK test in (PodTypKPOK[])Enum.GetValues(typeof(PodTypKPOK)))
            {
                // Subtype items keep the enum member itself as the value, which is what lets the
                // JSON export match cmbPodTyp.EditValue against PodTypKPOK members with Equals.
                var imageComboBoxItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem($"{EnumEx.GetDescription(test).ToString()}", test, 0);
                this.cmbPodTyp.Properties.Items.Add(imageComboBoxItem);
            }
            // The area lookup runs only when a municipality is configured and the option to fetch
            // business places is checked; otherwise the places combo keeps the items it already
            // has.
            if (Ustawienia_Gmina.Text != string.Empty && Ustawienia_Pobieraj_MiejscaDzialanosci.Checked == true)
            {
                // Blocking network call on the UI thread using Kontekst, so the form finishes
                // loading only after it returns.
                var WebKPO = DodatekBDO.PobieranieKPOK.PobierzKPOObszar(Ustawienia_Gmina.Text, Kontekst);
                // Cleared before refilling so the combo holds only the places from this lookup.
                cmbMiejsceDzialalnosci.Properties.Items.Clear();
                foreach (var item in WebKPO.MiejscaDzialalnosci)
                {
                    cmbMiejsceDzialalnosci.Properties.Items.Add(item);
                }
                // Joins the distinct municipality names with underscores in first-seen order;
                // places in A, A and B give "A_B".
                Gmina_Obszar.Text = string.Join("_", WebKPO.MiejscaDzialalnosci.Select(s => s.Gmina).ToList().Distinct());
                if (Ustawienia_CzasOpoznienia.Value > 0)
                    System.Threading.Thread.Sleep(Convert.ToInt32(Ustawienia_CzasOpoznienia.Value));
            }

            // Selects the first place only when there is one; an empty combo stays unselected.
            if (cmbMiejsceDzialalnosci.Properties.Items.Count > 0)
                cmbMiejsceDzialalnosci.SelectedIndex = 0;

            cmbTypOkresu.SelectedIndex = 0;
            // Index 0 of the subtype combo is Wszystkie; the printout handlers call
            // SelectedItem.ToString() on it and need a selection.
            cmbPodTyp.SelectedIndex = 0;
            #region Ograniczenia
            // Without the opcjaModulBDO2 extended permission the bulk printout button is disabled;
            // the other printout button and OK stay available.
            if (UprawnienieRozszerzone(opcjaModulBDO2) == false)
            {
                Przycisk_PobierzWydrukiKPO.Enabled = false;
            }
            #endregion
            // Switches the form off the default look and onto the dsMainClass.BazowyMotyw skin.
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SkinName = dsMainClass.BazowyMotyw;
        }



        private void Przycisk_Pobierz_Click(object sender, EventArgs e)
        {
            // Only page 1 is requested; LimitProcent is passed to the search and is also the
            // threshold checked against RozmiarStrony below.
            int StronaPaginacji = 1;
            // Wybrane is reset here too, so a selection recorded by an earlier action is dropped
            // by every new search.
            Wybrane = new List<KPOK_ViewModel>();
            // ACCEPTED is always part of the status filter, whatever the user checks.
            string[] Statusy_Numery = new string[] { "ACCEPTED" };

            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in cmbStatusy.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    // Each checked entry appends its value's ToString() after the entries already
                    // collected.
                    Statusy_Numery = Statusy_Numery.Concat(new[] { item.Value.ToString() }).ToArray();
                }
            }

            // Also appends what GetStringValueFromEnum<KPOK_ApiSearchStatus> returns for the
            // combo's display text.
            Statusy_Numery = Statusy_Numery.Concat(new[] { EnumEx.GetStringValueFromEnum<KPOK_ApiSearchStatus>(cmbStatusy.Text) }).ToArray();
            int LimitProcent = 25;
            // Codes are split on ';', so "X;Y" becomes two codes; empty text gives null.
            string[] KodyOdpadow = string.IsNullOrEmpty(KodOdpadu.Text) ? null : KodOdpadu.Text.Split(';');
            Kontekst ext = this.Kontekst;
            // The sixth argument is a fixed true and the fourteenth a fixed null; the place's
            // registry number is read from WybraneMiejsce at this point.
            var result = DodatekBDO.PobieranieKPOK.PobierzKPOWidok(StronaPaginacji,
                                                  LimitProcent,
                                                  cmbTypOkresu.SelectedItem.ToString(),
                                                  Convert.ToDateTime(DataOd.EditValue),
                                                  Convert.ToDateTime(DataDo.EditValue),
                                                  true,
                                                  Rok.Value,
                                                  NumerKarty.Text,
                                                  EnumEx.GetStringValueFromEnum<PodTypKPOK>(cmbPodTyp.Text),
                                                  Kontrahent_NIP.Text,
                                                  NumerRejestrowy.Text,
                                                  Kontrahent_Nazwa.Text,
                                                  KodyOdpadow,
                                                  null,
                                                  WybraneMiejsce.NumerRejestrowy,
                                                  Statusy_Numery,
                                                  ext);
            // With LimitProcent 25, a RozmiarStrony of 25 or more is refused with a warning and
            // the grid keeps its previous data; 24 would go on to the next check.
            if (result.RozmiarStrony >=LimitProcent)
            {
                MessageBox.Show("Serwer zwrócił zbyt wiele wyników. Ograniczasz kryterium wyszukiwania", "Ilość wyników przekracza limit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A null Wynik or an empty list also returns early, leaving Dane and the grid
            // unchanged.
            if (result.Wynik == null || result.Wynik.DaneLista.Count == 0)
            {
                MessageBox.Show("Nie znaleziono kart", "Brak Wyników", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Dane is replaced only by a usable result; the other handlers fall back on it when
            // nothing is selected.
            this.Dane= result.Wynik.DaneLista;

            this.Lista.DataSource = Dane;
        }

        private void Przycisk_PobierzPotwierdzenia_Click(object sender, EventArgs e)
        {
            // Confirmations are requested by each selected row's DataStamp, and the rows are
            // recorded in Wybrane.
            List<String> ListaNumerów = new List<String>();
            this.Wybrane = new List<KPOK_ViewModel>();
            foreach (int id in WidokListy.GetSelectedRows())
            {
                KPOK_ViewModel vKPO = (KPOK_ViewModel)WidokListy.GetRow(id);
                ListaNumerów.Add(vKPO.DataStamp);
                this.Wybrane.Add(vKPO);
            }
            // With no selection the user chooses: Yes takes every row of the last search, No
            // continues with an empty list so nothing is fetched, Cancel leaves at once.
            if (ListaNumerów.Count == 0)
            {
                DialogResult Wynik = XtraMessageBox.Show("Czy pobrać potwierdzenia odbiorów dla wszystkich wyników wyszukiwania?",
                                              "Nie zaznaczono żadnych odpadów",
                                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (Wynik == DialogResult.Yes)
                {
                    // Dane is null before any successful search; the empty fallback turns Yes into
                    // a no-op then.
                    foreach (KPOK_ViewModel vKPO in Dane ?? new List<KPOK_ViewModel>())
                    {
                        ListaNumerów.Add(vKPO.DataStamp);
                        this.Wybrane.Add(vKPO);
                    }
                }
                else if (Wynik == DialogResult.Cancel)
                {
                    return;
                }
            }
            // One confirmation request per identifier, run one after another with no delay between
            // them, unlike the printout loops.
            foreach (string item in ListaNumerów)
            {
                Kontekst ext = this.Kontekst;

                var rezultat = DodatekBDO.PobieranieKPOK.PobierzPotwierdzenieKPO(item, ext);
            }
            // Window sizes are adjusted after the loop, even when the list was empty.
            DodatekBDO.PobieranieKPOK.DostosujWielkoscOkien();
        }

        private void Przycisk_PobierzWydruk_Click(object sender, EventArgs e)
        {
            // Printouts are requested by DocumentObjectId, not by DataStamp as confirmations are.
            List<int> ListaNumerów = new List<int>();
            this.Wybrane = new List<KPOK_ViewModel>();
            foreach (int id in WidokListy.GetSelectedRows())
            {
                KPOK_ViewModel vKPO = (KPOK_ViewModel)WidokListy.GetRow(id);
                ListaNumerów.Add(vKPO.DocumentObjectId);
                this.Wybrane.Add(vKPO);
            }

            // Same Yes, No and Cancel handling as for confirmations when no rows are selected.
            if (ListaNumerów.Count == 0)
            {
                DialogResult Wynik = XtraMessageBox.Show("Czy pobrać wszystkie wyniki wyszukiwania?",
                                              "Nie zaznaczono żadnych odpadów",
                                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (Wynik == DialogResult.Yes)
                {
                    foreach (KPOK_ViewModel vKPO in Dane ?? new List<KPOK_ViewModel>())
                    {
                        ListaNumerów.Add(vKPO.DocumentObjectId);
                        this.Wybrane.Add(vKPO);
                    }
                }
                else if (Wynik == DialogResult.Cancel)
                {
                    return;
                }
            }
            // For each card the printout is fetched with the subtype display text and handed to
            // ObrobWydrukuKPO with true as the third argument and the two file options from
            // PobieranieKPOK.Plik.
            foreach (int iddok in ListaNumerów)
            {
                Kontekst ext = this.Kontekst;
                var rezultat = DodatekBDO.PobieranieKPOK.PobierzWydrukiKPO(iddok, cmbPodTyp.SelectedItem.ToString(), ext);
                DodatekBDO.PobieranieKPOK.ObrobWydrukuKPO(rezultat.Wynik.ZaszyteDokumenty, rezultat.Wynik, true, AllemexShared.Ustawienia.OpcjeKarty.PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniu, AllemexShared.Ustawienia.OpcjeKarty.PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniuPusty);
                // Optional pause in milliseconds after every download, including the last one.
                if (Ustawienia_CzasOpoznienia.Value > 0)
                    System.Threading.Thread.Sleep(Convert.ToInt32(Ustawienia_CzasOpoznienia.Value));
            }
            DodatekBDO.PobieranieKPOK.DostosujWielkoscOkien();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Only rows selected in the grid count here; unlike the other actions there is no
            // fallback to all search results.
            Wybrane = new List<KPOK_ViewModel>();
            foreach (int id in WidokListy.GetSelectedRows())
            {
                KPOK_ViewModel vKPO = (KPOK_ViewModel)WidokListy.GetRow(id);
                Wybrane.Add(vKPO);
            }
            // Kontekst.Pliki is set to zero before the downloads, which all run with this same
            // Kontekst.
            Kontekst.Pliki = 0;
            // With no selection nothing is downloaded and the form stays open.
            if (Wybrane.Count!=0)
            {
                foreach (KPOK_ViewModel vKPO in Wybrane)
                {
                    Kontekst ext = this.Kontekst;
                    // Fetches each selected card's printout by DocumentObjectId and the subtype
                    // display text.
                    var rezultat = DodatekBDO.PobieranieKPOK.PobierzWydrukiKPO(vKPO.DocumentObjectId,
                                                                               cmbPodTyp.SelectedItem.ToString(),
                                                                               ext);
                    // The ?. passes null documents when Wynik is null; the third argument comes
                    // from the PobieranieKPO.Opcje setting instead of the fixed true used by the
                    // printout buttons.
                    DodatekBDO.PobieranieKPOK.ObrobWydrukuKPO(rezultat.Wynik?.ZaszyteDokumenty, 
                                                              rezultat.Wynik, 
                                                              AllemexShared.Ustawienia.OpcjeKarty.PobieranieKPO.Opcje.UkradWydrukKPOPoPobraniu, 
                                                              AllemexShared.Ustawienia.OpcjeKarty.PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniu, 
                                                              AllemexShared.Ustawienia.OpcjeKarty.PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniuPusty);
                }
                // Window sizes are adjusted once after all downloads, then the form closes with
                // Wybrane still filled for any code that reads it afterwards.
                DodatekBDO.PobieranieKPOK.DostosujWielkoscOkien();
                Close();
                return;
            }
        }

        private void Przycisk_PobierzWydrukiKPO_Click(object sender, EventArgs e)
        {
            // Same steps as the single printout button; the button that calls this is disabled on
            // load without opcjaModulBDO2.
            List<int> ListaNumerów = new List<int>();
            this.Wybrane = new List<KPOK_ViewModel>();
            foreach (int id in WidokListy.GetSelectedRows())
            {
                KPOK_ViewModel vKPO = (KPOK_ViewModel)WidokListy.GetRow(id);
                ListaNumerów.Add(vKPO.DocumentObjectId);
                this.Wybrane.Add(vKPO);
            }
            if (ListaNumerów.Count == 0)
            {
                DialogResult Wynik = XtraMessageBox.Show("Czy pobrać wszystkie wyniki wyszukiwania?",
                                              "Nie zaznaczono żadnych odpadów",
                                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (Wynik == DialogResult.Yes)
                {
                    foreach (KPOK_ViewModel vKPO in Dane ?? new List<KPOK_ViewModel>())
                    {
                        ListaNumerów.Add(vKPO.DocumentObjectId);
                        this.Wybrane.Add(vKPO);
                    }
                }
                else if (Wynik == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Downloads run one after another on the UI thread, with the optional delay after
            // each.
            foreach (int iddok in ListaNumerów)
            {
                Kontekst ext = this.Kontekst;
                var rezultat = DodatekBDO.PobieranieKPOK.PobierzWydrukiKPO(iddok,
                                                                           cmbPodTyp.SelectedItem.ToString(),
                                                                           ext);
                DodatekBDO.PobieranieKPOK.ObrobWydrukuKPO(rezultat.Wynik.ZaszyteDokumenty, 
                                                          rezultat.Wynik,
                                                          true,
                                                          AllemexShared.Ustawienia.OpcjeKarty.PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniu, 
                                                          AllemexShared.Ustawienia.OpcjeKarty.PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniuPusty);
                if (Ustawienia_CzasOpoznienia.Value > 0)
                    System.Threading.Thread.Sleep(Convert.ToInt32(Ustawienia_CzasOpoznienia.Value));
            }
            DodatekBDO.PobieranieKPOK.DostosujWielkoscOkien();
        }

        /// Pobranie tabela w formacie JSON
        private void Przycisk_PobierzJSON_Click(object sender, EventArgs e)
        {
            string DataOdRocznik;
            string DataDoRocznik;
            // Without earlier results the search runs first; if it finds nothing or too many, Dane
            // stays null and nothing is saved, leaving only the search's own message.
            if (Dane == null)
                Przycisk_Pobierz_Click(sender, e);
            if (Dane != null)
            {
                string LocalizedJson = string.Empty;
                try
                {
                    // Sorts by Ordinal before export; any exception is swallowed and the unsorted
                    // list is kept.
                    this.Dane= Dane.OrderBy(O => O.Ordinal).ToList();
                }
                catch (Exception)
                {
                }

                // A nonzero year gives a whole-year range written as "<year>.01.01" and
                // "<year>.12.31" with dots; otherwise the picked dates are formatted yyyy-MM-dd
                // with dashes.
                if (Rok.Value != 0)
                {
                    DataOdRocznik = $"{Rok.Value}.01.01";
                    DataDoRocznik = $"{Rok.Value}.12.31";
                }
                else
                {
                    DataOdRocznik = DataOd.DateTime.ToString("yyyy-MM-dd");
                    DataDoRocznik = DataDo.DateTime.ToString("yyyy-MM-dd");
                }
                // The base file name depends on the subtype; with Wszystkie neither branch matches
                // and LocalizedJson stays empty.
                if (Equals(cmbPodTyp.EditValue, PodTypKPOK.Odbior))
                {
                    LocalizedJson = $"Pobieranie_KPOK_Odbiór_{DataOdRocznik}_{DataDoRocznik}";
                }
                if (Equals(cmbPodTyp.EditValue, PodTypKPOK.Przekazanie))
                {
                    LocalizedJson = $"Pobieranie_KPOK_Przekazanie_{DataOdRocznik}_{DataDoRocznik}";
                }
                // A period type whose text is ROK overrides the subtype name and keeps only the
                // start of the range.
                if (cmbTypOkresu.SelectedItem.ToString() == "ROK")
                {
                    LocalizedJson = $"Pobieranie_KPOK_{DataOdRocznik}";
                }


                // SaveFiles gets the indented JSON, both range strings, the base name and the
                // extension; a false result is treated as the user not choosing a file.
                if (SaveFiles(JsonConvert.SerializeObject(Dane, Formatting.Indented)
                                      , DataOdRocznik
                                      , DataDoRocznik
                                      , LocalizedJson
                                      , ".json"))
                {

                }
                else
                {
                    MessageBox.Show("Nie wybrano pLIKU.");
                    return;
                }
            }
        }
    }
}
