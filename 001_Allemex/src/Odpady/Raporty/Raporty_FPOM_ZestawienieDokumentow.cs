/*
 * Builds a per-day summary of FPOM documents for the month of the date in Data. Odśwież creates
 * one row for each day number from 1 to 31. It loads documents in states 0, 1 or 2 issued from the
 * first of that month up to the chosen day, and adds each document's net value and its two numbers
 * to the row for its day. The numbers are then sorted with Konfiguracja.PorownajNumery and joined
 * into the Numer column. Both print items run FPOM_Sprzedaz_MiesiacMagazyn__XlSX through
 * Konfiguracja.RaportPDF with the month, year and date, differing only in the preview flag.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex;
using DevExpress.XtraBars;

namespace Allemex.Odpady.Raporty
{
  /// <summary>
  /// Zestawienie dokumentów w FPOM.
  /// </summary>
  public partial class Raporty_FPOM_ZestawienieDokumentow : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Day rows of the last refresh; Znajdz searches this list, so it is rebuilt before any
    /// documents are matched.
    /// </summary>
    List<PozycjaRaportu> raport;
    private System.ComponentModel.IContainer components = null;
    private BarManager PaskiNarzedzi;
    private Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarEditItem Data;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private BarButtonItem PrzyciskOdswiez;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private BarSubItem MenuDrukuj;
    private BarButtonItem MenuDrukuj_PogladWydruku;
    private BarButtonItem MenuDrukuj_Drukuj;
    private BarSubItem MenuEksportuj;
    private BarEditItem cmbMagazyn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;

    public Raporty_FPOM_ZestawienieDokumentow()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Orders document numbers by Konfiguracja.PorownajNumery when the joined Numer text is built.
    /// </summary>
    class SortowanieNumerow : IComparer<String>
    {
      public int Compare(string pierwszy, string drugi)
      {
        return Konfiguracja.PorownajNumery(pierwszy, drugi);
      }
    }

    class PozycjaRaportu
    {
      public int Dzien { get => dzien; set => dzien = value; }
      public int Miesiac { get => miesiac; set => miesiac = value; }
      /// <summary>
      /// Day and month with two digits each, so Dzien 5 and Miesiac 3 give "05.03".
      /// </summary>
      public String Data { get => $"{Dzien:00}.{Miesiac:00}"; }
      int dzien;
      int miesiac;
      decimal kwota;
      List<String> dokumenty;
      public decimal Kwota { get => kwota; set => kwota = value; }
      public string Numer { get; set; }
      public List<String> Dokumenty { get => dokumenty; set => dokumenty = value; }
      string uwagi;
      public string Uwagi { get => uwagi; set => uwagi = value; }
    }

    /// <summary>
    /// Finds the row for a day number in the month currently in Data; every row built by the
    /// refresh has that month, so in effect only the day is matched, and null comes back when no
    /// row fits.
    /// </summary>
    private PozycjaRaportu Znajdz(Int32 Dzien)
    {
      return raport.Find(p => ((p.Dzien == Dzien) && (p.Miesiac == ((DateTime)Data.EditValue).Date.Month)));
    }

    private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
    {
      WaitingBox.Show(this);
      DateTime data = ((DateTime)Data.EditValue).Date;
      raport = new List<PozycjaRaportu>();
      // Always 31 rows whatever the month: in a 30-day month the row for day 31 stays at Kwota 0
      // with no numbers.
      for (Int32 i = 1; i <= 31; ++i)
      {
        raport.Add(new PozycjaRaportu()
        {
          Dzien = i,
          Miesiac = data.Month,
          Kwota = 0m
        });
      }
      UnitOfWork sesja = Konfiguracja.POMObjectSpace.Session;
      // The range runs from the first of the chosen month to the chosen day itself, so picking the
      // 15th covers days 1 to 15, not the whole month.
      String Filtr = $"(StanDokumentu = '0' or StanDokumentu = '1' or StanDokumentu = '2') and DataWystawienia>=#{((DateTime)Data.EditValue).Date.ToString("yyyyMM01")}# and DataWystawienia<=#{((DateTime)Data.EditValue).Date.ToString("yyyyMMdd")}#";
      // Documents are read into a list and sorted by issue date before being added to the day
      // rows.
      foreach (xFPOM p in new XPCollection<xFPOM>(sesja, CriteriaOperator.Parse(Filtr)).ToList().OrderBy(p => p.DataWystawienia))
      {
        var pozycja = Znajdz(p.DataWystawienia.Day);
        if (pozycja == null) continue;
        // Net values add up per day: two documents of 100 and 50 on day 3 give Kwota 150 for that
        // row.
        pozycja.Kwota += p.WartoscDokumentuNetto;
        if (pozycja.Dokumenty == null) pozycja.Dokumenty = new List<String>();
        if (!pozycja.Dokumenty.Contains(p.Numer)) pozycja.Dokumenty.Add(p.Numer);
        // Both the main number and NumerWtornyUslugi are stored at most once per day; an empty or
        // null second number may be stored here and is left out when Numer is built.
        if (!pozycja.Dokumenty.Contains(p.NumerWtornyUslugi)) pozycja.Dokumenty.Add(p.NumerWtornyUslugi);
      }
      // The day's numbers in their order, shown in the Numer column (as the WZ differences report does).
      foreach (PozycjaRaportu pozycja in raport.Where(p => p.Dokumenty != null))
        pozycja.Numer = string.Join(", ", pozycja.Dokumenty.Where(n => !string.IsNullOrEmpty(n)).OrderBy(n => n, new SortowanieNumerow()));
      // Days without documents keep Dokumenty and Numer null, so their cells stay empty.
      Lista.DataSource = raport;
      WaitingBox.Hide(this);
    }

    /// <summary>
    /// Preview passes true to RaportPDF; when Data is empty the report gets no parameters,
    /// otherwise p_OdDnia and p_DoDnia are both the chosen day.
    /// </summary>
    private void MenuDrukuj_PogladWydruku_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraReport report;
      String URL = "";
      report = new FPOM_Sprzedaz_MiesiacMagazyn__XlSX();
      Dictionary<String, Object> Parametry = new Dictionary<String, Object>();
      if (Data.EditValue != null)
      {
        Parametry["p_Miesiac"] = ((DateTime)Data.EditValue).Date.Month;
        Parametry["p_Rok"] = ((DateTime)Data.EditValue).Date.Year;
        Parametry["p_OdDnia"] = ((DateTime)Data.EditValue).Date;
        Parametry["p_DoDnia"] = ((DateTime)Data.EditValue).Date;
      }
      Konfiguracja.RaportPDF(report, true, URL, Parametry);
    }

    /// <summary>
    /// Same parameters as the preview, with false passed to RaportPDF.
    /// </summary>
    private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraReport report;
      String URL = "";
      report = new FPOM_Sprzedaz_MiesiacMagazyn__XlSX();
      Dictionary<String, Object> Parametry = new Dictionary<String, Object>();
      if (Data.EditValue != null)
      {
        Parametry["p_Miesiac"] = ((DateTime)Data.EditValue).Date.Month;
        Parametry["p_Rok"] = ((DateTime)Data.EditValue).Date.Year;
        Parametry["p_OdDnia"] = ((DateTime)Data.EditValue).Date;
        Parametry["p_DoDnia"] = ((DateTime)Data.EditValue).Date;
      }
      Konfiguracja.RaportPDF(report, false, URL, Parametry);
    }

    private void Raporty_FPOM_ZestawienieDokumentow_Load(object sender, EventArgs e)
    {
      // Restores the saved date for this form's Name, then hands the Eksportuj submenu and the
      // grid to Konfiguracja.EwidencjaXLSX.
      Konfiguracja.RegistryLoad(this.Name, Data);
      Konfiguracja.EwidencjaXLSX(MenuEksportuj, Lista);
    }

    /// <summary>
    /// Creates the toolbar with Data, Odśwież, Drukuj and Eksportuj, docks the grid to fill the
    /// form and wires the click and Load handlers; Lista is added to Controls before the dock
    /// controls, so the bars take their edges first and the grid fills what is left.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.PaskiNarzedzi = new BarManager(this.components);
      this.bar1 = new Bar();
      this.barDockControlTop = new BarDockControl();
      this.barDockControlBottom = new BarDockControl();
      this.barDockControlLeft = new BarDockControl();
      this.barDockControlRight = new BarDockControl();
      this.Data = new BarEditItem();
      this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.PrzyciskOdswiez = new BarButtonItem();
      this.MenuDrukuj = new BarSubItem();
      this.MenuDrukuj_PogladWydruku = new BarButtonItem();
      this.MenuDrukuj_Drukuj = new BarButtonItem();
      this.MenuEksportuj = new BarSubItem();
      this.Lista = new DevExpress.XtraGrid.GridControl();
      this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.Data, this.PrzyciskOdswiez, this.MenuDrukuj, this.MenuDrukuj_PogladWydruku, this.MenuDrukuj_Drukuj, this.MenuEksportuj });
      this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1 });
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Manager = this.PaskiNarzedzi;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Manager = this.PaskiNarzedzi;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Manager = this.PaskiNarzedzi;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Manager = this.PaskiNarzedzi;
      this.bar1.DockStyle = BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.Data), new LinkPersistInfo(this.PrzyciskOdswiez), new LinkPersistInfo(this.MenuDrukuj), new LinkPersistInfo(this.MenuEksportuj) });
      this.Data.Caption = "Data";
      this.Data.Edit = this.repositoryItemDateEdit1;
      this.Data.Name = "Data";
      this.PrzyciskOdswiez.Caption = "Odśwież";
      this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
      this.MenuDrukuj.Caption = "Drukuj";
      this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.MenuDrukuj_PogladWydruku), new LinkPersistInfo(this.MenuDrukuj_Drukuj) });
      this.MenuDrukuj_PogladWydruku.Caption = "Podgląd wydruku";
      this.MenuDrukuj_PogladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PogladWydruku_ItemClick);
      this.MenuDrukuj_Drukuj.Caption = "Drukuj";
      this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
      this.MenuEksportuj.Caption = "Eksportuj";
      this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lista.MainView = this.WidokListy;
      this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
      this.WidokListy.GridControl = this.Lista;
      this.ClientSize = new System.Drawing.Size(800, 500);
      this.Controls.Add(this.Lista);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "Raporty_FPOM_ZestawienieDokumentow";
      this.Text = "Zestawienie dokumentów FPOM";
      this.Load += new System.EventHandler(this.Raporty_FPOM_ZestawienieDokumentow_Load);
    }

    /// <summary>
    /// Disposes the component container that holds PaskiNarzedzi, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
