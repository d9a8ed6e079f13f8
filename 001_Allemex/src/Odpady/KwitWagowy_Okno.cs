using System;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using RestSharp;
using Newtonsoft.Json;
using DevExpress.XtraGauges.Win.Gauges;
using Refit;
using System.Runtime.Remoting;


namespace Allemex.Odpady
{
    public partial class KwitWagowy_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent has to run first: it creates the components container, which Dispose
        /// releases only when it is not null.
        /// </summary>
        public KwitWagowy_Okno()
        {
            InitializeComponent();
        }

        private void layoutControl1_HideCustomization(object sender, EventArgs e)
        {

        }

        public KwitWagowy xModel { get; set; }

        /// <summary>
        /// Unit of work for the XPO session. With XPO, edits made through it stay pending until
        /// they are committed on it, and objects loaded in one session cannot be mixed with objects
        /// loaded in another.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        public bool Nowy { get; set; }

        public System.IO.Ports.SerialPort Port { get; set; }

        public bool Modyfikuj { get; set; }

        public bool Zapisano { get; set; }
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void WydrukZapis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void KwitWagowy_Okno_Load(object sender, EventArgs e)
        {

        }

        bool Zapisz()
        {
            return true;
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
        }

        private void KontrahentSzukaj_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void LinkWybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {

        }

        private void WyliczTare()
        {

        }

        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {

        }

        private void LinkPobierzWageBrutto_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void LinkWyczyscWageBrutto_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void LinkPobierzWageTara_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void LinkWyczyscWageTara_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void GenerujFPOM()
        {
            
        }

        private void GenerujWZ()
        {
            
        }

        private void GenerujPZ()
        {
            
        }

        private void GenerujPZSprzet() { }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {

        }

        private void NumerRejestracyjny_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbTypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void KwitWagowy_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void Przycisk_Generuj_FPOM_Click(object sender, EventArgs e)
        {
            
        }

        private void KwitWagowy_Okno_KeyDown(object sender, KeyEventArgs e)
        {
                
        }

        private void Czas_Tick(object sender, EventArgs e)
        {

        }

        private void cmbKontener_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Przycisk_Generuj_WZ_Click(object sender, EventArgs e)
        {

        }

        private void Przycisk_Generuj_KPO_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbTransportujacy_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void Transportujacy_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {

        }

        private void Link_WybierzKierowce_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void DataWystawienia_EditValueChanged(object sender, EventArgs e)
        {
           
        }
        private void GenerujDW()
        {

        }
        private void Przycisk_GenerujDW_Click(object sender, EventArgs e)
        {
           
        }

        private void OddzielneWazenia_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Przycisk_SkanujKod_Click(object sender, EventArgs e)
        {
    
        }

        private void Przycisk_PrzypiszKPO_Click(object sender, EventArgs e)
        {

        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {

        }

        private void MenuPZ_xPZOdpady_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void MenuPZ_PZSprzet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
