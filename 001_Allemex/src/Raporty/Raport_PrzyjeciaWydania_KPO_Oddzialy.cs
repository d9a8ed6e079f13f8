/*
 * Sums waste mass on KPO lines for a date range per branch and waste code, split into received and
 * issued columns, in a read-only grid with footer totals. The Load handler proposes the current
 * month. Odśwież calls GenerujRaport, which queries xKPO_Odpady through Sesja.Instancja, finds or
 * creates a row via Znajdz and adds each line's mass to one of the two columns. The constructor
 * hangs the export menu on the same grid that the print items use.
 */
using Allemex;
using Allemex.Odpady;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public class Raport_PrzyjeciaWydania_KPO_Oddzialy : DevExpress.XtraEditors.XtraForm
    {
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn kolOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn kolWydano;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarEditItem TypRaportu;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_TypRaportu;

        /// <summary>
        /// One grid row per branch name and waste code. Przyjeto and Wydano start at zero and are
        /// only added to.
        /// </summary>
        class PozycjaRaportu
        {
            public string Oddzial { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal Wydano { get; set; }
        }


        public Raport_PrzyjeciaWydania_KPO_Oddzialy()
        {
            InitializeComponent();
            // The Eksportuj menu offers the grid's export formats (XLSX, XLS, CSV, DOC, DOCX, PDF).
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

      

        /// <summary>
        /// List.Find returns the first row with both keys equal, or null. It reads the Raport
        /// field, so it works only after GenerujRaport has created the list.
        /// </summary>
        private PozycjaRaportu Znajdz(string KodOdpadu, string Oddzial)
        {
            return Raport.Find(p => p.KodOdpadu == KodOdpadu && p.Oddzial == Oddzial);
        }

        /// <summary>
        /// From the first day of the current month to today, both without a time part.
        /// </summary>
        private void Raport_PrzyjeciaWydania_KPO_Oddzialy_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// The masses of the lines of the period's transfer cards (KPO) per place / branch of the
        /// card and waste code: received on receipt and collection cards, issued on the others.
        /// </summary>
        private void GenerujRaport()
        {
            Raport = new List<PozycjaRaportu>();
            // Do is midnight after the end date and is compared with <, so documents issued at any
            // time on the end day count.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            foreach (xKPO_Odpady Linia in new DevExpress.Xpo.XPQuery<xKPO_Odpady>(Sesja.Instancja).Where(l => l.Dokument != null && l.Dokument.DataWystawienia >= Od && l.Dokument.DataWystawienia < Do).ToList())
            {
                // A document without a branch definition gives a null branch, and its lines group
                // under that null.
                string Oddzial = Linia.Dokument.KPO_DefinicjaOddzialu?.Nazwa;
                PozycjaRaportu Pozycja = Znajdz(Linia.KodOdpadu, Oddzial);
                if (Pozycja == null) Raport.Add(Pozycja = new PozycjaRaportu { Oddzial = Oddzial, KodOdpadu = Linia.KodOdpadu });
                // Only documents of this one kind add to Wydano, and every other kind adds to
                // Przyjeto. Example: code X in branch B with 100 on such a document and 40 on
                // another gives Wydano 100 and Przyjeto 40.
                if (Linia.Dokument.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone) Pozycja.Wydano += Linia.MasaOdpadow;
                else Pozycja.Przyjeto += Linia.MasaOdpadow;
            }
            // The grid takes the list itself and computes the footer sums of both mass columns
            // from these rows.
            Lista.DataSource = Raport;
        }


        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The TypRaportu combo has text editing disabled, so it accepts only picks from its item
        /// list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.TypRaportu = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_TypRaportu = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_TypRaportu)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.kolOddzial,
                this.kolKodOdpadu,
                this.kolPrzyjeto,
                this.kolWydano});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // kolOddzial
            // 
            this.kolOddzial.Caption = "Oddział";
            this.kolOddzial.FieldName = "Oddzial";
            this.kolOddzial.Name = "kolOddzial";
            this.kolOddzial.Visible = true;
            this.kolOddzial.VisibleIndex = 0;
            // 
            // kolKodOdpadu
            // 
            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.FieldName = "KodOdpadu";
            this.kolKodOdpadu.Name = "kolKodOdpadu";
            this.kolKodOdpadu.Visible = true;
            this.kolKodOdpadu.VisibleIndex = 1;
            // 
            // kolPrzyjeto
            // 
            this.kolPrzyjeto.Caption = "Przyjęto";
            this.kolPrzyjeto.FieldName = "Przyjeto";
            this.kolPrzyjeto.Name = "kolPrzyjeto";
            this.kolPrzyjeto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.kolPrzyjeto.Visible = true;
            this.kolPrzyjeto.VisibleIndex = 2;
            // 
            // kolWydano
            // 
            this.kolWydano.Caption = "Wydano";
            this.kolWydano.FieldName = "Wydano";
            this.kolWydano.Name = "kolWydano";
            this.kolWydano.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.kolWydano.Visible = true;
            this.kolWydano.VisibleIndex = 3;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.TypRaportu,
                this.PrzyciskOdswiez,
                this.MenuEksportuj,
                this.MenuDrukuj,
                this.MenuDrukuj_Podglad,
                this.MenuDrukuj_Drukuj});
            this.PaskiNarzedzi.MaxItemId = 8;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.Edytor_TypRaportu});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.TypRaportu),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Tools";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // TypRaportu
            // 
            this.TypRaportu.Caption = "Typ raportu";
            this.TypRaportu.Edit = this.Edytor_TypRaportu;
            this.TypRaportu.EditWidth = 150;
            this.TypRaportu.Id = 2;
            this.TypRaportu.Name = "TypRaportu";
            // 
            // Edytor_TypRaportu
            // 
            this.Edytor_TypRaportu.AutoHeight = false;
            this.Edytor_TypRaportu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edytor_TypRaportu.Name = "Edytor_TypRaportu";
            this.Edytor_TypRaportu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 5;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 6;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 7;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Raport_PrzyjeciaWydania_KPO_Oddzialy
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PrzyjeciaWydania_KPO_Oddzialy";
            this.Text = "Przyjęcia i wydania KPO - oddziały";
            this.Load += new System.EventHandler(this.Raport_PrzyjeciaWydania_KPO_Oddzialy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_TypRaportu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
