using Allemex.Baza;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using static Allemex.Raporty.Daty;

namespace Allemex.Raporty
{
    public partial class Raport_Zobowiazania : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem FormaPlatnosci;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbFormaPlatnosci;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colRazemBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaRozliczona;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaPozostala;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOtworzDokument;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostaloDni;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarEditItem BezOkresu;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT;

        public Raport_Zobowiazania()
        {
            InitializeComponent();
            // The payment method combo is registered with the grid as well as with the toolbar
            // manager that holds it.
            Lista.RepositoryItems.Add(cmbFormaPlatnosci);

            // Ustawianie okresu od początku roku
            DataOd.EditValue = CDateZero(DateTime.Now.StartOfYear());
            // Koniec okresu
            DataDo.EditValue = CDateMax(DateTime.Now);
            // Wyszukiwanie po wszystkich okresach
            BezOkresu.EditValue = false;
            // Po jakiej formie płacenia
            FormaPlatnosci.EditValue = "";
            // Utwórz raport
            UtworzRaport();

            // Wczytaj ustawienia przycisków z rejestru
            BarTool.Wczytaj(PaskiNarzedzi, this.Name);
        }

        /// <summary>
        /// Zaladuj zobowiazania do wyświetlenia lub wydruku
        /// </summary>
        public void UtworzRaport()
        {
            // With the no-period box ticked the dates are not needed; otherwise both must be
            // DateTime values, or the list stays as it was.
            if (!(bool)BezOkresu.EditValue && (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime))) return;
            Modyfikuj = false;

            // The collection from the previous run, if there is one, is disposed before a new one
            // is created.
            if(Dane != null)
                Dane.Dispose();

            // The database filter keeps documents due from the start of the period onward, or all
            // documents when all periods are requested; the date range is then checked below.
            Dane = new XPCollection(Sesja, typeof(ToDoDokument), (bool)BezOkresu.EditValue ? null : new GroupOperator(GroupOperatorType.Or,
                new GroupOperator(GroupOperatorType.And,
                    new BinaryOperator("TerminPlatnosci", DateTime.Now, BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator("TerminPlatnosci", DateTime.Now.AddDays(30), BinaryOperatorType.LessOrEqual)
                ),
                new BinaryOperator("TerminPlatnosci", (DateTime)DataOd.EditValue, BinaryOperatorType.GreaterOrEqual)
                ));
            
            // Only documents that pass both checks go here; the grid binds this list, not the
            // XPCollection.
            List<ToDoDokument> Dokumenty = new List<ToDoDokument>();

            var BezOkresuCzas = (bool)BezOkresu.EditValue;
            // Any value that is not a DefinicjaMetodyRozliczenia, such as the initial empty
            // string, yields null and turns off the method check.
            var cmbMetodaPlatnosci = FormaPlatnosci.EditValue as DefinicjaMetodyRozliczenia;
            foreach (ToDoDokument dok in Dane)
            {
                bool OK = true;
                // Sprawdz date
                if (!BezOkresuCzas)
                {
                    // Both bounds are inclusive. A document due in ten days passes the database
                    // filter but is dropped here if that date is after DataDo.
                    if ((dok.TerminPlatnosci < (DateTime)DataOd.EditValue) || (dok.TerminPlatnosci > (DateTime)DataDo.EditValue)) OK = false;
                }
                if ((OK) && (cmbMetodaPlatnosci != null))
                {
                    // When a method is chosen, only documents with that same method are kept.
                    if (dok.MetodaRozliczenia != cmbMetodaPlatnosci) OK = false;
                }
                if (OK)
                    Dokumenty.Add(dok);
            }

            Dane = null;

            // BeginUpdate and EndUpdate bracket the rebinding so the grid redraws once.
            Lista.BeginUpdate();
            Lista.DataSource = Dokumenty;
            Lista.EndUpdate();

            Modyfikuj = true;
        }

