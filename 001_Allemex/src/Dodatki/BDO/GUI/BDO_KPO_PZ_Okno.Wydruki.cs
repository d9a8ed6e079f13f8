using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.ViewModel;
using DevExpress.XtraReports.UI;

namespace Allemex.Dodatki.BDO.GUI
{
  /// <summary>
  /// The card's printouts: the KPO form and the confirmation of the transfer, from the templates
  /// of the user's settings folder (Szablony\BDO\KPO_Formularz.repx, KPO_Potwierdzenie.repx).
  /// </summary>
  public partial class BDO_KPO_PZ_Okno
  {
    /// <summary>The user's settings folder.</summary>
    private string Get_Ustawienia_Uzytkownika_Sciezka => Allemex.Base.ProgramInfo.KatalogZUstawieniami;

    private void Drukuj_KPO_Formularz(string Sciezka, object MiejsceDzialalnosci, List<KodOdpadu_ViewModel> KatalogOdpadow, KPO_ViewModel Karta)
    {
      Podglad(Path.Combine(Sciezka, "Szablony", "BDO", "KPO_Formularz.repx"), Karta);
    }

    private void Drukuj_KPO_Potwierdzenie_Przeniesienia(string Sciezka, KPO_ViewModel Karta)
    {
      Podglad(Path.Combine(Sciezka, "Szablony", "BDO", "KPO_Potwierdzenie.repx"), Karta);
    }

    /// <summary>Shows the card through the template; says so when the template is missing.</summary>
    private void Podglad(string Szablon, KPO_ViewModel Karta)
    {
      if (!File.Exists(Szablon))
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(this, "Brak szablonu wydruku: " + Szablon, "Wydruk karty", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      var Raport = new XtraReport();
      Raport.LoadLayout(Szablon);
      Raport.DataSource = new List<KPO_ViewModel> { Karta };
      Raport.ShowPreviewDialog();
    }
  }
}
