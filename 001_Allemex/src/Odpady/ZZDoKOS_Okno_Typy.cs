using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>A period: its first and last moment.</summary>
    public class xSetDatowy
    {
        public DateTime xPoczatek { get; set; }
        public DateTime xKoniec { get; set; }
    }

    /// <summary>
    /// The pop-up list of the treatment plants (contractors): code, name, NIP, street, town; the
    /// editor it is made for takes the plant's key as its value and shows its name.
    /// </summary>
    public class OczyszczalnieXpGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public OczyszczalnieXpGridView(Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Edytor)
        {
            string[][] kolumny = { new[] { "KodKontrahenta", "Kod" }, new[] { "Nazwa", "Nazwa" }, new[] { "NIP", "NIP" }, new[] { "Ulica", "Ulica" }, new[] { "Miasto", "Miasto" } };
            foreach (string[] k in kolumny)
                Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = k[0], Caption = k[1], Visible = true, VisibleIndex = Columns.Count });
            OptionsView.ShowGroupPanel = false;
            Edytor.Properties.ValueMember = "Id";
            Edytor.Properties.DisplayMember = "Nazwa";
        }
    }

    /// <summary>
    /// The yearly KEOS report of one treatment plant (the sewage sludge summary's layout): its
    /// parameters are the plant (aOczyszczalnia) and the year (aRok).
    /// </summary>
    public class KEOS_nrOczyszczalni : ZZDoKOS_Wydruk
    {
        /// <summary>One report per set of parameter values, each set given by parameter name.</summary>
        public Allemex.Dodatki.Interfejs.sWdrukowanie DeTablica(IEnumerable<Dictionary<string, dynamic>> Parametry)
        {
            Allemex.Dodatki.Interfejs.sWdrukowanie wydruki = new Allemex.Dodatki.Interfejs.sWdrukowanie();
            foreach (Dictionary<string, dynamic> zestaw in Parametry)
            {
                KEOS_nrOczyszczalni raport = new KEOS_nrOczyszczalni();
                foreach (KeyValuePair<string, dynamic> p in zestaw)
                    raport.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = p.Key, Value = (object)p.Value, Visible = false });
                raport.RequestParameters = false;
                wydruki.Add(raport);
            }
            return wydruki;
        }
    }

    /// <summary>Starts a printout: shows it in the preview, from which the user prints it.</summary>
    public static class WysiwygSkarzypyty
    {
        public static void xZacznij(XtraReport Wydruk)
        {
            new ReportPrintTool(Wydruk).ShowPreview();
        }
    }
}
