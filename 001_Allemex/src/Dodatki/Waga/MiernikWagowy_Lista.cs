/*
 * Lists all weighing terminal records in a read-only grid, with toolbar buttons to add, edit,
 * delete and refresh them. The XPCollection Dane, typed to MiernikWagowy, feeds the grid and also
 * supplies the Session that the editor window receives along with the object. A new record is
 * created before the editor opens and deleted again unless the editor closes with OK. A separate
 * button opens MiernikWagowy_Monitor as a modal window.
 */
using Allemex.Dodatki.Waga;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Dodatki.Waga
{
    public class MiernikWagowy_Lista : DevExpress.XtraEditors.XtraForm
    {
        public MiernikWagowy_Lista()
        {
            InitializeComponent();
            // Culture is set per thread, so from here on every form on this UI thread formats
            // numbers and dates the Polish way; for example, 12.5 shows as 12,5.
            // InitializeComponent has already run under the previous culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("pl-PL");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl");
        }


        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload discards the loaded objects and queries them again, which picks up changes
            // made elsewhere.
            Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MiernikWagowy dane = new MiernikWagowy();
            GUI.Edytor okno = new GUI.Edytor();
            okno.Baza = this.Dane.Session;
            okno.Obiekt = dane;
            okno.ShowDialog();
            // Any result other than OK, including closing the window, deletes the just-created
            // object so it does not remain behind.
            if (okno.DialogResult != System.Windows.Forms.DialogResult.OK)
                dane.Delete();


        }
        private void Przycisk_Monitor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it. The monitor's Dispose sleeps for one second, and this thread waits
            // through that sleep.
            using (var okno = new MiernikWagowy_Monitor())
                okno.ShowDialog();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns when no row is focused or when the focused row is not a MiernikWagowy.
            if (!(WidokListy.GetFocusedRow() is MiernikWagowy dane)) return;
            GUI.Edytor okno = new GUI.Edytor();
            okno.Baza = this.Dane.Session;
            okno.Obiekt = dane;
            okno.ShowDialog();
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            // Checked before the question, so nothing is asked when the grid has no focused row.
            if (this.WidokListy.GetFocusedRow() == null)
                return;
            if (
            DevExpress.XtraEditors.XtraMessageBox.Show(
                   "Czy usunąć zaznaczony obiekt?", "Magazyny - Platforma Enterprise",
                       MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            MiernikWagowy item = (MiernikWagowy)WidokListy.GetFocusedRow();
            item.Delete();

        }



        protected override void Dispose(bool disposing)
        {

            base.Dispose(disposing);
        }





        /// <summary>
        /// Dane.ObjectType makes the collection load MiernikWagowy records, and the grid view is
        /// non-editable, so changes go through the editor window. Toolbar item ids run from 0 to 4
        /// under MaxItemId 5; a new item needs id 5 and a higher MaxItemId.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortCOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypTerminala = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiernikSieciowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Monitor = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 360;
            // 
            // colPortCOM
            // 
            this.colPortCOM.FieldName = "PortCOM";
            this.colPortCOM.Name = "colPortCOM";
            this.colPortCOM.Visible = true;
            this.colPortCOM.VisibleIndex = 1;
            // 
            // colTypTerminala
            // 
            this.colTypTerminala.FieldName = "TypTerminala_Opis";
            this.colTypTerminala.Name = "colTypTerminala";
            this.colTypTerminala.OptionsColumn.ReadOnly = true;
            this.colTypTerminala.Visible = true;
            this.colTypTerminala.VisibleIndex = 2;
            this.colTypTerminala.Width = 200;
            // 
            // colAdresIP
            // 
            this.colAdresIP.FieldName = "AdresIP";
            this.colAdresIP.Name = "colAdresIP";
            this.colAdresIP.Visible = true;
            this.colAdresIP.VisibleIndex = 3;
            // 
            // colMiernikSieciowy
            // 
            this.colMiernikSieciowy.FieldName = "MiernikSieciowy";
            this.colMiernikSieciowy.Name = "colMiernikSieciowy";
            this.colMiernikSieciowy.Visible = true;
            this.colMiernikSieciowy.VisibleIndex = 4;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 39);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(800, 411);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Dodatki.Waga.MiernikWagowy);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colPortCOM,
            this.colTypTerminala,
            this.colAdresIP,
            this.colMiernikSieciowy});
            this.WidokListy.DetailHeight = 450;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Dodaj,
            this.Przycisk_Monitor,
            this.Przycisk_Odswiez,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun});
            this.PaskiNarzedzi.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Paski narzędzi";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Monitor)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Paski narzędzi";
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "&Dodaj nowy ...";
            this.Przycisk_Dodaj.Id = 0;
            this.Przycisk_Dodaj.ItemAppearance.Disabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Dodaj.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.LightSlateGray;
            this.Przycisk_Dodaj.ItemAppearance.Disabled.Options.UseFontStyleDelta = true;
            this.Przycisk_Dodaj.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.Przycisk_Dodaj.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Dodaj.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.Przycisk_Dodaj.ItemAppearance.Hovered.Options.UseFontStyleDelta = true;
            this.Przycisk_Dodaj.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.Przycisk_Dodaj.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Dodaj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Przycisk_Dodaj.ItemAppearance.Normal.Options.UseFontStyleDelta = true;
            this.Przycisk_Dodaj.ItemAppearance.Normal.Options.UseForeColor = true;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Zmien dane ...";
            this.Przycisk_Modyfikuj.Id = 3;
            this.Przycisk_Modyfikuj.ItemAppearance.Disabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Modyfikuj.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.LightSlateGray;
            this.Przycisk_Modyfikuj.ItemAppearance.Disabled.Options.UseFontStyleDelta = true;
            this.Przycisk_Modyfikuj.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.Przycisk_Modyfikuj.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Modyfikuj.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.Przycisk_Modyfikuj.ItemAppearance.Hovered.Options.UseFontStyleDelta = true;
            this.Przycisk_Modyfikuj.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.Przycisk_Modyfikuj.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Modyfikuj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Przycisk_Modyfikuj.ItemAppearance.Normal.Options.UseFontStyleDelta = true;
            this.Przycisk_Modyfikuj.ItemAppearance.Normal.Options.UseForeColor = true;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 4;
            this.Przycisk_Usun.ItemAppearance.Disabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Usun.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.LightSlateGray;
            this.Przycisk_Usun.ItemAppearance.Disabled.Options.UseFontStyleDelta = true;
            this.Przycisk_Usun.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.Przycisk_Usun.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Usun.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.Przycisk_Usun.ItemAppearance.Hovered.Options.UseFontStyleDelta = true;
            this.Przycisk_Usun.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.Przycisk_Usun.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Usun.ItemAppearance.Normal.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Przycisk_Usun.ItemAppearance.Normal.Options.UseFontStyleDelta = true;
            this.Przycisk_Usun.ItemAppearance.Normal.Options.UseForeColor = true;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "&Odśwież";
            this.Przycisk_Odswiez.Id = 1;
            this.Przycisk_Odswiez.ItemAppearance.Disabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Odswiez.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.LightSlateGray;
            this.Przycisk_Odswiez.ItemAppearance.Disabled.Options.UseFontStyleDelta = true;
            this.Przycisk_Odswiez.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.Przycisk_Odswiez.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Odswiez.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.Przycisk_Odswiez.ItemAppearance.Hovered.Options.UseFontStyleDelta = true;
            this.Przycisk_Odswiez.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.Przycisk_Odswiez.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Odswiez.ItemAppearance.Normal.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Przycisk_Odswiez.ItemAppearance.Normal.Options.UseFontStyleDelta = true;
            this.Przycisk_Odswiez.ItemAppearance.Normal.Options.UseForeColor = true;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Monitor
            // 
            this.Przycisk_Monitor.Caption = "Podgląd wagi ... ";
            this.Przycisk_Monitor.Id = 2;
            this.Przycisk_Monitor.ItemAppearance.Disabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Monitor.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.LightSlateGray;
            this.Przycisk_Monitor.ItemAppearance.Disabled.Options.UseFontStyleDelta = true;
            this.Przycisk_Monitor.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.Przycisk_Monitor.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Monitor.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.Przycisk_Monitor.ItemAppearance.Hovered.Options.UseFontStyleDelta = true;
            this.Przycisk_Monitor.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.Przycisk_Monitor.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Przycisk_Monitor.ItemAppearance.Normal.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Przycisk_Monitor.ItemAppearance.Normal.Options.UseFontStyleDelta = true;
            this.Przycisk_Monitor.ItemAppearance.Normal.Options.UseForeColor = true;
            this.Przycisk_Monitor.Name = "Przycisk_Monitor";
            this.Przycisk_Monitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Monitor_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 39);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 447);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 39);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 408);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 39);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 408);
            // 
            // MiernikWagowy_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 447);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Image = global::Allemex.Dodatki.Properties.Resources.OilPumpEquipment_32x32;
            this.LookAndFeel.SkinMaskColor = System.Drawing.Color.DodgerBlue;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "MiernikWagowy_Lista";
            this.Text = "Magazyny - Platforma Enterprise";
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);

        }
        #region Zmienne globalne
        System.ComponentModel.IContainer components;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        DevExpress.XtraBars.BarButtonItem Przycisk_Monitor;
        /// <summary>
        /// Serves as both the grid's data source and the source of the Session handed to the editor
        /// in the add and edit handlers.
        /// </summary>
        DevExpress.Xpo.XPCollection Dane;
        DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        DevExpress.XtraGrid.Columns.GridColumn colPortCOM;
        DevExpress.XtraGrid.Columns.GridColumn colTypTerminala;
        DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        DevExpress.XtraGrid.Columns.GridColumn colAdresIP;
        DevExpress.XtraGrid.Columns.GridColumn colMiernikSieciowy;
        #endregion


    }
}
