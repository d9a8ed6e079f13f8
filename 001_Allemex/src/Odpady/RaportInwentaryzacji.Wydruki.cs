/*
 * Prints a RaportInwentaryzacji through the RaportInwentaryzacji_Odpady report. SprawdzWydruki is
 * static: when a database connection exists, it registers the common skins, moves the report file
 * under ObiegDokumentow and runs the report check. Drukuj binds the report to the instance's
 * ToTuple() data and titles it with DataWystawienia. Under Test_Beta it opens the designer for a
 * preview or prints through Printing_WydrukXtraReport; otherwise it hands everything to
 * XtraReport_Wydruk. Both methods catch every exception and report it through
 * Blad_KomunikatTechniczny rather than throwing.
 */
using System;
using System.Web;
using DevExpress.Xpo;

using Allemex.Dodatki;
using Allemex.Ustawienia;
using Allemex.Odpady;
using System.Net.NetworkInformation;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    public partial class RaportInwentaryzacji : XPLiteObject
    {
        public static void SprawdzWydruki()
        {
            try
            {
                UnitOfWork Sesja = new UnitOfWork();
                // Without a live connection the check is skipped silently.
                if (Sesja.GetDataLayer()?.Connection == null)
                {
                    return;
                }

                DevExpress.Skins.CommonSkins.Register();

                XtraReport Rep3 = AllemexApp.XtraReport_PrzeniesPlik(new RaportInwentaryzacji_Odpady(), "ObiegDokumentow");
                AllemexApp.XtraReport_Sprawdz<RaportInwentaryzacji_Odpady>(Rep3);
            }
            catch (Exception ex)
            {
                AllemexApp.Blad_KomunikatTechniczny("W trakcie sprawdzania wydruków wystąpił wyjątek", ex);
            }
        }
        public void Drukuj(bool Podglad, string UUID)
        {
            try
            {
                if (AllemexApp.Test_Beta())
                {
                    // In this branch a preview opens the report designer rather than a viewer,
                    // while printing passes the UUID to Printing_WydrukXtraReport.
                    if (Podglad)
                    {
                        RaportInwentaryzacji_Odpady Raport = new RaportInwentaryzacji_Odpady();
                        
                        Raport.DataSource = this.ToTuple();
                        // The title ends with the issue date formatted as day.month.year with
                        // two-digit day and month.
                        Raport.DisplayName = "Raport inwentaryzacji magazynu na dzień " + DataWystawienia.ToString("dd.MM.yyyy");
                        Raport.ShowDesignerDialog();
                    }
                    else
                    {
                        RaportInwentaryzacji_Odpady Raport = new RaportInwentaryzacji_Odpady();
                        Raport.DataSource = this.ToTuple();
                        Raport.DisplayName = "Raport inwentaryzacji magazynu na dzień " + DataWystawienia.ToString("dd.MM.yyyy");

                        new Printing_WydrukXtraReport(Raport, UUID);
                    }
                }
                else
                {
                    RaportInwentaryzacji_Odpady Raport = new RaportInwentaryzacji_Odpady();

                    Raport.DataSource = this.ToTuple();
                    Raport.DisplayName = "Raport inwentaryzacji magazynu na dzień " + DataWystawienia.ToString("dd.MM.yyyy");

                    AllemexApp.XtraReport_Wydruk(Raport, Podglad, UUID);
                }
            }
            catch (Exception ex)
            {
                AllemexApp.Blad_KomunikatTechniczny("Wystąpił błąd, szczegóły poniżej", ex);
            }
        }
    }
}
