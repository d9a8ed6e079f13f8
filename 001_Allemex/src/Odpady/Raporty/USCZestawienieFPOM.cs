using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
  /// <summary>
  /// The FPOM statement print: its layout is the Nazwa.repx file in the Katalog folder under the
  /// program's folder.
  /// </summary>
  public class USCZestawienieFPOM : XtraReport
  {
    /// <summary>
    /// Loads the layout, hands it the parameters (each with the description of what they ask
    /// for) and previews or prints the statement. Without the layout the user is told so and the
    /// result is false.
    /// </summary>
    public bool WyswietlRaport(string Katalog, string Nazwa, string OpisParametrow, string Tytul, bool Podglad, Dictionary<string, object> Parametry)
    {
      string Plik = Path.Combine(Application.StartupPath, Katalog, Nazwa + ".repx");
      if (!File.Exists(Plik))
      {
        XtraMessageBox.Show("Nie znaleziono szablonu raportu " + Nazwa + ".repx", Tytul, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }
      LoadLayout(Plik);
      DisplayName = Tytul;
      foreach (KeyValuePair<string, object> p in Parametry)
      {
        Parameter parametr = Parameters[p.Key];
        if (parametr == null) Parameters.Add(parametr = new Parameter { Name = p.Key, Type = p.Value.GetType() });
        parametr.Description = OpisParametrow;
        parametr.Value = p.Value;
        parametr.Visible = false;
      }
      RequestParameters = false;
      if (Podglad) ShowPreviewDialog(); else Print();
      return true;
    }
  }
}
