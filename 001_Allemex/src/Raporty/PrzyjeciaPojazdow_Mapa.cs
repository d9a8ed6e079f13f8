/*
 * Shows a map window with a date-range toolbar and a refresh button. The only state the code keeps
 * is DaneMapy, a MapItemStorage created with the form. InitializeComponent builds the toolbar and
 * a MapControl docked to fill the form, and refresh empties that storage's items.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;

namespace Allemex.Raporty
{
    public partial class PrzyjeciaPojazdow_Mapa : DevExpress.XtraEditors.XtraForm
    {
        private MapItemStorage DaneMapy = new MapItemStorage();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraMap.MapControl Mapa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// DataOd and DataDo get no starting value in InitializeComponent, unlike the Today default
        /// in the other report windows.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.Utils.ToolTipController Podpowiedzi;

        public PrzyjeciaPojazdow_Mapa()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Ustawienia

            // Empties DaneMapy's item collection; on an already empty storage this does nothing
            // more.
            DaneMapy.Items.Clear();

            #endregion
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Mapa = new DevExpress.XtraMap.MapControl();
            this.Podpowiedzi = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.DataOd.Name = "DataOd";
            this.DataOd.Caption = "Od";
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.bar1.AddItem(this.DataOd);
            this.DataDo.Name = "DataDo";
            this.DataDo.Caption = "Do";
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.bar1.AddItem(this.DataDo);
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.Mapa.Name = "Mapa";
            this.Mapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Mapa);
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Name = "PrzyjeciaPojazdow_Mapa";
            this.Text = "Przyjęcia pojazdów - mapa";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the container holding PaskiNarzedzi and Podpowiedzi, both created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
