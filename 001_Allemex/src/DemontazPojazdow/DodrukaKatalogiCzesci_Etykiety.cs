using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The label of a catalogue part: its name, kind, the vehicle's make and model, its place and
    /// the bar code of its code. One label per part of the data source; Czesc prints one part.
    /// </summary>
    public class DodrukaKatalogiCzesci_Etykieta_Raport : XtraReport
    {
        public DodrukaKatalogiCzesci_Etykieta_Raport()
        {
            var pasmo = new DetailBand { HeightF = 150 };
            Bands.Add(pasmo);
            float y = 0;
            foreach (var pole in new[] { "NazwaCzesci", "RodzajCzesci", "Marka", "Model", "Polozenie" })
            {
                pasmo.Controls.Add(new XRLabel { Text = "[" + pole + "]", TopF = y, WidthF = 500, HeightF = 20 });
                y += 20;
            }
            pasmo.Controls.Add(new XRBarCode { Text = "[KodKreskowy]", TopF = y, WidthF = 300, HeightF = 50 });
        }

        private DefinicjaCzesci czesc;

        /// <summary>The part whose label is printed.</summary>
        public DefinicjaCzesci Czesc
        {
            get { return czesc; }
            set
            {
                czesc = value;
                DataSource = new List<DefinicjaCzesci> { value };
            }
        }
    }

    /// <summary>The user's setting of the catalogue part labels: the label template used by default.</summary>
    public class DodrukaKatalogiCzesci_Etykiety
    {
        private DodrukaKatalogiCzesci_Etykieta_Raport domyslnyWzor;

        [JsonIgnore]
        public DodrukaKatalogiCzesci_Etykieta_Raport DomyslnyWzor
        {
            get { return domyslnyWzor ?? (domyslnyWzor = new DodrukaKatalogiCzesci_Etykieta_Raport()); }
        }
    }

    /// <summary>The preview of one label report (xRaport), created when the window opens.</summary>
    public class DodrukaKatalogiCzesci_Etykieta_Podglad : XtraForm
    {
        public XtraReport xRaport { get; set; }

        protected DocumentViewer Podglad;

        public DodrukaKatalogiCzesci_Etykieta_Podglad()
        {
            Podglad = new DocumentViewer { Dock = DockStyle.Fill, Name = "Podglad" };
            Controls.Add(Podglad);
            ClientSize = new System.Drawing.Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Podgląd etykiety";
            Load += (s, e) => Pokaz(xRaport);
        }

        protected void Pokaz(XtraReport raport)
        {
            if (raport == null) return;
            raport.CreateDocument();
            Podglad.DocumentSource = raport;
        }
    }

    /// <summary>
    /// The preview of the labels of the chosen parts (xZaznaczone); with none chosen, of every part
    /// of the catalogue not deleted.
    /// </summary>
    public class DodrukaKatalogiCzesci_Etykiety_Podglad : DodrukaKatalogiCzesci_Etykieta_Podglad
    {
        public List<DefinicjaCzesci> xZaznaczone { get; set; }

        public DodrukaKatalogiCzesci_Etykiety_Podglad()
        {
            Text = "Podgląd etykiet";
            Load += (s, e) =>
            {
                var czesci = xZaznaczone ?? new XPCollection<DefinicjaCzesci>(Slowniki_DataContext.Instancja.UnitOfWork()).Where(p => !p.Usuniete).ToList();
                Pokaz(new DodrukaKatalogiCzesci_Etykieta_Raport { DataSource = czesci });
            };
        }
    }
}
