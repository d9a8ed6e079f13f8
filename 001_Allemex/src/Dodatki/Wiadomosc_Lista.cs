/*
 * Lists every stored Wiadomosc in a read-only grid bound to an XPCollection. Toolbar actions fetch
 * messages, mark the selected ones read, open a message's link and open its text. Unread rows are
 * drawn in bold. Each action that changes Przeczytana saves the affected rows one by one and
 * refreshes the view so the bold styling follows. Double-clicking a row does the same as Otworz.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;

using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Net.Http;

namespace Allemex.Dodatki
{
    public class Wiadomosc_Lista : DevExpress.XtraEditors.XtraForm
    {

        #region "Windows Form Designer generated code"
        public Wiadomosc_Lista()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Dane = new DevExpress.Xpo.XPCollection(typeof(Wiadomosc));
            this.Lista.DataSource = this.Dane;
            this.colTemat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPublikacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_Odbierz = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_OznaczPrzeczytane = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_OtworzStrone = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Otworz = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.bar1.BarName = "bar1";
            this.colTemat.Name = "colTemat";
            this.colTemat.FieldName = "Temat";
            this.colTemat.Caption = "Temat";
            this.colTemat.Visible = true;
            this.colLink.Name = "colLink";
            this.colLink.FieldName = "Link";
            this.colLink.Caption = "Link";
            this.colLink.Visible = true;
            this.colDataPublikacji.Name = "colDataPublikacji";
            this.colDataPublikacji.FieldName = "DataPublikacji";
            this.colDataPublikacji.Caption = "Data publikacji";
            this.colDataPublikacji.Visible = true;
            this.Przycisk_Odbierz.Name = "Przycisk_Odbierz";
            this.Przycisk_Odbierz.Caption = "Odbierz";
            this.Przycisk_OznaczPrzeczytane.Name = "Przycisk_OznaczPrzeczytane";
            this.Przycisk_OznaczPrzeczytane.Caption = "Oznacz jako przeczytane";
            this.Przycisk_OtworzStrone.Name = "Przycisk_OtworzStrone";
            this.Przycisk_OtworzStrone.Caption = "Otwórz stronę";
            this.Przycisk_Otworz.Name = "Przycisk_Otworz";
            this.Przycisk_Otworz.Caption = "Otworz";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.colTemat);
            this.WidokListy.Columns.Add(this.colLink);
            this.WidokListy.Columns.Add(this.colDataPublikacji);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odbierz);
            this.bar1.AddItem(this.Przycisk_Odbierz);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_OznaczPrzeczytane);
            this.bar1.AddItem(this.Przycisk_OznaczPrzeczytane);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_OtworzStrone);
            this.bar1.AddItem(this.Przycisk_OtworzStrone);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Otworz);
            this.bar1.AddItem(this.Przycisk_Otworz);
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.Przycisk_Odbierz.ItemClick += this.Przycisk_Odbierz_ItemClick;
            this.WidokListy.RowStyle += this.WidokListy_RowStyle;
            this.Przycisk_OznaczPrzeczytane.ItemClick += this.Przycisk_OznaczPrzeczytane_ItemClick;
            this.Przycisk_OtworzStrone.ItemClick += this.Przycisk_OtworzStrone_ItemClick;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.Przycisk_Otworz.ItemClick += this.Przycisk_Otworz_ItemClick;
            this.Name = "Wiadomosc_Lista";
            this.Text = "Wiadomości";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Collection of all Wiadomosc records and the grid's data source. Rows are changed and
        /// saved in place.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colTemat;
        private DevExpress.XtraGrid.Columns.GridColumn colLink;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPublikacji;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odbierz;
        private DevExpress.XtraBars.BarButtonItem Przycisk_OznaczPrzeczytane;
        private DevExpress.XtraBars.BarButtonItem Przycisk_OtworzStrone;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Otworz;

        #endregion
        private void Przycisk_Odbierz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wiadomosc.PobierzWiadomosci();
            // Reload re-reads the collection from the database so newly stored messages appear.
            // The return value of the call above is not used.
            Dane.Reload();
        }
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Unread messages stand out in bold.
            if (WidokListy.GetRow(e.RowHandle) is Wiadomosc w && !w.Przeczytana) e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        }
        private void Przycisk_OznaczPrzeczytane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetSelectedRows gives row handles, and each selected message is saved separately.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is Wiadomosc w) { w.Przeczytana = true; w.Save(); }
            // RefreshData re-runs RowStyle, which removes the bold from the rows just marked.
            WidokListy.RefreshData();
        }
        private void Przycisk_OtworzStrone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A message without a link does nothing.
            if (WidokListy.GetFocusedRow() is Wiadomosc w && !string.IsNullOrEmpty(w.Link)) System.Diagnostics.Process.Start(w.Link);
        }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Null arguments are fine because the handler reads only the focused row.
            Przycisk_Otworz_ItemClick(null, null);
        }
        /// <summary>Shows the focused message's full text (its short text when it has none) and marks it read.</summary>
        private void Przycisk_Otworz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Wiadomosc w)) return;
            // The window is modal, so the marking below happens only after it closes.
            using (var okno = new Interfejs.dsJEditorText_Okno { Text = w.Temat, Tekst = string.IsNullOrEmpty(w.TrescPelna) ? w.Tresc : w.TrescPelna })
                okno.ShowDialog(this);
            // A message is marked read and saved once its text has been viewed. The refresh then
            // clears its bold.
            w.Przeczytana = true;
            w.Save();
            WidokListy.RefreshData();
        }
    }
}
