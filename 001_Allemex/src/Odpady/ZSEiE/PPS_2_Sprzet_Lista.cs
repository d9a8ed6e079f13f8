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
      // The default range covers the last seven days.
      DataOd.EditValue = DateTime.Now.AddDays(-7);
      DataDo.EditValue = DateTime.Now;
      // The refresh runs from the constructor, so it happens before the Load handler assigns
      // Dane.Session.
      Przycisk_Odswiez.PerformClick();
    }

    private void MenuWidok_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

    }

    private void PPS_2_Sprzet_Lista_Load(object sender, EventArgs e)
    {
      // Owner must expose a Session member. Through dynamic, a null Owner or a missing member
      // fails only at run time.
      Dane.Session = ((dynamic)this.Owner).Session;
    }

    private void PPS_2_Sprzet_Lista_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Only the selected row handles go to the report. Multi-select is on, and with nothing
      // selected the array is empty.
      PPS_2_Sprzet_Raport_Lista Raport_Lista = new PPS_2_Sprzet_Raport_Lista(WidokListy.GetSelectedRows());
      Raport_Lista.Initialize(Dane);

      try
      {
        // Paper settings must be applied before Print. Any failure is rethrown with the original
        // exception kept as InnerException.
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

    private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

    }

    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      string Filtr = "";
      if (DataOd.EditValue != null)
        Filtr = string.Format("{0} AND CONVERT(DW.data, DATE) >= #{1}# ", Filtr, Funkcje.DoSQLDate((DateTime)DataOd.EditValue, false));
      if (DataDo.EditValue != null)
        Filtr = string.Format("{0} AND CONVERT(DW.data, DATE) <= #{1}# ", Filtr, Funkcje.DoSQLDate((DateTime)DataDo.EditValue, false));

      Dane.Criteria = CriteriaOperator.Parse("Dokument.Rok || '/' || Dokument.Miesiac || '/' || Dokument.Numer = ?", Filtr);
      Lista.DataSource = Dane;
    }
  }
}
