/*
 * Edits a BDO card object held in vKarta. Before showing the dialog, the caller supplies the
 * locations, the waste-code catalogue, the card and the test-account flag, and Load copies the
 * locations into the combo box. OK checks the typed waste code against the catalogue, writes the
 * controls' values into the card in place and closes with DialogResult.OK, so the caller reads the
 * result from its own object. The two download buttons pass the card to print routines and refuse
 * to run for a test account.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Dodatki.BDO.GUI
{
  public partial class BDO_KPO_PZ_Okno : dsXtraForm
  {

    #region Zmienne i właściwości prywatne

    /// <summary>
    /// Source list for the location combo box. It is read only in Load, so changes made after the
    /// form loads do not reach the combo.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private List<Oddzial_ViewModel> _MiejscaDzialalnosci = new List<Oddzial_ViewModel>();
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private List<KodOdpadu_ViewModel> _KatalogOdpadow = new List<KodOdpadu_ViewModel>();

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private KPO_ViewModel _Karta = new KPO_ViewModel();
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Oddzial_ViewModel _MiejsceDzialalnosci = new Oddzial_ViewModel();
    /// <summary>
    /// new bool() is false, so the print buttons work until the caller sets KontoTestowe.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _KontoTestowe = new bool();
    /// <summary>
    /// Must not be null when the form loads, because Load calls ForEach on it.
    /// </summary>
    public List<Oddzial_ViewModel> MiejscaDzialalnosci
    {
      get
      {
        // Pokaż wartość
        return _MiejscaDzialalnosci;
      }
      set
      {
        // Ustaw wartość
        _MiejscaDzialalnosci = value;
      }
    }
    /// <summary>
    /// Przycisk_OK_Click looks up the typed waste code here. A code not in the list is refused with
    /// a message and the dialog stays open.
    /// </summary>
    public List<KodOdpadu_ViewModel> KatalogOdpadow
    {
      get
      {
        // Pokaż wartość
        return _KatalogOdpadow;
      }
      set
      {
        // Ustaw wartość
        _KatalogOdpadow = value;
      }
    }
    /// <summary>
    /// The setter keeps the reference and Przycisk_OK assigns into it, so the caller's own object
    /// gets filled. Its Status, Transport, Przekazujacy (with Miejsce and Siedziba.Adres) and
    /// Transportujacy.Siedziba.Adres must already exist, because OK assigns into them without
    /// creating them.
    /// </summary>
    public KPO_ViewModel vKarta
    {
      get
      {
        // Pokaż wartość
        return _Karta;
      }
      set
      {
        // Ustaw wartość
        _Karta = value;
      }
    }
    public Oddzial_ViewModel vMiejsceDzialalnosci
    {
      get
      {
        // Pokaż wartość
        return _MiejsceDzialalnosci;
      }
      set
      {
        // Ustaw wartość
        _MiejsceDzialalnosci = value;
      }
    }
    /// <summary>
    /// Both download buttons check this before anything is printed.
    /// </summary>
    public bool KontoTestowe
    {
      get
      {
        // Pokaż wartość
        return _KontoTestowe;
      }
      set
      {
        // Ustaw wartość
        _KontoTestowe = value;
      }
    }

    #endregion

    #region Kontrolki

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.TextEdit KodKreskowy;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    /// <summary>
    /// An integer-only spin editor, because IsFloatValue is off. Its value becomes vKarta.Rok.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit Rok;
    private DevExpress.XtraEditors.TextEdit Numer;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.TextEdit KodOdpadu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraEditors.CalcEdit Masa;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.TextEdit KodKreskowy_Status;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    /// <summary>
    /// Holds the location items added in Load. Text editing is disabled, so only list items can be
    /// chosen, and OK casts the choice back to Oddzial_ViewModel.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit cmbMiejsceDzialalnosci;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    /// <summary>
    /// Holds one item per StatusKPO member, with the member name as its text and the enum value as
    /// its Value.
    /// </summary>
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
    private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraRichEdit.RichEditControl Przekazujacy_Siedziba_Info;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraRichEdit.RichEditControl Przekazujacy_Miejsce_Info;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraRichEdit.RichEditControl Transportujacy_Siedziba_Info;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Pobierz_Potwierdzenie;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Pobierz_KPO;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraEditors.MemoEdit Przekazujacy_Uwagi;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraEditors.DateEdit DataZatwierdzenia;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraEditors.DateEdit DataTransportu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    /// <summary>
    /// Holds one item per Kontekst_ViewModel member, filled the same way as cmbStatus.
    /// </summary>
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbKontekst;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

    #endregion

    #region BDO_KPO_PZ_Okno

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public BDO_KPO_PZ_Okno()
    {
      // Utwórz komponent
      InitializeComponent();

      // Wykonaj dostosowania formularza
      DostosujOkno();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void KodKreskowy_KeyDown(object sender, KeyEventArgs e)
    {

    }

    /// <summary>
    /// Each location goes through vMiejsceDzialalnosciViewModel before it is added. OK later casts
    /// EditValue to Oddzial_ViewModel, so the added items must be of that type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void BDO_KPO_PZ_Okno_Load(object sender, EventArgs e)
    {
      // Wczytaj dane
      MiejscaDzialalnosci.ForEach(p => cmbMiejsceDzialalnosci.Properties.Items.Add(p.vMiejsceDzialalnosciViewModel()));
    }

    /// <summary>
    /// Passes _Karta as it stands. Control edits reach the card only in Przycisk_OK, so this prints
    /// the values the caller supplied.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Przycisk_Pobierz_Potwierdzenie_Click(object sender, EventArgs e)
    {
      // Przygotuj i wykonaj funkcję
      #region Przygotuj i wykonaj funkcję

      // Wykonaj zależnie od warunku
      if (_KontoTestowe == true)
      {
        aXtraMessageBox.Show(this.dsENV(), "Brak funkcjonalności", $"Ta funkcja nie będzie tworzyła załączników w trybie testowym.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        // Returning here keeps the dialog open and prints nothing.
        return;
      }

      // Wczytaj zdefiniowane szablony
      Drukuj_KPO_Potwierdzenie_Przeniesienia(Get_Ustawienia_Uzytkownika_Sciezka, _Karta);

      #endregion
    }

    /// <summary>
    /// Unlike the confirmation, this also passes the combo box's current EditValue and the whole
    /// catalogue along with the card.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Przycisk_Pobierz_KPO_Click(object sender, EventArgs e)
    {
      // Przygotuj i wykonaj funkcję
      #region Przygotuj i wykonaj funkcję

      // Wykonaj zależnie od warunku
      if (_KontoTestowe == true)
      {
        aXtraMessageBox.Show(this.dsENV(), "Brak funkcjonalności", $"Ta funkcja nie będzie tworzyła załączników w trybie testowym.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      // Wczytaj zdefiniowane szablony
      Drukuj_KPO_Formularz(Get_Ustawienia_Uzytkownika_Sciezka, cmbMiejsceDzialalnosci.EditValue, KatalogOdpadow, _Karta);

      #endregion
    }

    /// <summary>
    /// The waste code is the only field checked. If it fails, the message names the typed text and
    /// the dialog stays open with nothing written to the card.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Przycisk_OK_Click(object sender, EventArgs e)
    {
      // Przygotuj i wykonaj funkcję
      #region Przygotuj i wykonaj funkcję

      // Przpisz pole
      var vKodOdpadu = KatalogOdpadow.FirstOrDefault(p => p.code == KodOdpadu.Text);
      // A code not in the catalogue is refused before anything is written to the card.
      if (vKodOdpadu == null)
      {
        aXtraMessageBox.Show(this.dsENV(), "Nieznany kod odpadu", $"Kodu odpadu {KodOdpadu.Text} nie ma w katalogu odpadów.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      // This is a direct cast and its fields are read below, so a location has to be selected
      // before OK.
      var vMiejsceDzialalnosci = (Oddzial_ViewModel)cmbMiejsceDzialalnosci.EditValue;

      // Przepisz wartości
      vKarta.KodKreskowy = KodKreskowy.Text;
      vKarta.Numer = Numer.Text;
      // Convert.ToInt32 of a null EditValue gives 0, so an empty year is stored as 0.
      vKarta.Rok = Convert.ToInt32(Rok.EditValue);
      vKarta.Status.NumerRejestracyjny = NumerRejestracyjny.Text;
      vKarta.Status.KodKreskowy = KodKreskowy_Status.Text;
      // Stored as the raw EditValue object (a DateTime or null), unlike the transport date below,
      // which is formatted.
      vKarta.Status.DataZatwierdzenia = DataZatwierdzenia.EditValue;
      // Value is the boxed StatusKPO member added in InitializeComponent. A status must be
      // selected, because SelectedItem is cast and dereferenced.
      vKarta.Status.Wartosc = ((ImageComboBoxItem)cmbStatus.SelectedItem).Value;
      // No date gives an empty string. Otherwise the date is written as a four-digit year,
      // two-digit month and two-digit day joined by hyphens, with the time dropped.
      vKarta.Transport.DataTransportu = DataTransportu.EditValue == null ? "" : Convert.ToDateTime(DataTransportu.EditValue).ToString("yyyy-MM-dd");
      vKarta.Kontekst = ((ImageComboBoxItem)cmbKontekst.SelectedItem).Value;
      // This equals KodOdpadu.Text, because the lookup above matched with exact, case-sensitive
      // string equality. A code typed with an extra space finds no entry and is refused.
      vKarta.KodOdpadu = vKodOdpadu.code;
      // Convert.ToInt64 of a decimal rounds to the nearest whole number, with ties going to the
      // even one: 3.7 becomes 4, 2.5 becomes 2 and 3.5 becomes 4.
      vKarta.Masa = Convert.ToInt64(Masa.Value);
      // IdUBDO is converted to a long. A value that cannot be converted throws here, after the
      // earlier fields have already been written to the card.
      vKarta.Przekazujacy.Miejsce.Id = Convert.ToInt64(vMiejsceDzialalnosci.IdUBDO);
      vKarta.Przekazujacy.Miejsce.Numer = vMiejsceDzialalnosci.Identyfikator;
      vKarta.Przekazujacy.Miejsce.Nazwa = vMiejsceDzialalnosci.Nazwa;
      vKarta.Przekazujacy.Uwagi = Przekazujacy_Uwagi.Text;
      // The sender's seat address is copied from the chosen location, not entered separately.
      vKarta.Przekazujacy.Siedziba.Adres.Ulica = vMiejsceDzialalnosci.Ulica;
      vKarta.Przekazujacy.Siedziba.Adres.NumerDomu = vMiejsceDzialalnosci.NumerDomu;
      vKarta.Przekazujacy.Siedziba.Adres.NumerLokalu = vMiejsceDzialalnosci.NumerLokalu;
      vKarta.Przekazujacy.Siedziba.Adres.KodPocztowy = vMiejsceDzialalnosci.KodPocztowy;
      vKarta.Przekazujacy.Siedziba.Adres.Miejscowosc = vMiejsceDzialalnosci.Miejscowosc;
      vKarta.Przekazujacy.Siedziba.Adres.Kraj = vMiejsceDzialalnosci.Kraj;
      // Every OK resets the transporter's address to empty strings, whatever the card held before.
      vKarta.Transportujacy.Siedziba.Adres.Ulica = "";
      vKarta.Transportujacy.Siedziba.Adres.NumerDomu = "";
      vKarta.Transportujacy.Siedziba.Adres.NumerLokalu = "";
      vKarta.Transportujacy.Siedziba.Adres.KodPocztowy = "";
      vKarta.Transportujacy.Siedziba.Adres.Miejscowosc = "";
      vKarta.Transportujacy.Siedziba.Adres.Kraj = "";

      // Zamknij okno
      DialogResult = DialogResult.OK;
      // DialogResult is set first, so a caller using ShowDialog gets OK.
      Close();

      #endregion
    }

    #endregion

    #region Instrukcje opisania klasy

    protected override void Dispose(bool disposing)
    {
      // Zwolnij zasoby
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Przycisk_OK has no DialogResult, so OK closes the dialog only after its handler's check
    /// passes. Przycisk_Anuluj closes with Cancel and writes nothing to the card. Both image combo
    /// boxes are filled from enum values here, so their lists exist before Load runs.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
      Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
      emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      KodKreskowy = new DevExpress.XtraEditors.TextEdit();
      layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      Rok = new DevExpress.XtraEditors.SpinEdit();
      Numer = new DevExpress.XtraEditors.TextEdit();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      KodOdpadu = new DevExpress.XtraEditors.TextEdit();
      layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      Masa = new DevExpress.XtraEditors.CalcEdit();
      layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      KodKreskowy_Status = new DevExpress.XtraEditors.TextEdit();
      layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      cmbMiejsceDzialalnosci = new DevExpress.XtraEditors.ComboBoxEdit();
      layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      cmbStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
      NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit();
      layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      Przekazujacy_Siedziba_Info = new DevExpress.XtraRichEdit.RichEditControl();
      layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      Przekazujacy_Miejsce_Info = new DevExpress.XtraRichEdit.RichEditControl();
      layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      Transportujacy_Siedziba_Info = new DevExpress.XtraRichEdit.RichEditControl();
      layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      Przycisk_Pobierz_Potwierdzenie = new DevExpress.XtraEditors.SimpleButton();
      layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
      Przycisk_Pobierz_KPO = new DevExpress.XtraEditors.SimpleButton();
      layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      Przekazujacy_Uwagi = new DevExpress.XtraEditors.MemoEdit();
      layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
      DataZatwierdzenia = new DevExpress.XtraEditors.DateEdit();
      layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
      DataTransportu = new DevExpress.XtraEditors.DateEdit();
      layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      cmbKontekst = new DevExpress.XtraEditors.ImageComboBoxEdit();
      layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControl1.SuspendLayout();
      SuspendLayout();

      // layoutControl1
      layoutControl1.Controls.Add(KodKreskowy);
      layoutControl1.Controls.Add(Rok);
      layoutControl1.Controls.Add(Numer);
      layoutControl1.Controls.Add(cmbStatus);
      layoutControl1.Controls.Add(KodKreskowy_Status);
      layoutControl1.Controls.Add(NumerRejestracyjny);
      layoutControl1.Controls.Add(DataZatwierdzenia);
      layoutControl1.Controls.Add(DataTransportu);
      layoutControl1.Controls.Add(cmbKontekst);
      layoutControl1.Controls.Add(KodOdpadu);
      layoutControl1.Controls.Add(Masa);
      layoutControl1.Controls.Add(cmbMiejsceDzialalnosci);
      layoutControl1.Controls.Add(Przekazujacy_Siedziba_Info);
      layoutControl1.Controls.Add(Przekazujacy_Miejsce_Info);
      layoutControl1.Controls.Add(Transportujacy_Siedziba_Info);
      layoutControl1.Controls.Add(Przekazujacy_Uwagi);
      layoutControl1.Controls.Add(Przycisk_Pobierz_Potwierdzenie);
      layoutControl1.Controls.Add(Przycisk_Pobierz_KPO);
      layoutControl1.Controls.Add(Przycisk_OK);
      layoutControl1.Controls.Add(Przycisk_Anuluj);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Name = "layoutControl1";
      layoutControl1.Root = Root;

      // KodKreskowy
      KodKreskowy.Name = "KodKreskowy";
      KodKreskowy.KeyDown += KodKreskowy_KeyDown;

      // Rok
      Rok.Name = "Rok";
      Rok.Properties.IsFloatValue = false;

      // Numer
      Numer.Name = "Numer";

      // cmbStatus
      cmbStatus.Name = "cmbStatus";
      foreach (StatusKPO status in Enum.GetValues(typeof(StatusKPO)))
        cmbStatus.Properties.Items.Add(new ImageComboBoxItem(status.ToString(), status, -1));

      // KodKreskowy_Status
      KodKreskowy_Status.Name = "KodKreskowy_Status";

      // NumerRejestracyjny
      NumerRejestracyjny.Name = "NumerRejestracyjny";

      // DataZatwierdzenia
      DataZatwierdzenia.Name = "DataZatwierdzenia";

      // DataTransportu
      DataTransportu.Name = "DataTransportu";

      // cmbKontekst
      cmbKontekst.Name = "cmbKontekst";
      foreach (Kontekst_ViewModel kontekst in Enum.GetValues(typeof(Kontekst_ViewModel)))
        cmbKontekst.Properties.Items.Add(new ImageComboBoxItem(kontekst.ToString(), kontekst, -1));

      // KodOdpadu
      KodOdpadu.Name = "KodOdpadu";

      // Masa
      Masa.Name = "Masa";

      // cmbMiejsceDzialalnosci
      cmbMiejsceDzialalnosci.Name = "cmbMiejsceDzialalnosci";
      cmbMiejsceDzialalnosci.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

      // Przekazujacy_Siedziba_Info
      Przekazujacy_Siedziba_Info.Name = "Przekazujacy_Siedziba_Info";
      Przekazujacy_Siedziba_Info.ReadOnly = true;

      // Przekazujacy_Miejsce_Info
      Przekazujacy_Miejsce_Info.Name = "Przekazujacy_Miejsce_Info";
      Przekazujacy_Miejsce_Info.ReadOnly = true;

      // Transportujacy_Siedziba_Info
      Transportujacy_Siedziba_Info.Name = "Transportujacy_Siedziba_Info";
      Transportujacy_Siedziba_Info.ReadOnly = true;

      // Przekazujacy_Uwagi
      Przekazujacy_Uwagi.Name = "Przekazujacy_Uwagi";

      // Przycisk_Pobierz_Potwierdzenie
      Przycisk_Pobierz_Potwierdzenie.Name = "Przycisk_Pobierz_Potwierdzenie";
      Przycisk_Pobierz_Potwierdzenie.Text = "Pobierz potwierdzenie";
      Przycisk_Pobierz_Potwierdzenie.Click += Przycisk_Pobierz_Potwierdzenie_Click;

      // Przycisk_Pobierz_KPO
      Przycisk_Pobierz_KPO.Name = "Przycisk_Pobierz_KPO";
      Przycisk_Pobierz_KPO.Text = "Pobierz KPO";
      Przycisk_Pobierz_KPO.Click += Przycisk_Pobierz_KPO_Click;

      // Przycisk_OK
      Przycisk_OK.Name = "Przycisk_OK";
      Przycisk_OK.Text = "OK";
      Przycisk_OK.Click += Przycisk_OK_Click;

      // Przycisk_Anuluj
      Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
      Przycisk_Anuluj.Name = "Przycisk_Anuluj";
      Przycisk_Anuluj.Text = "Anuluj";

      // layoutControlItem1
      layoutControlItem1.Control = Przycisk_Anuluj;
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.TextVisible = false;

      // layoutControlItem2
      layoutControlItem2.Control = Przycisk_OK;
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.TextVisible = false;

      // layoutControlItem3
      layoutControlItem3.Control = KodKreskowy;
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.Text = "Kod kreskowy";

      // layoutControlItem4
      layoutControlItem4.Control = Rok;
      layoutControlItem4.Name = "layoutControlItem4";
      layoutControlItem4.Text = "Rok";

      // layoutControlItem5
      layoutControlItem5.Control = Numer;
      layoutControlItem5.Name = "layoutControlItem5";
      layoutControlItem5.Text = "Numer";

      // layoutControlItem6
      layoutControlItem6.Control = cmbStatus;
      layoutControlItem6.Name = "layoutControlItem6";
      layoutControlItem6.Text = "Status";

      // layoutControlItem7
      layoutControlItem7.Control = KodOdpadu;
      layoutControlItem7.Name = "layoutControlItem7";
      layoutControlItem7.Text = "Kod odpadu";

      // layoutControlItem8
      layoutControlItem8.Control = Masa;
      layoutControlItem8.Name = "layoutControlItem8";
      layoutControlItem8.Text = "Masa";

      // layoutControlItem9
      layoutControlItem9.Control = KodKreskowy_Status;
      layoutControlItem9.Name = "layoutControlItem9";
      layoutControlItem9.Text = "Kod kreskowy statusu";

      // layoutControlItem10
      layoutControlItem10.Control = cmbMiejsceDzialalnosci;
      layoutControlItem10.Name = "layoutControlItem10";
      layoutControlItem10.Text = "Miejsce działalności";

      // layoutControlItem11
      layoutControlItem11.Control = NumerRejestracyjny;
      layoutControlItem11.Name = "layoutControlItem11";
      layoutControlItem11.Text = "Numer rejestracyjny";

      // layoutControlItem12
      layoutControlItem12.Control = Przekazujacy_Siedziba_Info;
      layoutControlItem12.Name = "layoutControlItem12";
      layoutControlItem12.Text = "Siedziba";

      // layoutControlItem13
      layoutControlItem13.Control = Przekazujacy_Miejsce_Info;
      layoutControlItem13.Name = "layoutControlItem13";
      layoutControlItem13.Text = "Miejsce";

      // layoutControlItem14
      layoutControlItem14.Control = Transportujacy_Siedziba_Info;
      layoutControlItem14.Name = "layoutControlItem14";
      layoutControlItem14.Text = "Siedziba";

      // layoutControlItem15
      layoutControlItem15.Control = Przycisk_Pobierz_Potwierdzenie;
      layoutControlItem15.Name = "layoutControlItem15";
      layoutControlItem15.TextVisible = false;

      // layoutControlItem16
      layoutControlItem16.Control = Przycisk_Pobierz_KPO;
      layoutControlItem16.Name = "layoutControlItem16";
      layoutControlItem16.TextVisible = false;

      // layoutControlItem17
      layoutControlItem17.Control = Przekazujacy_Uwagi;
      layoutControlItem17.Name = "layoutControlItem17";
      layoutControlItem17.TextVisible = false;

      // layoutControlItem18
      layoutControlItem18.Control = DataZatwierdzenia;
      layoutControlItem18.Name = "layoutControlItem18";
      layoutControlItem18.Text = "Data zatwierdzenia";

      // layoutControlItem19
      layoutControlItem19.Control = DataTransportu;
      layoutControlItem19.Name = "layoutControlItem19";
      layoutControlItem19.Text = "Data transportu";

      // layoutControlItem20
      layoutControlItem20.Control = cmbKontekst;
      layoutControlItem20.Name = "layoutControlItem20";
      layoutControlItem20.Text = "Kontekst";

      // emptySpaceItem1
      emptySpaceItem1.Name = "emptySpaceItem1";

      // emptySpaceItem3
      emptySpaceItem3.Name = "emptySpaceItem3";

      // layoutControlGroup1
      layoutControlGroup1.Name = "layoutControlGroup1";
      layoutControlGroup1.Text = "Karta";

      // layoutControlGroup2
      layoutControlGroup2.Name = "layoutControlGroup2";
      layoutControlGroup2.Text = "Przekazujący";

      // layoutControlGroup3
      layoutControlGroup3.Name = "layoutControlGroup3";
      layoutControlGroup3.Text = "Transportujący";

      // layoutControlGroup4
      layoutControlGroup4.Name = "layoutControlGroup4";
      layoutControlGroup4.Text = "Uwagi";

      // Root
      Root.GroupBordersVisible = false;
      Root.Name = "Root";
      Root.AddItem(layoutControlGroup1);
      Root.AddItem(layoutControlGroup2, layoutControlGroup1, InsertType.Bottom);
      Root.AddItem(layoutControlGroup3, layoutControlGroup2, InsertType.Right);
      Root.AddItem(layoutControlGroup4);
      Root.AddItem(layoutControlItem15);
      Root.AddItem(layoutControlItem16, layoutControlItem15, InsertType.Right);
      Root.AddItem(emptySpaceItem1, layoutControlItem16, InsertType.Right);
      Root.AddItem(layoutControlItem2, emptySpaceItem1, InsertType.Right);
      Root.AddItem(layoutControlItem1, layoutControlItem2, InsertType.Right);

      // Zawartość grup
      layoutControlGroup1.AddItem(layoutControlItem3);
      layoutControlGroup1.AddItem(layoutControlItem4);
      layoutControlGroup1.AddItem(layoutControlItem5, layoutControlItem4, InsertType.Right);
      layoutControlGroup1.AddItem(layoutControlItem6);
      layoutControlGroup1.AddItem(layoutControlItem9);
      layoutControlGroup1.AddItem(layoutControlItem11);
      layoutControlGroup1.AddItem(layoutControlItem18);
      layoutControlGroup1.AddItem(layoutControlItem19);
      layoutControlGroup1.AddItem(layoutControlItem20);
      layoutControlGroup1.AddItem(layoutControlItem7);
      layoutControlGroup1.AddItem(layoutControlItem8);
      layoutControlGroup1.AddItem(layoutControlItem10);
      layoutControlGroup1.AddItem(emptySpaceItem3);
      layoutControlGroup2.AddItem(layoutControlItem12);
      layoutControlGroup2.AddItem(layoutControlItem13);
      layoutControlGroup3.AddItem(layoutControlItem14);
      layoutControlGroup4.AddItem(layoutControlItem17);

      // BDO_KPO_PZ_Okno
      ClientSize = new System.Drawing.Size(900, 700);
      Controls.Add(layoutControl1);
      Name = "BDO_KPO_PZ_Okno";
      Text = "Karta przekazania odpadów";
      Load += BDO_KPO_PZ_Okno_Load;
      layoutControl1.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion

  }
}
