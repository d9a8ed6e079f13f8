/*
 * Shows one warehouse's KPOEXP documents in a grid bound to the XPO collection Dane, and lets the
 * user issue, copy, edit, delete, flag and print them. A caller sets NazwaMagazynu (and DataOd and
 * DataDo for the date variant), then calls a display method that binds Dane to SOM2010.Sesja and
 * filters it, then calls Otworz to show the window. If no filter was set before the window
 * appears, the Shown handler falls back to WyswietlWszystkie. Menu items narrow the list through
 * Pokaz, which always keeps the warehouse condition. Issuing, editing and deleting end in Odswiez,
 * which reloads Dane and rewrites the document count in the status bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The grid lista shows Dane through the view WidokListy; InitializeComponent sets up the
    /// columns and toolbar.
    /// </summary>
    public class ListaKPOEXP_Okno : DevExpress.XtraEditors.XtraForm
    {
        // ---------- INTERFEJS KLASY -------------------------------------------
        public ListaKPOEXP_Okno()
        {
            InitializeComponent();
            // Focused cells get no appearance of their own, so only the whole focused row is
            // coloured green; flagged rows get their colour in WidokListy_RowStyle.
            WidokListy.Appearance.FocusedRow.BackColor = Color.FromArgb(181, 216, 181);
            WidokListy.OptionsSelection.EnableAppearanceFocusedCell = false;
            WidokListy.OptionsSelection.EnableAppearanceFocusedRow = true;


            // Config.Magazyn is a nullable bool and null counts as false, so the warehouse column
            // is shown only when the setting is true.
            if (SOM2010.Config.Magazyn??false)
                ListaKPOEXP_KolumnaMagazyn.Visible = true;
            else
                ListaKPOEXP_KolumnaMagazyn.Visible = false;

        }
        //-------------------------------------------------------------------------
        public string NazwaMagazynu;
        public string OpisMagazynu;
        /// <summary>
        /// DataOd and DataDo bound the Data property in WyswietlWszystkowDlaKEOAGD and go into the
        /// criteria as strings.
        /// </summary>
        public string DataOd;
        public string DataDo;
        private bool Zapisuj;

        /// <summary>
        /// The count in the status bar is Dane.Count after the reload.
        /// </summary>
        public void WyswietlWszystkie()
        {
            Dane.Session = SOM2010.Sesja;
            // This filter replaces any earlier one, so a condition chosen through Pokaz is
            // dropped.
            Dane.Filter = new DevExpress.Data.Filtering.OperandProperty(xKPOEXP.Właściwość_Magazyn) == NazwaMagazynu;
            // The sort is descending on the time-string property, so the order follows that
            // property's stored value.
            Dane.Sorting.Add(new DevExpress.Xpo.SortProperty(xKPOEXP.Właściwość_TimeStr, DevExpress.Xpo.DB.SortingDirection.Descending));
            Dane.Reload();

            LiczbaDokumentowTekst.Caption = "Liczba dokumentów: " + Dane.Count;
        }
        /// <summary>
        /// Works like WyswietlWszystkie, but the filter needs all three conditions: Data at or
        /// after DataOd, Data at or before DataDo (both ends included), and the warehouse name.
        /// </summary>
        public void WyswietlWszystkowDlaKEOAGD()
        {
            DevExpress.Data.Filtering.CriteriaOperator filtragrida = new DevExpress.Data.Filtering.GroupOperator()
                { OperatorType = DevExpress.Data.Filtering.GroupOperatorType.And,
                    Operands = { new DevExpress.Data.Filtering.OperandProperty("Data") >= DataOd, new DevExpress.Data.Filtering.OperandProperty("Data") <= DataDo       ,  new DevExpress.Data.Filtering.OperandProperty(xKPOEXP.Właściwość_Magazyn) == NazwaMagazynu                 } };

            
          
            Dane.Session = SOM2010.Sesja;
            Dane.Filter = filtragrida;
            Dane.Sorting.Add(new DevExpress.Xpo.SortProperty(xKPOEXP.Właściwość_TimeStr, DevExpress.Xpo.DB.SortingDirection.Descending));
            Dane.Reload();

            LiczbaDokumentowTekst.Caption = "Liczba dokumentów: " + Dane.Count;
        }


        /// <summary>
        /// Dane.Session must already be set by a display method, because connectivity is checked on
        /// it. When it is connected, the window opens maximized and non-modal. Otherwise only a
        /// console line carrying the form's Tag is written, and the window stays hidden.
        /// </summary>
        public void Otworz()
        {
            if (Dane.Session.IsConnected == true)
            {
                this.WindowState = FormWindowState.Maximized;
                this.Show();
            }
            else
            {
                Console.WriteLine(this.Tag + " Problem z połączeniami");
            }
        }


        /// <summary>After a confirmation the focused document is deleted with its lines.</summary>
        private void UsunDokument()
        {
            // Nothing happens when no document row is focused.
            if (!(WidokListy.GetFocusedRow() is xKPOEXP xDokument)) return;
            if (DarDialogBox.PokazPytanieTakNie("Czy na pewno usunąć dokument nr " + xDokument.Numer + "?") != DialogResult.Yes) return;
            // ToList copies the waste and equipment lines into lists before they are deleted, so
            // the collections are not walked while they change; the lines go before the header.
            Dane.Session.Delete(xDokument.Odpady.ToList());
            Dane.Session.Delete(xDokument.Sprzet.ToList());
            xDokument.Delete();
            // CommitChanges is called only when the session is a UnitOfWork; with any other
            // session type no commit is made here.
            if (Dane.Session is UnitOfWork Jednostka) Jednostka.CommitChanges();
            Odswiez();
        }

        /// <summary>The focused document in its window.</summary>
        private void ModyfikujDokument()
        {
            if (!(WidokListy.GetFocusedRow() is xKPOEXP xDokument)) return;
            // The edit helper gets the grid and Dane as well as the document; the list is read
            // again afterwards whatever the dialog's result.
            MetodyPomocnicze.OtworzOknoEdytujDialog(new KPOEXP_Okno { xModel = xDokument }, xDokument, lista, Dane);
            Odswiez();
        }

        /// <summary>A new document of today in this list's warehouse, in its window.</summary>
        public void WystawDokument()
        {
            // The document is created in Dane's session, the same one that holds the listed
            // documents.
            Wystaw(new xKPOEXP(Dane.Session) { DataWystawienia = DateTime.Today });
        }

        /// <summary>The new document, in the list's warehouse, edited in its window; the list is read again after OK.</summary>
        private void Wystaw(xKPOEXP xDokument)
        {
            // The warehouse is looked up by name in the same session. With no NazwaMagazynu the
            // document keeps the warehouse it came with. A name with no match sets the warehouse
            // to null.
            if (NazwaMagazynu != null) xDokument.Magazyn = Dane.Session.FindObject<Magazyn>(new DevExpress.Data.Filtering.BinaryOperator("NazwaMagazynu", NazwaMagazynu));
            MetodyPomocnicze.OtworzOknoDodajDialog(new KPOEXP_Okno { xModel = xDokument }, lista, Dane);
            Odswiez();
        }

        /// <summary>Shows this warehouse's documents that meet the condition (all with none), newest first.</summary>
        private void Pokaz(DevExpress.Data.Filtering.CriteriaOperator Warunek)
        {
            // The session is set again, so Pokaz also works before any display method has run.
            Dane.Session = SOM2010.Sesja;
            // CriteriaOperator.And skips a null operand, so Pokaz(null) keeps only the warehouse
            // condition; Pokaz with Typ = 1 lists this warehouse's documents of type 1.
            Dane.Filter = DevExpress.Data.Filtering.CriteriaOperator.And(new DevExpress.Data.Filtering.OperandProperty(xKPOEXP.Właściwość_Magazyn) == NazwaMagazynu, Warunek);
            Odswiez();
        }

        /// <summary>The documents read again, with their number in the status bar.</summary>
        private void Odswiez()
        {
            Dane.Reload();
            // The grid is redrawn from the reloaded collection, and the caption then uses the new
            // count, e.g. "Liczba dokumentów: 12".
            lista.RefreshDataSource();
            LiczbaDokumentowTekst.Caption = "Liczba dokumentów: " + Dane.Count;
        }

        /// <summary>The selected documents get the flag (1) or lose it (0).</summary>
        private void UstawFlage(int Flaga)
        {
            // Every selected row is changed, not just the focused one; rows whose object is not an
            // xKPOEXP are skipped.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is xKPOEXP xDokument)
                {
                    xDokument.Flaga = Flaga;
                    xDokument.Save();
                }
            if (Dane.Session is UnitOfWork Jednostka) Jednostka.CommitChanges();
            // The grid is only redrawn, not reloaded, since the changed objects are the ones
            // already in Dane; the row colour then follows the new flag through
            // WidokListy_RowStyle.
            lista.RefreshDataSource();
        }

        private void PrzyciskWystawDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WystawDokument();
        }
        private void PrzyciskUsunDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UsunDokument();
        }

        private void PrzyciskModyfikujDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ModyfikujDokument();
        }

        private void lista_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void lista_DoubleClick(object sender, EventArgs e)
        {
            ModyfikujDokument();
        }

        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {

        }
      
        /// <summary>
        /// The three display items differ only in the extra condition on Typ; each keeps the
        /// warehouse condition that Pokaz adds.
        /// </summary>
        private void MenuWyswietlPrzyjecia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pokaz(new DevExpress.Data.Filtering.BinaryOperator("Typ", 0));
        }

        private void MenuWyswietlPrzekazania_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pokaz(new DevExpress.Data.Filtering.BinaryOperator("Typ", 1));
        }

        private void MenuWyswietlWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pokaz(null);
        }

        private void PrzyciskOdśwież_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Odswiez();
        }

        /// <summary>Today's documents.</summary>
        private void MenuWyswietlData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The range runs from today's midnight up to, but not including, tomorrow's, so a
            // document issued at any time today matches.
            Pokaz(DevExpress.Data.Filtering.CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", DateTime.Today, DateTime.Today.AddDays(1)));
        }

        /// <summary>The focused document's printout.</summary>
        public void Drukuj(bool podglad)
        {
            (WidokListy.GetFocusedRow() as xKPOEXP)?.Drukuj(podglad);
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        /// <summary>A new document of today with the focused one's type, parties, waste, mass, KEO card and comment.</summary>
        private void PrzyciskWystawKopie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is copied unless a document is focused. Fields not listed, such as the
            // number, the warehouse and the lines, are not copied; Wystaw then puts the copy in
            // this list's warehouse.
            if (!(WidokListy.GetFocusedRow() is xKPOEXP d)) return;
            Wystaw(new xKPOEXP(Dane.Session) { DataWystawienia = DateTime.Today, Typ = d.Typ, Przekazujacy = d.Przekazujacy, Przejmujacy = d.Przejmujacy, Transportujacy = d.Transportujacy,
                KodOdpadu = d.KodOdpadu, RodzajOdpadu = d.RodzajOdpadu, MasaOdpadow = d.MasaOdpadow, KEO = d.KEO, Komentarz = d.Komentarz, Oddzial = d.Oddzial });
        }

        /// <summary>The stock entries (waste receipts) of the focused document.</summary>
        private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is xKPOEXP xDokument)) return;
            using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
            {
                // Entries are matched on the document's Id and the KPOEXP document type, so
                // receipts of other document kinds that share the Id are left out; the dialog is
                // modal and is disposed when closed.
                xLista.Otworz(new XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(Dane.Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", xDokument.Id, (int)Allemex.Dodatki.TypDokumentu.KPOEXP)));
                xLista.ShowDialog(this);
            }
        }

        /// <summary>The RW operations on waste, as the PWO list shows them.</summary>
        private void MenuSpecjalne_OperacjeRWOdpady_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other special item, this one needs no focused document.
            using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
            {
                xLista.Otworz(1);
                xLista.ShowDialog(this);
            }
        }

        private void PrzyciskUstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The value 1 sets the flag and 0 clears it; RowStyle treats any nonzero value as
            // flagged.
            UstawFlage(1);
        }

        private void PrzyciskUsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawFlage(0);
        }

        /// <summary>A flagged document's row is shown in the flag's colour.</summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Any nonzero flag, not only 1, gives the pink background; rows with flag 0 keep the
            // grid's default look.
            if (WidokListy.GetRow(e.RowHandle) is xKPOEXP xDokument && xDokument.Flaga != 0)
                e.Appearance.BackColor = Color.FromArgb(255, 200, 200);
        }

        private void ListaKPOEXP_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>A list that no display method filled yet shows its warehouse's documents.</summary>
        private void ListaKPOEXP_Okno_Shown(object sender, EventArgs e)
        {
            // A filter set by a display method or Pokaz before the window appeared is kept; only
            // an unfiltered list is filled here.
            if (ReferenceEquals(Dane.Filter, null)) WyswietlWszystkie();
        }

        //-------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawKopie;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujDokument;
        /// <summary>
        /// The Wyświetl submenu, holding the four display choices.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietlPrzyjecia;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietlPrzekazania;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietlWszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietlData;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdśwież;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUstawFlage;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunFlage;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        /// <summary>
        /// The Specjalne submenu, holding the two stock-operation lists.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OperacjeRWOdpady;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Status-bar text, rewritten with the document count after each reload.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem LiczbaDokumentowTekst;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private System.Windows.Forms.ColorDialog OknoWyborKoloru;
        private DevExpress.XtraGrid.GridControl lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaNumerPowiazanego;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaMasaPrzyjetych;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaMasaPrzekazanych;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaPrzekazujacy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_Przejmujacy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaTransportujacy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKPOEXP_KolumnaKosztMagazynowy;
        /// <summary>
        /// The XPO collection of xKPOEXP behind the grid; its Session and Filter are set at run
        /// time by the display methods and Pokaz.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// The Flagi submenu, holding the set-flag and clear-flag items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem3;

        /// <summary>
        /// The components container holds the bar manager and Dane, so they are disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the status bar holding the document count, and the grid bound to
        /// Dane with its thirteen columns, and wires the buttons, menu items and form events to
        /// their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskWystawDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskWystawKopie = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikujDokument = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietlPrzyjecia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietlPrzekazania = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietlWszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietlData = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdśwież = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_OperacjeRWOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.LiczbaDokumentowTekst = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.OknoWyborKoloru = new System.Windows.Forms.ColorDialog();
            this.lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaKPOEXP_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaNumerPowiazanego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaMasaPrzyjetych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaMasaPrzekazanych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaPrzekazujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_Przejmujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaTransportujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKPOEXP_KolumnaKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskWystawDokument, this.PrzyciskWystawKopie, this.PrzyciskUsunDokument, this.PrzyciskModyfikujDokument,
                this.barSubItem1, this.MenuWyswietlPrzyjecia, this.MenuWyswietlPrzekazania, this.MenuWyswietlWszystkie, this.MenuWyswietlData,
                this.PrzyciskOdśwież, this.PrzyciskUstawFlage, this.PrzyciskUsunFlage, this.PrzyciskPodgladWydruku, this.PrzyciskDrukuj,
                this.barSubItem2, this.MenuSpecjalne_OperacjeMagazynowe, this.MenuSpecjalne_OperacjeRWOdpady, this.barSubItem3,
                this.barStaticItem1, this.LiczbaDokumentowTekst, this.barButtonItem3 });
            this.PaskiNarzedzi.MaxItemId = 21;
            this.PaskiNarzedzi.StatusBar = this.bar2;
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawKopie),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdśwież),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2) });
            this.bar1.Text = "Narzędzia";
            // bar2
            this.bar2.BarName = "Pasek stanu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.LiczbaDokumentowTekst) });
            this.bar2.Text = "Pasek stanu";
            // przyciski
            this.PrzyciskWystawDokument.Caption = "Wystaw dokument";
            this.PrzyciskWystawDokument.Id = 0;
            this.PrzyciskWystawDokument.Name = "PrzyciskWystawDokument";
            this.PrzyciskWystawDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawDokument_ItemClick);
            this.PrzyciskWystawKopie.Caption = "Wystaw kopię";
            this.PrzyciskWystawKopie.Id = 1;
            this.PrzyciskWystawKopie.Name = "PrzyciskWystawKopie";
            this.PrzyciskWystawKopie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawKopie_ItemClick);
            this.PrzyciskUsunDokument.Caption = "Usuń dokument";
            this.PrzyciskUsunDokument.Id = 2;
            this.PrzyciskUsunDokument.Name = "PrzyciskUsunDokument";
            this.PrzyciskUsunDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunDokument_ItemClick);
            this.PrzyciskModyfikujDokument.Caption = "Modyfikuj dokument";
            this.PrzyciskModyfikujDokument.Id = 3;
            this.PrzyciskModyfikujDokument.Name = "PrzyciskModyfikujDokument";
            this.PrzyciskModyfikujDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikujDokument_ItemClick);
            this.barSubItem1.Caption = "Wyświetl";
            this.barSubItem1.Id = 4;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietlPrzyjecia),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietlPrzekazania),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietlWszystkie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietlData) });
            this.MenuWyswietlPrzyjecia.Caption = "Przyjęcia";
            this.MenuWyswietlPrzyjecia.Id = 5;
            this.MenuWyswietlPrzyjecia.Name = "MenuWyswietlPrzyjecia";
            this.MenuWyswietlPrzyjecia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietlPrzyjecia_ItemClick);
            this.MenuWyswietlPrzekazania.Caption = "Przekazania";
            this.MenuWyswietlPrzekazania.Id = 6;
            this.MenuWyswietlPrzekazania.Name = "MenuWyswietlPrzekazania";
            this.MenuWyswietlPrzekazania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietlPrzekazania_ItemClick);
            this.MenuWyswietlWszystkie.Caption = "Wszystkie";
            this.MenuWyswietlWszystkie.Id = 7;
            this.MenuWyswietlWszystkie.Name = "MenuWyswietlWszystkie";
            this.MenuWyswietlWszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietlWszystkie_ItemClick);
            this.MenuWyswietlData.Caption = "Według daty";
            this.MenuWyswietlData.Id = 8;
            this.MenuWyswietlData.Name = "MenuWyswietlData";
            this.MenuWyswietlData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietlData_ItemClick);
            this.PrzyciskOdśwież.Caption = "Odśwież";
            this.PrzyciskOdśwież.Id = 9;
            this.PrzyciskOdśwież.Name = "PrzyciskOdśwież";
            this.PrzyciskOdśwież.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdśwież_ItemClick);
            this.barSubItem3.Caption = "Flagi";
            this.barSubItem3.Id = 10;
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUstawFlage),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunFlage) });
            this.PrzyciskUstawFlage.Caption = "Ustaw flagę";
            this.PrzyciskUstawFlage.Id = 11;
            this.PrzyciskUstawFlage.Name = "PrzyciskUstawFlage";
            this.PrzyciskUstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUstawFlage_ItemClick);
            this.PrzyciskUsunFlage.Caption = "Usuń flagę";
            this.PrzyciskUsunFlage.Id = 12;
            this.PrzyciskUsunFlage.Name = "PrzyciskUsunFlage";
            this.PrzyciskUsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunFlage_ItemClick);
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Id = 13;
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Id = 14;
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.barSubItem2.Caption = "Specjalne";
            this.barSubItem2.Id = 15;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_OperacjeMagazynowe),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_OperacjeRWOdpady) });
            this.MenuSpecjalne_OperacjeMagazynowe.Caption = "Operacje magazynowe";
            this.MenuSpecjalne_OperacjeMagazynowe.Id = 16;
            this.MenuSpecjalne_OperacjeMagazynowe.Name = "MenuSpecjalne_OperacjeMagazynowe";
            this.MenuSpecjalne_OperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OperacjeMagazynowe_ItemClick);
            this.MenuSpecjalne_OperacjeRWOdpady.Caption = "Operacje RW odpady";
            this.MenuSpecjalne_OperacjeRWOdpady.Id = 17;
            this.MenuSpecjalne_OperacjeRWOdpady.Name = "MenuSpecjalne_OperacjeRWOdpady";
            this.MenuSpecjalne_OperacjeRWOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OperacjeRWOdpady_ItemClick);
            this.barStaticItem1.Id = 18;
            this.barStaticItem1.Name = "barStaticItem1";
            this.LiczbaDokumentowTekst.Caption = "Liczba dokumentów: ";
            this.LiczbaDokumentowTekst.Id = 19;
            this.LiczbaDokumentowTekst.Name = "LiczbaDokumentowTekst";
            this.barButtonItem3.Id = 20;
            this.barButtonItem3.Name = "barButtonItem3";
            // dock controls
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // Dane
            this.Dane.ObjectType = typeof(xKPOEXP);
            // lista
            this.lista.DataSource = this.Dane;
            this.lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lista.MainView = this.WidokListy;
            this.lista.Name = "lista";
            this.lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lista_KeyDown);
            this.lista.DoubleClick += new System.EventHandler(this.lista_DoubleClick);
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ListaKPOEXP_KolumnaNumer, this.ListaKPOEXP_KolumnaMagazyn, this.ListaKPOEXP_KolumnaDataWystawienia,
                this.ListaKPOEXP_KolumnaNumerPowiazanego, this.ListaKPOEXP_KolumnaFVAT, this.ListaKPOEXP_KolumnaKodOdpadu,
                this.ListaKPOEXP_KolumnaMasaPrzyjetych, this.ListaKPOEXP_KolumnaMasaPrzekazanych, this.ListaKPOEXP_KolumnaWartosc,
                this.ListaKPOEXP_KolumnaPrzekazujacy, this.ListaKPOEXP_Przejmujacy, this.ListaKPOEXP_KolumnaTransportujacy,
                this.ListaKPOEXP_KolumnaKosztMagazynowy });
            this.WidokListy.GridControl = this.lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            // kolumny
            this.ListaKPOEXP_KolumnaNumer.Caption = "Numer";
            this.ListaKPOEXP_KolumnaNumer.Name = "ListaKPOEXP_KolumnaNumer";
            this.ListaKPOEXP_KolumnaNumer.FieldName = "Numer";
            this.ListaKPOEXP_KolumnaNumer.Visible = true;
            this.ListaKPOEXP_KolumnaNumer.VisibleIndex = 0;
            this.ListaKPOEXP_KolumnaMagazyn.Caption = "Magazyn";
            this.ListaKPOEXP_KolumnaMagazyn.Name = "ListaKPOEXP_KolumnaMagazyn";
            this.ListaKPOEXP_KolumnaMagazyn.FieldName = "Magazyn";
            this.ListaKPOEXP_KolumnaMagazyn.Visible = true;
            this.ListaKPOEXP_KolumnaMagazyn.VisibleIndex = 1;
            this.ListaKPOEXP_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaKPOEXP_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaKPOEXP_KolumnaDataWystawienia.Name = "ListaKPOEXP_KolumnaDataWystawienia";
            this.ListaKPOEXP_KolumnaDataWystawienia.Visible = true;
            this.ListaKPOEXP_KolumnaDataWystawienia.VisibleIndex = 2;
            this.ListaKPOEXP_KolumnaNumerPowiazanego.Caption = "Numer powiązanego";
            this.ListaKPOEXP_KolumnaNumerPowiazanego.Name = "ListaKPOEXP_KolumnaNumerPowiazanego";
            this.ListaKPOEXP_KolumnaNumerPowiazanego.FieldName = "NumerObcy";
            this.ListaKPOEXP_KolumnaNumerPowiazanego.Visible = true;
            this.ListaKPOEXP_KolumnaNumerPowiazanego.VisibleIndex = 3;
            this.ListaKPOEXP_KolumnaFVAT.Caption = "FVAT";
            this.ListaKPOEXP_KolumnaFVAT.Name = "ListaKPOEXP_KolumnaFVAT";
            this.ListaKPOEXP_KolumnaFVAT.FieldName = "NumerFVAT";
            this.ListaKPOEXP_KolumnaFVAT.Visible = true;
            this.ListaKPOEXP_KolumnaFVAT.VisibleIndex = 4;
            this.ListaKPOEXP_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.ListaKPOEXP_KolumnaKodOdpadu.Name = "ListaKPOEXP_KolumnaKodOdpadu";
            this.ListaKPOEXP_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.ListaKPOEXP_KolumnaKodOdpadu.Visible = true;
            this.ListaKPOEXP_KolumnaKodOdpadu.VisibleIndex = 5;
            this.ListaKPOEXP_KolumnaMasaPrzyjetych.Caption = "Masa przyjętych";
            this.ListaKPOEXP_KolumnaMasaPrzyjetych.Name = "ListaKPOEXP_KolumnaMasaPrzyjetych";
            this.ListaKPOEXP_KolumnaMasaPrzyjetych.FieldName = "Masa_Przyjeto";
            this.ListaKPOEXP_KolumnaMasaPrzyjetych.Visible = true;
            this.ListaKPOEXP_KolumnaMasaPrzyjetych.VisibleIndex = 6;
            this.ListaKPOEXP_KolumnaMasaPrzekazanych.Caption = "Masa przekazanych";
            this.ListaKPOEXP_KolumnaMasaPrzekazanych.Name = "ListaKPOEXP_KolumnaMasaPrzekazanych";
            this.ListaKPOEXP_KolumnaMasaPrzekazanych.FieldName = "Masa_Przekazano";
            this.ListaKPOEXP_KolumnaMasaPrzekazanych.Visible = true;
            this.ListaKPOEXP_KolumnaMasaPrzekazanych.VisibleIndex = 7;
            this.ListaKPOEXP_KolumnaWartosc.Caption = "Wartość";
            this.ListaKPOEXP_KolumnaWartosc.Name = "ListaKPOEXP_KolumnaWartosc";
            this.ListaKPOEXP_KolumnaWartosc.FieldName = "WartoscNetto";
            this.ListaKPOEXP_KolumnaWartosc.Visible = true;
            this.ListaKPOEXP_KolumnaWartosc.VisibleIndex = 8;
            this.ListaKPOEXP_KolumnaPrzekazujacy.Caption = "Przekazujący";
            this.ListaKPOEXP_KolumnaPrzekazujacy.Name = "ListaKPOEXP_KolumnaPrzekazujacy";
            this.ListaKPOEXP_KolumnaPrzekazujacy.FieldName = "Przekazujacy";
            this.ListaKPOEXP_KolumnaPrzekazujacy.Visible = true;
            this.ListaKPOEXP_KolumnaPrzekazujacy.VisibleIndex = 9;
            this.ListaKPOEXP_Przejmujacy.Caption = "Przejmujący";
            this.ListaKPOEXP_Przejmujacy.Name = "ListaKPOEXP_Przejmujacy";
            this.ListaKPOEXP_Przejmujacy.FieldName = "Przejmujacy";
            this.ListaKPOEXP_Przejmujacy.Visible = true;
            this.ListaKPOEXP_Przejmujacy.VisibleIndex = 10;
            this.ListaKPOEXP_KolumnaTransportujacy.Caption = "Transportujący";
            this.ListaKPOEXP_KolumnaTransportujacy.Name = "ListaKPOEXP_KolumnaTransportujacy";
            this.ListaKPOEXP_KolumnaTransportujacy.FieldName = "Transportujacy";
            this.ListaKPOEXP_KolumnaTransportujacy.Visible = true;
            this.ListaKPOEXP_KolumnaTransportujacy.VisibleIndex = 11;
            this.ListaKPOEXP_KolumnaKosztMagazynowy.Caption = "Koszt magazynowy";
            this.ListaKPOEXP_KolumnaKosztMagazynowy.Name = "ListaKPOEXP_KolumnaKosztMagazynowy";
            this.ListaKPOEXP_KolumnaKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.ListaKPOEXP_KolumnaKosztMagazynowy.Visible = true;
            this.ListaKPOEXP_KolumnaKosztMagazynowy.VisibleIndex = 12;
            // ListaKPOEXP_Okno
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaKPOEXP_Okno";
            this.Text = "KPO - eksport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaKPOEXP_Okno_FormClosing);
            this.Shown += new System.EventHandler(this.ListaKPOEXP_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore CS0219 // Variable is assigned but its value is never used
#pragma warning restore CS0168
