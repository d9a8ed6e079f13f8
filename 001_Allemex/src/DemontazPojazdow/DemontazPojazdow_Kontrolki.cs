/*
 * Three DevExpress WinForms windows for vehicle dismantling records: a list of WZCzesci documents
 * from the vehicle warehouse, a list of ZPO_PojazdyDokument records, and a dialog for entering one
 * ZPO position. Each list window binds a GridView to an XPO collection. Its toolbar and menu
 * handlers read the focused or selected rows, open detail windows modelessly and reload the
 * collection when those windows close. The WZ list also prints, exports, links invoices,
 * recalculates costs, filters by period and sets flags through Program helpers. The ZPO list
 * shares one ArrayList with every edit window it opens, so a document cannot be opened twice.
 * Constructors only call InitializeComponent to wire events, and the ZPO list fills its grid in
 * its Shown handler.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Printing;
using DevExpress.Skins;
using DevExpress.Spreadsheet;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Preview;


namespace Allemex.DemontazPojazdow
{
    
    
    
    /// <summary>
    /// List window for WZCzesci documents. The grid Lista shows the XPCollection Dane through
    /// WidokListy. Every toolbar and menu item is wired to its handler in InitializeComponent.
    /// Handlers that open a document window subscribe a reload of Dane to its FormClosed, so edits
    /// made there appear in the list.
    /// </summary>
    public class WZCzesci_ListaOkno:XtraForm 
    {
        /// <summary>
        /// Container created in InitializeComponent that owns Dane and PaskiNarzedzi; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Print and export handlers pass this control itself to the DevExpress printing and export
        /// calls, so the output follows the view's current columns, filter and footer.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Main view: not editable, multi-select on, footer on. Handlers read rows from it by row
        /// handle, where group rows have negative handles.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydrukuListy;
        private DevExpress.XtraBars.BarSubItem MenuPowiazane;
        private DevExpress.XtraBars.BarButtonItem MenuPowiazane_FVAT;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzeliczKoszt;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        /// <summary>
        /// Bound to Lista with no criteria of its own, so narrowing the list is done only by the
        /// view's ActiveFilterCriteria. Handlers that change documents end with Reload.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// Shows field "Data" and carries a Max summary; the invoice-link handler passes that
        /// summary value as a date.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        /// <summary>
        /// Shows "Numer" with a Count summary; the invoice-link handler puts that summary into the
        /// selection window's caption and into the link text.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        /// <summary>
        /// Hidden column for OID; the invoice-link handler reads this field from the focused row to
        /// look the document up by Guid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Field "Zablokowana", which WidokListy_RowStyle reads to draw locked documents in red.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        /// <summary>
        /// Field "Wybrana_1", which WidokListy_RowStyle compares with "Tak" to draw the row in
        /// bold.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SubiektGT_RW;
        /// <summary>
        /// Its SuperTip's first item text ("WZC", set in InitializeComponent) is passed to
        /// Program.OdswiezListeWybor as the flag key.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        /// <summary>
        /// Captioned "Usuń flagę"; passes the same tooltip text to Program.OdswiezListeWybor2 with
        /// false.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Wybrany_CSV;

        /// <summary>
        /// Only builds controls and wires handlers; Dane's object type is set there, and its
        /// contents come from XPO when the grid binds.
        /// </summary>
        public WZCzesci_ListaOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-reads Dane so that changes saved elsewhere show up.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Dane.Reload();
        }

        /// <summary>
        /// Creates the document before any editing. It is saved and reloaded, and Dane is reloaded
        /// so the new row is already in the list. Then an edit window opens modelessly with the
        /// default currency and a rate of 1.0. Closing that window without changes leaves the
        /// saved, empty document in the list.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh DarUnit for the vehicle warehouse supplies the MagazynPojazdy object that
            // creates the new WZCzesci.
            WZCzesci dokument = new DarUnit(DarUnit.TypMagazynu.Pojazdy).MagazynPojazdy.AddNewWZCzesci();
            // Save comes before both reloads: dokument.Reload reads back what the store holds, and
            // Dane.Reload can only include a row that has been stored.
            dokument.Save();
            dokument.Reload();
            Dane.Reload();

            WZCzesci_Okno okno = new WZCzesci_Okno();
            okno.Dokument = dokument;
            // A new document starts in the program's default currency with exchange rate 1.0M.
            okno.Waluta.EditValue = Program.Domyslna_Waluta;
            okno.KursWaluty.EditValue = 1.0M;
            // No template document is used for a new WZ.
            okno.Wzorzec = null;
            // Show is modeless, so the list stays usable while the window is open; this handler
            // refreshes it once the window closes.
            okno.FormClosed += (o, a) => Dane.Reload();
            okno.Show();
        }

        /// <summary>
        /// Unlike the double-click path, it fills the window's currency and rate from the
        /// document's own stored Waluta and KursWaluty, not from the defaults.
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused document opens in its window, as a double click on its row does.
            if (!(this.WidokListy.GetFocusedRow() is WZCzesci dokument))
                return;
            WZCzesci_Okno okno=new WZCzesci_Okno();
            okno.Dokument=dokument;
            okno.Waluta.EditValue=dokument.Waluta;
            okno.KursWaluty.EditValue=dokument.KursWaluty;
            okno.FormClosed += (o, a) => Dane.Reload();
            okno.Show();
        }

        /// <summary>
        /// Deletes every selected document after a Yes/No confirmation. It returns at once when
        /// nothing is selected or the answer is not Yes. Each selected WZCzesci is removed from a
        /// collection of the vehicle warehouse's documents and deleted, then the session saves that
        /// collection. A failure while building the collection shows "Blad 1"; a failure while
        /// saving shows "Blad 4". On success it reports the count and reloads Dane.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.WidokListy.GetSelectedRows().Length == 0 || DevExpress.XtraEditors.XtraMessageBox.Show("Czy usunąć zaznaczone dokumenty?", "Usuwanie dokumentów", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Replaced inside the try; the initial instance keeps the variable assigned if the
            // criteria query throws.
            XPCollection Dokumenty=new XPCollection();
            try
            {
                // The criteria text is built by concatenation, so a type id of 5 gives "IdVariantu
                // = 5". Only documents of the MagazynPojazdy variant are loaded.
                Dokumenty=new XPCollection(this.Dane.Session, typeof(WZCzesci),DevExpress.Data.Filtering.CriteriaOperator.Parse("IdVariantu = " + Convert.ToString(this.Dane.Session.GetIdForObjectType(typeof(DarUnit.MagazynPojazdy),false))));
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Blad 1\nNie można załadować listy dokumentów.\n\nWybierz proszę: Narzędzia->Inicjuj Datę Poprawną", "Dodawanie dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // BeginSelection/EndSelection hold back the view's selection-changed notifications
            // while the loop walks the selected rows.
            this.WidokListy.BeginSelection();
            foreach(int Wiersz in this.WidokListy.GetSelectedRows())
            {
                // A group row yields null from the as-cast, so the null-conditional Delete below
                // skips it.
                WZCzesci dokument=this.WidokListy.GetRow(Wiersz) as WZCzesci;
                Dokumenty.Remove(dokument);
                dokument?.Delete();
            }
            this.WidokListy.EndSelection();
            try
            {
                Dane.Session.Save(Dokumenty);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Blad 4\nWystąpiły błędy.\n\nCzy zostały podłączone wszystkie dokumenty powiązane ?", "Usuwanie dokumentów", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The count is read from the view's selection as it stands after the loop, before Dane
            // is reloaded.
            DevExpress.XtraEditors.XtraMessageBox.Show("Usunięto liczbę dokumentów "+this.WidokListy.GetSelectedRows().Length.ToString(), "Usuwanie dokumentów", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Dane.Reload();
            // Clears the selection of the row with handle 0 after the reload.
            this.WidokListy.UnselectRow(0);
        }

        /// <summary>
        /// Opens the document under the mouse pointer. The screen position is converted to grid
        /// coordinates and hit-tested, so the clicked row is used, not merely the focused one.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Point pt = this.WidokListy.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.WidokListy.CalcHitInfo(pt);
        //ignore the groupe row click event
        if (!hitInfo.InGroupRow)
            {
                // Row handles that are not data rows, such as clicks on headers or empty space,
                // give null here, and the method returns.
                WZCzesci dokument=this.WidokListy.GetRow(hitInfo.RowHandle) as WZCzesci;
                if (dokument==null)
                    return;
                WZCzesci_Okno okno=new WZCzesci_Okno();
                okno.Dokument=dokument;
                // Unlike Modyfikuj, this path sets the default currency and rate 1.0 rather than
                // the document's stored values.
                okno.Waluta.EditValue=Program.Domyslna_Waluta;
                okno.KursWaluty.EditValue=1.0M;
                okno.FormClosed += (o, a) => Dane.Reload();
                okno.Show();
            }
        }

        /// <summary>
        /// Prints the grid as it is shown, on A4 with content aligned to the top. CreateDocument
        /// must run before Print, because Print outputs the generated document; the print goes out
        /// without a preview window.
        /// </summary>
        private void MenuDrukuj_DrukujListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintableComponentLink ToZPrint=new PrintableComponentLink();
            ToZPrint.Component=this.Lista;
            ToZPrint.VerticalContentAlignment=            DevExpress.XtraPrinting.VertAlignment.Top;
            ToZPrint.PaperKind=DevExpress.Drawing.Printing.DXPaperKind.A4;
            ToZPrint.CreateDocument();
            ToZPrint.Print();
        }

        /// <summary>
        /// Same A4 page setup as the print item, but ShowPreview opens the preview window, from
        /// which the user can print.
        /// </summary>
        private void MenuDrukuj_PodgladWydrukuListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintableComponentLink ToZPrint=new PrintableComponentLink();
            ToZPrint.Component=this.Lista;
            ToZPrint.VerticalContentAlignment=            DevExpress.XtraPrinting.VertAlignment.Top;
            ToZPrint.PaperKind=DevExpress.Drawing.Printing.DXPaperKind.A4;
            ToZPrint.CreateDocument();
            ToZPrint.ShowPreview();
        }

        /// <summary>
        /// Rewrites footer text by field name: "LP" and "NAZWA-PELNA" show "Razem: ", and "NAZWA"
        /// and "SYMBOL" show nothing. Columns with other field names keep their summary text, such
        /// as the n2 sums.
        /// </summary>
        private void WidokListy_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "LP" || e.Column.FieldName == "NAZWA-PELNA")
            {
                e.Info.DisplayText = "Razem: ";
            }
            if (e.Column.FieldName == "NAZWA" || e.Column.FieldName == "SYMBOL")
            {
                e.Info.DisplayText = "";
            }
        
        }

        /// <summary>
        /// Lets the user pick a VAT invoice or receipt and link it to the focused WZ document. The
        /// first question sets which document kind the selection window lists: Yes for invoices, No
        /// for receipts. On Cancel neither case matches, and rodzaj_dokumentu keeps its initial
        /// value while the method carries on. Any exception on the way, including one when no row
        /// is focused, ends in the "Błąd 101" message.
        /// </summary>
        private void MenuPowiazane_FVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Wyznaczenie filtra
                string rodzaj_dokumentu="";
                // MessageBox.Show returns a DialogResult; it is converted to int so the switch
                // cases can compare against the cast enum values.
                switch (Convert.ToInt32(DevExpress.XtraEditors.XtraMessageBox.Show(Program.OknoGlowne, "Które dokumenty ?\n\n* Tak - Faktur.\n* Nie - Paragonów.", "Zaznacz Wybór", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)))
                {
                    case (Int32)DialogResult.Yes:
                        // A new FVAT.Substitut for NabycieCzesci with argument 0 is built only to
                        // read the document-kind strings. Each of the later reads builds another
                        // such instance.
                        rodzaj_dokumentu=(new FVAT.Substitut(new DarUnit(DarUnit.TypMagazynu.Pojazdy), FVAT.TypFaktur.NabycieCzesci, 0)).Dokument.RodzajDokumentu_Faktury;
                        break;
                    case (Int32)DialogResult.No:
                        rodzaj_dokumentu=(new FVAT.Substitut(new DarUnit(DarUnit.TypMagazynu.Pojazdy), FVAT.TypFaktur.NabycieCzesci, 0)).Dokument.RodzajDokumentu_Paragonu;
                        break;
                }

                //Przygotowanie dokumentu
                FVAT_Sprzedaz_Okno fvat=new FVAT_Sprzedaz_Okno();
                fvat.RodzajDokumentu_Faktura=rodzaj_dokumentu;
                fvat.RodzajDokumentu_Paragon=(new FVAT.Substitut(new DarUnit(DarUnit.TypMagazynu.Pojazdy), FVAT.TypFaktur.NabycieCzesci, 0)).Dokument.RodzajDokumentu_Paragonu;
                // The selection window's view name comes from configuration, with surrounding
                // spaces removed.
                fvat.Widok=Program.Konfiguracja.DomyslnyWidokListyDokumentow.Trim();
                // The caption ends with the Count summary of the Numer column, so with 12 rows in
                // the list it ends in "MZ/12".
                fvat.OpisOkna="Wybierz "+(new FVAT.Substitut(new DarUnit(DarUnit.TypMagazynu.Pojazdy), FVAT.TypFaktur.NabycieCzesci, 0)).Dokument.RodzajDokumentu+" w celu powiązania : MZ/"+this.colNumer.SummaryItem.SummaryValue;
                fvat.Text="Faktury do WZ";
                
                //Obsługa powiązania
                int numer_kolumny_tekst_1=this.WidokListy.Columns.IndexOf(this.colNumer);
                int numer_kolumny_tekst_2=this.WidokListy.Columns.IndexOf(this.colDataWystawienia);
                DevExpress.XtraGrid.GridSummaryItem tekst_1=this.WidokListy.Columns[numer_kolumny_tekst_1].SummaryItem;
                DevExpress.XtraGrid.GridSummaryItem tekst_2=this.WidokListy.Columns[numer_kolumny_tekst_2].SummaryItem;
                // Reads the focused row's OID, casts it to Guid and looks it up in the view's
                // XPCollection. It then shows the selection window modally and passes the chosen
                // document to FVAT.KomunikacjaFVAT.Powiaz, or null when the window is not closed
                // with OK. The Numer summary text and the latest "Data", as a short date in the
                // current culture, are passed along too.
                Allemex.Odpady.DemontazPojazdow.WZCzesci dokument=FVAT.KomunikacjaFVAT.Powiaz((((XPCollection)this.WidokListy.DataSource).Lookup((Guid)this.WidokListy.GetFocusedRowCellValue("OID"))) as Odpady.DemontazPojazdow.WZCzesci, fvat.ShowDialog(this)==DialogResult.OK?fvat.Dokument:null, tekst_1.ToString(), Convert.ToDateTime(tekst_2.SummaryValue).ToString("d", System.Globalization.CultureInfo.CurrentCulture));
                // Powiaz hands back the WZ document to save, or null; only a non-null result is
                // saved. After saving, the list is reloaded and the program configuration is
                // written through Konfiguracja.Zapisz.
                if (dokument!=null)
                {
                    dokument.Save();
                    this.Dane.Reload();
                    Program.Konfiguracja.Zapisz();
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Błąd 101: Nie można załadować okna: Faktury:", "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recalculates and saves the position costs of every unlocked WZCzesci of the vehicle
        /// warehouse variant, skipping those with Zablokowana set. An exception stops the loop:
        /// documents saved before it stay saved, later ones are not processed. The error message
        /// then appears and the method returns without reloading Dane.
        /// </summary>
        private void MenuSpecjalne_PrzeliczKoszt_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same variant criteria as the delete handler, built by concatenating the type id
            // returned by the session.
            XPCollection dokumenty=new XPCollection(this.Dane.Session, typeof(Allemex.Odpady.DemontazPojazdow.WZCzesci), DevExpress.Data.Filtering.CriteriaOperator.Parse("IdVariantu=" + Convert.ToString(this.Dane.Session.GetIdForObjectType(typeof(Allemex.DemontazPojazdow.DarUnit.MagazynPojazdy),false))));
            try
            {
                foreach(WZCzesci dokument in dokumenty)
                {
                    if (dokument.Zablokowana==false)
                    {
                        dokument.PrzeliczKosztyPozycjiOgolem();
                        dokument.Save();
                    }
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Blad 4\n", "Przelicz Koszt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("Przliczono koszty magazynowe dokumentów WZCzesci.", "Przelicz Koszt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Dane.Reload();
        }

        /// <summary>
        /// Turns the view filter off without clearing its criteria and unchecks the period item, so
        /// only this check item is left down.
        /// </summary>
        private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.WidokListy.ActiveFilterEnabled=false;
            this.MenuWidok_OkresCzasu.Down=false;
        }

        /// <summary>
        /// Filters the view to documents in the program's Start..Koniec period. Data, NalezyOd and
        /// NalezyDo must each fall within the period, and the listed fields must not be null. Only
        /// the vehicle warehouse variant is kept. The filter is applied to the view over the rows
        /// already loaded in Dane, not to the database query. Sender and event args are not used,
        /// which lets the flag handlers call this method with nulls.
        /// </summary>
        private void MenuWidok_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The XPView serves only to parse and hold the criteria, which are then copied into
            // the view's ActiveFilterCriteria.
            XPView xPV =new XPView(Program.Session, typeof(Allemex.Odpady.DemontazPojazdow.WZCzesci));
            // Dates are written as short-date strings in the current culture, inside quotes, so
            // CriteriaOperator.Parse must read them back in that same culture.
            xPV.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Data>='"+Program.Start.ToString("d", System.Globalization.CultureInfo.CurrentCulture)+"' AND Data<='"+Program.Koniec.ToString("d", System.Globalization.CultureInfo.CurrentCulture)+"' AND OID is not null AND Numer is not null AND NazwaOdzyskujacego is not null AND Kilometry is not null AND DataWyrejestrowaniaPojazdu is not null AND NalezyDoDaty is not null AND NalezyOd>='"+Program.Start.ToString("d", System.Globalization.CultureInfo.CurrentCulture)+"' AND NalezyOd<='"+Program.Koniec.ToString("d", System.Globalization.CultureInfo.CurrentCulture)+"' AND NalezyDo>='"+Program.Start.ToString("d", System.Globalization.CultureInfo.CurrentCulture)+"' AND NalezyDo<='"+Program.Koniec.ToString("d", System.Globalization.CultureInfo.CurrentCulture)+"' AND Komentarz is not null AND IdVariantu = " + Convert.ToString(this.Dane.Session.GetIdForObjectType(typeof(DarUnit.MagazynPojazdy),false)));
            this.WidokListy.ActiveFilterCriteria=xPV.Criteria;
            this.WidokListy.ActiveFilterEnabled=true;
            this.MenuWidok_Wszystkie.Down=false;
        }

        private void MenuEksportuj_SubiektGT_RW_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Styles data rows only; group and other special rows have negative handles and keep the
        /// default look. Locked documents get red text, and rows whose Wybrana_1 equals "Tak" get
        /// bold 10 pt Tahoma.
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Convert.ToBoolean turns a null cell value into false, so rows with no value are
                // not drawn red.
                if (Convert.ToBoolean(this.WidokListy.GetRowCellValue(e.RowHandle, "Zablokowana")) == true)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                // "Tak".Equals is called on the literal, so a null cell value just compares as
                // false.
                if ("Tak".Equals(this.WidokListy.GetRowCellValue(e.RowHandle, "Wybrana_1")))
                {
                    e.Appearance.Font = new Font("Tahoma", 10.0f, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Sets the flag for the rows in Dane, using the button tooltip's text as the key, then
        /// reloads. It then reapplies the period filter, which also turns that filter on and
        /// unchecks "Wszystkie".
        /// </summary>
        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Program.OdswiezListeWybor(this.Dane, (e.Item.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text, true);
            this.Dane.Reload();
            this.MenuWidok_OkresCzasu_ItemClick(null, null);
        }

        /// <summary>
        /// Counterpart of the set-flag button: calls OdswiezListeWybor2 with false, reloads, and
        /// reapplies the period filter the same way.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            Program.OdswiezListeWybor2(this.Dane, (e.Item.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text, false);
            this.Dane.Reload();
            this.MenuWidok_OkresCzasu_ItemClick(null, null);
        }

        /// <summary>
        /// Each export builds its path as the configured folder + "\" + configured base name + "_"
        /// + a timestamp in dd_MM_yyyy_HH_mm_ss form + the extension. It then opens the file with
        /// whatever program the shell links to that extension. Any exception, whether from the
        /// path, the export or the launch, ends in the error message only.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string katalog = Program.Konfiguracja.Katalog_EksportSprzedazy.Trim() + "\\";
                string plik = Program.Konfiguracja.Plik_EksportSprzedazy.Trim() + "_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".xls";
                FileInfo fi = new FileInfo(katalog + plik);
                this.Lista.ExportToXls(fi.FullName);
                // Process.Start with a file path asks the shell to open it with its associated
                // program.
                System.Diagnostics.Process.Start(fi.FullName);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Błąd wydruku!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same path scheme as the XLS item, with the .xlsx extension and ExportToXlsx.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string katalog = Program.Konfiguracja.Katalog_EksportSprzedazy.Trim() + "\\";
                string plik = Program.Konfiguracja.Plik_EksportSprzedazy.Trim() + "_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".xlsx";

                FileInfo fi = new FileInfo(katalog + plik);
                this.Lista.ExportToXlsx(fi.FullName);
                System.Diagnostics.Process.Start(fi.FullName);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Prośba o zainstalowanie pakietu Microsoft Office Excel ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The content is produced by ExportToDocx; only the file extension differs from the DOCX
        /// item.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string katalog = Program.Konfiguracja.Katalog_EksportSprzedazy.Trim() + "\\";
                string plik = Program.Konfiguracja.Plik_EksportSprzedazy.Trim() + "_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".doc";
                FileInfo fi=new FileInfo(katalog+plik);
                this.Lista.ExportToDocx(fi.FullName);
                System.Diagnostics.Process.Start(fi.FullName);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Prośba o zainstalowanie pakietu MS Office", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same path scheme, with the .docx extension and ExportToDocx.
        /// </summary>
        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string katalog = Program.Konfiguracja.Katalog_EksportSprzedazy.Trim() + "\\";
                string plik = Program.Konfiguracja.Plik_EksportSprzedazy.Trim() + "_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".docx";

                FileInfo fi = new FileInfo(katalog + plik);
                this.Lista.ExportToDocx(fi.FullName);
                System.Diagnostics.Process.Start(fi.FullName);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Błąd: Prośba o zainstalowanie pakietu Microsoft Office Word ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same path scheme, with the .pdf extension and ExportToPdf.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string katalog = Program.Konfiguracja.Katalog_EksportSprzedazy.Trim() + "\\";
                string plik = Program.Konfiguracja.Plik_EksportSprzedazy.Trim() + "_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".pdf";

                FileInfo fi = new FileInfo(katalog + plik);
                this.Lista.ExportToPdf(fi.FullName);
                System.Diagnostics.Process.Start(fi.FullName);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Błąd: Nie można zapisać wyniku w pliku PDF!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }




        /// <summary>
        /// Writes the part-issue positions of vehicle documents to a semicolon-separated CSV file.
        /// There are two paths: exactly one selected row gives a file named "Pojazd_…", more than
        /// one gives "Pojazdy_…", and with no selection nothing happens. Each path asks for OK
        /// first. The file uses code page 1250 and ends each line with "\n" only. It starts with a
        /// header row, followed by one line per MagazynPojazdy_Czesci_Wydanie record of the chosen
        /// documents.
        /// </summary>
        private void MenuEksportuj_Wybrany_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            XPCollection Czesci_Dokumentu = null;

            if (this.WidokListy.GetSelectedRows().Length == 1)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Czy eksportować pojazd ?", "Eksport", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    //Eksportowany pojazd:
                    int ind = this.WidokListy.FocusedRowHandle;
                    Allemex.Report2.WZCzesci Pojazd = new Allemex.Report2.WZCzesci();
                    WZCzesci Dok = ((xWZCzesci)Pojazd.Doc).Dokumenty.ElementAt(ind) as WZCzesci;

                    //Lista Pozycji:                  
                    XPCollection Pozycje = new XPCollection(this.Dane.Session, typeof(Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie), DevExpress.Data.Filtering.CriteriaOperator.Parse("FkFaIdWz=? AND FkBomIdProdukt=? AND IdVariantu=?", Dok.OID, new Guid("9605C8CF-3C11-AF46-9CA3-F5EBE8B5C305"), this.Dane.Session.GetIdForObjectType(typeof(DarUnit.MagazynPojazdy), false)));                   

                    string katalog = Program.Konfiguracja.Katalog_EksportSprzedazy.Trim() + "\\";
                    string plik = "Pojazd_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".csv";
                    // The second argument false makes the writer replace any existing file of the
                    // same name.
                    StreamWriter plik_CSV = new StreamWriter(katalog + plik, false, Encoding.GetEncoding(1250));

                    //Pierwszy wiersz zawiera nazwę kolumny
                    string zawartosc_1 = "";
                    string zawartosc_2 = "";
                    zawartosc_1 += "GroupNazwiskoDostawcyPot;";
                    zawartosc_1 += "LP;";
                    zawartosc_1 += "DATA;";
                    zawartosc_1 += "NAZWA;";
                    zawartosc_1 += "NUMER;";
                    zawartosc_1 += "SYMBOL;";
                    // The quantity header carries the unit of measure of the exported document.
                    zawartosc_1 += "ILOSC (" + Dok.JednostkaMiary + ");";
                    zawartosc_1 += "CENA (PLN);";
                    zawartosc_1 += "KOSZT_MAGAZYNU;";
                    zawartosc_1 += "NALEZY_DO_DATY;";
                    zawartosc_1 += "\n";
                    plik_CSV.Write(zawartosc_1);

                    //Dodajemy dane wewnątrz CSV
                    foreach (MagazynPojazdy_Czesci_Wydanie czesc in Pozycje)
                    {
                        zawartosc_2 = "";
                        // The supplier name, surname first, comes from the first entry in
                        // Dok.Dokumenty, so every line of this file carries the same name.
                        string nazwiskoImie = ((Allemex.DemontazPojazdow.Kontrahenci)Dok.Dokumenty[0].FkFaIdOsFizycznej).Nazwisko.Trim() + " " + ((Allemex.DemontazPojazdow.Kontrahenci)Dok.Dokumenty[0].FkFaIdOsFizycznej).Imie.Trim();
                        zawartosc_2 += nazwiskoImie.Trim() + ";";
                        zawartosc_2 += czesc.LP + ";";
                        // Dates use the short format of Program.FormatKulturyPolskiej, whatever
                        // the machine's culture.
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xWZCzesci)czesc.FkFaIdWz).Data.ToString("d", Program.FormatKulturyPolskiej) + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMMagazynu)czesc.FkBomIdProdukt).Nazwa.ToString() + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).Symbol.ToString() + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).Idwlasny.ToString() + ";";
                        zawartosc_2 += czesc.IloscWydana_Masa.ToString() + ";";
                        // The price is formatted in the current culture and then has commas turned
                        // into dots, so "12,50" becomes "12.50". The mass column keeps the current
                        // culture's separator.
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMMagazynu)czesc.FkBomIdProdukt).Cena.ToString().Replace(",", ".") + ";";

                        // When the BOM row's IloscPrzeliczeniowa_Licznik text is not "0", the last
                        // field is the difference between the vehicle BOM's Kooperanci and
                        // Kooperanci1, formatted with "d". Otherwise the issued mass is written
                        // again.
                        if (((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).IloscPrzeliczeniowa_Licznik.ToString() != "0" && ((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).IloscPrzeliczeniowa_Licznik.ToString() != "0")
                        {
                            zawartosc_2 += (((Allemex.Odpady.DemontazPojazdow.xWZCzesci)czesc.FkFaIdWz).FkBomIdPojazdu.Kooperanci - ((Allemex.Odpady.DemontazPojazdow.xWZCzesci)czesc.FkFaIdWz).FkBomIdPojazdu.Kooperanci1).Value.ToString("d", Program.FormatKulturyPolskiej) + ";";
                        }
                        else
                        {
                            zawartosc_2 += czesc.IloscWydana_Masa.ToString() + ";";
                        }

                        zawartosc_2 += "\n";
                        plik_CSV.Write(zawartosc_2);
                    }
                    //Zamykamy plik CSV:
                    plik_CSV.Close();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Udany eksport pliku:\n" + plik, "Eksport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // Multi-vehicle path: after confirmation, SelectAll widens the selection to every row
            // in the view. The file therefore covers all listed documents, not only the ones the
            // user marked.
            if (this.WidokListy.GetSelectedRows().Length > 1)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Czy eksportować wiele pojazdów ?", "Eksport", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    WidokListy.SelectAll();
                    //Eksportowane pojazdy:
                    List<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie> czesci_z_dokumentu_stan = null;
                    // Positions from all documents are gathered first so the header can be written
                    // before any data line.
                    czesci_z_dokumentu_stan = new List<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie>();

                    foreach (int Wiersz in this.WidokListy.GetSelectedRows())
                    {
                        Allemex.Report2.WZCzesci Pojazd = new Allemex.Report2.WZCzesci();
                        // As in the single path, each document is taken by position from a new
                        // Report2.WZCzesci list, here using the row handle Wiersz as the index.
                        WZCzesci Dok = ((xWZCzesci)Pojazd.Doc).Dokumenty.ElementAt(Wiersz) as WZCzesci;

                        //Lista Pozycji:                        
                        Czesci_Dokumentu = new XPCollection(this.Dane.Session, typeof(Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie), DevExpress.Data.Filtering.CriteriaOperator.Parse("FkFaIdWz=? AND FkBomIdProdukt=? AND IdVariantu=?", Dok.OID, new Guid("9605C8CF-3C11-AF46-9CA3-F5EBE8B5C305"), this.Dane.Session.GetIdForObjectType(typeof(DarUnit.MagazynPojazdy), false)));

                        foreach (MagazynPojazdy_Czesci_Wydanie czesc in Czesci_Dokumentu)
                            czesci_z_dokumentu_stan.Add(czesc);
                    }

                    string katalog = Program.Konfiguracja.Katalog_EksportSprzedazy.Trim() + "\\";
                    string plik = "Pojazdy_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".csv";
                    StreamWriter plik_CSV = new StreamWriter(katalog + plik, false, Encoding.GetEncoding(1250));

                    //Pierwszy wiersz zawiera nazwę kolumny
                    string zawartosc_1 = "";
                    string zawartosc_2 = "";
                    zawartosc_1 += "GroupNazwiskoDostawcyPot;";
                    zawartosc_1 += "LP;";
                    zawartosc_1 += "DATA;";
                    zawartosc_1 += "NAZWA;";
                    zawartosc_1 += "NUMER;";
                    zawartosc_1 += "SYMBOL;";
                    // The header's unit comes from the first gathered position's WZ document, so
                    // at least one position is expected here.
                    zawartosc_1 += "ILOSC (" + czesci_z_dokumentu_stan[0].FkFaIdWz.JednostkaMiary + ");";
                    zawartosc_1 += "CENA (PLN);";
                    zawartosc_1 += "KOSZT_MAGAZYNU;";
                    zawartosc_1 += "NALEZY_DO_DATY;";
                    zawartosc_1 += "\n";
                    plik_CSV.Write(zawartosc_1);

                    //Dodajemy dane wewnątrz CSV
                    foreach (MagazynPojazdy_Czesci_Wydanie czesc in czesci_z_dokumentu_stan)
                    {
                        zawartosc_2 = "";
                        // Unlike the single path, the name is read per position through the
                        // supplier, then the car owner, then the natural person of that position's
                        // own WZ document.
                        string nazwiskoImie = ((Allemex.DemontazPojazdow.Kontrahenci)czesc.FkFaIdWz.FkSmlDostawca.FkSmaWlascicielAuta.FkSmfOsobaFizyczna).Nazwisko.Trim() + " " + ((Allemex.DemontazPojazdow.Kontrahenci)czesc.FkFaIdWz.FkSmlDostawca.FkSmaWlascicielAuta.FkSmfOsobaFizyczna).Imie.Trim();
                        zawartosc_2 += nazwiskoImie.Trim() + ";";
                        zawartosc_2 += czesc.LP + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xWZCzesci)czesc.FkFaIdWz).Data.ToString("d", Program.FormatKulturyPolskiej) + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMMagazynu)czesc.FkBomIdProdukt).Nazwa.ToString() + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).Symbol.ToString() + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).Idwlasny.ToString() + ";";
                        zawartosc_2 += czesc.IloscWydana_Masa.ToString() + ";";
                        zawartosc_2 += ((Allemex.Odpady.DemontazPojazdow.xBOMMagazynu)czesc.FkBomIdProdukt).Cena.ToString().Replace(",", ".") + ";";

                        if (((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).IloscPrzeliczeniowa_Licznik.ToString() != "0" && ((Allemex.Odpady.DemontazPojazdow.xBOMWiersz)czesc.FkFbmIdWierszDokBom).IloscPrzeliczeniowa_Licznik.ToString() != "0")
                        {
                            zawartosc_2 += (((Allemex.Odpady.DemontazPojazdow.xWZCzesci)czesc.FkFaIdWz).FkBomIdPojazdu.Kooperanci - ((Allemex.Odpady.DemontazPojazdow.xWZCzesci)czesc.FkFaIdWz).FkBomIdPojazdu.Kooperanci1).Value.ToString("d", Program.FormatKulturyPolskiej) + ";";
                        }
                        else
                        {
                            zawartosc_2 += czesc.IloscWydana_Masa.ToString() + ";";                            
                        }

                        zawartosc_2 += "\n";
                        plik_CSV.Write(zawartosc_2);
                    }
                    //Zamykamy plik CSV:
                    plik_CSV.Close();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Udany eksport pliku:\n" + plik, "Eksport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Disposes the container, and with it Dane and PaskiNarzedzi, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form. Bar item Ids run from 0 to 23 and MaxItemId is 24, so a new item needs
        /// the next free Id and a raised MaxItemId. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the property setup so the controls apply it in one
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_DrukujListe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydrukuListy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
            this.MenuPowiazane_FVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzeliczKoszt = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_SubiektGT_RW = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Wybrany_CSV = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 49);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(984, 512);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.gridView2});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.DemontazPojazdow.WZCzesci);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.gridColumn1,
            this.gridColumn4,
            this.colKomentarz,
            this.gridColumn5,
            this.colWartoscNetto,
            this.colWartoscVAT,
            this.colWartoscBrutto,
            this.colKosztMagazynowy});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.WidokListy_CustomDrawFooterCell);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Numer", "{0}")});
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "Data";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Max, "Data", "{0:d}")});
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Identyfikator";
            this.gridColumn1.FieldName = "OID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Zablokowana";
            this.gridColumn4.FieldName = "Zablokowana";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // colKomentarz
            // 
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.Visible = true;
            this.colKomentarz.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Wybrana";
            this.gridColumn5.FieldName = "Wybrana_1";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.DisplayFormat.FormatString = "n2";
            this.colWartoscNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto", "{0:n2}")});
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 5;
            // 
            // colWartoscVAT
            // 
            this.colWartoscVAT.Caption = "Wartość VAT";
            this.colWartoscVAT.DisplayFormat.FormatString = "n2";
            this.colWartoscVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscVAT.FieldName = "WartoscVAT";
            this.colWartoscVAT.Name = "colWartoscVAT";
            this.colWartoscVAT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscVAT", "{0:n2}")});
            this.colWartoscVAT.Visible = true;
            this.colWartoscVAT.VisibleIndex = 6;
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.DisplayFormat.FormatString = "n2";
            this.colWartoscBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscBrutto", "{0:n2}")});
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 7;
            // 
            // colKosztMagazynowy
            // 
            this.colKosztMagazynowy.Caption = "Koszt magazynowy";
            this.colKosztMagazynowy.DisplayFormat.FormatString = "n2";
            this.colKosztMagazynowy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.colKosztMagazynowy.Name = "colKosztMagazynowy";
            this.colKosztMagazynowy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztMagazynowy", "{0:n2}")});
            this.colKosztMagazynowy.Visible = true;
            this.colKosztMagazynowy.VisibleIndex = 8;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.Przycisk_UstawFlage,
            this.barButtonItem1,
            this.MenuDrukuj,
            this.MenuDrukuj_DrukujListe,
            this.MenuDrukuj_PodgladWydrukuListy,
            this.MenuPowiazane,
            this.MenuPowiazane_FVAT,
            this.MenuSpecjalne,
            this.MenuSpecjalne_PrzeliczKoszt,
            this.MenuWidok,
            this.MenuWidok_Wszystkie,
            this.MenuWidok_OkresCzasu,
            this.barSubItem1,
            this.MenuEksportuj_SubiektGT_RW,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.MenuEksportuj_Wybrany_CSV});
            this.PaskiNarzedzi.MainMenu = this.bar2;
            this.PaskiNarzedzi.MaxItemId = 24;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar1.Text = "Narzędzia";
            // 
            // bar2
            // 
            this.bar2.BarName = "Menu główne";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu główne";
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
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // Przycisk_UstawFlage
            // 
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Id = 4;
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            toolTipItem1.Text = "WZC";
            superToolTip1.Items.Add(toolTipItem1);
            this.Przycisk_UstawFlage.SuperTip = superToolTip1;
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Usuń flagę";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            toolTipItem2.Text = "WZC";
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItem1.SuperTip = superToolTip2;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 6;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_DrukujListe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydrukuListy)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_DrukujListe
            // 
            this.MenuDrukuj_DrukujListe.Caption = "Drukuj listę";
            this.MenuDrukuj_DrukujListe.Id = 7;
            this.MenuDrukuj_DrukujListe.Name = "MenuDrukuj_DrukujListe";
            this.MenuDrukuj_DrukujListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_DrukujListe_ItemClick);
            // 
            // MenuDrukuj_PodgladWydrukuListy
            // 
            this.MenuDrukuj_PodgladWydrukuListy.Caption = "Podgląd wydruku listy";
            this.MenuDrukuj_PodgladWydrukuListy.Id = 8;
            this.MenuDrukuj_PodgladWydrukuListy.Name = "MenuDrukuj_PodgladWydrukuListy";
            this.MenuDrukuj_PodgladWydrukuListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydrukuListy_ItemClick);
            // 
            // MenuPowiazane
            // 
            this.MenuPowiazane.Caption = "Powiązane";
            this.MenuPowiazane.Id = 9;
            this.MenuPowiazane.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_FVAT)});
            this.MenuPowiazane.Name = "MenuPowiazane";
            // 
            // MenuPowiazane_FVAT
            // 
            this.MenuPowiazane_FVAT.Caption = "Faktury VAT";
            this.MenuPowiazane_FVAT.Id = 10;
            this.MenuPowiazane_FVAT.Name = "MenuPowiazane_FVAT";
            this.MenuPowiazane_FVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPowiazane_FVAT_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 11;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzeliczKoszt)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_PrzeliczKoszt
            // 
            this.MenuSpecjalne_PrzeliczKoszt.Caption = "Przelicz koszt";
            this.MenuSpecjalne_PrzeliczKoszt.Id = 12;
            this.MenuSpecjalne_PrzeliczKoszt.Name = "MenuSpecjalne_PrzeliczKoszt";
            this.MenuSpecjalne_PrzeliczKoszt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzeliczKoszt_ItemClick);
            // 
            // MenuWidok
            // 
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 13;
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OkresCzasu)});
            this.MenuWidok.Name = "MenuWidok";
            // 
            // MenuWidok_Wszystkie
            // 
            this.MenuWidok_Wszystkie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 14;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // 
            // MenuWidok_OkresCzasu
            // 
            this.MenuWidok_OkresCzasu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
            this.MenuWidok_OkresCzasu.Id = 15;
            this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
            this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Eksportuj";
            this.barSubItem1.Id = 16;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_SubiektGT_RW),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Wybrany_CSV, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuEksportuj_SubiektGT_RW
            // 
            this.MenuEksportuj_SubiektGT_RW.Caption = "Subiekt GT - RW";
            this.MenuEksportuj_SubiektGT_RW.Id = 17;
            this.MenuEksportuj_SubiektGT_RW.Name = "MenuEksportuj_SubiektGT_RW";
            this.MenuEksportuj_SubiektGT_RW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_SubiektGT_RW_ItemClick);
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 18;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 19;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Id = 20;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Id = 21;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 22;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuEksportuj_Wybrany_CSV
            // 
            this.MenuEksportuj_Wybrany_CSV.Caption = "Wybrane pojazdy - CSV";
            this.MenuEksportuj_Wybrany_CSV.Id = 23;
            this.MenuEksportuj_Wybrany_CSV.Name = "MenuEksportuj_Wybrany_CSV";
            this.MenuEksportuj_Wybrany_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Wybrany_CSV_ItemClick);
            // 
            // WZCzesci_ListaOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WZCzesci_ListaOkno";
            this.Text = "WZ - części";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    
    
    

    
    
    /// <summary>
    /// List window for ZPO vehicle settlement documents (ZPO_PojazdyDokument). The grid's data
    /// source is created in Otworz, which the Shown handler and the refresh button call. Add,
    /// modify and double-click open a ZPO_PojazdyDokument_Okno and hand it lista_dokumentow. When
    /// that window closes, the list reloads and the edited row is focused again by its LP.
    /// </summary>
    public class ZPO_PojazdyLista_Okno:XtraForm
    {
        /// <summary>
        /// Documents passed to open edit windows. Modify and double-click refuse to open a document
        /// whose Oid is already in it. This class only adds entries and gives the same instance to
        /// each window it opens.
        /// </summary>
        private ArrayList lista_dokumentow;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        /// <summary>
        /// The "Numer" column is bound to field "LP"; ZnajdzWiersz and the row-picking loops
        /// compare against this column's value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ZPO_PojazdyLista_Okno_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn ZPO_PojazdyLista_Okno_DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ZPO_PojazdyLista_Okno_Rok;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUstawFlage;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunFlage;
        private DevExpress.XtraGrid.Columns.GridColumn ZPO_PojazdyLista_Okno_MasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn ZPO_PojazdyLista_Okno_NazwaOdzyskujacego;
        
        /// <summary>
        /// The list is created before InitializeComponent, so it exists before any handler can run.
        /// </summary>
        public ZPO_PojazdyLista_Okno()
        {
            lista_dokumentow = new ArrayList();
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Binds a new XPCollection of every ZPO_PojazdyDokument in Program.Session to the grid,
        /// replacing the previous one, then fits the column widths inside a BeginSort/EndSort pair.
        /// It returns true in all cases.
        /// </summary>
        private bool Otworz()
        {
            this.Lista.DataSource=new XPCollection(Program.Session, typeof(ZPO_PojazdyDokument));
            this.WidokListy.BeginSort();
            this.WidokListy.BestFitColumns();
            this.WidokListy.EndSort();
            
            return true;
        }
        
        /// <summary>
        /// Loading on Shown rather than in the constructor means the grid fills only once the
        /// window is on screen; a false result from Otworz would close the window.
        /// </summary>
        private void ZPO_PojazdyLista_Okno_Shown(object sender, EventArgs e)
        {
            bool status=this.Otworz();
            if (status==false)
            {
                this.Close();
            }
        }
        
        /// <summary>
        /// Builds a fresh collection rather than reloading the old one, so the grid rebinds.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Otworz();
        }
        
        /// <summary>
        /// Starts a new ZPO vehicle document from a template. With no reference row, a blank window
        /// opens. With a reference row that is a start-of-year balance, the first non-balance
        /// record of the window's year and the same supplier is loaded, takes over the reference's
        /// LP and Numer, is saved and opened. Any other reference row is refused with a message.
        /// Every exception ends in the "Nie można dodać dokumentu." message.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DarUnit jednostka=new DarUnit(DarUnit.TypMagazynu.ProduktyPrzemyslowe);
                ZPO_PojazdyDokument zpo=new ZPO_PojazdyDokument(jednostka);
                // Shows the update panel for the template's year, read from RPW.ChkData["Rok"], or
                // -1 when that key is missing.
                Program.PokazPanelAktualizacji(zpo.RPW.ChkData.ContainsKey("Rok")?(Int32)zpo.RPW.ChkData["Rok"]:-1);
                ZPO_PojazdyDokument_Okno okno=new ZPO_PojazdyDokument_Okno();
                okno.Wzorzec=zpo;
                okno.jednostka=jednostka;
                // The template joins the open-document list before the window is shown.
                lista_dokumentow.Add(zpo);
                okno.lista_dokumentow=lista_dokumentow;
                // The focused row is the default reference; GetRow returns null for a handle that
                // is not a data row, so dokument can end up null.
                ZPO_PojazdyDokument dokument=(ZPO_PojazdyDokument)this.WidokListy.GetRow(this.WidokListy.FocusedRowHandle);
                // GetSelectedRows returns int handles, so the first selected row is taken and the
                // loop exits. Its LP is mapped back through ZnajdzWiersz, and with duplicate LPs
                // that resolves to the first row carrying it.
                foreach(object o in this.WidokListy.GetSelectedRows())
                {
                    if (o is Int32)
                    {
                        int i=Convert.ToInt32(this.WidokListy.GetRowCellValue((int)o, this.ZPO_PojazdyLista_Okno_Numer));
                        dokument=(ZPO_PojazdyDokument)this.WidokListy.GetRow(this.ZnajdzWiersz(i));
                        break;
                    }
                    else
                    {
                        break;
                    }
                }
                if (dokument!=null)
                {
                    if (dokument.SaldoNaPoczatekRoku==true)
                    {
                        ZPO_PojazdyDokument dokument2;
                        okno.SumujSaldo.Checked=false;
                        // A null supplier needs an "is null" test, because "= ?" with a null
                        // parameter matches no row in SQL. FirstOrDefault gives null when no
                        // record matches, and the assignments below then throw into the catch.
                        if (dokument.FkDostawcaIdOsFizycznej==null)
                            dokument2=jednostka.Pojazdy_ZPO.GetObjectsFromQuery(new Query("select top 1 * from ZPO_Pojazdy where Rok=? and (Saldo<>1) and FkDostawcaIdOsFizycznej is null", okno.Rok.Value 
                        )).FirstOrDefault();
                        else
                            dokument2=jednostka.Pojazdy_ZPO.GetObjectsFromQuery(new Query("select top 1 * from ZPO_Pojazdy where Rok=? and (Saldo<>1) and FkDostawcaIdOsFizycznej=?", okno.Rok.Value, dokument.FkDostawcaIdOsFizycznej)).FirstOrDefault();
                        // The loaded record takes the reference's LP and Numer and a single-space
                        // comment, and it is saved before the window opens.
                        dokument2.LP=dokument.LP;
                        dokument2.Numer=dokument.Numer;
                        dokument2.Komentarz=" ";
                        dokument2.Save();
                        okno.Dokument=dokument2;
                        okno.RefreshData=dokument2;
                        // BeginUpdate/EndUpdate keep the grid from repainting while the collection
                        // reloads and focus moves to the record's LP.
                        this.Lista.BeginUpdate();
                        ((XPCollection)this.Lista.DataSource).Reload();
                        this.WidokListy.FocusedRowHandle=this.ZnajdzWiersz(dokument2.LP);
                        this.WidokListy.RefreshData();
                        this.Lista.EndUpdate();
                        // In this path closing the window only refreshes the view and hides the
                        // update panel; the collection itself is not reloaded.
                        okno.FormClosing+=delegate
                        {
                            this.Lista.BeginUpdate();
                            this.WidokListy.RefreshData();
                            this.Lista.EndUpdate();
                            Program.PokazPanelAktualizacji();
                        };
                        // Recalculation runs before the window is shown, so it opens with computed
                        // values.
                        okno.Przelicz();
                        okno.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Nie można dodać dokumentu.\nDokument musi opisywać saldo na początek roku.", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Program.PokazPanelAktualizacji();
                        return;
                    }
                }
                else
                {
                    // Show is modeless, so subscribing to FormClosing just after it still catches
                    // the close. On closing the collection reloads and focus goes to the row whose
                    // LP equals jednostka.ZPO_PojazdyDokument.
                    okno.Show();
                    okno.FormClosing+=delegate
                    {
                        this.Lista.BeginUpdate();
                        ((XPCollection)this.Lista.DataSource).Reload();
                        this.WidokListy.FocusedRowHandle=this.ZnajdzWiersz(jednostka.ZPO_PojazdyDokument);
                        this.WidokListy.RefreshData();
                        this.Lista.EndUpdate();
                        Program.PokazPanelAktualizacji();
                    };
                    okno.SumujSaldo.Checked=false;
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nie można dodać dokumentu.", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        /// <summary>
        /// Opens the focused document, or the first selected one resolved by LP, for editing. It
        /// returns when there is none. If the document's Oid is already in lista_dokumentow, the
        /// new window is discarded and a warning is shown. Otherwise the document is added to the
        /// list and the window opens with SumujSaldo unchecked. When it closes, the collection
        /// reloads and the row with the same LP is focused.
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZPO_PojazdyDokument dokument=(ZPO_PojazdyDokument)this.WidokListy.GetRow(this.WidokListy.FocusedRowHandle);
            foreach(object o in this.WidokListy.GetSelectedRows())
            {
                if (o is Int32)
                {
                    int i=Convert.ToInt32(this.WidokListy.GetRowCellValue((int)o, this.ZPO_PojazdyLista_Okno_Numer));
                    dokument=(ZPO_PojazdyDokument)this.WidokListy.GetRow(this.ZnajdzWiersz(i));
                    break;
                }
                else
                {
                    break;
                }
            }
            if (dokument==null)
                return;
            // Errors from building or showing the window end in the "Nie można wyświetlić
            // dokumentu." message.
            try
            {
                DarUnit jednostka=new DarUnit(DarUnit.TypMagazynu.ProduktyPrzemyslowe);
                ZPO_PojazdyDokument_Okno okno=new ZPO_PojazdyDokument_Okno();
                foreach(ZPO_PojazdyDokument d in lista_dokumentow)
                {
                    // Open documents are matched by Oid, so a second window on the same record is
                    // not created.
                    if (d.Oid==dokument.Oid)
                    {
                        okno.Dispose();
                        okno.Focus();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Ten dokument jest już otwarty.", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                        
                    }
                }
                lista_dokumentow.Add(dokument);
                okno.Dokument=dokument;
                okno.jednostka=jednostka;
                okno.SumujSaldo.Checked=false;
                okno.lista_dokumentow=lista_dokumentow;
                okno.Show();
                // SumujSaldo is cleared again after Show, which runs the window's load handling,
                // so the box ends unchecked whatever that handling set.
                okno.SumujSaldo.Checked=false;
                okno.FormClosed+=delegate
                {
                    this.Lista.BeginUpdate();
                    ((XPCollection)this.Lista.DataSource).Reload();
                    this.WidokListy.FocusedRowHandle=this.ZnajdzWiersz(dokument.LP);
                    this.WidokListy.RefreshData();
                    this.Lista.EndUpdate();
                    Program.PokazPanelAktualizacji();
                };
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nie można wyświetlić dokumentu.", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        /// <summary>
        /// Same opening rules as Modyfikuj, with three differences. The row is taken from focus or
        /// selection, not from a hit test. The window recalculates right after Show. The reload is
        /// tied to FormClosing, and SumujSaldo is left untouched.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            ZPO_PojazdyDokument dokument=(ZPO_PojazdyDokument)this.WidokListy.GetRow(this.WidokListy.FocusedRowHandle);
            foreach(object o in this.WidokListy.GetSelectedRows())
            {
                if (o is Int32)
                {
                    int i=Convert.ToInt32(this.WidokListy.GetRowCellValue((int)o, this.ZPO_PojazdyLista_Okno_Numer));
                    dokument=(ZPO_PojazdyDokument)this.WidokListy.GetRow(this.ZnajdzWiersz(i));
                    break;
                }
                else
                {
                    break;
                }
            }
            if (dokument==null)
                return;
            try
            {
                DarUnit jednostka=new DarUnit(DarUnit.TypMagazynu.ProduktyPrzemyslowe);
                ZPO_PojazdyDokument_Okno okno=new ZPO_PojazdyDokument_Okno();
                foreach(ZPO_PojazdyDokument d in lista_dokumentow)
                {
                    if (d.Oid==dokument.Oid)
                    {
                        okno.Dispose();
                        okno.Focus();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Ten dokument jest już otwarty.", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                        
                    }
                }
                lista_dokumentow.Add(dokument);
                okno.Dokument=dokument;
                okno.jednostka=jednostka;
                okno.lista_dokumentow=lista_dokumentow;
                okno.Show();
                okno.Przelicz();
                okno.FormClosing+=delegate
                {
                    this.Lista.BeginUpdate();
                    ((XPCollection)this.Lista.DataSource).Reload();
                    this.WidokListy.FocusedRowHandle=this.ZnajdzWiersz(dokument.LP);
                    this.WidokListy.RefreshData();
                    this.Lista.EndUpdate();
                    Program.PokazPanelAktualizacji();
                };
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nie można wyświetlić dokumentu.", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        /// <summary>
        /// Deletes one document: the first selected row resolved by LP, or else the focused row. It
        /// asks Yes/No first and reloads the collection after Delete. With no document it shows an
        /// error instead.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZPO_PojazdyDokument dokument=((ZPO_PojazdyDokument)this.WidokListy.GetRow(this.WidokListy.FocusedRowHandle));
            foreach(object o in this.WidokListy.GetSelectedRows())
            {
                if (o is Int32)
                {
                    int i=Convert.ToInt32(this.WidokListy.GetRowCellValue((int)o, this.ZPO_PojazdyLista_Okno_Numer));
                    dokument=(ZPO_PojazdyDokument)this.WidokListy.GetRow(this.ZnajdzWiersz(i));
                    break;
                }
                else
                {
                    break;
                }
            }
            if (dokument!=null)
            {
                // Both sides are converted to int, so the dialog result is compared as a number.
                if (Convert.ToInt32(DevExpress.XtraEditors.XtraMessageBox.Show("Czy usunąć ten dokument ?", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.YesNo, MessageBoxIcon.Question))==Convert.ToInt32(DialogResult.Yes))
                {
                    dokument.Delete();
                    ((XPCollection)this.Lista.DataSource).Reload();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Wybierz dokument lub zaznacz wybory.", "Zaległe rozliczenia ZPO - pojazdy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Row colours depend on the Blokada column: an empty string gives white, "Jest" gives
        /// orange, any other value gives red. Rows whose Wybrana_1 is "Tak" are bold. The whole
        /// body sits in try/catch, so a null cell value, whose Equals call throws, leaves the row
        /// with its default style.
        /// </summary>
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (this.WidokListy.GetRowCellValue(e.RowHandle, ZPO_Dokument.ColumnEditName.Blokada).Equals(""))
                {
                    e.Appearance.BackColor=Color.White;
                }
                else
                {
                    e.Appearance.BackColor=Color.Red;
                }
                // Checked after the empty/red test, so orange overrides the red for "Jest".
                if (this.WidokListy.GetRowCellValue(e.RowHandle, ZPO_Dokument.ColumnEditName.Blokada).Equals("Jest"))
                {
                    e.Appearance.BackColor=Color.Orange;
                }
                if(ZPO_Dokument.ColumnEditName.Wybrana_1!=null)
                if (this.WidokListy.GetRowCellValue(e.RowHandle, ZPO_Dokument.ColumnEditName.Wybrana_1).Equals("Tak"))
                {
                    // The bold font is derived from the row's current font, so its family and size
                    // are kept.
                    Font currentFont=e.Appearance.Font;
                    {
                        e.Appearance.Font=new Font(currentFont, FontStyle.Bold);
                    }
                }
                
            }
            catch
            {}
        }
        
        /// <summary>
        /// Scans data rows 0..DataRowCount-1 for the first whose "Numer" (LP) column converts to
        /// id_dokumentu, returning its handle, or -1 when none matches. With rows of LP 3, 7 and 9,
        /// asking for 7 returns 1. Convert.ToInt32 turns a null cell into 0, so such a row matches
        /// an id of 0.
        /// </summary>
        private int ZnajdzWiersz(int id_dokumentu)
        {
            for (int k=0; k<this.WidokListy.DataRowCount; k++)
            {
                if (id_dokumentu==Convert.ToInt32(this.WidokListy.GetRowCellValue(k, this.ZPO_PojazdyLista_Okno_Numer)))
                {
                    return k;
                }
            }
            return -1;
        }
        
        /// <summary>
        /// Sets the flag keyed by the button tooltip's text on the bound collection. If that text
        /// cannot be read, the key stays "ZRU". Unlike the WZ list, the grid is not reloaded
        /// afterwards.
        /// </summary>
        private void PrzyciskUstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.Utils.ToolTipItem opis=new DevExpress.Utils.ToolTipItem();
            opis.Text="ZRU";
            try
            {
                opis.Text=(e.Item.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text;
            }
            catch
            {}
            Program.OdswiezListeWybor(this.Lista.DataSource as XPCollection, opis.Text, true);
        }
        
        /// <summary>
        /// Counterpart of the set-flag button, calling OdswiezListeWybor2 with false and the same
        /// "ZRU" fallback key.
        /// </summary>
        private void PrzyciskUsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.Utils.ToolTipItem opis = new DevExpress.Utils.ToolTipItem();
            opis.Text = "ZRU";
            try
            {
                opis.Text = (e.Item.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text;
            }
            catch
            { }
            Program.OdswiezListeWybor2(this.Lista.DataSource as XPCollection, opis.Text, false);
        }

        /// <summary>
        /// Disposes the container, and with it PaskiNarzedzi, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form without a data source, which Otworz attaches on Shown. Bar item Ids run
        /// from 0 to 5 with MaxItemId 6, so a new item needs Id 6 and a raised MaxItemId. Both flag
        /// buttons carry the tooltip text "ZRU".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ZPO_PojazdyLista_Okno_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZPO_PojazdyLista_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZPO_PojazdyLista_Okno_Rok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZPO_PojazdyLista_Okno_MasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZPO_PojazdyLista_Okno_NazwaOdzyskujacego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunFlage = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 24);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(884, 437);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ZPO_PojazdyLista_Okno_Numer,
            this.ZPO_PojazdyLista_Okno_DataWystawienia,
            this.ZPO_PojazdyLista_Okno_Rok,
            this.ZPO_PojazdyLista_Okno_MasaOdpadow,
            this.ZPO_PojazdyLista_Okno_NazwaOdzyskujacego});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // ZPO_PojazdyLista_Okno_Numer
            // 
            this.ZPO_PojazdyLista_Okno_Numer.Caption = "Numer";
            this.ZPO_PojazdyLista_Okno_Numer.FieldName = "LP";
            this.ZPO_PojazdyLista_Okno_Numer.Name = "ZPO_PojazdyLista_Okno_Numer";
            this.ZPO_PojazdyLista_Okno_Numer.Visible = true;
            this.ZPO_PojazdyLista_Okno_Numer.VisibleIndex = 0;
            // 
            // ZPO_PojazdyLista_Okno_DataWystawienia
            // 
            this.ZPO_PojazdyLista_Okno_DataWystawienia.Caption = "Data wystawienia";
            this.ZPO_PojazdyLista_Okno_DataWystawienia.FieldName = "DataWystawienia";
            this.ZPO_PojazdyLista_Okno_DataWystawienia.Name = "ZPO_PojazdyLista_Okno_DataWystawienia";
            this.ZPO_PojazdyLista_Okno_DataWystawienia.Visible = true;
            this.ZPO_PojazdyLista_Okno_DataWystawienia.VisibleIndex = 1;
            // 
            // ZPO_PojazdyLista_Okno_Rok
            // 
            this.ZPO_PojazdyLista_Okno_Rok.Caption = "Rok";
            this.ZPO_PojazdyLista_Okno_Rok.FieldName = "Rok";
            this.ZPO_PojazdyLista_Okno_Rok.Name = "ZPO_PojazdyLista_Okno_Rok";
            this.ZPO_PojazdyLista_Okno_Rok.Visible = true;
            this.ZPO_PojazdyLista_Okno_Rok.VisibleIndex = 2;
            // 
            // ZPO_PojazdyLista_Okno_MasaOdpadow
            // 
            this.ZPO_PojazdyLista_Okno_MasaOdpadow.Caption = "Masa odpadów";
            this.ZPO_PojazdyLista_Okno_MasaOdpadow.FieldName = "MasaOdpadow";
            this.ZPO_PojazdyLista_Okno_MasaOdpadow.Name = "ZPO_PojazdyLista_Okno_MasaOdpadow";
            this.ZPO_PojazdyLista_Okno_MasaOdpadow.Visible = true;
            this.ZPO_PojazdyLista_Okno_MasaOdpadow.VisibleIndex = 3;
            // 
            // ZPO_PojazdyLista_Okno_NazwaOdzyskujacego
            // 
            this.ZPO_PojazdyLista_Okno_NazwaOdzyskujacego.Caption = "Nazwa odzyskującego";
            this.ZPO_PojazdyLista_Okno_NazwaOdzyskujacego.FieldName = "NazwaOdzyskujacego";
            this.ZPO_PojazdyLista_Okno_NazwaOdzyskujacego.Name = "ZPO_PojazdyLista_Okno_NazwaOdzyskujacego";
            this.ZPO_PojazdyLista_Okno_NazwaOdzyskujacego.Visible = true;
            this.ZPO_PojazdyLista_Okno_NazwaOdzyskujacego.VisibleIndex = 4;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.PrzyciskUstawFlage,
            this.PrzyciskUsunFlage});
            this.PaskiNarzedzi.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUstawFlage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunFlage)});
            this.bar1.Text = "Narzędzia";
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
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // PrzyciskUstawFlage
            // 
            this.PrzyciskUstawFlage.Caption = "Ustaw flagę";
            this.PrzyciskUstawFlage.Id = 4;
            this.PrzyciskUstawFlage.Name = "PrzyciskUstawFlage";
            toolTipItem1.Text = "ZRU";
            superToolTip1.Items.Add(toolTipItem1);
            this.PrzyciskUstawFlage.SuperTip = superToolTip1;
            this.PrzyciskUstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUstawFlage_ItemClick);
            // 
            // PrzyciskUsunFlage
            // 
            this.PrzyciskUsunFlage.Caption = "Usuń flagę";
            this.PrzyciskUsunFlage.Id = 5;
            this.PrzyciskUsunFlage.Name = "PrzyciskUsunFlage";
            toolTipItem2.Text = "ZRU";
            superToolTip2.Items.Add(toolTipItem2);
            this.PrzyciskUsunFlage.SuperTip = superToolTip2;
            this.PrzyciskUsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunFlage_ItemClick);
            // 
            // ZPO_PojazdyLista_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZPO_PojazdyLista_Okno";
            this.Text = "Zaległe rozliczenia ZPO - pojazdy";
            this.Shown += new System.EventHandler(this.ZPO_PojazdyLista_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    
    
    
    
    
    
    
    
    
    
    /// <summary>
    /// Modal dialog for one ZPO vehicle position: a waste code, a recovery method and a mass in
    /// kilograms. The code is set either through the link, which opens KodOdpadu_Okno, or by typing
    /// six characters into the search box. The recovery-method list fills on Shown. OK checks that
    /// a code and a method are present before closing with DialogResult.OK.
    /// </summary>
    public class ZPO_PojazdyPozycja_Okno:XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.ComboBoxEdit MetodaOdzysku;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The entered value is treated as kilograms; masa_EditValueChanging shows it converted to
        /// megagrams beside the box.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit masa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl Etykieta_MasaMg;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// EditValue holds the chosen code in "xx xx xx" form; Tag may hold a PozycjaD whose full
        /// description is passed on to the code-picking window.
        /// </summary>
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        /// <summary>
        /// MaxLength 8 leaves room for a spaced code, but only a trimmed text of exactly 6
        /// characters triggers the search.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Szukaj;
        private DevExpress.XtraRichEdit.RichEditControl KodOdpadu_Info;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        
        public ZPO_PojazdyPozycja_Okno()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Set by the caller before showing; when it is null the Shown handler stops after filling
        /// the method list.
        /// </summary>
        public ZPR_PojazdyPozycja Pozycja
        {
            get;
            set;
        }
        
        /// <summary>
        /// Puts the given name straight into the method combo's text, bypassing the list; the Shown
        /// handler uses it to preselect "ZRU".
        /// </summary>
        public void WybierzMetodeOdzysku(string nazwa)
        {
            {
                this.MetodaOdzysku.Text=nazwa;
            }
        }
        
        /// <summary>
        /// Reads the non-blocked recovery methods, sorted by Nazwa ascending and formatted with
        /// "%S1%", from a fresh DarUnit for industrial products and appends them to the combo.
        /// Items are appended, not replaced.
        /// </summary>
        private void TworzMetody()
        {
            ZPO_MetodaOdzyskuNazwa[] listaNazwMetodOdzysku=new DarUnit(DarUnit.TypMagazynu.ProduktyPrzemyslowe).ZPO_MetodyOdzysku.GetObjectsFormat(CriteriaOperator.Parse("Blokada=?", false), new Sort(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending)), "%S1%");
            foreach(var item in listaNazwMetodOdzysku)
            {
                this.MetodaOdzysku.Properties.Items.Add(item);
            }
        }
        
        /// <summary>
        /// Checks in order that the code link has a value, that this value is not blank, and that a
        /// method is chosen. Each failure shows its message and keeps the dialog open. Mass is not
        /// checked.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (this.Link_WybierzKodOdpadu.EditValue==null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Prośba o wybór kodu odpadu.", "ZPO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (((string)this.Link_WybierzKodOdpadu.EditValue).Trim().Equals(""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Prośba o wybór kodu odpadu.", "ZPO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.MetodaOdzysku.Text.Trim().Equals(""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Prośba o wybór metody odzysku.", "ZPO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult on a modal form ends ShowDialog with OK.
            this.DialogResult=DialogResult.OK;
            this.Close();
        }
        
        /// <summary>
        /// The method list is filled on every Shown, before the Pozycja check. When Pozycja is set
        /// and Program.ZPO_PojazdyUzywajTytuleZRU is true, "ZRU" is preselected.
        /// </summary>
        private void ZPO_PojazdyPozycja_Okno_Shown(object sender, EventArgs e)
        {
            this.TworzMetody();
            if (this.Pozycja==null)
            {
                return;
            }
            if (Program.ZPO_PojazdyUzywajTytuleZRU==true)
            {
                this.WybierzMetodeOdzysku("ZRU");
            }
        }
        
        /// <summary>
        /// Updates the label while the value is still changing, dividing kilograms by 1000 and
        /// formatting with n4 in Polish culture. Typing 1250 gives "= 1,2500 [Mg] ". A null new
        /// value converts to 0.
        /// </summary>
        private void masa_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            this.Etykieta_MasaMg.Text="= "+((Convert.ToDecimal(e.NewValue)/1000.0M).ToString("n4", Program.FormatKulturyPolskiej))+" [Mg] ";
            this.Etykieta_MasaMg.Appearance.ForeColor=Color.Blue;
            this.Etykieta_MasaMg.Appearance.FontSizeDelta=4;
        }
        
        /// <summary>
        /// Opens the code picker instead of the hyperlink's default action, which e.Handled = true
        /// suppresses. Code 200100, written with or without spaces, is refused with an information
        /// message. Otherwise the picker opens modally, and a non-empty returned code replaces the
        /// link value and the description text. The Tag is not changed here.
        /// </summary>
        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.Handled=true;
            if (Convert.ToString(this.Link_WybierzKodOdpadu.EditValue).ToLower().Equals("200100")==true || Convert.ToString(this.Link_WybierzKodOdpadu.EditValue).ToLower().Equals("20 01 00")==true)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Ten kod odpadu został wyłączony z ewidencji od 2014-10-10.", "Kody odpadów", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            KodOdpadu_Okno okno=new KodOdpadu_Okno();
            // The picker receives the full description stored in the Tag, or null when the Tag
            // holds no PozycjaD.
            okno.LinkDoPozycji=(this.Link_WybierzKodOdpadu.Tag as PozycjaD)?.PelnyOpis;
            okno.ShowDialog();
            if (okno.KodOdpadu!="")
            {
                this.Link_WybierzKodOdpadu.EditValue=okno.KodOdpadu;
                this.KodOdpadu_Info.Text=okno.KodOdpadu_Info.Text;
            }
        }
        
        /// <summary>
        /// Fills the code from the search box once its trimmed text is exactly 6 characters, such
        /// as "160104"; a spaced entry like "16 01 04" has 8 and is ignored. The code 200100 is
        /// refused with a message. Any other six characters are split into "16 01 04" form and
        /// looked up in Program.Odpady_Kody. The first match sets the link value and a new Tag and
        /// clears the description. No match leaves everything as it was.
        /// </summary>
        private void KodOdpadu_Szukaj_TextChanged(object sender, EventArgs e)
        {
            if (this.KodOdpadu_Szukaj.Text.Trim().Length==6)
            {
                if (this.KodOdpadu_Szukaj.Text.Trim().Equals("200100")==true || this.KodOdpadu_Szukaj.Text.Trim().Equals("200 100")==true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Ten kod odpadu został wyłączony z ewidencji od 2014-10-10.", "Kody odpadów", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Characters are split as two, two and two and joined with spaces to match the
                // stored Kod format; they are not checked to be digits.
                string szukany_kod=this.KodOdpadu_Szukaj.Text.Trim().Substring(0, 2)+" "+this.KodOdpadu_Szukaj.Text.Trim().Substring(2, 2)+" "+this.KodOdpadu_Szukaj.Text.Trim().Substring(4, 2);
                var odpadyLista=Program.Odpady_Kody.Where(odpad => odpad.Kod.Equals(szukany_kod));
                if (odpadyLista.Any()==true)
                {
                    OdpadKod nalezyDoNazwy=odpadyLista.First();
                    this.Link_WybierzKodOdpadu.EditValue=szukany_kod;
                    // The catalogue's NazwaPelna is stored as both the full and the short
                    // description of the Tag.
                    this.Link_WybierzKodOdpadu.Tag=new PozycjaD(nalezyDoNazwy.Nazwa, nalezyDoNazwy.NazwaPelna, nalezyDoNazwy.NazwaPelna);
                    this.KodOdpadu_Info.Text="";
                }
            }
        }

        /// <summary>
        /// Disposes the container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog. AcceptButton is OK, so Enter runs the validation. CancelButton is
        /// Anuluj, whose DialogResult Cancel closes the dialog without checks. The form is a fixed
        /// dialog centred on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Link_WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.KodOdpadu_Szukaj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.KodOdpadu_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.MetodaOdzysku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.masa = new DevExpress.XtraEditors.CalcEdit();
            this.Etykieta_MasaMg = new DevExpress.XtraEditors.LabelControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Link_WybierzKodOdpadu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodOdpadu_Szukaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetodaOdzysku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.Link_WybierzKodOdpadu);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.KodOdpadu_Szukaj);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.KodOdpadu_Info);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.MetodaOdzysku);
            this.groupControl1.Controls.Add(this.masa);
            this.groupControl1.Controls.Add(this.Etykieta_MasaMg);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(560, 300);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Pozycja";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kod odpadu:";
            // 
            // Link_WybierzKodOdpadu
            // 
            this.Link_WybierzKodOdpadu.Location = new System.Drawing.Point(130, 33);
            this.Link_WybierzKodOdpadu.Name = "Link_WybierzKodOdpadu";
            this.Link_WybierzKodOdpadu.Properties.NullText = "Wybierz kod odpadu";
            this.Link_WybierzKodOdpadu.Size = new System.Drawing.Size(150, 20);
            this.Link_WybierzKodOdpadu.TabIndex = 1;
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(300, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Szukaj:";
            // 
            // KodOdpadu_Szukaj
            // 
            this.KodOdpadu_Szukaj.Location = new System.Drawing.Point(350, 33);
            this.KodOdpadu_Szukaj.Name = "KodOdpadu_Szukaj";
            this.KodOdpadu_Szukaj.Properties.MaxLength = 8;
            this.KodOdpadu_Szukaj.Size = new System.Drawing.Size(100, 20);
            this.KodOdpadu_Szukaj.TabIndex = 3;
            this.KodOdpadu_Szukaj.TextChanged += new System.EventHandler(this.KodOdpadu_Szukaj_TextChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Opis kodu:";
            // 
            // KodOdpadu_Info
            // 
            this.KodOdpadu_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.KodOdpadu_Info.Location = new System.Drawing.Point(130, 63);
            this.KodOdpadu_Info.Name = "KodOdpadu_Info";
            this.KodOdpadu_Info.ReadOnly = true;
            this.KodOdpadu_Info.Size = new System.Drawing.Size(415, 120);
            this.KodOdpadu_Info.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 198);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Metoda odzysku:";
            // 
            // MetodaOdzysku
            // 
            this.MetodaOdzysku.Location = new System.Drawing.Point(130, 195);
            this.MetodaOdzysku.Name = "MetodaOdzysku";
            this.MetodaOdzysku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MetodaOdzysku.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MetodaOdzysku.Size = new System.Drawing.Size(415, 20);
            this.MetodaOdzysku.TabIndex = 7;
            // 
            // masa
            // 
            this.masa.Location = new System.Drawing.Point(130, 230);
            this.masa.Name = "masa";
            this.masa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.masa.Size = new System.Drawing.Size(150, 20);
            this.masa.TabIndex = 8;
            this.masa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.masa_EditValueChanging);
            // 
            // Etykieta_MasaMg
            // 
            this.Etykieta_MasaMg.Location = new System.Drawing.Point(300, 233);
            this.Etykieta_MasaMg.Name = "Etykieta_MasaMg";
            this.Etykieta_MasaMg.Size = new System.Drawing.Size(40, 13);
            this.Etykieta_MasaMg.TabIndex = 9;
            this.Etykieta_MasaMg.Text = "= 0 [Mg]";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(386, 324);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(90, 25);
            this.PrzyciskOK.TabIndex = 1;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(482, 324);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(90, 25);
            this.PrzyciskAnuluj.TabIndex = 2;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // ZPO_PojazdyPozycja_Okno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZPO_PojazdyPozycja_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozycja ZPO - pojazdy";
            this.Shown += new System.EventHandler(this.ZPO_PojazdyPozycja_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.masa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetodaOdzysku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodOdpadu_Szukaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link_WybierzKodOdpadu.Properties)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.ResumeLayout(false);
        }
        //===========================================================================
        private class PozycjaD
        {
            private string nazwa;
            private string pelny_opis;
            private string skrocony_opis;
            
            /// <summary>
            /// Holder for a chosen waste code's name, full description and short description, kept
            /// in the code link's Tag. The constructor assigns all three through the properties.
            /// </summary>
            public PozycjaD(string _nazwa, string _pelny_opis, string _skrocony_opis)
            {
                this.Nazwa=_nazwa;
                this.PelnyOpis=_pelny_opis;
                this.SkroconyOpis=_skrocony_opis;
            }
            
            public string Nazwa
            {
                get
                {
                    return this.nazwa;
                }
                set
                {
                    this.nazwa=value;
                }
            }
            
            public string PelnyOpis
            {
                get
                {
                    return this.pelny_opis;
                }
                set
                {
                    this.pelny_opis=value;
                }
            }
            
            public string SkroconyOpis
            {
                get
                {
                    return this.skrocony_opis;
                }
                set
                {
                    this.skrocony_opis=value;
                }
            }
            
            /// <summary>
            /// Returns Nazwa, so wherever the object is turned into text it shows by name.
            /// </summary>
            public override string ToString()
            {
                return this.Nazwa;
            }
        }
    }
}
