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
            // Lists every document whose NumerKPO occurs on more than one document, one row per
            // item. Rows are ordered by number so duplicates sit together.
            StringBuilder tSb = new StringBuilder();

            // The inner subquery counts documents per NumerKPO and keeps numbers counted more than
            // once. Its WHERE conditions repeat the outer WHERE and must stay identical, so a
            // listed number always belongs to at least two listed documents. Grouping uses the
            // untrimmed NumerKPO, while the length test trims it, so values differing only by
            // surrounding spaces count separately. The LEFT JOIN to items keeps documents without
            // items, with empty item columns. MasaSprzetu is summed per document: Ilosc times
            // MasaUmownaSprzetuNettoWKilogramach, or times MasaUmownaNettoWKilogramach when the
            // former is 0. For example, 3 × 2 kg plus 4 × 1.5 kg (fallback) gives 12 kg. It
            // repeats on every item row of its document, so adding it across rows overstates it.
            // First and IIF are Access SQL functions.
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

            return tSb.ToString();
        }
    }
}
