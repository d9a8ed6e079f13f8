/*
 * Lists container-calendar labels from an XPO collection in a grid and lets the user add a label.
 * The collection gets its object type only when Otworz is called, so Otworz must run before the
 * grid shows any rows. The toolbar's add button asks for a name, then for a colour, saves the new
 * label in the collection's session and calls Otworz again to reload the list.
 */
using System.Windows.Forms;


using System.Data.SqlClient;

using DevExpress.Xpo;

using DevExpress.Xpo.DB;

using DevExpress.Data.Filtering;

using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Columns;

using Newtonsoft.Json;
using DevExpress.Drawing;

namespace Allemex.Odpady
{
    public class ListaEtykietTerminarzaKontenerow_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Xpo.XPCollection lista_obiektow;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodajEtykiete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKolor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        public ListaEtykietTerminarzaKontenerow_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Otwiera okno w zależności od możliwości użytkownika
        /// </summary>
        public void Otworz()
        {
            // InitializeComponent binds the grid to this collection but never sets its ObjectType,
            // so the type is set here before Reload, which fetches all the labels.
            lista_obiektow.ObjectType = typeof(EtykietaKalendarzaKontenerow);
            lista_obiektow.Reload();
        }

        private void PrzyciskDodajEtykiete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty, blank or cancelled entry stops the handler before any colour is asked for,
            // so no label is created.
            string nazwa = XtraInputBox.Show("Nazwa etykiety:", Text, "");
            if (string.IsNullOrWhiteSpace(nazwa)) return;
            // The using block disposes the colour dialog even when the handler returns early on a
            // cancelled choice.
            using (var kolor = new System.Windows.Forms.ColorDialog())
            {
                if (kolor.ShowDialog(this) != DialogResult.OK) return;
                // The label is created in the same session the grid reads from; the name is
                // trimmed and the colour is stored as one ARGB integer from Color.ToArgb.
                new EtykietaKalendarzaKontenerow(lista_obiektow.Session) { Nazwa = nazwa.Trim(), Kolor = kolor.Color.ToArgb() }.Save();
            }
            // Reloads the collection so that the saved label shows up in the grid.
            Otworz();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lista_obiektow = new DevExpress.Xpo.XPCollection(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodajEtykiete = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.PrzyciskDodajEtykiete.Name = "PrzyciskDodajEtykiete";
            this.PrzyciskDodajEtykiete.Caption = "Dodaj Etykiete";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskDodajEtykiete);
            this.bar1.AddItem(this.PrzyciskDodajEtykiete);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.Lista.DataSource = this.lista_obiektow;
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.WidokListy.Columns.Add(this.colNazwa);
            this.colKolor.Name = "colKolor";
            this.colKolor.FieldName = "Kolor";
            this.colKolor.Caption = "Kolor";
            this.colKolor.Visible = true;
            this.WidokListy.Columns.Add(this.colKolor);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.PrzyciskDodajEtykiete.ItemClick += this.PrzyciskDodajEtykiete_ItemClick;
            this.Name = "ListaEtykietTerminarzaKontenerow_Okno";
            this.Text = "Etykiety terminarza kontenerów";
            this.ResumeLayout(false);
        }

        #endregion

    }
}
