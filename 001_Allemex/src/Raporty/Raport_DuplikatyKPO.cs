/*
 * A grid form listing documents whose KPO numbers repeat. The grid is bound to an XPView whose
 * columns are mapped by field name to values such as number, waste code, parties, date, quantity,
 * both masses and branch. ZapytanieSql builds SQL text that finds KPO numbers occurring more than
 * once among qualifying documents. It returns every position of those documents, with product
 * waste mass and per-document equipment mass.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raport_DuplikatyKPO : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Data source of Lista; each grid column reads the XPView property whose name equals its
        /// FieldName.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzejmujacy;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzekazujacy;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;

        public Raport_DuplikatyKPO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the refresh, export and print items to one bar and docks the grid over the form. It
        /// also adds nine visible columns to WidokListy, each bound through FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPView(this.components);
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzejmujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzekazujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.barButtonItem1);
            this.bar1.AddItem(this.barButtonItem1);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.bar1.AddItem(this.MenuDrukuj);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.colNumer.Name = "colNumer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Caption = "Numer";
            this.colNumer.Visible = true;
            this.WidokListy.Columns.Add(this.colNumer);
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.Visible = true;
            this.WidokListy.Columns.Add(this.colKodOdpadu);
            this.colPrzejmujacy.Name = "colPrzejmujacy";
            this.colPrzejmujacy.FieldName = "Przejmujacy";
            this.colPrzejmujacy.Caption = "Przejmujący";
            this.colPrzejmujacy.Visible = true;
            this.WidokListy.Columns.Add(this.colPrzejmujacy);
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.Visible = true;
            this.WidokListy.Columns.Add(this.colDataWystawienia);
            this.colPrzekazujacy.Name = "colPrzekazujacy";
            this.colPrzekazujacy.FieldName = "Przekazujacy";
            this.colPrzekazujacy.Caption = "Przekazujący";
            this.colPrzekazujacy.Visible = true;
            this.WidokListy.Columns.Add(this.colPrzekazujacy);
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.Visible = true;
            this.WidokListy.Columns.Add(this.colIlosc);
            this.colMasaOdpadow.Name = "colMasaOdpadow";
            this.colMasaOdpadow.FieldName = "MasaOdpadow";
            this.colMasaOdpadow.Caption = "Masa odpadów";
            this.colMasaOdpadow.Visible = true;
            this.WidokListy.Columns.Add(this.colMasaOdpadow);
            this.colMasaSprzetu.Name = "colMasaSprzetu";
            this.colMasaSprzetu.FieldName = "MasaSprzetu";
            this.colMasaSprzetu.Caption = "Masa sprzętu";
            this.colMasaSprzetu.Visible = true;
            this.WidokListy.Columns.Add(this.colMasaSprzetu);
            this.colOddzial.Name = "colOddzial";
            this.colOddzial.FieldName = "Oddzial";
            this.colOddzial.Caption = "Oddział";
            this.colOddzial.Visible = true;
            this.WidokListy.Columns.Add(this.colOddzial);
            this.Controls.Add(this.Lista);
            this.Name = "Raport_DuplikatyKPO";
            this.Text = "Zdublowane numery KPO";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The container owns both the bar manager and the XPView, so both are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pobranie danych
        /// </summary>
        private string ZapytanieSql()
        {
            // The statement uses First and IIF, so it needs a database engine that provides those
            // functions.
            StringBuilder tSb = new StringBuilder();

            // The derived table Dokumenty groups qualifying documents by NumerKPO and keeps
            // numbers with a count above 1. A qualifying document has a five-character trimmed
            // number, differing parties, a Status other than 8 and a number unlike that of the
            // fixed document selected by oid. The inner join keeps only documents carrying such
            // numbers. The outer WHERE repeats the filters, so with three documents sharing a
            // number, one of them Status 8, the count is 2 and only those two are listed.
            tSb.AppendLine(@"SELECT Allemex_Dowody_DokumentWydania.oid, Allemex_Dowody_DokumentWydania.NumerKPO, Allemex_Dowody_DokumentWydania.PrzekazujacyNazwa, Allemex_Dowody_DokumentWydania.PrzejmujacyNazwa, Allemex_Dowody_DokumentWydania.DataWystawienia, Allemex_Kartoteki_Magazyny.Nazwa, Allemex_Dowody_DokumentWydania.Anulowany, [Allemex_Dowody_DokumentWydania_Pozycje].[NumerTowaru],[Allemex_Dowody_DokumentWydania_Pozycje].[Ilosc], (SELECT First(MasaUmownaOdpadowNettoWKilogramach) FROM Allemex_Towary WHERE oid = Allemex_Dowody_DokumentWydania_Pozycje.Towar) AS MasaOdpadow,  subq.MasaSprzetu
                     FROM Allemex_Dowody_DokumentWydania AS Allemex_Dowody_DokumentWydania
                     INNER JOIN Allemex_Kartoteki_Magazyny AS Allemex_Kartoteki_Magazyny ON Allemex_Dowody_DokumentWydania.Magazyn = Allemex_Kartoteki_Magazyny.Oid
                     INNER JOIN (SELECT Allemex_Dowody_DokumentWydania.NumerKPO AS NumerDokumentu, Count(Allemex_Dowody_DokumentWydania.NumerKPO) AS Zdublowane_KPO
                     FROM Allemex_Dowody_DokumentWydania AS Allemex_Dowody_DokumentWydania
                        WHERE (Allemex_Dowody_DokumentWydania.NumerKPO <> (SELECT TOP 1 NumerKPO FROM Allemex_Dowody_DokumentWydania WHERE oid = 49 )) AND Len(Trim(Allemex_Dowody_DokumentWydania.NumerKPO)) = 5 AND Allemex_Dowody_DokumentWydania.Przekazujacy <> Allemex_Dowody_DokumentWydania.Przejmujacy AND Allemex_Dowody_DokumentWydania.Status <> 8
                     GROUP BY Allemex_Dowody_DokumentWydania.NumerKPO
                     HAVING (((Count(Allemex_Dowody_DokumentWydania.NumerKPO)) > 1))) AS Dokumenty ON Dokumenty.NumerDokumentu = Allemex_Dowody_DokumentWydania.NumerKPO
                     LEFT JOIN Allemex_Dowody_DokumentWydania_Pozycje AS Allemex_Dowody_DokumentWydania_Pozycje
                     ON Allemex_Dowody_DokumentWydania.Oid=Allemex_Dowody_DokumentWydania_Pozycje.Document
                     LEFT JOIN Allemex_Towary AS Allemex_Towary
                     ON Allemex_Dowody_DokumentWydania_Pozycje.Towar=Allemex_Towary.Oid
                     LEFT JOIN ( 
                     SELECT Allemex_Dowody_DokumentWydania_Pozycje.Document AS Id_Dokumentu, Sum(IIF(Allemex_Towary.MasaUmownaSprzetuNettoWKilogramach = 0,Allemex_Dowody_DokumentWydania_Pozycje.Ilosc*Allemex_Towary.MasaUmownaNettoWKilogramach,Allemex_Dowody_DokumentWydania_Pozycje.Ilosc*Allemex_Towary.MasaUmownaSprzetuNettoWKilogramach)) AS MasaSprzetu
                     FROM Allemex_Dowody_DokumentWydania_Pozycje AS Allemex_Dowody_DokumentWydania_Pozycje
                     LEFT JOIN Allemex_Towary AS Allemex_Towary ON Allemex_Dowody_DokumentWydania_Pozycje.Towar=Allemex_Towary.Oid
                     GROUP BY Allemex_Dowody_DokumentWydania_Pozycje.Document
                     ) AS subq
                     ON Allemex_Dowody_DokumentWydania.Oid=subq.Id_Dokumentu
                     WHERE Allemex_Dowody_DokumentWydania.NumerKPO <> (SELECT TOP 1 NumerKPO FROM Allemex_Dowody_DokumentWydania WHERE oid = 49 ) AND Len(Trim(Allemex_Dowody_DokumentWydania.NumerKPO)) = 5 AND Allemex_Dowody_DokumentWydania.Przekazujacy <> Allemex_Dowody_DokumentWydania.Przejmujacy AND Allemex_Dowody_DokumentWydania.Status <> 8
                     ORDER BY Allemex_Dowody_DokumentWydania.NumerKPO");

            // The caller receives only the text; running it and binding the result happen
            // elsewhere.
            return tSb.ToString();
        }
    }
}
