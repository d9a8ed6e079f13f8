/*
 * Lists the numbering-series records stored as ProtokolSprzedazyBS_Korekta_Seria objects in an
 * editable grid and saves them in one step. The grid is bound to the XPCollection Dane, which
 * draws its objects from the UnitOfWork Sesja, so grid edits collect in Sesja until they are
 * committed. The flow is: Load fills Dane, the user edits or removes rows, and Zapisz commits
 * Sesja, reloads Dane and closes the host form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Utils;

using Allemex.Wydruki;
using Allemex.Odpady;


namespace Allemex.Odpady
    {
    public partial class ProtokolSprzedazyBS_Korekta_Seria_Okno : DevExpress.XtraEditors.XtraUserControl
        {



        public ProtokolSprzedazyBS_Korekta_Seria_Okno()
            {
            InitializeComponent();
            }






        #region Metody

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
            {
            // Writes every change Sesja has tracked since the load, including values typed into
            // the grid, in one commit.
            Sesja.CommitChanges();
            // Re-reads the collection after the commit so that the grid shows stored state rather
            // than cached edits.
            Dane.Reload();

            // The control may be hosted outside a form, and then FindForm returns null; the
            // null-conditional call skips the close in that case.
            FindForm()?.Close();
            }


        private void ProtokolSprzedazyBS_Korekta_Seria_Okno_Load(object sender, EventArgs e)
            {
            // Loads the series objects through Sesja when the control first loads; until this
            // runs, the grid bound to Dane has no rows.
            Dane.Load();
            }


        private void PrzyciskUsun_Click(object sender, EventArgs e)
            {
            // Acts only on the rows selected in WidokListy; nothing is written to storage until
            // Zapisz commits Sesja.
            WidokListy.DeleteSelectedRows();
            }


        #endregion




        /// <summary>
        /// Links Dane to Sesja and to the grid. The FieldName of each column must match a property
        /// of ProtokolSprzedazyBS_Korekta_Seria, otherwise that column stays empty.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.Sesja = new DevExpress.Xpo.UnitOfWork(this.components);
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolejnyNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.ProtokolSprzedazyBS_Korekta_Seria);
            this.Dane.Session = this.Sesja;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwa, this.colSeria, this.colTyp, this.colKolejnyNumer, this.colDomyslna });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colSeria.Caption = "Seria";
            this.colSeria.FieldName = "Seria";
            this.colSeria.Visible = true;
            this.colSeria.VisibleIndex = 1;
            this.colTyp.Caption = "Typ numeracji";
            this.colTyp.FieldName = "Typ";
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 2;
            this.colKolejnyNumer.Caption = "Kolejny numer";
            this.colKolejnyNumer.FieldName = "KolejnyNumer";
            this.colKolejnyNumer.Visible = true;
            this.colKolejnyNumer.VisibleIndex = 3;
            this.colDomyslna.Caption = "Domyślna";
            this.colDomyslna.FieldName = "Domyslna";
            this.colDomyslna.Visible = true;
            this.colDomyslna.VisibleIndex = 4;
            // 
            // PrzyciskZapisz
            // 
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskUsun);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem3, this.layoutControlItem2 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem3.Control = this.PrzyciskUsun;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem2.Control = this.PrzyciskZapisz;
            this.layoutControlItem2.TextVisible = false;
            // 
            // ProtokolSprzedazyBS_Korekta_Seria_Okno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProtokolSprzedazyBS_Korekta_Seria_Okno";
            this.Size = new System.Drawing.Size(640, 400);
            this.Load += new System.EventHandler(this.ProtokolSprzedazyBS_Korekta_Seria_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            }

        #region Deklaracje

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaSerieNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSeria;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colKolejnyNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslna;
        /// <summary>
        /// Sesja owns the objects in Dane; committing it is the only place in this control where
        /// changes are saved.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_TypNumeracji;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion

        }
    }
