/*
 * Sums the masses of equipment lines for one waste record card, held in KEO, with one row per pair
 * of group number and kind number. The lines are taken from the card's session, and the rows are
 * shown in a grid that can be exported to XLS, XLSX or PDF and printed. KEO must be set before the
 * window loads, because both the Load caption and the refresh read it. Refresh rebuilds Raport
 * from scratch: Znajdz finds an existing row, and the document kind decides which sum a line's
 * mass goes to. The view layout is saved on closing, but only after the special menu item has been
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit.API.Native;

namespace Allemex.Raporty // Ochrona_Środowiska
{
    public partial class Raport_KEO_Sprzet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilt on each refresh; null before the first one.
        /// </summary>
        public List<PozycjaRaportu> Raport;
        private bool ZapiszUstawieniaListy;
        /// <summary>
        /// The card this report is for. Its Session supplies the lines, its Id filters them, and
        /// its name titles the window on Load.
        /// </summary>
        public xKEO KEO { get; set; }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn Przyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn WydanoKPO;
        private DevExpress.XtraGrid.Columns.GridColumn WydanoWKPO;
        private DevExpress.XtraGrid.Columns.GridColumn Grupa;
        private DevExpress.XtraGrid.Columns.GridColumn Rodzaj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzywrocUstawieniaWidokuListy;

        public Raport_KEO_Sprzet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One grid row per pair of group number and kind number. The first line of a pair supplies
        /// both names.
        /// </summary>
        public class PozycjaRaportu
        {
            public string NumerGrupy { get; set; }

            public string NazwaGrupy { get; set; }

            public string NumerRodzaju { get; set; }

            public string NazwaRodzaju { get; set; }

            public decimal Przyjeto { get; set; }

            public decimal WydanoKPO { get; set; }

            public decimal WydanoWKPO { get; set; }

            /// <summary>
            /// String concatenation treats a null part as empty, so number G1 with a null name
            /// gives "G1 - ".
            /// </summary>
            public string Grupa
            {
                get
                {
                    return NumerGrupy + " - " + NazwaGrupy;
                }
            }

            /// <summary>
            /// Built the same way as Grupa, from the kind number and kind name.
            /// </summary>
            public string Rodzaj
            {
                get
                {
                    return NumerRodzaju + " - " + NazwaRodzaju;
                }
            }
        }

        #region "Metody przydatne"

        /// <summary>
        /// Matches on the two numbers only, so lines with equal numbers but different names share
        /// one row.
        /// </summary>
        private PozycjaRaportu Znajdz(string NumerGrupy, string NumerRodzaju)
        {
            return Raport.Find(p =>
            	p.NumerGrupy == NumerGrupy &&
            	p.NumerRodzaju == NumerRodzaju);
        }

        #endregion
        #region "Zdarzenia inne"

        /// <summary>
        /// The equipment lines of KPO cards kept on this card (the line's card, else its KPO's), per
        /// group and kind: received on intake and collection cards, issued on transfer cards (as the
        /// KPO report per branch tells them). No window makes a WKPO card, so WydanoWKPO stays 0.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new list on each click, so every sum starts from zero.
            Raport = new List<PozycjaRaportu>();
            // Loads every equipment line in the card's session and filters them in memory, so
            // lines that belong to other cards are read too.
            foreach (xKPO_Sprzet Linia in new DevExpress.Xpo.XPCollection<xKPO_Sprzet>(KEO.Session))
            {
                // Skips lines without a document. The owning card is the line's own KEO, or else
                // the document's. If both are null, the comparison sets null against this card's
                // Id, and the line is skipped as well.
                if (Linia.Dokument == null || (Linia.KEO ?? Linia.Dokument.KEO)?.Id != KEO.Id) continue;
                PozycjaRaportu Pozycja = Znajdz(Linia.NumerGrupy, Linia.NumerRodzaju);
                if (Pozycja == null)
                    Raport.Add(Pozycja = new PozycjaRaportu { NumerGrupy = Linia.NumerGrupy, NazwaGrupy = Linia.NazwaGrupy, NumerRodzaju = Linia.NumerRodzaju, NazwaRodzaju = Linia.NazwaRodzaju });
                // Worked example: within one pair, a line of mass 5 on a Przetworzone document and
                // a line of mass 3 on any other kind give WydanoKPO 5 and Przyjeto 3. Every kind
                // other than that one constant counts as received.
                if (Linia.Dokument.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone) Pozycja.WydanoKPO += Linia.Masa;
                else Pozycja.Przyjeto += Linia.Masa;
            }
            // Assigning the new list rebinds the grid to it.
            Lista.DataSource = Raport;
        }

        #endregion

        #region "Eksportowanie"

        /// <summary>
        /// Each export handler passes the grid control to the matching Narzedzia helper.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        #endregion

        #region "Drukowanie"

        /// <summary>
        /// Preview and print act on the grid as it is currently shown.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        #endregion
        #region "Zdarzenia okna"

        /// <summary>
        /// Throws if KEO is null when the window loads, because NazwaWl is called on it.
        /// </summary>
        private void Raport_KEO_Sprzet_Load(object sender, EventArgs e)
        {
            this.Text = "Karta ewidencji odpadów: " + KEO.NazwaWl();
        }

        /// <summary>
        /// Saves the layout only after the special menu item has raised the flag.
        /// </summary>
        private void Raport_KEO_Sprzet_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ZapiszUstawieniaListy)
            {
                Super.ZapiszUstawieniaWidokuListy_GridView(WidokListy);
            }
        }

        #endregion
        #region "Zdarzenia okna"

        /// <summary>
        /// Only raises the flag. The save happens on closing, and the flag stays set from then on.
        /// </summary>
        private void MenuSpecjalne_PrzywrocUstawieniaWidokuListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZapiszUstawieniaListy = true;
        }

        #endregion

        /// <summary>
        /// Columns bind by FieldName, including the computed Grupa and Rodzaj. The caption set here
        /// is replaced on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WydanoKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WydanoWKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Grupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzywrocUstawieniaWidokuListy = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF, this.MenuDrukuj, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj, this.MenuSpecjalne, this.MenuSpecjalne_PrzywrocUstawieniaWidokuListy });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne) });
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzywrocUstawieniaWidokuListy) });
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne_PrzywrocUstawieniaWidokuListy.Caption = "Przywróć ustawienia widoku listy";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.NumerGrupy, this.NazwaGrupy, this.NumerRodzaju, this.NazwaRodzaju, this.Przyjeto, this.WydanoKPO, this.WydanoWKPO, this.Grupa, this.Rodzaj });
            this.NumerGrupy.Caption = "Numer grupy";
            this.NumerGrupy.FieldName = "NumerGrupy";
            this.NumerGrupy.Visible = true;
            this.NumerGrupy.VisibleIndex = 0;
            this.NazwaGrupy.Caption = "Nazwa grupy";
            this.NazwaGrupy.FieldName = "NazwaGrupy";
            this.NazwaGrupy.Visible = true;
            this.NazwaGrupy.VisibleIndex = 1;
            this.NumerRodzaju.Caption = "Numer rodzaju";
            this.NumerRodzaju.FieldName = "NumerRodzaju";
            this.NumerRodzaju.Visible = true;
            this.NumerRodzaju.VisibleIndex = 2;
            this.NazwaRodzaju.Caption = "Nazwa rodzaju";
            this.NazwaRodzaju.FieldName = "NazwaRodzaju";
            this.NazwaRodzaju.Visible = true;
            this.NazwaRodzaju.VisibleIndex = 3;
            this.Przyjeto.Caption = "Przyjęto";
            this.Przyjeto.FieldName = "Przyjeto";
            this.Przyjeto.Visible = true;
            this.Przyjeto.VisibleIndex = 4;
            this.WydanoKPO.Caption = "Wydano KPO";
            this.WydanoKPO.FieldName = "WydanoKPO";
            this.WydanoKPO.Visible = true;
            this.WydanoKPO.VisibleIndex = 5;
            this.WydanoWKPO.Caption = "Wydano WKPO";
            this.WydanoWKPO.FieldName = "WydanoWKPO";
            this.WydanoWKPO.Visible = true;
            this.WydanoWKPO.VisibleIndex = 6;
            this.Grupa.Caption = "Grupa";
            this.Grupa.FieldName = "Grupa";
            this.Grupa.Visible = true;
            this.Grupa.VisibleIndex = 7;
            this.Rodzaj.Caption = "Rodzaj";
            this.Rodzaj.FieldName = "Rodzaj";
            this.Rodzaj.Visible = true;
            this.Rodzaj.VisibleIndex = 8;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Load += this.Raport_KEO_Sprzet_Load;
            this.FormClosing += this.Raport_KEO_Sprzet_FormClosing;
            this.MenuSpecjalne_PrzywrocUstawieniaWidokuListy.ItemClick += this.MenuSpecjalne_PrzywrocUstawieniaWidokuListy_ItemClick;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.Text = "Raport KEO sprzęt";
        }

        /// <summary>
        /// The container holds the bar manager; base.Dispose releases the form's controls.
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