        private void Raport_Zobowiazania_Load(object sender, EventArgs e)
        {
            WidokListy.BestFitColumns();

            this.WindowState = FormWindowState.Maximized;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        /// <summary>False while the list is being rebuilt.</summary>
        private bool Modyfikuj;

        /// <summary>The program's session the documents are read in.</summary>
        private Session Sesja
        {
            get { return DaneSql.Sesja; }
        }

        /// <summary>
        /// Creates the toolbar with the date, no-period and payment method editors and the command
        /// buttons, builds the grid with one column per document field, and wires the click and
        /// load handlers.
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
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.BezOkresu = new DevExpress.XtraBars.BarEditItem();
            this.FormaPlatnosci = new DevExpress.XtraBars.BarEditItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOtworzDokument = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmbFormaPlatnosci = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozostaloDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazemBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaRozliczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaPozostala = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.BezOkresu, this.FormaPlatnosci, this.PrzyciskOdswiez, this.PrzyciskOtworzDokument, this.MenuEksportuj, this.MenuDrukuj, this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemCheckEdit1, this.cmbFormaPlatnosci });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.BezOkresu), new DevExpress.XtraBars.LinkPersistInfo(this.FormaPlatnosci), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOtworzDokument), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.BezOkresu.Caption = "Bez okresu";
            this.BezOkresu.Edit = this.repositoryItemCheckEdit1;
            this.FormaPlatnosci.Caption = "Forma płatności";
            this.FormaPlatnosci.Edit = this.cmbFormaPlatnosci;
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOtworzDokument.Caption = "Otwórz dokument";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colNumerFVAT, this.colDataWystawienia, this.colTerminPlatnosci, this.colPozostaloDni, this.colRazemBrutto, this.colWartoscVAT, this.colKwotaRozliczona, this.colKwotaPozostala, this.colWaluta });
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumerFVAT.Caption = "Numer faktury";
            this.colNumerFVAT.FieldName = "NumerFVAT";
            this.colNumerFVAT.Visible = true;
            this.colNumerFVAT.VisibleIndex = 1;
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 2;
            this.colTerminPlatnosci.Caption = "Termin płatności";
            this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.colTerminPlatnosci.Visible = true;
            this.colTerminPlatnosci.VisibleIndex = 3;
            this.colPozostaloDni.Caption = "Pozostało dni";
            this.colPozostaloDni.FieldName = "PozostaloDni";
            this.colPozostaloDni.Visible = true;
            this.colPozostaloDni.VisibleIndex = 4;
            this.colRazemBrutto.Caption = "Razem brutto";
            this.colRazemBrutto.FieldName = "RazemBrutto";
            this.colRazemBrutto.Visible = true;
            this.colRazemBrutto.VisibleIndex = 5;
            this.colWartoscVAT.Caption = "Wartość VAT";
            this.colWartoscVAT.FieldName = "WartoscVAT";
            this.colWartoscVAT.Visible = true;
            this.colWartoscVAT.VisibleIndex = 6;
            this.colKwotaRozliczona.Caption = "Kwota rozliczona";
            this.colKwotaRozliczona.FieldName = "KwotaRozliczona";
            this.colKwotaRozliczona.Visible = true;
            this.colKwotaRozliczona.VisibleIndex = 7;
            this.colKwotaPozostala.Caption = "Kwota pozostała";
            this.colKwotaPozostala.FieldName = "KwotaPozostala";
            this.colKwotaPozostala.Visible = true;
            this.colKwotaPozostala.VisibleIndex = 8;
            this.colWaluta.Caption = "Waluta";
            this.colWaluta.FieldName = "Waluta";
            this.colWaluta.Visible = true;
            this.colWaluta.VisibleIndex = 9;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskOtworzDokument.ItemClick += this.PrzyciskOtworzDokument_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Load += this.Raport_Zobowiazania_Load;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Text = "Zobowiązania";
        }

        /// <summary>
        /// With Podglad set, the grid's print preview opens; otherwise the grid is sent straight to
        /// printing.
        /// </summary>
        private void Drukuj(bool Podglad)
        {
            if (Podglad) Lista.ShowPrintPreview();
            else Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void PrzyciskOtworzDokument_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
