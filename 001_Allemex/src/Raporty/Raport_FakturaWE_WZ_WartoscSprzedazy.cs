/*
 * Builds a sales summary for a date range. It queries WZ waste document lines and Faktura WE
 * invoice lines through XPO, folds each line into a row keyed by waste code, goods name and unit,
 * and binds the resulting list to a read-only grid. The refresh button drives the whole path:
 * PobierzDane reads the two date editors, Dodaj adds each line to its row, and Znajdz finds that
 * row in Raport. Each refresh builds a new list, so totals never carry over from one refresh to
 * the next. Print and preview act on the bound grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace Allemex.Raporty // Valrivo
{
    public partial class Raport_FakturaWE_WZ_WartoscSprzedazy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null until the first refresh. PobierzDane replaces it each time before Dodaj and Znajdz
        /// use it.
        /// </summary>
        private List <PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn kolKosztMagazynowy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;

        /// <summary>
        /// Columns bind by FieldName to PozycjaRaportu properties, and the view is set
        /// non-editable, so the summed values cannot be changed in the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DataOd,
            this.DataDo,
            this.PrzyciskOdswiez,
            this.MenuEksportuj,
            this.MenuDrukuj,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Narzędzia";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kolNazwaTowaru,
            this.kolKodOdpadu,
            this.kolIlosc,
            this.kolJednostka,
            this.kolWartoscNetto,
            this.kolWartoscBrutto,
            this.kolKosztMagazynowy});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.kolNazwaTowaru.Caption = "Nazwa towaru";
            this.kolNazwaTowaru.FieldName = "NazwaTowaru";
            this.kolNazwaTowaru.Visible = true;
            this.kolNazwaTowaru.VisibleIndex = 0;
            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.FieldName = "KodOdpadu";
            this.kolKodOdpadu.Visible = true;
            this.kolKodOdpadu.VisibleIndex = 1;
            this.kolIlosc.Caption = "Ilość";
            this.kolIlosc.FieldName = "Ilosc";
            this.kolIlosc.Visible = true;
            this.kolIlosc.VisibleIndex = 2;
            this.kolJednostka.Caption = "Jednostka";
            this.kolJednostka.FieldName = "Jednostka";
            this.kolJednostka.Visible = true;
            this.kolJednostka.VisibleIndex = 3;
            this.kolWartoscNetto.Caption = "Wartość netto";
            this.kolWartoscNetto.FieldName = "WartoscNetto";
            this.kolWartoscNetto.Visible = true;
            this.kolWartoscNetto.VisibleIndex = 4;
            this.kolWartoscBrutto.Caption = "Wartość brutto";
            this.kolWartoscBrutto.FieldName = "WartoscBrutto";
            this.kolWartoscBrutto.Visible = true;
            this.kolWartoscBrutto.VisibleIndex = 5;
            this.kolKosztMagazynowy.Caption = "Koszt magazynowy";
            this.kolKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.kolKosztMagazynowy.Visible = true;
            this.kolKosztMagazynowy.VisibleIndex = 6;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "Wartość sprzedaży (WZ)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Raport_FakturaWE_WZ_WartoscSprzedazy()
        {
            InitializeComponent();
        }

        #region "Metody przydatne"

        /// <summary>
        /// The row key is all three values, compared with ==. Strings compare by value and
        /// case-sensitively, so the units kg and KG give two rows, and a null code matches only a
        /// null code. Note that callers pass the code first.
        /// </summary>
        private PozycjaRaportu Znajdz(string KodOdpadu, string NazwaTowaru, string Jednostka)
        {
            return Raport.Find ( p =>
            p.NazwaTowaru == NazwaTowaru &&
            p.KodOdpadu == KodOdpadu &&
            p.Jednostka == Jednostka );
        }

        #endregion

        #region "Pobranie danych"

        /// <summary>
        /// The period's sales: the lines of the WZ waste documents and of the Faktura WE invoices
        /// issued in it, summed by goods, waste code and unit (a Faktura WE line has no code).
        /// </summary>
        private void PobierzDane()
        {
            // Od is the start day at midnight. Do is the day after the end day and serves as an
            // exclusive bound, so documents stamped at any time on the end day still count. With
            // both editors on the same day, the range spans exactly that one day.
            System.DateTime Od = System.Convert.ToDateTime(DataOd.EditValue).Date, Do = System.Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Both queries below share this one session.
            var Sesja = new DevExpress.Xpo.UnitOfWork();
            Raport = new List<PozycjaRaportu>();
            // The gross value of a WZ line is net plus VAT rounded to two places, with midpoints
            // rounded away from zero. Net 10.05 at rate 23 gives 2.3115, which rounds to 2.31, for
            // a gross of 12.36. Net 0.50 at rate 5 gives 0.025, which rounds up to 0.03. ToList
            // runs the filtered query once, before the loop starts.
            foreach (var p in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Sesja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
                Dodaj(p.KodOdpadu, p.NazwaTowaru, p.Jednostka, p.IloscTowaru, p.WartoscNetto, p.WartoscNetto + System.Math.Round(p.WartoscNetto * p.WartoscStawkiVAT / 100, 2, System.MidpointRounding.AwayFromZero), p.KosztMagazynowy);
            // Invoice lines pass a null code and their stored gross value. They therefore merge
            // with each other by name and unit, and with a WZ row only if that row's code is also
            // null.
            foreach (var p in new DevExpress.Xpo.XPQuery<Allemex.Faktury.FakturaWE_Pozycja>(Sesja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
                Dodaj(null, p.Nazwa, p.Jednostka, p.Ilosc, p.WartoscNetto, p.WartoscBrutto, p.KosztMagazynowy);
            // Clearing the data source first drops the old binding before the new list is
            // attached.
            Lista.DataSource = null;
            Lista.DataSource = Raport;
        }

        /// <summary>Adds a line's quantity and values to its goods' row (made when there is none).</summary>
        private void Dodaj(string KodOdpadu, string NazwaTowaru, string Jednostka, decimal Ilosc, decimal WartoscNetto, decimal WartoscBrutto, decimal KosztMagazynowy)
        {
            // Each line scans Raport linearly, so the cost grows with the number of lines times
            // the number of distinct rows.
            PozycjaRaportu pozycja = Znajdz(KodOdpadu, NazwaTowaru, Jednostka);
            // A new row takes its key from this line and starts at zero in every sum.
            if (pozycja == null)
                Raport.Add(pozycja = new PozycjaRaportu { KodOdpadu = KodOdpadu, NazwaTowaru = NazwaTowaru, Jednostka = Jednostka });
            pozycja.Ilosc += Ilosc;
            pozycja.WartoscNetto += WartoscNetto;
            pozycja.WartoscBrutto += WartoscBrutto;
            pozycja.KosztMagazynowy += KosztMagazynowy;
        }

        #endregion

        #region "Zdarzenia inne"

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The date editors are read anew on every click.
            PobierzDane();
        }

        #endregion

        #region "Drukowanie"

        /// <summary>
        /// Preview and print act on the grid as it is currently shown.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        #endregion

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
