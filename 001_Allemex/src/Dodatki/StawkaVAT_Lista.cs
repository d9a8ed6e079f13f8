/*
 * Shows every StawkaVAT record in a read-only grid bound to the Dane collection, and lets the user
 * pick one or add, edit or delete rates. The toolbar buttons act on the grid's focused row. Adding
 * and editing go through Otworz, which opens the rate dialog in its own unit of work and reloads
 * Dane after a commit. Deleting asks for confirmation, calls Delete and reloads Dane. OK stores
 * the focused row in xModel so the caller can read the chosen rate once ShowDialog returns OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    public class StawkaVAT_Lista : DevExpress.XtraEditors.XtraForm
    {
        public StawkaVAT_Lista()
        {
            this.InitializeComponent();
        }

        private void StawkaVAT_Lista_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The chosen rate, written by the OK handler. Its setter is public, so a caller may also
        /// preset it before showing the form.
        /// </summary>
        public StawkaVAT xModel
        {
            get
            {
                return this.model;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.model = value;
            }
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The as cast leaves xModel null when the focused row is not a StawkaVAT, so a caller
            // must check for null even after OK.
            xModel = WidokListy.GetFocusedRow() as StawkaVAT;
            // The form closes after this handler returns, so xModel is already filled in when the
            // caller's ShowDialog comes back with OK.
            DialogResult = DialogResult.OK;
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Otworz(null);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no StawkaVAT focused the click does nothing.
            if (WidokListy.GetFocusedRow() is StawkaVAT x) Otworz(x);
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the focused row is considered, even though the grid allows multi-select. Any
            // answer other than Yes leaves the rate untouched.
            if (!(WidokListy.GetFocusedRow() is StawkaVAT x) || XtraMessageBox.Show("Czy usunąć stawkę " + x.Nazwa + "?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            x.Delete();
            // Reloading makes Dane re-read its objects so the grid matches the data after Delete.
            Dane.Reload();
        }

        /// <summary>The rate dialog on a new rate (x null) or on x; its unit of work is committed on OK.</summary>
        private void Otworz(StawkaVAT x)
        {
            // The edit lives in a separate unit of work on the same data layer, so cancelling the
            // dialog just disposes it and its changes are dropped. GetObjectByKey loads the rate
            // into that unit of work by Id, so the dialog never edits the object held by Dane's
            // session. After a commit, Reload lets the grid show the saved values.
            using (var sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer))
            using (var okno = new StawkaVAT_Okno { StawkaVAT = x == null ? new StawkaVAT(sesja) : sesja.GetObjectByKey<StawkaVAT>(x.Id) })
                if (okno.ShowDialog() == DialogResult.OK) { sesja.CommitChanges(); Dane.Reload(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three grid columns bind to Nazwa, Wartosc and IndeksKsiegowy and are read-only, so
        /// edits go only through Otworz. PrzyciskOK and PrzyciskAnuluj carry DialogResult OK and
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeksKsiegowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)this.Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Dane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Kontener_Pusty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Kontener_Anuluj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Kontener_OK).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Location = new System.Drawing.Point(12, 38);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(1069, 473);
            this.Lista.TabIndex = 4;
            this.Lista.UseEmbeddedNavigator = true;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Dodatki.StawkaVAT);
            // 
            // WidokListy
            // 
            this.WidokListy.Appearance.Row.Options.UseTextOptions = true;
            this.WidokListy.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colWartosc,
            this.colIndeksKsiegowy});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwa
            // 
            this.colNazwa.AppearanceCell.Options.UseTextOptions = true;
            this.colNazwa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNazwa.AppearanceHeader.Options.UseTextOptions = true;
            this.colNazwa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colWartosc
            // 
            this.colWartosc.AppearanceCell.Options.UseTextOptions = true;
            this.colWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colWartosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colWartosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colWartosc.Caption = "Wartość";
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.OptionsColumn.AllowEdit = false;
            this.colWartosc.OptionsColumn.ReadOnly = true;
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 1;
            // 
            // colIndeksKsiegowy
            // 
            this.colIndeksKsiegowy.AppearanceCell.Options.UseTextOptions = true;
            this.colIndeksKsiegowy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIndeksKsiegowy.AppearanceHeader.Options.UseTextOptions = true;
            this.colIndeksKsiegowy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIndeksKsiegowy.Caption = "Indeks księgowy";
            this.colIndeksKsiegowy.FieldName = "IndeksKsiegowy";
            this.colIndeksKsiegowy.Name = "colIndeksKsiegowy";
            this.colIndeksKsiegowy.OptionsColumn.AllowEdit = false;
            this.colIndeksKsiegowy.OptionsColumn.ReadOnly = true;
            this.colIndeksKsiegowy.Visible = true;
            this.colIndeksKsiegowy.VisibleIndex = 2;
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
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun});
            this.PaskiNarzedzi.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockControl = this.barDockControlTop;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.CloseWindowAfterLinkClick = false;
            this.PrzyciskDodaj.Description = "Dodaje nową pozycje do listy";
            this.PrzyciskDodaj.Id = 0;
            this.PrzyciskDodaj.ImageOptions.Image = global::Allemex.Dodatki.Properties.Resources.PlusIcon_24x24;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.CloseWindowAfterLinkClick = false;
            this.PrzyciskModyfikuj.Description = "Modyfikuje zaznaczoną pozycje";
            this.PrzyciskModyfikuj.Id = 1;
            this.PrzyciskModyfikuj.ImageOptions.Image = global::Allemex.Dodatki.Properties.Resources.ModifyIcon_24x24;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.CloseWindowAfterLinkClick = false;
            this.PrzyciskUsun.Description = "Usuwa zaznaczone pozycje";
            this.PrzyciskUsun.Id = 2;
            this.PrzyciskUsun.ImageOptions.Image = global::Allemex.Dodatki.Properties.Resources.DeleteIcon_24x24;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1093, 33);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 550);
            this.barDockControlBottom.Size = new System.Drawing.Size(1093, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 33);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 517);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1093, 33);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 517);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 33);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1238, 317, 544, 505);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1093, 517);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.Appearance.Options.UseTextOptions = true;
            this.PrzyciskAnuluj.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.ImageOptions.Image = global::Allemex.Dodatki.Properties.Resources.ExitIcon_24x24;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(507, 515);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(288, 40);
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 6;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Appearance.Options.UseTextOptions = true;
            this.PrzyciskOK.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.ImageOptions.Image = global::Allemex.Dodatki.Properties.Resources.OkIcon_24x24;
            this.PrzyciskOK.Location = new System.Drawing.Point(199, 515);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(288, 40);
            this.PrzyciskOK.StyleController = this.layoutControl1;
            this.PrzyciskOK.TabIndex = 7;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Kontener_Pusty,
            this.layoutControlItem1,
            this.Kontener_Anuluj,
            this.Kontener_OK});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(12, 9, 9, 9);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1093, 517);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 486);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(93, 48);
            this.Kontener_Pusty.Text = "Kontener_Pusty";
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(79, 22);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1064, 477);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Control = this.Lista;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.AllowHotTrack = false;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(312, 477);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(292, 57);
            this.Kontener_Anuluj.Padding = new DevExpress.XtraLayout.Padding(0, 17, 0, 0);
            this.Kontener_Anuluj.Text = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextSize = new System.Drawing.Size(79, 22);
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.AllowHotTrack = false;
            this.Kontener_OK.Location = new System.Drawing.Point(0, 477);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(312, 57);
            this.Kontener_OK.Padding = new DevExpress.XtraLayout.Padding(0, 17, 0, 0);
            this.Kontener_OK.Text = "Kontener_OK";
            this.Kontener_OK.TextSize = new System.Drawing.Size(79, 22);
            this.Kontener_OK.Control = this.PrzyciskOK;
            // 
            // StawkaVAT_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1093, 550);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StawkaVAT_Lista";
            this.Text = "StawkaVAT_Lista";
            this.Shown += new System.EventHandler(this.StawkaVAT_Lista_Shown);
            ((System.ComponentModel.ISupportInitialize)this.Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Dane).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Kontener_Pusty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Kontener_Anuluj).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Kontener_OK).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Backing field of xModel, and null until something assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private StawkaVAT model;
        private IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPCollection of StawkaVAT used as the grid's DataSource; every add, edit or delete path
        /// ends by reloading it.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeksKsiegowy;
    }
}
