/*
 * Draws a driving route for a transport order on a map. When the form loads, a worker thread
 * collects the MiejsceOdbioru_Adres of each entry in xModel.Zlecenia and geocodes them through
 * OpenRouteService, retrying misses with ZwrocGeoKod. Addresses that stay unresolved are dropped.
 * The remaining points are sent as one routing request on a second thread, which the first thread
 * polls. The first returned route is then drawn as a blue polyline on the vector layer, over
 * OpenStreetMap tiles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraMap;
using DevExpress.Xpo;

namespace Allemex.Odpady {
  public partial class ZlecenieTransportowe_Mapa : DevExpress.XtraEditors.XtraForm {

    DevExpress.XtraMap.ListSourceDataAdapter DaneMapy = new DevExpress.XtraMap.ListSourceDataAdapter();

    public ZlecenieTransportowe_Mapa() {
      InitializeComponent();
    }

    /// <summary>
    /// Assign the order before the form is shown: the load handler reads it on a worker thread and
    /// also passes its Session to both geocoders.
    /// </summary>
    public ZlecenieTransportowe xModel { get; set; }

    private void ZlecenieTransportowe_Mapa_Load(object sender, EventArgs e) {
      // Geocoding and routing run off the UI thread so the window opens at once; the blocking
      // waits below happen here, and only the final drawing goes back to the UI thread.
      new System.Threading.Thread(() => {
        var lokacje = xModel.Zlecenia.Select(x => x.MiejsceOdbioru_Adres).ToArray();
        OpenRouteService.Geocoding geocoder = new OpenRouteService.Geocoding();
        OpenRouteService.Geocoding.Feature[] geodata = geocoder.DoGeocodingForward(xModel.Session, lokacje);
        System.Collections.Generic.List<OpenRouteService.Directions.APIPoint> punkty = new List<OpenRouteService.Directions.APIPoint>();

        // Entry i of geodata is read against lokacje[i], so a miss retries exactly that address
        // with the fallback geocoder.
        for (int i = 0; i < geodata.Length; i++) {
          if (geodata[i].Found) {
            punkty.Add(new OpenRouteService.Directions.APIPoint() { Latitude = geodata[i].Lattitude, Longitude = geodata[i].Longitude });
          }
          else {
            var lokowanie = Allemex.Dodatki.Narzedzia.ZwrocGeoKod(xModel.Session, lokacje[i]);
            lokowanie.Wait();
            if (lokowanie.Result.Count > 0) {
              punkty.Add(new OpenRouteService.Directions.APIPoint() { Latitude = lokowanie.Result[0].lat, Longitude = lokowanie.Result[0].lon });
            }
            else {
              // An address neither geocoder resolves becomes null and is filtered out just below.
              // For example, three addresses with the middle one unresolved give a two-point
              // route.
              punkty.Add(null);
            }
          }
        }

        punkty = punkty.Where(x => x == null ? false : true).ToList();

        if (punkty.Count > 0) {
          OpenRouteService.Models.RouteServiceRequest request = new OpenRouteService.Models.RouteServiceRequest(OpenRouteService.RouteType.Driving) { CalculateCoordinates = true, SaveInstructions = true };
          request.AddPoints(punkty.ToArray());
          RouteServiceResponse output = null;
          Exception PrzechwyconyWyjatek = null;
          // The routing call runs on its own thread so the loop below can stop waiting after the
          // limit. The loop polls the captured output and PrzechwyconyWyjatek.
          new System.Threading.Thread(() => {
            try {
              output = OpenRouteService.Directions.DoRouteService(request);
            }
            catch (Exception ee) {
              PrzechwyconyWyjatek = ee;
            }
          }).Start();
          // 60 checks of 1000 ms each give up after about 60 seconds; on timeout or a caught
          // exception (an API error, a network failure) nothing is drawn.
          int limitCzasu = 60;
          while (output == null && PrzechwyconyWyjatek == null && limitCzasu > 0) {
            limitCzasu--;
            System.Threading.Thread.Sleep(1000);
          }
          if (output != null) {
            MapPolyline Trasa = new MapPolyline() { Stroke = Color.Blue, StrokeWidth = 2 };
            // Only the first returned route is drawn; its decoded geometry is cast to a
            // Coordinates array and copied point by point.
            foreach (OpenRouteService.Directions.Coordinates s in (OpenRouteService.Directions.Coordinates[])output.Routes[0].GeometryDecoded) {
              Trasa.Points.Add(new GeoPoint(s.Latitude, s.Longitude));
            }
            // Invoke moves the layer update onto the UI thread; the IsDisposed check skips it when
            // the window was closed while routing ran.
            if (!IsDisposed) {
              Invoke((MethodInvoker)delegate {
                MapItemStorage Magazyn = new MapItemStorage();
                Magazyn.Items.Add(Trasa);
                vectorItemsLayer1.Data = Magazyn;
              });
            }
          }
        }
      }).Start();
    }

    /// <summary>
    /// The tile layer is added before the vector layer so the route lies over the map; the Load
    /// handler that starts routing is attached here.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.Mapa = new DevExpress.XtraMap.MapControl();
      this.imageTilesLayer1 = new DevExpress.XtraMap.ImageLayer();
      this.openStreetMapDataProvider1 = new DevExpress.XtraMap.OpenStreetMapDataProvider();
      this.vectorItemsLayer1 = new DevExpress.XtraMap.VectorItemsLayer();
      // 
      // Mapa
      // 
      this.imageTilesLayer1.DataProvider = this.openStreetMapDataProvider1;
      this.Mapa.Layers.Add(this.imageTilesLayer1);
      this.Mapa.Layers.Add(this.vectorItemsLayer1);
      this.Mapa.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Mapa.Name = "Mapa";
      // 
      // ZlecenieTransportowe_Mapa
      // 
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.Mapa);
      this.Name = "ZlecenieTransportowe_Mapa";
      this.Text = "Trasa zlecenia transportowego";
      this.Load += new System.EventHandler(this.ZlecenieTransportowe_Mapa_Load);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Zmienne

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraMap.MapControl Mapa;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.Utils.ImageCollection Obrazki;
    private DevExpress.XtraMap.ImageLayer imageTilesLayer1;
    private DevExpress.XtraMap.OpenStreetMapDataProvider openStreetMapDataProvider1;
    private DevExpress.XtraMap.VectorItemsLayer vectorItemsLayer1;

    #endregion
  }
}
