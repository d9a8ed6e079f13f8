/*
 * Collects the settings for the RSO_2011 report and assembles an XtraReports printout from them.
 * The settings are the year, the date, the report type, which sections to include and which
 * branches to include. On Load the form creates the report object, loads the branch list from a
 * remote XPO session and sets default values; on Shown it binds that list to the grid so the user
 * can tick branches. The generate button appends one head-office band and one band per ticked
 * branch, then offers a preview. Two links merge section 3 and section 4 rows from the previous
 * year's pipe-delimited data file into in-memory lists, which the Znajdz helpers search by key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;

using Allemex.Dodatki.Slowniki;
using Allemex.Wydruki;


namespace Allemex.Odpady
{
  public partial class RSO_2011 : XtraForm
  {

    /// <summary>
    /// Flipped by each F12 press in RSO_2011_KeyDown and set to false on Load.
    /// </summary>
    private bool PokazDesigner;
    /// <summary>
    /// Starts at 0; RSO_2011_Load sets it to 6.
    /// </summary>
    public int Sprawozdania_PrecyzjaIlosci = 0;
    /// <summary>
    /// Built by LadujOddzialy and bound to the grid on Shown, so the Wybrany ticks the user makes
    /// in the grid are written into these same objects, which the generate handler then reads.
    /// </summary>
    private List<Oddzial> Oddzialy;
    /// <summary>
    /// The per-section lists below are searched by the Znajdz helpers through List.Find, so a list
    /// must be non-null before its helper is called; the section 3 and section 4 copy handlers
    /// create their list on first use.
    /// </summary>
    private List<Dzial_2_Pozycja> Sprawozdanie_Dzial_2;
    private List<Dzial_3_Pozycja> Sprawozdanie_Dzial_3;
    private List<Dzial_4_Pozycja> Sprawozdanie_Dzial_4;
    private List<Dzial_5A_Pozycja> Sprawozdanie_Dzial5A;
    private List<Dzial_5C_Pozycja> Sprawozdanie_Dzial5C;
    private List<Dzial_5B_Pozycja> Sprawozdanie_Dzial5B;
    private List<Dzial_6A_Pozycja> Sprawozdanie_Dzial6A;
    private List<Dzial_6B_Pozycja> Sprawozdanie_Dzial6B;
    private List<Dzial_7_Pozycja> Sprawozdanie_Dzial7;
    /// <summary>
    /// Created in Load from Opcje. LadujOddzialy sets its Centrala, and the generate handler
    /// appends bands to it; no bands are removed here, so each successful click adds another
    /// head-office band plus one band per ticked branch.
    /// </summary>
    private WydrukRSO_2011_S1 Wydruk_S1;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton Przycisk_GenerujSprawozdanie;
    /// <summary>
    /// Integer spin limited to 2000–2100 by the designer. Load sets it to the previous calendar
    /// year, and the copy links read it minus one as the year whose file they load.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit RokSprawozdawczy;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraEditors.DateEdit DataSprawozdania;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.CheckEdit Dzial_1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.CheckEdit Dzial_1_A;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraEditors.CheckEdit Dzial_1_B;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.CheckEdit Dzial_2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
    /// <summary>
    /// Cleared by Dzial_2_CheckedChanged whenever Dzial_2 is unticked.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit Dzial_2_KPO;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.CheckEdit Dzial_3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraEditors.CheckEdit Dzial_4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraEditors.CheckEdit Dzial_5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraEditors.CheckEdit Dzial_5_A;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.CheckEdit Dzial_5_B;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraEditors.CheckEdit Dzial_5_C;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraEditors.CheckEdit Dzial_6_B;
    private DevExpress.XtraEditors.CheckEdit Dzial_6;
    private DevExpress.XtraEditors.CheckEdit Dzial_6_A;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraEditors.CheckEdit Dzial_7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    /// <summary>
    /// Two items, "Sprawozdanie" (0) and "Korekta sprawozdania" (1); Load selects index 0.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup typ_raportu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
    /// <summary>
    /// Shows Oddzialy. Only the Wybrany column is editable, because the name and address columns
    /// have AllowEdit set to false.
    /// </summary>
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    /// <summary>
    /// Disabled in the designer; only Link_Decyzje_OpenLink enables it, after a permission check
    /// and a confirmed Zgoda dialog.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup UzywanieDecyzji;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraEditors.HyperLinkEdit Link_Decyzje;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraEditors.HyperLinkEdit Dzial_3_Kopiuj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    private DevExpress.XtraEditors.HyperLinkEdit Dzial_4_Kopiuj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    private DevExpress.XtraEditors.CheckEdit Dzial_4_PWOdpady;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
    /// <summary>
    /// Integer spin starting at 0, raised by one on every successful run of the section 4 copy
    /// link.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit LiczbaZalacznikow;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Eksportuj_MSWord;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
    
    
    /// <summary>
    /// Only builds the controls; data loading waits for the Load event.
    /// </summary>
    public RSO_2011()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Replaces Oddzialy with plain Oddzial copies of the remote RDzial_1_Oddzial records that pass
    /// the parsed PozwoleniaIDecyzje criterion. It also sets the report's head office. Requires
    /// Wydruk_S1 to exist already, which is why Load creates the report before calling it.
    /// </summary>
    private void LadujOddzialy()
    {
      Oddzialy = new List<Oddzial>();
      Oddzialy.Clear();

      // A separate remote session from DostawcaPolaczen.StandardoweZdalne, not
      // Session.DefaultSession; it is disposed at the end of this method.
      Session SesjaCentrala = new Session(DostawcaPolaczen.StandardoweZdalne, "Odpady_RSO_LadujOddzialy");
      // Sorted ascending by DataRozpoczecia, so the grid, and later the band order, follow branch
      // start dates. Each copy leaves Wybrany false, so no branch starts ticked.
      foreach (Allemex.RemoteTypes.Odpady.RDzial_1_Oddzial DaneDzial_1Oddzial in SesjaCentrala.GetObjects(SesjaCentrala.ClassInfo.GetClassInfo(typeof(Allemex.RemoteTypes.Odpady.RDzial_1_Oddzial)), CriteriaOperator.Parse("!IsNull(PozwoleniaIDecyzje.RodzajeOdpadow[IloscDoWydania > 0])"), new SortProperty("DataRozpoczecia", SortingDirection.Ascending)))
      {
        Oddzial TenOddzial = new Oddzial();

        TenOddzial.DataRozpoczecia = DaneDzial_1Oddzial.DataRozpoczecia;
        TenOddzial.DataZakonczenia = DaneDzial_1Oddzial.DataZakonczenia;

        TenOddzial.Id = DaneDzial_1Oddzial.IdOddzialu;
        TenOddzial.NazwaOddzialu = DaneDzial_1Oddzial.NazwaOddzialu;
        TenOddzial.OpisOddzialu = DaneDzial_1Oddzial.OpisOddzialu;
        TenOddzial.PelnyAdres = DaneDzial_1Oddzial.PelnyAdres;
        TenOddzial.Gmina = DaneDzial_1Oddzial.Gmina;
        TenOddzial.Wojewodztwo = DaneDzial_1Oddzial.Wojewodztwo;
        TenOddzial.Miasto = DaneDzial_1Oddzial.Miasto;
        TenOddzial.Ulica = DaneDzial_1Oddzial.Ulica;
        TenOddzial.NrDomu = DaneDzial_1Oddzial.NrDomu;
        TenOddzial.NrLokalu = DaneDzial_1Oddzial.NrLokalu;
        Oddzialy.Add(TenOddzial);
      }
      // Fetched by the key Opcje.IdFirmyGlownej while the remote session is still open, before the
      // Dispose call below.
      Wydruk_S1.Centrala = SesjaCentrala.GetObjectByKey<Firma>(Opcje.IdFirmyGlownej);
      SesjaCentrala.Dispose();
    }
    /// <summary>
    /// Arguments are passed to decimal.Compare in reverse, which sorts by Masa in descending order;
    /// the five comparers below use the same rule. Example: Masa 5 against Masa 2 gives Compare(2,
    /// 5) = -1, so the 5 row comes first.
    /// </summary>
    private static int Dzial_2_Pozycja_Sortowanie(Dzial_2_Pozycja pierwszy, Dzial_2_Pozycja drugi)
    {
      return decimal.Compare(drugi.Masa, pierwszy.Masa);
    }
    private static int Dzial_4_Pozycja_Sortowanie(Dzial_4_Pozycja pierwszy, Dzial_4_Pozycja drugi)
    {
      return decimal.Compare(drugi.Masa, pierwszy.Masa);
    }
    private static int Dzial_5A_Pozycja_Sortowanie(Dzial_5A_Pozycja pierwszy, Dzial_5A_Pozycja drugi)
    {
      return decimal.Compare(drugi.Masa, pierwszy.Masa);
    }
    private static int Dzial_5B_Pozycja_Sortowanie(Dzial_5B_Pozycja pierwszy, Dzial_5B_Pozycja drugi)
    {
      return decimal.Compare(drugi.Masa, pierwszy.Masa);
    }
    private static int Dzial_5C_Pozycja_Sortowanie(Dzial_5C_Pozycja pierwszy, Dzial_5C_Pozycja drugi)
    {
      return decimal.Compare(drugi.Masa, pierwszy.Masa);
    }
    private static int Dzial_7_Odpad_Sortowanie(Dzial_7_Odpad pierwszy, Dzial_7_Odpad drugi)
    {
      return decimal.Compare(drugi.Masa, pierwszy.Masa);
    }
    /// <summary>
    /// Linear search of the given list, for example a Wytworzone list, returning the first entry
    /// whose KodOdpadu matches exactly, or null when none matches. It searches one level only and
    /// does not descend into nested Wytworzone lists.
    /// </summary>
    private Dzial_7_Odpad Dzial7_ZnajdzOdpad(List<Dzial_7_Odpad> Lista, string KodOdpadu)
    {
      foreach (Dzial_7_Odpad TenOdpad in Lista)
      {
        if (TenOdpad.KodOdpadu == KodOdpadu) return TenOdpad;
      }
      return null;
    }
    /// <summary>
    /// List.Find returns the first row that matches, or null. Section 2 rows are keyed by waste
    /// code alone.
    /// </summary>
    private Dzial_2_Pozycja Dzial_2_Znajdz(string KodOdpadu)
    {
      return Sprawozdanie_Dzial_2.Find(p => p.KodOdpadu == KodOdpadu);
    }
    /// <summary>
    /// Section 3 rows are keyed by the pair (KodOdpadu, Gmina); the section 3 copy handler relies
    /// on this to merge duplicates.
    /// </summary>
    private Dzial_3_Pozycja Dzial_3_Znajdz(string KodOdpadu, string Gmina)
    {
      return Sprawozdanie_Dzial_3.Find(p => p.KodOdpadu == KodOdpadu && p.Gmina == Gmina);
    }
    private Dzial_4_Pozycja Dzial_4_Znajdz(string KodOdpadu)
    {
      return Sprawozdanie_Dzial_4.Find(p => p.KodOdpadu == KodOdpadu);
    }
    /// <summary>
    /// The keys grow by section: 5A and 6A match on code plus Proces, 5B, 5C and 6B add Warunek,
    /// and section 7 matches on NazwaInstalacji plus Proces.
    /// </summary>
    private Dzial_5A_Pozycja Dzial5A_Znajdz(string KodOdpadu, string Proces)
    {
      return Sprawozdanie_Dzial5A.Find(p => p.KodOdpadu == KodOdpadu && p.Proces == Proces);
    }
    private Dzial_5C_Pozycja Dzial5C_Znajdz(string KodOdpadu, string Proces, string Warunek)
    {
      return Sprawozdanie_Dzial5C.Find(p => p.KodOdpadu == KodOdpadu && p.Proces == Proces && p.Warunek == Warunek);
    }
    private Dzial_5B_Pozycja Dzial5B_Znajdz(string KodOdpadu, string Proces, string Warunek)
    {
      return Sprawozdanie_Dzial5B.Find(p => p.KodOdpadu == KodOdpadu && p.Proces == Proces && p.Warunek == Warunek);
    }
    private Dzial_6A_Pozycja Dzial6A_Znajdz(string KodOdpadu, string Proces)
    {
      return Sprawozdanie_Dzial6A.Find(p => p.KodOdpadu == KodOdpadu && p.Proces == Proces);
    }
    private Dzial_6B_Pozycja Dzial6B_Znajdz(string KodOdpadu, string Proces, string Warunek)
    {
      return Sprawozdanie_Dzial6B.Find(p => p.KodOdpadu == KodOdpadu && p.Proces == Proces && p.Warunek == Warunek);
    }
    private Dzial_7_Pozycja Dzial7_Znajdz(string NazwaInstalacji, string Proces)
    {
      return Sprawozdanie_Dzial7.Find(p => p.NazwaInstalacji == NazwaInstalacji && p.Proces == Proces);
    }


    /// <summary>
    /// The button carries DialogResult.OK, so the form closes after the click unless the handler
    /// resets DialogResult to None. Both rejection paths do that to keep the dialog open; the
    /// success path leaves OK in place.
    /// </summary>
    private void Przycisk_GenerujSprawozdanie_Click(object sender, EventArgs e)
    {
      // Only sections 2, 5, 6 and 7 lead to generation; with just sections 1, 3 or 4 ticked,
      // nothing is built and the dialog stays open.
      if (Dzial_2.Checked || Dzial_5.Checked || Dzial_6.Checked || Dzial_7.Checked)
      {
        List<Oddzial> ZaznaczoneOddzialy = new List<Oddzial>();
        ZaznaczoneOddzialy.Clear();
        // Reads the Wybrany flags the user set through the bound grid.
        foreach (Oddzial Oddzial in Oddzialy)
        {
          if (Oddzial.Wybrany)
          {
            ZaznaczoneOddzialy.Add(Oddzial);
          }
        }

        if (ZaznaczoneOddzialy.Count() == 0)
        {
          MessageBox.Show("Nie wybrano żadnego oddziału", "Powiadomienie", MessageBoxButtons.OK, MessageBoxIcon.Information);
          this.DialogResult = DialogResult.None;
        }
        else
        {
          // The head-office band goes first, then one band per ticked branch in list order, that
          // is, by start date.
          Wydruk_S1.Bands.Add(GenerujTabele_B_Centrala(Session.DefaultSession));
          foreach (Oddzial TenOddzial in ZaznaczoneOddzialy)
          {
            Wydruk_S1.Bands.Add(GenerujTabele_B(Session.DefaultSession, TenOddzial));
          }
          DebugLog.Display();

          DialogResult Result = Notification.Show(
            this,
            "Kompletowanie sprawozdania zakończone.\n\nCzy chcesz wyświetlić podgląd sprawozdania?",
            Notification.Information,
            Notification.Buttons.YesNo
          );

          if (Result == DialogResult.Yes)
          {
            // If the report has no visible bands, a message is shown instead of an empty preview.
            if (Wydruk_S1.VisibleBands.Count == 0)
            {
              MessageBox.Show(
                "Druk S1 nie ma zawartości.",
                "Powiadomienie",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1
              );
            }
            else
            {
              // Turns off the margins warning and sets the page margins, left 40 and the other
              // three 10, before opening the preview.
              Wydruk_S1.PrintingSystem.ShowMarginsWarning = false;
              Wydruk_S1.PrintingSystem.PageSettings.LeftMargin = 40;
              Wydruk_S1.PrintingSystem.PageSettings.RightMargin = 10;
              Wydruk_S1.PrintingSystem.PageSettings.TopMargin = 10;
              Wydruk_S1.PrintingSystem.PageSettings.BottomMargin = 10;
              Wydruk_S1.ShowPreview();
            }
          }
        }
      }
      else
      {
        this.DialogResult = DialogResult.None;
      }
    }
    /// <summary>
    /// Unticking a parent section clears its sub-options, but ticking it does not tick them. The
    /// Dzial_5 and Dzial_6 handlers below follow the same rule.
    /// </summary>
    private void Dzial_2_CheckedChanged(object sender, EventArgs e)
    {
      if (Dzial_2.Checked == false)
        Dzial_2_KPO.Checked = false;
    }
    private void Dzial_5_CheckedChanged(object sender, EventArgs e)
    {
      if (Dzial_5.Checked == false)
        Dzial_5_A.Checked = Dzial_5_B.Checked = Dzial_5_C.Checked = false;
    }
    private void Dzial_6_CheckedChanged(object sender, EventArgs e)
    {
      if (Dzial_6.Checked == false)
        Dzial_6_A.Checked = Dzial_6_B.Checked = false;
    }
    /// <summary>
    /// Binding happens here, after Load has filled Oddzialy. The grid works on the list's own
    /// objects, so ticks are stored straight into them.
    /// </summary>
    private void RSO_2011_Shown(object sender, EventArgs e)
    {
      Lista.DataSource = Oddzialy;
    }
    /// <summary>
    /// Setting Handled stops the editor's default link handling. The decision radio group is
    /// unlocked only when Security.Sprawdz approves the user for the Mechanizm object with key 0
    /// and the Zgoda password dialog returns OK; cancelling that dialog leaves the group unchanged.
    /// </summary>
    private void Link_Decyzje_OpenLink(object sender, OpenLinkEventArgs e)
    {
      e.Handled = true;
      Security bezpieczenstwo = new Security(Session.DefaultSession, Opcje.IdAplikacji);
      bezpieczenstwo.UstawUzytkownika(Opcje.IdUzytkownika);
      if (bezpieczenstwo.Sprawdz(Session.DefaultSession.GetObjectByKey<Mechanizm>(0), false, true) == true)
      {
        Zgoda okienko = new Zgoda(Zgoda.Sprawdzenie.CZY_HASLO_POD_UPRAWNIENIA, Opcje.IdUzytkownika);

        if (okienko.ShowDialog() == DialogResult.OK)
        {
          UzywanieDecyzji.SelectedIndex = 0;
          UzywanieDecyzji.Enabled = true;
        }
      }
      else
      {
        MessageBox.Show("Brak uprawnień permisyjnych do modułu aktualizacji decyzji.", "Odpady RSO", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
    /// <summary>
    /// Returns a new DetailReportBand holding a single new DetailBand; the caller appends it to
    /// Wydruk_S1.Bands for one branch.
    /// </summary>
    private DetailReportBand GenerujTabele_B(Session sesja, Oddzial oddzial)
    {
      DetailReportBand tabela = new DetailReportBand();
      tabela.Bands.Add(new DetailBand());
      return tabela;
    }
    /// <summary>
    /// Same shape as GenerujTabele_B; it supplies the band that is added first, for the head
    /// office.
    /// </summary>
    private DetailReportBand GenerujTabele_B_Centrala(Session sesja)
    {
      DetailReportBand tabela = new DetailReportBand();
      tabela.Bands.Add(new DetailBand());

      return tabela;
    }
    /// <summary>
    /// Order matters: the report must exist before LadujOddzialy assigns Centrala on it. Example:
    /// opened in 2012, the year field defaults to 2011 and the date to the current moment.
    /// </summary>
    private void RSO_2011_Load(object sender, EventArgs e)
    {
      Wydruk_S1 = new WydrukRSO_2011_S1(Opcje);

      PokazDesigner = false;
      Sprawozdania_PrecyzjaIlosci = 6;

      LadujOddzialy();
      DataSprawozdania.EditValue = DateTime.Now;
      RokSprawozdawczy.EditValue = DateTime.Now.AddYears(-1).Year;
      typ_raportu.SelectedIndex = 0;
    }
    /// <summary>
    /// KeyPreview is true, so the form receives F12 even while a child control has focus.
    /// </summary>
    private void RSO_2011_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.F12:
          PokazDesigner = !PokazDesigner;
          break;
      }
    }
    /// <summary>
    /// Merges the "D3" rows of the previous year's file into Sprawozdanie_Dzial_3. Example: with
    /// year 2011 the file read is {SciezkaWydrukowSprawozdan}\2010\RSO_2011.dada. If the file is
    /// missing, a message is shown and nothing changes.
    /// </summary>
    private void Dzial_3_Kopiuj_OpenLink(object sender, OpenLinkEventArgs e)
    {
      e.Handled = true;
      int RokBazowy = ((int)RokSprawozdawczy.Value) - 1;

      string Sciezka = String.Format(
        @"{0}\{1}\RSO_2011.dada",
        Opcje.SciezkaWydrukowSprawozdan,
        RokBazowy
      );
      if (File.Exists(Sciezka) == false)
      {
        MessageBox.Show(
          String.Format("Nie odnaleziono pliku {0} pochodzącego ze sprawozdania z roku {1}", Sciezka, RokBazowy),
          "Powiadomienie",
          MessageBoxButtons.OK,
          MessageBoxIcon.Information
        );
        return;
      }

      if (Sprawozdanie_Dzial_3 == null)
        Sprawozdanie_Dzial_3 = new List<Dzial_3_Pozycja>();

      // Read as UTF-16 (Encoding.Unicode), split on '\n' with empty lines dropped, then split on
      // '|'; the first segment names the section.
      string DaneSprawozdania = File.ReadAllText(Sciezka, System.Text.Encoding.Unicode);
      List<string> Kopia_Komunikaty = new List<string>();
      Kopia_Komunikaty.Clear();
      foreach (string Linia in DaneSprawozdania.Split(new char[1] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
      {
        string[] Segmenty = Linia.Split(new char[1] { '|' });
        if (Segmenty[0] == "D3")
        {
          Kopia_Komunikaty.Add(Linia);
        }
      }
      // A line is copied only when its segment 2 equals the Nazwa of a municipality returned by
      // Gmina.Miasta for UrzedyMarszalkowskie; other lines are skipped. Segments 1 and 3–8 hold
      // Gmina, code, kind, the two masses and the two household counts. Fewer segments throw
      // IndexOutOfRangeException, and unparsable numbers throw FormatException.
      foreach (Gmina TenUrzad in Gmina.Miasta(Session.DefaultSession, GrupaMiast.UrzedyMarszalkowskie))
      {
        foreach (string Linia in Kopia_Komunikaty)
        {
          string[] Segmenty = Linia.Split(new char[1] { '|' });
          if (TenUrzad.Nazwa == Segmenty[2])
          {
            Dzial_3_Pozycja KopiaPozycji = new Dzial_3_Pozycja();
            KopiaPozycji.Gmina = Segmenty[1];
            KopiaPozycji.KodOdpadu = Segmenty[3];
            KopiaPozycji.RodzajOdpadu = Segmenty[4];
            KopiaPozycji.Masa = Convert.ToDecimal(Segmenty[5]);
            KopiaPozycji.Masa_Domowych = Convert.ToDecimal(Segmenty[6]);
            KopiaPozycji.LiczbaGospodarstw = Convert.ToInt32(Segmenty[7]);
            KopiaPozycji.LiczbaGospodarstw_Domowych = Convert.ToInt32(Segmenty[8]);
            Dzial_3_Pozycja Istniejaca = Dzial_3_Znajdz(KopiaPozycji.KodOdpadu, KopiaPozycji.Gmina);
            if (Istniejaca == null)
            {
              Sprawozdanie_Dzial_3.Add(KopiaPozycji);
            }
            else
            {
              // For an existing (code, Gmina) pair, the four numbers are replaced only when the
              // file's Masa is larger, and RodzajOdpadu is kept. Example: existing 3.5, file 4.0
              // gives 4.0; file 2.0 keeps 3.5.
              if (KopiaPozycji.Masa > Istniejaca.Masa)
              {
                Istniejaca.Masa = KopiaPozycji.Masa;
                Istniejaca.Masa_Domowych = KopiaPozycji.Masa_Domowych;
                Istniejaca.LiczbaGospodarstw = KopiaPozycji.LiczbaGospodarstw;
                Istniejaca.LiczbaGospodarstw_Domowych = KopiaPozycji.LiczbaGospodarstw_Domowych;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Reads the same previous-year file as the section 3 link, but keeps "D4" lines and takes
    /// code, kind, Masa and SuchaMasa from segments 9–12.
    /// </summary>
    private void Dzial_4_Kopiuj_OpenLink(object sender, OpenLinkEventArgs e)
    {
      e.Handled = true;
      int RokBazowy = ((int)RokSprawozdawczy.Value) - 1;

      string Sciezka = String.Format(
        @"{0}\{1}\RSO_2011.dada",
        Opcje.SciezkaWydrukowSprawozdan,
        RokBazowy
      );
      if (File.Exists(Sciezka) == false)
      {
        MessageBox.Show(
          String.Format("Nie odnaleziono pliku {0} pochodzącego ze sprawozdania z roku {1}", Sciezka, RokBazowy),
          "Powiadomienie",
          MessageBoxButtons.OK,
          MessageBoxIcon.Information
        );
        return;
      }

      if (Sprawozdanie_Dzial_4 == null)
        Sprawozdanie_Dzial_4 = new List<Dzial_4_Pozycja>();

      string DaneSprawozdania = File.ReadAllText(Sciezka, System.Text.Encoding.Unicode);
      List<string> Kopia_Komunikaty = new List<string>();
      Kopia_Komunikaty.Clear();
      foreach (string Linia in DaneSprawozdania.Split(new char[1] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
      {
        string[] Segmenty = Linia.Split(new char[1] { '|' });
        if (Segmenty[0] == "D4")
        {
          Kopia_Komunikaty.Add(Linia);
        }
      }
      foreach (string Linia in Kopia_Komunikaty)
      {
        string[] Segmenty = Linia.Split(new char[1] { '|' });

        Dzial_4_Pozycja KopiaPozycji = new Dzial_4_Pozycja();
        KopiaPozycji.KodOdpadu = Segmenty[9];
        KopiaPozycji.RodzajOdpadu = Segmenty[10];
        KopiaPozycji.Masa = Convert.ToDecimal(Segmenty[11]);
        KopiaPozycji.SuchaMasa = Convert.ToDecimal(Segmenty[12]);

        // Unlike section 3, the match is by code alone, and an existing row's Masa and SuchaMasa
        // are overwritten unconditionally, even with a smaller value; its RodzajOdpadu is kept.
        Dzial_4_Pozycja Istniejaca = Dzial_4_Znajdz(KopiaPozycji.KodOdpadu);
        if (Istniejaca == null)
        {
          Sprawozdanie_Dzial_4.Add(KopiaPozycji);
        }
        else
        {
          Istniejaca.Masa = KopiaPozycji.Masa;
          Istniejaca.SuchaMasa = KopiaPozycji.SuchaMasa;
        }
      }

      // Adds one each time the copy completes, including repeated clicks for the same year; the
      // missing-file path returns before this point.
      LiczbaZalacznikow.EditValue = Convert.ToInt32(LiczbaZalacznikow.EditValue) + 1;
    }
    private void Przycisk_Eksportuj_MSWord_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Disposes the designer's component container when disposing is true, then lets XtraForm
    /// release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Creates the controls, wires the Load, Shown and KeyDown events plus the CheckedChanged
    /// events for sections 2, 5 and 6 and the OpenLink events for the three links, and arranges the
    /// tabs "Działy", "Oddziały", "Decyzje" and "Załączniki". The BeginInit/EndInit pairs and the
    /// Suspend/ResumeLayout calls bracket all property setting.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.Przycisk_GenerujSprawozdanie = new DevExpress.XtraEditors.SimpleButton();
      this.RokSprawozdawczy = new DevExpress.XtraEditors.SpinEdit();
      this.DataSprawozdania = new DevExpress.XtraEditors.DateEdit();
      this.Dzial_1 = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_1_A = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_1_B = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_2 = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_2_KPO = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_3 = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_4 = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_5 = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_5_A = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_5_B = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_5_C = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_6_B = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_6 = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_6_A = new DevExpress.XtraEditors.CheckEdit();
      this.Dzial_7 = new DevExpress.XtraEditors.CheckEdit();
      this.typ_raportu = new DevExpress.XtraEditors.RadioGroup();
      this.Lista = new DevExpress.XtraGrid.GridControl();
      this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.UzywanieDecyzji = new DevExpress.XtraEditors.RadioGroup();
      this.Link_Decyzje = new DevExpress.XtraEditors.HyperLinkEdit();
      this.Dzial_3_Kopiuj = new DevExpress.XtraEditors.HyperLinkEdit();
      this.Dzial_4_Kopiuj = new DevExpress.XtraEditors.HyperLinkEdit();
      this.Dzial_4_PWOdpady = new DevExpress.XtraEditors.CheckEdit();
      this.LiczbaZalacznikow = new DevExpress.XtraEditors.SpinEdit();
      this.Przycisk_Eksportuj_MSWord = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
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
      this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RokSprawozdawczy.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataSprawozdania.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.typ_raportu.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.UzywanieDecyzji.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LiczbaZalacznikow.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.Przycisk_GenerujSprawozdanie);
      this.layoutControl1.Controls.Add(this.RokSprawozdawczy);
      this.layoutControl1.Controls.Add(this.DataSprawozdania);
      this.layoutControl1.Controls.Add(this.Dzial_1);
      this.layoutControl1.Controls.Add(this.Dzial_1_A);
      this.layoutControl1.Controls.Add(this.Dzial_1_B);
      this.layoutControl1.Controls.Add(this.Dzial_2);
      this.layoutControl1.Controls.Add(this.Dzial_2_KPO);
      this.layoutControl1.Controls.Add(this.Dzial_3);
      this.layoutControl1.Controls.Add(this.Dzial_4);
      this.layoutControl1.Controls.Add(this.Dzial_5);
      this.layoutControl1.Controls.Add(this.Dzial_5_A);
      this.layoutControl1.Controls.Add(this.Dzial_5_B);
      this.layoutControl1.Controls.Add(this.Dzial_5_C);
      this.layoutControl1.Controls.Add(this.Dzial_6_B);
      this.layoutControl1.Controls.Add(this.Dzial_6);
      this.layoutControl1.Controls.Add(this.Dzial_6_A);
      this.layoutControl1.Controls.Add(this.Dzial_7);
      this.layoutControl1.Controls.Add(this.typ_raportu);
      this.layoutControl1.Controls.Add(this.Lista);
      this.layoutControl1.Controls.Add(this.UzywanieDecyzji);
      this.layoutControl1.Controls.Add(this.Link_Decyzje);
      this.layoutControl1.Controls.Add(this.Dzial_3_Kopiuj);
      this.layoutControl1.Controls.Add(this.Dzial_4_Kopiuj);
      this.layoutControl1.Controls.Add(this.Dzial_4_PWOdpady);
      this.layoutControl1.Controls.Add(this.LiczbaZalacznikow);
      this.layoutControl1.Controls.Add(this.Przycisk_Eksportuj_MSWord);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(640, 600);
      this.layoutControl1.TabIndex = 0;
      // 
      // Przycisk_GenerujSprawozdanie
      // 
      this.Przycisk_GenerujSprawozdanie.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Przycisk_GenerujSprawozdanie.Name = "Przycisk_GenerujSprawozdanie";
      this.Przycisk_GenerujSprawozdanie.Text = "Generuj sprawozdanie";
      this.Przycisk_GenerujSprawozdanie.Click += new System.EventHandler(this.Przycisk_GenerujSprawozdanie_Click);
      // 
      // RokSprawozdawczy
      // 
      this.RokSprawozdawczy.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.RokSprawozdawczy.Name = "RokSprawozdawczy";
      this.RokSprawozdawczy.Properties.IsFloatValue = false;
      this.RokSprawozdawczy.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
      this.RokSprawozdawczy.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
      // 
      // DataSprawozdania
      // 
      this.DataSprawozdania.EditValue = null;
      this.DataSprawozdania.Name = "DataSprawozdania";
      // 
      // Dzial_1
      // 
      this.Dzial_1.Name = "Dzial_1";
      this.Dzial_1.Properties.Caption = "Dział 1";
      // 
      // Dzial_1_A
      // 
      this.Dzial_1_A.Name = "Dzial_1_A";
      this.Dzial_1_A.Properties.Caption = "Dział 1 A";
      // 
      // Dzial_1_B
      // 
      this.Dzial_1_B.Name = "Dzial_1_B";
      this.Dzial_1_B.Properties.Caption = "Dział 1 B";
      // 
      // Dzial_2
      // 
      this.Dzial_2.Name = "Dzial_2";
      this.Dzial_2.Properties.Caption = "Dział 2";
      this.Dzial_2.CheckedChanged += new System.EventHandler(this.Dzial_2_CheckedChanged);
      // 
      // Dzial_2_KPO
      // 
      this.Dzial_2_KPO.Name = "Dzial_2_KPO";
      this.Dzial_2_KPO.Properties.Caption = "Dział 2 - KPO";
      // 
      // Dzial_3
      // 
      this.Dzial_3.Name = "Dzial_3";
      this.Dzial_3.Properties.Caption = "Dział 3";
      // 
      // Dzial_4
      // 
      this.Dzial_4.Name = "Dzial_4";
      this.Dzial_4.Properties.Caption = "Dział 4";
      // 
      // Dzial_5
      // 
      this.Dzial_5.Name = "Dzial_5";
      this.Dzial_5.Properties.Caption = "Dział 5";
      this.Dzial_5.CheckedChanged += new System.EventHandler(this.Dzial_5_CheckedChanged);
      // 
      // Dzial_5_A
      // 
      this.Dzial_5_A.Name = "Dzial_5_A";
      this.Dzial_5_A.Properties.Caption = "Dział 5 A";
      // 
      // Dzial_5_B
      // 
      this.Dzial_5_B.Name = "Dzial_5_B";
      this.Dzial_5_B.Properties.Caption = "Dział 5 B";
      // 
      // Dzial_5_C
      // 
      this.Dzial_5_C.Name = "Dzial_5_C";
      this.Dzial_5_C.Properties.Caption = "Dział 5 C";
      // 
      // Dzial_6
      // 
      this.Dzial_6.Name = "Dzial_6";
      this.Dzial_6.Properties.Caption = "Dział 6";
      this.Dzial_6.CheckedChanged += new System.EventHandler(this.Dzial_6_CheckedChanged);
      // 
      // Dzial_6_A
      // 
      this.Dzial_6_A.Name = "Dzial_6_A";
      this.Dzial_6_A.Properties.Caption = "Dział 6 A";
      // 
      // Dzial_6_B
      // 
      this.Dzial_6_B.Name = "Dzial_6_B";
      this.Dzial_6_B.Properties.Caption = "Dział 6 B";
      // 
      // Dzial_7
      // 
      this.Dzial_7.Name = "Dzial_7";
      this.Dzial_7.Properties.Caption = "Dział 7";
      // 
      // typ_raportu
      // 
      this.typ_raportu.Name = "typ_raportu";
      this.typ_raportu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Sprawozdanie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Korekta sprawozdania")});
      // 
      // Lista
      // 
      this.Lista.MainView = this.WidokListy;
      this.Lista.Name = "Lista";
      this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
      // 
      // WidokListy
      // 
      this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
      this.WidokListy.GridControl = this.Lista;
      this.WidokListy.Name = "WidokListy";
      this.WidokListy.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "Wybrany";
      this.gridColumn1.FieldName = "Wybrany";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 0;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "Nazwa oddziału";
      this.gridColumn2.FieldName = "NazwaOddzialu";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.OptionsColumn.AllowEdit = false;
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 1;
      // 
      // gridColumn3
      // 
      this.gridColumn3.Caption = "Adres";
      this.gridColumn3.FieldName = "PelnyAdres";
      this.gridColumn3.Name = "gridColumn3";
      this.gridColumn3.OptionsColumn.AllowEdit = false;
      this.gridColumn3.Visible = true;
      this.gridColumn3.VisibleIndex = 2;
      // 
      // UzywanieDecyzji
      // 
      this.UzywanieDecyzji.Enabled = false;
      this.UzywanieDecyzji.Name = "UzywanieDecyzji";
      this.UzywanieDecyzji.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Używaj decyzji"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nie używaj decyzji")});
      // 
      // Link_Decyzje
      // 
      this.Link_Decyzje.EditValue = "Zmień sposób używania decyzji";
      this.Link_Decyzje.Name = "Link_Decyzje";
      this.Link_Decyzje.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Decyzje_OpenLink);
      // 
      // Dzial_3_Kopiuj
      // 
      this.Dzial_3_Kopiuj.EditValue = "Kopiuj dział 3 z poprzedniego roku";
      this.Dzial_3_Kopiuj.Name = "Dzial_3_Kopiuj";
      this.Dzial_3_Kopiuj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Dzial_3_Kopiuj_OpenLink);
      // 
      // Dzial_4_Kopiuj
      // 
      this.Dzial_4_Kopiuj.EditValue = "Kopiuj dział 4 z poprzedniego roku";
      this.Dzial_4_Kopiuj.Name = "Dzial_4_Kopiuj";
      this.Dzial_4_Kopiuj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Dzial_4_Kopiuj_OpenLink);
      // 
      // Dzial_4_PWOdpady
      // 
      this.Dzial_4_PWOdpady.Name = "Dzial_4_PWOdpady";
      this.Dzial_4_PWOdpady.Properties.Caption = "Dział 4 - dane z pozwoleń";
      // 
      // LiczbaZalacznikow
      // 
      this.LiczbaZalacznikow.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.LiczbaZalacznikow.Name = "LiczbaZalacznikow";
      this.LiczbaZalacznikow.Properties.IsFloatValue = false;
      // 
      // Przycisk_Eksportuj_MSWord
      // 
      this.Przycisk_Eksportuj_MSWord.Name = "Przycisk_Eksportuj_MSWord";
      this.Przycisk_Eksportuj_MSWord.Text = "Eksportuj do MS Word";
      this.Przycisk_Eksportuj_MSWord.Click += new System.EventHandler(this.Przycisk_Eksportuj_MSWord_Click);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.RokSprawozdawczy;
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Text = "Rok sprawozdawczy";
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.Przycisk_GenerujSprawozdanie;
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.DataSprawozdania;
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Text = "Data sprawozdania";
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.Dzial_1;
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.Dzial_1_A;
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.Dzial_1_B;
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.Dzial_2;
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.TextVisible = false;
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.Dzial_2_KPO;
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.TextVisible = false;
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.Control = this.Dzial_3;
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.TextVisible = false;
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.Control = this.Dzial_4;
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.TextVisible = false;
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this.Dzial_5;
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.TextVisible = false;
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.Dzial_5_A;
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.TextVisible = false;
      // 
      // layoutControlItem13
      // 
      this.layoutControlItem13.Control = this.Dzial_5_B;
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.TextVisible = false;
      // 
      // layoutControlItem14
      // 
      this.layoutControlItem14.Control = this.Dzial_5_C;
      this.layoutControlItem14.Name = "layoutControlItem14";
      this.layoutControlItem14.TextVisible = false;
      // 
      // layoutControlItem15
      // 
      this.layoutControlItem15.Control = this.Dzial_6;
      this.layoutControlItem15.Name = "layoutControlItem15";
      this.layoutControlItem15.TextVisible = false;
      // 
      // layoutControlItem16
      // 
      this.layoutControlItem16.Control = this.Dzial_6_A;
      this.layoutControlItem16.Name = "layoutControlItem16";
      this.layoutControlItem16.TextVisible = false;
      // 
      // layoutControlItem17
      // 
      this.layoutControlItem17.Control = this.Dzial_6_B;
      this.layoutControlItem17.Name = "layoutControlItem17";
      this.layoutControlItem17.TextVisible = false;
      // 
      // layoutControlItem18
      // 
      this.layoutControlItem18.Name = "layoutControlItem18";
      this.layoutControlItem18.TextVisible = false;
      // 
      // layoutControlItem19
      // 
      this.layoutControlItem19.Control = this.Dzial_7;
      this.layoutControlItem19.Name = "layoutControlItem19";
      this.layoutControlItem19.TextVisible = false;
      // 
      // layoutControlItem20
      // 
      this.layoutControlItem20.Control = this.typ_raportu;
      this.layoutControlItem20.Name = "layoutControlItem20";
      this.layoutControlItem20.Text = "Typ raportu";
      // 
      // layoutControlItem21
      // 
      this.layoutControlItem21.Control = this.Lista;
      this.layoutControlItem21.Name = "layoutControlItem21";
      this.layoutControlItem21.TextVisible = false;
      // 
      // layoutControlItem22
      // 
      this.layoutControlItem22.Control = this.UzywanieDecyzji;
      this.layoutControlItem22.Name = "layoutControlItem22";
      this.layoutControlItem22.TextVisible = false;
      // 
      // layoutControlItem23
      // 
      this.layoutControlItem23.Control = this.Link_Decyzje;
      this.layoutControlItem23.Name = "layoutControlItem23";
      this.layoutControlItem23.TextVisible = false;
      // 
      // layoutControlItem24
      // 
      this.layoutControlItem24.Control = this.Dzial_3_Kopiuj;
      this.layoutControlItem24.Name = "layoutControlItem24";
      this.layoutControlItem24.TextVisible = false;
      // 
      // layoutControlItem25
      // 
      this.layoutControlItem25.Control = this.Dzial_4_Kopiuj;
      this.layoutControlItem25.Name = "layoutControlItem25";
      this.layoutControlItem25.TextVisible = false;
      // 
      // layoutControlItem26
      // 
      this.layoutControlItem26.Control = this.Dzial_4_PWOdpady;
      this.layoutControlItem26.Name = "layoutControlItem26";
      this.layoutControlItem26.TextVisible = false;
      // 
      // layoutControlItem27
      // 
      this.layoutControlItem27.Control = this.LiczbaZalacznikow;
      this.layoutControlItem27.Name = "layoutControlItem27";
      this.layoutControlItem27.Text = "Liczba załączników";
      // 
      // layoutControlItem28
      // 
      this.layoutControlItem28.Control = this.Przycisk_Eksportuj_MSWord;
      this.layoutControlItem28.Name = "layoutControlItem28";
      this.layoutControlItem28.TextVisible = false;
      // 
      // empty space items
      // 
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem5.Name = "emptySpaceItem5";
      this.emptySpaceItem6.Name = "emptySpaceItem6";
      this.emptySpaceItem8.Name = "emptySpaceItem8";
      this.emptySpaceItem9.Name = "emptySpaceItem9";
      this.emptySpaceItem10.Name = "emptySpaceItem10";
      this.emptySpaceItem11.Name = "emptySpaceItem11";
      this.emptySpaceItem12.Name = "emptySpaceItem12";
      this.emptySpaceItem13.Name = "emptySpaceItem13";
      this.emptySpaceItem14.Name = "emptySpaceItem14";
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlGroup1.AddItem(this.layoutControlItem1);
      this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.layoutControlItem1, InsertType.Right);
      this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.layoutControlItem1, InsertType.Bottom);
      this.layoutControlGroup1.AddItem(this.emptySpaceItem4, this.layoutControlItem3, InsertType.Right);
      this.layoutControlGroup1.AddItem(this.layoutControlItem20, this.layoutControlItem3, InsertType.Bottom);
      this.layoutControlGroup1.AddItem(this.emptySpaceItem6, this.layoutControlItem20, InsertType.Right);
      this.layoutControlGroup1.AddItem(this.tabbedControlGroup1, this.layoutControlItem20, InsertType.Bottom);
      this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.tabbedControlGroup1, InsertType.Bottom);
      this.layoutControlGroup1.AddItem(this.layoutControlItem28, this.emptySpaceItem1, InsertType.Right);
      this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem28, InsertType.Right);
      this.layoutControlGroup1.AddItem(this.emptySpaceItem5, this.emptySpaceItem1, InsertType.Bottom);
      // 
      // tabbedControlGroup1
      // 
      this.tabbedControlGroup1.Name = "tabbedControlGroup1";
      this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
      this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Text = "Działy";
      this.layoutControlGroup2.AddItem(this.layoutControlItem4);
      this.layoutControlGroup2.AddItem(this.emptySpaceItem8, this.layoutControlItem4, InsertType.Right);
      this.layoutControlGroup2.AddItem(this.layoutControlItem5, this.layoutControlItem4, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem6, this.layoutControlItem5, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem7, this.layoutControlItem6, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.emptySpaceItem9, this.layoutControlItem7, InsertType.Right);
      this.layoutControlGroup2.AddItem(this.layoutControlItem8, this.layoutControlItem7, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.emptySpaceItem10, this.layoutControlItem8, InsertType.Right);
      this.layoutControlGroup2.AddItem(this.layoutControlItem9, this.layoutControlItem8, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem10, this.layoutControlItem9, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem26, this.layoutControlItem10, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem11, this.layoutControlItem26, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.emptySpaceItem11, this.layoutControlItem11, InsertType.Right);
      this.layoutControlGroup2.AddItem(this.layoutControlItem12, this.layoutControlItem11, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem13, this.layoutControlItem12, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem14, this.layoutControlItem13, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem15, this.layoutControlItem14, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.emptySpaceItem12, this.layoutControlItem15, InsertType.Right);
      this.layoutControlGroup2.AddItem(this.layoutControlItem16, this.layoutControlItem15, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem17, this.layoutControlItem16, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem18, this.layoutControlItem17, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlItem19, this.layoutControlItem18, InsertType.Bottom);
      this.layoutControlGroup2.AddItem(this.layoutControlGroup3, this.layoutControlItem19, InsertType.Bottom);
      // 
      // layoutControlGroup3
      // 
      this.layoutControlGroup3.Name = "layoutControlGroup3";
      this.layoutControlGroup3.Text = "Kopiowanie z poprzedniego roku";
      this.layoutControlGroup3.AddItem(this.layoutControlItem24);
      this.layoutControlGroup3.AddItem(this.layoutControlItem25, this.layoutControlItem24, InsertType.Bottom);
      this.layoutControlGroup3.AddItem(this.emptySpaceItem14, this.layoutControlItem25, InsertType.Bottom);
      // 
      // layoutControlGroup4
      // 
      this.layoutControlGroup4.Name = "layoutControlGroup4";
      this.layoutControlGroup4.Text = "Oddziały";
      this.layoutControlGroup4.AddItem(this.layoutControlItem21);
      // 
      // layoutControlGroup5
      // 
      this.layoutControlGroup5.Name = "layoutControlGroup5";
      this.layoutControlGroup5.Text = "Decyzje";
      this.layoutControlGroup5.AddItem(this.layoutControlItem22);
      this.layoutControlGroup5.AddItem(this.layoutControlItem23, this.layoutControlItem22, InsertType.Bottom);
      this.layoutControlGroup5.AddItem(this.emptySpaceItem3, this.layoutControlItem23, InsertType.Bottom);
      // 
      // layoutControlGroup6
      // 
      this.layoutControlGroup6.Name = "layoutControlGroup6";
      this.layoutControlGroup6.Text = "Załączniki";
      this.layoutControlGroup6.AddItem(this.layoutControlItem27);
      this.layoutControlGroup6.AddItem(this.emptySpaceItem13, this.layoutControlItem27, InsertType.Bottom);
      // 
      // RSO_2011
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(640, 600);
      this.Controls.Add(this.layoutControl1);
      this.KeyPreview = true;
      this.Name = "RSO_2011";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Sprawozdanie RSO 2011";
      this.Load += new System.EventHandler(this.RSO_2011_Load);
      this.Shown += new System.EventHandler(this.RSO_2011_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RSO_2011_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LiczbaZalacznikow.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.UzywanieDecyzji.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.typ_raportu.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataSprawozdania.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RokSprawozdawczy.Properties)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Plain per-branch holder filled by LadujOddzialy. The grid binds to Wybrany, NazwaOddzialu
    /// and PelnyAdres by property name, so renaming those properties breaks the columns.
    /// LadujOddzialy does not set the five activity flags, so they keep their default false.
    /// </summary>
    private class Oddzial
    {
      public Int32 Id { get; set; }
      /// <summary>
      /// The only property the user edits, through the first grid column; the generate handler
      /// selects branches by it.
      /// </summary>
      public Boolean Wybrany { get; set; }
      public String NazwaOddzialu { get; set; }
      public String OpisOddzialu { get; set; }
      public String PelnyAdres { get; set; }
      public String Gmina { get; set; }
      public String Wojewodztwo { get; set; }
      public String Miasto { get; set; }
      public String Ulica { get; set; }
      public String NrDomu { get; set; }
      public String NrLokalu { get; set; }
      public Boolean Zbieranie { get; set; }
      public Boolean Wytwarzanie { get; set; }
      public Boolean Odzysk { get; set; }
      public Boolean Unieszkodliwianie { get; set; }
      public Boolean OdbiorKomunalnych { get; set; }
      public DateTime DataRozpoczecia { get; set; }
      public DateTime DataZakonczenia { get; set; }
    }
    /// <summary>
    /// One section 2 row, found by KodOdpadu through Dzial_2_Znajdz; its comparer orders rows by
    /// Masa, largest first.
    /// </summary>
    private class Dzial_2_Pozycja
    {
      public string KodOdpadu { get; set; }
      public string RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public decimal SuchaMasa { get; set; }
    }
    /// <summary>
    /// One section 3 row keyed by (KodOdpadu, Gmina); the copy link fills every field from segments
    /// 1 and 3–8 of a "D3" line.
    /// </summary>
    private class Dzial_3_Pozycja
    {
      public string Gmina { get; set; }
      public string KodOdpadu { get; set; }
      public string RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public decimal Masa_Domowych { get; set; }
      public int LiczbaGospodarstw { get; set; }
      public int LiczbaGospodarstw_Domowych { get; set; }
    }
    /// <summary>
    /// One section 4 row keyed by KodOdpadu; the copy link fills it from segments 9–12 of a "D4"
    /// line.
    /// </summary>
    private class Dzial_4_Pozycja
    {
      public string KodOdpadu { get; set; }
      public string RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public decimal SuchaMasa { get; set; }
    }
    /// <summary>
    /// Keyed by (KodOdpadu, Proces) in Dzial5A_Znajdz.
    /// </summary>
    private class Dzial_5A_Pozycja
    {
      public string KodOdpadu { get; set; }
      public string RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public string Proces { get; set; }
      public decimal SuchaMasa { get; set; }
    }
    /// <summary>
    /// Keyed by (KodOdpadu, Proces, Warunek) in Dzial5B_Znajdz; Dzial_5C_Pozycja below has the same
    /// fields and the same key.
    /// </summary>
    private class Dzial_5B_Pozycja
    {
      public String KodOdpadu { get; set; }
      public String RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public String Proces { get; set; }
      public String Warunek { get; set; }
    }
    private class Dzial_5C_Pozycja
    {
      public String KodOdpadu { get; set; }
      public String RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public String Proces { get; set; }
      public String Warunek { get; set; }
    }
    /// <summary>
    /// Keyed by (KodOdpadu, Proces) in Dzial6A_Znajdz.
    /// </summary>
    private class Dzial_6A_Pozycja
    {
      public string KodOdpadu { get; set; }
      public string RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public string Proces { get; set; }
    }
    /// <summary>
    /// Keyed by (KodOdpadu, Proces, Warunek) in Dzial6B_Znajdz.
    /// </summary>
    private class Dzial_6B_Pozycja
    {
      public String KodOdpadu { get; set; }
      public String RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public String Proces { get; set; }
      public String Warunek { get; set; }
    }
    /// <summary>
    /// Wytworzone holds more entries of this same type, so entries can nest into a tree;
    /// Dzial7_ZnajdzOdpad searches one list level only.
    /// </summary>
    private class Dzial_7_Odpad
    {
      public string KodOdpadu { get; set; }
      public string RodzajOdpadu { get; set; }
      public decimal Masa { get; set; }
      public decimal Decyzja { get; set; }
      public List<Dzial_7_Odpad> Wytworzone { get; set; }
    }
    /// <summary>
    /// One section 7 installation, keyed by (NazwaInstalacji, Proces) in Dzial7_Znajdz, carrying
    /// separate Przetworzone and Wytworzone lists of Dzial_7_Odpad entries.
    /// </summary>
    private class Dzial_7_Pozycja
    {
      public string NazwaInstalacji { get; set; }
      public string RodzajInstalacji { get; set; }
      public string RodzajPrzetwarzania { get; set; }
      public decimal MocPrzerobowa { get; set; }
      public string Proces { get; set; }
      public string Wspolrzedne { get; set; }
      public int Oddzial { get; set; }

      public List<Dzial_7_Odpad> Przetworzone { get; set; }
      public List<Dzial_7_Odpad> Wytworzone { get; set; }

    }
  }
}
