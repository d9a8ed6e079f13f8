using System.IO;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// A document's printout from a named template of the firm: the template file
    /// Szablony\&lt;name&gt;.repx beside the program when there is one, else a plain report headed
    /// with the firm and the template's name. Either way it has the "PlatnoscTermin" parameter the
    /// documents set.
    /// </summary>
    public class WydrukEksport
    {
        private readonly Session sesja;

        public WydrukEksport(Session Sesja, xPieczatka Firma, string Szablon, Allemex.Dodatki.AnotDokumentuMagazynowego Adnotacja)
        {
            sesja = Sesja;
            this.Firma = Firma;
            this.Szablon = Szablon;
            this.Adnotacja = Adnotacja;
        }

        public xPieczatka Firma { get; private set; }
        public string Szablon { get; private set; }
        public Allemex.Dodatki.AnotDokumentuMagazynowego Adnotacja { get; private set; }

        public string PlikSzablonu => Path.Combine(System.Windows.Forms.Application.StartupPath, "Szablony", Szablon + ".repx");

        public XtraReport Report()
        {
            var raport = new XtraReport { DisplayName = Szablon };
            if (File.Exists(PlikSzablonu))
                raport.LoadLayout(PlikSzablonu);
            else
            {
                var naglowek = new ReportHeaderBand { HeightF = 30 };
                naglowek.Controls.Add(new XRLabel { Text = (Firma?.Nazwa ?? "") + " - " + Szablon, WidthF = 650, HeightF = 25 });
                raport.Bands.Add(naglowek);
            }
            raport.Parameters["PlatnoscTermin"].Type = typeof(System.DateTime);
            return raport;
        }
    }
}
