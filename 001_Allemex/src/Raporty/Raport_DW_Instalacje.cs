/*
 * A pivot report of waste passed to installations. On refresh it loads documents in the chosen
 * date range with Grupa 1 and a Status other than 8. It turns each document position into a row
 * and keeps only rows from four named warehouses. Rows that share product name, waste code,
 * municipality, installation and warehouse are merged into one, with their quantities summed and
 * the merged rows counted. The merged list is bound to a pivot grid. The grid shows municipality,
 * installation, code and product as rows, warehouse as columns and the passed quantity as data.
 * ZapytanieSql only builds a join query as text.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Allemex.Dodatki;

namespace Allemex.Raporty
{
    public partial class Raport_DW_Instalacje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Flat, unmerged rows from the most recent refresh, one per document position; it is
        /// replaced on every refresh.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private System.Windows.Forms.BindingSource pozycjaRaportuBindingSource;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraPivotGrid.PivotGridField colMagazyn;

        public Raport_DW_Instalacje()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The layout is loaded here before the data source changes and restored at the end of
            // the block, so the two calls bracket the rebinding of Lista.
            methods.LoadFormLayout(new List<Control>() { Lista }, this.Name);

            // The splash object is disposed when the using block exits, including when a query or
            // conversion throws.
            using (new Splash.Splash("Odświeżanie raportu...")) 
            { 
                // Receives the merged rows; each distinct five-field key appears here once.
                List<Allemex.Dodatki.PozycjaRaportu> Wszystkie = new List<Allemex.Dodatki.PozycjaRaportu>();

                // Both bounds are cut to midnight by .Date, so when DataWystawienia carries a time
                // of day, documents issued after midnight on the DataDo day fall outside the
                // range. ToList loads the whole result before the rows are flattened.
                List<DowodWydania> Dokumenty = new XPCollection<DowodWydania>(methods.UoW, CriteriaOperator.Parse("Grupa = 1 And Status <> 8 And DataWystawienia >= ? And DataWystawienia <= ?", DataOd.EditValue.ObjToDateTime().Date, DataDo.EditValue.ObjToDateTime().Date)).ToList();

                // SelectMany pairs each document i with each of its positions o, so the header
                // values repeat on every position row. Gmina and Instalacja are trimmed and
                // uppercased, so " Abc" and "ABC" merge later. Magazyn is only trimmed, so its
                // match against the four names is case-sensitive. A document without a warehouse
                // gets a null Magazyn, which matches none of the names and is dropped.
                Raport = Dokumenty.SelectMany(i => i.Pozycje, (i, o) => new Allemex.Dodatki.PozycjaRaportu
                {
                    NazwaTowaru = o.Towar.Nazwa,
                    KodOdpadu = o.NumerTowaru,
                    Gmina = i.PrzekazujacyMiejscowosc.Trim().ToUpper(),
                    Instalacja = i.Przejmujacy.Nazwa.Trim().ToUpper(),
                    Magazyn = i.Magazyn?.Nazwa.Trim(),
                    IloscPrzekazana = o.Ilosc,
                    IloscPrzejeta = o.IloscPrzejeta,

                }).Where(p => p.Magazyn == "Poz-IKO" || p.Magazyn == "Ryb-IKO" || p.Magazyn == "WloZdr-IKO" || p.Magazyn == "Zdr-IK").ObjToList();

                // Each flat row is looked up in Wszystkie by a linear search, so the work grows
                // with the square of the row count.
                foreach (Allemex.Dodatki.PozycjaRaportu raport in Raport)
                {
                    // The key is five fields; the quantities play no part in matching.
                    var polaczone = Wszystkie
                        .Where(x => x.NazwaTowaru == raport.NazwaTowaru
                        && x.KodOdpadu == raport.KodOdpadu
                        && x.Gmina == raport.Gmina
                        && x.Instalacja == raport.Instalacja
                        && x.Magazyn == raport.Magazyn).FirstOrDefault();

                    // A first occurrence is copied rather than reused, so summing later never
                    // changes the rows held in Raport.
                    if (polaczone == null)
                    {
                        Wszystkie.Add(new Allemex.Dodatki.PozycjaRaportu
                        {
                            NazwaTowaru = raport.NazwaTowaru,
                            KodOdpadu = raport.KodOdpadu,
                            Gmina = raport.Gmina,
                            Instalacja = raport.Instalacja,
                            Magazyn = raport.Magazyn,
                            IloscPrzekazana = raport.IloscPrzekazana,
                            IloscPrzejeta = raport.IloscPrzejeta,
                            LiczbaDokumentow = 1});
                    }
                    else
                    {
                        // Example: two rows with the same key and passed quantities 10 and 5 give
                        // 15 here and LiczbaDokumentow 2. The counter counts position rows, so two
                        // matching positions of one document add 2.
                        polaczone.IloscPrzekazana += raport.IloscPrzekazana;
                        polaczone.IloscPrzejeta += raport.IloscPrzejeta;
                        polaczone.LiczbaDokumentow += 1;
                    }
                }

                // The pivot sums IloscPrzekazana again over its row and column fields, so the
                // merged rows are totalled further.
                Lista.DataSource = Wszystkie;

                methods.RestoreFormLayout(new List<Control>() { Lista }, this.Name);
            }
        }

        /// <summary>
        /// Builds the toolbar with two date editors and the refresh button, the only item wired to
        /// a handler. It also adds six pivot fields: four row fields ordered by AreaIndex,
        /// warehouse in the column area and IloscPrzekazana as data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colMagazyn = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.DataOd.Name = "DataOd";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.bar1.AddItem(this.DataOd);
            this.DataDo.Name = "DataDo";
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.bar1.AddItem(this.DataDo);
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.FieldName = "Gmina";
            this.pivotGridField1.Caption = "Gmina";
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.FieldName = "Instalacja";
            this.pivotGridField2.Caption = "Instalacja";
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.FieldName = "KodOdpadu";
            this.pivotGridField3.Caption = "Kod odpadu";
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 2;
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.FieldName = "NazwaTowaru";
            this.pivotGridField4.Caption = "Towar";
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField4.AreaIndex = 3;
            this.pivotGridField5.Name = "pivotGridField5";
            this.pivotGridField5.FieldName = "IloscPrzekazana";
            this.pivotGridField5.Caption = "Ilość przekazana";
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.colMagazyn.Name = "colMagazyn";
            this.colMagazyn.FieldName = "Magazyn";
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.pivotGridField1, this.pivotGridField2, this.pivotGridField3, this.pivotGridField4, this.pivotGridField5, this.colMagazyn });
            this.Controls.Add(this.Lista);
            this.Name = "Raport_DW_Instalacje";
            this.Text = "Odpady przekazane do instalacji";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, then lets the base form
        /// release its controls.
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
            // The text selects header columns and position columns with aliases matching the field
            // names. The method returns this text and does not run it.
            StringBuilder tSb = new StringBuilder();

            tSb.AppendLine("SELECT ");
            tSb.AppendLine("Allemex_Dowody_DokumentWydania.oid, ");                                                    // oid
            tSb.AppendLine("Allemex_Dowody_DokumentWydania.Magazyn AS Magazyn,");                                      // id Magazyn
            tSb.AppendLine("Allemex_Dowody_DokumentWydania.PrzekazujacyMiejscowosc AS PrzekazujacyMiejscowosc, ");    // Gmina
            tSb.AppendLine("Allemex_Dowody_DokumentWydania_Pozycje.Document AS Document,");                            // oid dokumentu
            tSb.AppendLine("Allemex_Dowody_DokumentWydania.Przejmujacy AS Przejmujacy,");                              // id Podmiotu
            tSb.AppendLine("Allemex_Dowody_DokumentWydania_Pozycje.Towar AS Towar,");                                  // id Towaru
            tSb.AppendLine("Allemex_Dowody_DokumentWydania_Pozycje.Ilosc AS Ilosc,");                                  // Ilość
            tSb.AppendLine("Allemex_Dowody_DokumentWydania_Pozycje.IloscPrzejeta AS IloscPrzejeta");                   // Ilość przejęta
            tSb.AppendLine(" FROM Allemex_Dowody_DokumentWydania AS Allemex_Dowody_DokumentWydania");
            // With an inner join, a document that has no positions produces no row.
            tSb.AppendLine("INNER JOIN Allemex_Dowody_DokumentWydania_Pozycje AS Allemex_Dowody_DokumentWydania_Pozycje ON Allemex_Dowody_DokumentWydania.Oid=Allemex_Dowody_DokumentWydania_Pozycje.Document");

            return tSb.ToString();
        }
    }
}
