/*
 * Lists PPS_2_Protokol_Sprzet lines through the XPCollection Dane, filtered by the issue date of
 * their parent protocol. The session comes from the owner in Load, and the constructor runs
 * Odśwież once so the filter is set from the start. Print and preview pass the selected row
 * handles and Dane to the list report. The special action copies group data from Sprzet
 * definitions into the selected lines and saves them.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using Allemex.Dokumenty;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady.ZSEiE
{
  public partial class PPS_2_Sprzet_Lista : XtraForm
  {
    private bool Zapisuj;

    // METODY

    public PPS_2_Sprzet_Lista()
    {
      InitializeComponent();
      DataOd.EditValue = DateTime.Now.AddDays(-7);
      DataDo.EditValue = DateTime.Now;
      // PerformClick runs the refresh handler right away, so Dane has its default seven-day
      // criteria before the form is shown.
      Przycisk_Odswiez.PerformClick();
    }

    /// <summary>The stock receipts of the focused line's equipment (its name and waste code) in every warehouse, with their issues.</summary>
    private void MenuWidok_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!(WidokListy.GetFocusedRow() is PPS_2_Protokol_Sprzet pozycja))
        return;
      // The using block disposes the dialog once ShowDialog returns.
      using (var okno = new Allemex.Dodatki.OknoOperacjeMagazynoweSprzet { Text = "Operacje magazynowe - " + pozycja.NazwaTowaru, nazwa_towaru = pozycja.NazwaTowaru, KodOdpadu = pozycja.KodOdpadu })
      {
        // The receipts are read in the list's own session, matching Opis to the line's goods name
        // and KodOdpadu to its waste code.
        okno.DodajDane(Dane.Session, new XPCollection<Allemex.Dodatki.MagazynSprzet_Przyjecie>(Dane.Session, CriteriaOperator.Parse("Opis = ? And KodOdpadu = ?", pozycja.NazwaTowaru, pozycja.KodOdpadu)));
        okno.ShowDialog(this);
      }
    }

    private void PPS_2_Sprzet_Lista_Load(object sender, EventArgs e)
    {
      // The owner is read through dynamic, so it must expose a Session property. Otherwise this
      // throws at run time.
      Dane.Session = ((dynamic)this.Owner).Session;
    }

    private void PPS_2_Sprzet_Lista_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The report gets the handles of the selected rows along with the whole collection.
      PPS_2_Sprzet_Raport_Lista Raport_Lista = new PPS_2_Sprzet_Raport_Lista(WidokListy.GetSelectedRows());
      Raport_Lista.Initialize(Dane);

      try
      {
        StacjaMetody.ZaladujUstawieniaPapieru(Raport_Lista, Owner);
        Raport_Lista.Print();
      }
      catch (Exception ex)
      {
        throw new ApplicationException("Wystąpił błąd podczas drukowania listy.", ex);
      }
    }

    private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      PPS_2_Sprzet_Raport_Lista Raport_Lista = new PPS_2_Sprzet_Raport_Lista(WidokListy.GetSelectedRows());
      Raport_Lista.Initialize(Dane);

      try
      {
        StacjaMetody.ZaladujUstawieniaPapieru(Raport_Lista, Owner);
        Raport_Lista.ShowPreviewDialog();
      }
      catch (Exception ex)
      {
        throw new ApplicationException("Wystąpił błąd podczas wyświetlania podglądu wydruku.", ex);
      }

    }

    /// <summary>Each selected line takes the goods group and kind of the equipment definition of its name; lines without one are left as they are.</summary>
    private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      foreach (int wiersz in WidokListy.GetSelectedRows())
      {
        if (!(WidokListy.GetRow(wiersz) is PPS_2_Protokol_Sprzet p))
          continue;
        // FindObject returns a single Sprzet whose Nazwa equals the goods name, or null when there
        // is none.
        Sprzet definicja = p.Session.FindObject<Sprzet>(new BinaryOperator("Nazwa", p.NazwaTowaru));
        if (definicja == null)
          continue;
        p.GrupaTowaru = definicja.GrupaTowaru;
        p.NumerGrupy = definicja.NumerGrupy;
        p.NazwaGrupy = definicja.NazwaGrupy;
        p.NumerRodzaju = definicja.NumerRodzaju;
        p.NazwaRodzaju = definicja.NazwaRodzaju;
        // Each line is saved on its own as soon as its fields are copied, so lines processed
        // before a failure stay saved.
        p.Save();
      }
      // RefreshData redraws the grid so the new group values show.
      WidokListy.RefreshData();
    }

    /// <summary>The lines of the protocols issued from Data od to Data do (whole days; an empty date leaves that end open).</summary>
    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CriteriaOperator Filtr = null;
      // CriteriaOperator.And ignores null operands, so with only one date set the filter is that
      // single condition, and with neither set the filter is null and every line is loaded.
      if (DataOd.EditValue != null)
        Filtr = CriteriaOperator.And(Filtr, new BinaryOperator("Dokument.DataWystawienia", ((DateTime)DataOd.EditValue).Date, BinaryOperatorType.GreaterOrEqual));
      // The upper bound is midnight after DataDo, taken as strictly less, so the whole last day is
      // included. For example, DataDo at 09:00 on day E gives "< day E+1 00:00", while DataOd at
      // 14:20 on day D gives ">= day D 00:00".
      if (DataDo.EditValue != null)
        Filtr = CriteriaOperator.And(Filtr, new BinaryOperator("Dokument.DataWystawienia", ((DateTime)DataDo.EditValue).Date.AddDays(1), BinaryOperatorType.Less));

      Dane.Criteria = Filtr;
      Lista.DataSource = Dane;
    }
  }
}
