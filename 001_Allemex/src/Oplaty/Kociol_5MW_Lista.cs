/*
 * A window that lists Kociol_5MW records in a read-only grid bound to the XPCollection Dane, and
 * lets the user add, edit, delete, print and export them, and rebuild the GazyPyly_Stawka fee
 * rates. Adding and editing hand one object to a modal Kociol_5MW_Modyfikuj dialog; only when it
 * returns OK is the object saved through Dane.Session and the transaction committed. Around each
 * dialog, the grid view state and form values are stored through Global under the key
 * "Listakotlow", and the value in Global.SchowekWartosci is saved before and put back after OK.
 * The constructor loads the list by triggering the refresh button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;

namespace Allemex.Oplaty
{
        public class Kociol_5MW_Lista : DevExpress.XtraEditors.XtraForm
        {
            #region Składniki
            private System.ComponentModel.IContainer components;
            private DevExpress.XtraGrid.GridControl Lista;
            private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
            /// <summary>
            /// Source of the grid rows; its Session is the one every handler here uses to save,
            /// delete and commit, so objects must be created in and fetched from that same session.
            /// </summary>
            private DevExpress.Xpo.XPCollection Dane;
            private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
            private GridColumn colGmina;
            private GridColumn colRodzajPaliwa;
            private GridColumn colRodzajKotla;
            private GridColumn colMocNominalna;
            private BarManager PaskiNarzedzi;
            private Bar bar1;
            private BarButtonItem Przycisk_Odswiez;
            private BarButtonItem PrzyciskDodaj;
            private BarDockControl barDockControlTop;
            private BarDockControl barDockControlBottom;
            private BarDockControl barDockControlLeft;
            private BarDockControl barDockControlRight;
            private BarButtonItem PrzyciskModyfikuj;
            private BarButtonItem Przycisk_Usun;
            private BarSubItem MenuDrukuj;
            private BarButtonItem MenuDrukuj_Drukuj;
            private BarButtonItem MenuDrukuj_PodgladWydruku;
            private BarSubItem MenuEksportuj;
            private BarButtonItem MenuEksportuj_XLS;
            private BarButtonItem MenuEksportuj_XLSX;
            private BarButtonItem MenuEksportuj_PDF;
            private BarSubItem barSubItem1;
            private BarButtonItem MenuSpecjalne_ResetujStawki;
            private GridColumn colNieaktywny;
            #endregion
            public Kociol_5MW_Lista()
            {
                InitializeComponent();
                // PerformClick raises ItemClick and runs Przycisk_Odswiez_ItemClick, so the list
                // is filled while the form is built; it has to come after InitializeComponent,
                // which attaches that handler.
                Przycisk_Odswiez.PerformClick();
            }

            private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
            {
                // The new object is created in Dane.Session so that the Save and CommitTransaction
                // below, on that session, persist it; on Cancel nothing is saved or committed
                // here.
                Kociol_5MW xNowy;
                //Uworz nowy obiekt
                xNowy = new Kociol_5MW(Dane.Session);
                //Zapamietaj wartosci
                Global.ZapamietajStanWidoku(WidokListy, "Listakotlow");
                // State is stored before the dialog opens, and Global.SchowekWartosci is read into
                // xSchowek just after, so after OK it is put back to what it held before the
                // dialog.
                Global.ZapamietajWartosci(this, "Listakotlow");
                //Zapamietaj wartosci
                //Utworz okno modyfikacji
                Kociol_5MW_Modyfikuj nowe_okno = new Kociol_5MW_Modyfikuj();
                //Przeslij dane
                nowe_okno.Dane = xNowy;
                //Zapamietaj schowek
                object xSchowek = Global.SchowekWartosci;
                //Wyswietl okno
                if (nowe_okno.ShowDialog(this) == DialogResult.OK)
                {
                    //Zapamietaj schowek
                    Global.SchowekWartosci = xSchowek;
                    //Zatwierdz dane
                    Dane.Session.Save(xNowy);
                    //Po wyjsciu z okna ustaw wlasciwa pozycje
                    Dane.Session.CommitTransaction();
                    // Id has Key(true), so its value comes from the database and is known only
                    // after the commit; the new row is then found and focused by that Id.
                    WidokListy.FocusedRowHandle = WidokListy.LocateByValue("Id", xNowy.Id); ;
                    //Zapamietaj wartosci
                    Global.ZapamietajStanWidoku(WidokListy, "Listakotlow");
                    Global.ZapamietajWartosci(this, "Listakotlow");
                    //Zapamietaj wartosci
                }
            }

            /// <summary>
            /// Works on the focused row, whether reached from the toolbar or from a double-click on
            /// the grid.
            /// </summary>
            private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
            {
                //Pobierz obiekt
                Kociol_5MW xDane = (Kociol_5MW)WidokListy.GetRow(WidokListy.FocusedRowHandle);
                // GetRow gives null when no data row is focused, for example on an empty list or a
                // group row, and then nothing happens.
                if (xDane != null)
                {
                    //Zapamietaj wartosci
                    Global.ZapamietajStanWidoku(WidokListy, "Listakotlow");
                    Global.ZapamietajWartosci(this, "Listakotlow");
                    // The value is put back only on OK; on Cancel Global.SchowekWartosci keeps
                    // whatever the dialog left in it.
                    object xSchowek = Global.SchowekWartosci;
                    //Zapamietaj wartosci
                    //Utworz okno modyfikacji
                    Kociol_5MW_Modyfikuj nowe_okno = new Kociol_5MW_Modyfikuj();
                    //Przeslij dane
                    nowe_okno.Dane = xDane;
                    //Wyswietl okno
                    if (nowe_okno.ShowDialog(this) == DialogResult.OK)
                    {
                        //Zapamietaj schowek
                        Global.SchowekWartosci = xSchowek;
                        //Zatwierdz dane
                        Dane.Session.Save(xDane);
                        //Po wyjsciu z okna ustaw wlasciwa pozycje
                        Dane.Session.CommitTransaction();
                        //Zapamietaj wartosci
                        Global.ZapamietajStanWidoku(WidokListy, "Listakotlow");
                        Global.ZapamietajWartosci(this, "Listakotlow");
                        //Zapamietaj wartosci
                    }
                }
            }

            /// <summary>
            /// Stores the view settings, reloads Dane from the database and restores the settings,
            /// so a refresh keeps the user's layout.
            /// </summary>
            private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
            {
                //Zapamieta stan widoku
                string[] domyslne_grupowanie = new string[1];
                // With one element, string.Join gives "Nazwa", which is passed as the default
                // setting in the next call.
                domyslne_grupowanie[0] = "Nazwa";
                //Grupowanie
                Global.ZapiszUstawieniaWybranegoWidoku(this.WidokListy, "Listakotlow", "Gmina", string.Join(",", domyslne_grupowanie));
                //Sortowanie
                Global.ZapiszUstawieniaWybranegoWidoku(this.WidokListy, "Listakotlow", "Nazwa", "");
                // Form values are stored here under the same key, but this method doesn't restore
                // them.
                Global.ZapamietajWartosci(this, "Listakotlow");
                //Zapamieta stan widoku
                //Odswiezenie listy
                Dane.Reload();
                //Przywraca ustawienia widoku
                Global.PrzywrocUstawieniaWybranegoWidoku(this.WidokListy, "Listakotlow", "Nazwa", "");
            }

            /// <summary>
            /// Deletes the focused record by its Id and commits at once, with no question to the
            /// user.
            /// </summary>
            private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
            {
                //Pobierz ID wybranego rekordu
                object xWartosc = WidokListy.GetFocusedRowCellValue("Id");
                // A null Id means no data row is focused, such as on an empty list or a group row.
                if (xWartosc == null)
                    return;
                // The cast takes Id as a boxed int, which matches the int Id of Kociol_5MW.
                int xID = (int)xWartosc;
                //Usun go
                Dane.Session.Delete(Global.PobierzObiektXPZId(Dane, xID));
                // The delete is written to the database only by this commit on Dane.Session.
                Dane.Session.CommitTransaction();
            }

            private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
            {
                //Drukuje
                Global.Drukuj(Lista);
            }

            private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
            {
                // Podgląd wydruku
                Global.PodgladWydruku(Lista);
            }

            /// <summary>
            /// Each export handler passes what Global.Eksport returns for this view and key to the
            /// grid's export method.
            /// </summary>
            private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
            {
                WidokListy.GridControl.ExportToXls(Global.Eksport(WidokListy, "Listakotlow"));
            }

            private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
            {
                WidokListy.GridControl.ExportToXlsx(Global.Eksport(WidokListy, "Listakotlow"));
            }

            private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
            {
                WidokListy.GridControl.ExportToPdf(Global.Eksport(WidokListy, "Listakotlow"));
            }

            /// <summary>
            /// Reuses the edit handler; it ignores both arguments, so passing null is enough.
            /// </summary>
            private void WidokListy_DoubleClick(object sender, EventArgs e)
            {
                PrzyciskModyfikuj_ItemClick(null, null);
            }

            /// <summary>The boilers' fee rates (GazyPyly_Stawka) are deleted and generated again from the rates the code holds, after a question.</summary>
            private void MenuSpecjalne_ResetujStawki_ItemClick(object sender, ItemClickEventArgs e)
            {
                // Any answer but Yes leaves the rates untouched.
                if (XtraMessageBox.Show("Czy przywrócić domyślne stawki opłat?", Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
                // A separate UnitOfWork on the data layer of AllemexUstawienia.DajSesje() does the
                // deletion, so it doesn't touch Dane.Session or its pending changes.
                using (UnitOfWork uow = new UnitOfWork(AllemexUstawienia.DajSesje().DataLayer))
                {
                    // The collection holds every GazyPyly_Stawka row, so all rates are deleted,
                    // not only those used by the listed boilers.
                    uow.Delete(new XPCollection<GazyPyly_Stawka>(uow));
                    // The deletion is committed before GenerujStawki runs, so the rates it creates
                    // don't end up alongside the old ones.
                    uow.CommitChanges();
                }
                GazyPyly_Stawka.GenerujStawki();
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
            /// Builds the grid, the toolbar and its menus in code; the item Ids run from 0 to 12,
            /// and MaxItemId 13 is the next free one.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.Lista = new DevExpress.XtraGrid.GridControl();
                this.Dane = new DevExpress.Xpo.XPCollection(this.components);
                this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colNieaktywny = new GridColumn();
                this.colNazwa = new GridColumn();
                this.colGmina = new GridColumn();
                this.colRodzajPaliwa = new GridColumn();
                this.colRodzajKotla = new GridColumn();
                this.colMocNominalna = new GridColumn();
                this.PaskiNarzedzi = new BarManager(this.components);
                this.bar1 = new Bar();
                this.Przycisk_Odswiez = new BarButtonItem();
                this.PrzyciskDodaj = new BarButtonItem();
                this.PrzyciskModyfikuj = new BarButtonItem();
                this.Przycisk_Usun = new BarButtonItem();
                this.MenuDrukuj = new BarSubItem();
                this.MenuDrukuj_Drukuj = new BarButtonItem();
                this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
                this.MenuEksportuj = new BarSubItem();
                this.MenuEksportuj_XLS = new BarButtonItem();
                this.MenuEksportuj_XLSX = new BarButtonItem();
                this.MenuEksportuj_PDF = new BarButtonItem();
                this.barSubItem1 = new BarSubItem();
                this.MenuSpecjalne_ResetujStawki = new BarButtonItem();
                this.barDockControlTop = new BarDockControl();
                this.barDockControlBottom = new BarDockControl();
                this.barDockControlLeft = new BarDockControl();
                this.barDockControlRight = new BarDockControl();
                ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
                this.SuspendLayout();
                // 
                // Lista
                // 
                this.Lista.DataSource = this.Dane;
                this.Lista.Dock = DockStyle.Fill;
                this.Lista.Location = new Point(0, 24);
                this.Lista.MainView = this.WidokListy;
                this.Lista.MenuManager = this.PaskiNarzedzi;
                this.Lista.Name = "Lista";
                this.Lista.Size = new Size(800, 426);
                this.Lista.TabIndex = 0;
                this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.WidokListy});
                // 
                // Dane
                // 
                this.Dane.ObjectType = typeof(Kociol_5MW);
                // 
                // WidokListy
                // 
                this.WidokListy.Columns.AddRange(new GridColumn[] {
                    this.colNieaktywny,
                    this.colNazwa,
                    this.colGmina,
                    this.colRodzajPaliwa,
                    this.colRodzajKotla,
                    this.colMocNominalna});
                this.WidokListy.GridControl = this.Lista;
                this.WidokListy.Name = "WidokListy";
                this.WidokListy.OptionsBehavior.Editable = false;
                this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);
                // 
                // colNieaktywny
                // 
                this.colNieaktywny.Caption = "Nieaktywny";
                this.colNieaktywny.FieldName = "Nieaktywny";
                this.colNieaktywny.Name = "colNieaktywny";
                this.colNieaktywny.Visible = true;
                this.colNieaktywny.VisibleIndex = 0;
                // 
                // colNazwa
                // 
                this.colNazwa.Caption = "Nazwa";
                this.colNazwa.FieldName = "Nazwa";
                this.colNazwa.Name = "colNazwa";
                this.colNazwa.Visible = true;
                this.colNazwa.VisibleIndex = 1;
                // 
                // colGmina
                // 
                this.colGmina.Caption = "Gmina";
                this.colGmina.FieldName = "Gmina";
                this.colGmina.Name = "colGmina";
                this.colGmina.Visible = true;
                this.colGmina.VisibleIndex = 2;
                // 
                // colRodzajPaliwa
                // 
                this.colRodzajPaliwa.Caption = "Rodzaj paliwa";
                this.colRodzajPaliwa.FieldName = "RodzajPaliwa";
                this.colRodzajPaliwa.Name = "colRodzajPaliwa";
                this.colRodzajPaliwa.Visible = true;
                this.colRodzajPaliwa.VisibleIndex = 3;
                // 
                // colRodzajKotla
                // 
                this.colRodzajKotla.Caption = "Rodzaj kotła";
                this.colRodzajKotla.FieldName = "RodzajKotla";
                this.colRodzajKotla.Name = "colRodzajKotla";
                this.colRodzajKotla.Visible = true;
                this.colRodzajKotla.VisibleIndex = 4;
                // 
                // colMocNominalna
                // 
                this.colMocNominalna.Caption = "Moc nominalna";
                this.colMocNominalna.FieldName = "MocNominalna";
                this.colMocNominalna.Name = "colMocNominalna";
                this.colMocNominalna.Visible = true;
                this.colMocNominalna.VisibleIndex = 5;
                // 
                // PaskiNarzedzi
                // 
                this.PaskiNarzedzi.Bars.AddRange(new Bar[] {
                    this.bar1});
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
                this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
                this.PaskiNarzedzi.Form = this;
                this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                    this.Przycisk_Odswiez,
                    this.PrzyciskDodaj,
                    this.PrzyciskModyfikuj,
                    this.Przycisk_Usun,
                    this.MenuDrukuj,
                    this.MenuDrukuj_Drukuj,
                    this.MenuDrukuj_PodgladWydruku,
                    this.MenuEksportuj,
                    this.MenuEksportuj_XLS,
                    this.MenuEksportuj_XLSX,
                    this.MenuEksportuj_PDF,
                    this.barSubItem1,
                    this.MenuSpecjalne_ResetujStawki});
                this.PaskiNarzedzi.MaxItemId = 13;
                // 
                // bar1
                // 
                this.bar1.BarName = "Narzędzia";
                this.bar1.DockCol = 0;
                this.bar1.DockRow = 0;
                this.bar1.DockStyle = BarDockStyle.Top;
                this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                    new LinkPersistInfo(this.Przycisk_Odswiez),
                    new LinkPersistInfo(this.PrzyciskDodaj),
                    new LinkPersistInfo(this.PrzyciskModyfikuj),
                    new LinkPersistInfo(this.Przycisk_Usun),
                    new LinkPersistInfo(this.MenuDrukuj),
                    new LinkPersistInfo(this.MenuEksportuj),
                    new LinkPersistInfo(this.barSubItem1)});
                this.bar1.Text = "Narzędzia";
                // 
                // Przycisk_Odswiez
                // 
                this.Przycisk_Odswiez.Caption = "Odśwież";
                this.Przycisk_Odswiez.Id = 0;
                this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
                this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
                // 
                // PrzyciskDodaj
                // 
                this.PrzyciskDodaj.Caption = "Dodaj";
                this.PrzyciskDodaj.Id = 1;
                this.PrzyciskDodaj.Name = "PrzyciskDodaj";
                this.PrzyciskDodaj.ItemClick += new ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
                // 
                // PrzyciskModyfikuj
                // 
                this.PrzyciskModyfikuj.Caption = "Modyfikuj";
                this.PrzyciskModyfikuj.Id = 2;
                this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
                this.PrzyciskModyfikuj.ItemClick += new ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
                // 
                // Przycisk_Usun
                // 
                this.Przycisk_Usun.Caption = "Usuń";
                this.Przycisk_Usun.Id = 3;
                this.Przycisk_Usun.Name = "Przycisk_Usun";
                this.Przycisk_Usun.ItemClick += new ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
                // 
                // MenuDrukuj
                // 
                this.MenuDrukuj.Caption = "Drukuj";
                this.MenuDrukuj.Id = 4;
                this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                    new LinkPersistInfo(this.MenuDrukuj_Drukuj),
                    new LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
                this.MenuDrukuj.Name = "MenuDrukuj";
                // 
                // MenuDrukuj_Drukuj
                // 
                this.MenuDrukuj_Drukuj.Caption = "Drukuj";
                this.MenuDrukuj_Drukuj.Id = 5;
                this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
                this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
                // 
                // MenuDrukuj_PodgladWydruku
                // 
                this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
                this.MenuDrukuj_PodgladWydruku.Id = 6;
                this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
                this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
                // 
                // MenuEksportuj
                // 
                this.MenuEksportuj.Caption = "Eksportuj";
                this.MenuEksportuj.Id = 7;
                this.MenuEksportuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                    new LinkPersistInfo(this.MenuEksportuj_XLS),
                    new LinkPersistInfo(this.MenuEksportuj_XLSX),
                    new LinkPersistInfo(this.MenuEksportuj_PDF)});
                this.MenuEksportuj.Name = "MenuEksportuj";
                // 
                // MenuEksportuj_XLS
                // 
                this.MenuEksportuj_XLS.Caption = "XLS";
                this.MenuEksportuj_XLS.Id = 8;
                this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
                this.MenuEksportuj_XLS.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
                // 
                // MenuEksportuj_XLSX
                // 
                this.MenuEksportuj_XLSX.Caption = "XLSX";
                this.MenuEksportuj_XLSX.Id = 9;
                this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
                this.MenuEksportuj_XLSX.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
                // 
                // MenuEksportuj_PDF
                // 
                this.MenuEksportuj_PDF.Caption = "PDF";
                this.MenuEksportuj_PDF.Id = 10;
                this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
                this.MenuEksportuj_PDF.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
                // 
                // barSubItem1
                // 
                this.barSubItem1.Caption = "Specjalne";
                this.barSubItem1.Id = 11;
                this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                    new LinkPersistInfo(this.MenuSpecjalne_ResetujStawki)});
                this.barSubItem1.Name = "barSubItem1";
                // 
                // MenuSpecjalne_ResetujStawki
                // 
                this.MenuSpecjalne_ResetujStawki.Caption = "Resetuj stawki";
                this.MenuSpecjalne_ResetujStawki.Id = 12;
                this.MenuSpecjalne_ResetujStawki.Name = "MenuSpecjalne_ResetujStawki";
                this.MenuSpecjalne_ResetujStawki.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_ResetujStawki_ItemClick);
                // 
                // barDockControlTop
                // 
                this.barDockControlTop.CausesValidation = false;
                this.barDockControlTop.Dock = DockStyle.Top;
                this.barDockControlTop.Manager = this.PaskiNarzedzi;
                // 
                // barDockControlBottom
                // 
                this.barDockControlBottom.CausesValidation = false;
                this.barDockControlBottom.Dock = DockStyle.Bottom;
                this.barDockControlBottom.Manager = this.PaskiNarzedzi;
                // 
                // barDockControlLeft
                // 
                this.barDockControlLeft.CausesValidation = false;
                this.barDockControlLeft.Dock = DockStyle.Left;
                this.barDockControlLeft.Manager = this.PaskiNarzedzi;
                // 
                // barDockControlRight
                // 
                this.barDockControlRight.CausesValidation = false;
                this.barDockControlRight.Dock = DockStyle.Right;
                this.barDockControlRight.Manager = this.PaskiNarzedzi;
                // 
                // Kociol_5MW_Lista
                // 
                this.AutoScaleDimensions = new SizeF(6F, 13F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.ClientSize = new Size(800, 450);
                this.Controls.Add(this.Lista);
                this.Controls.Add(this.barDockControlLeft);
                this.Controls.Add(this.barDockControlRight);
                this.Controls.Add(this.barDockControlBottom);
                this.Controls.Add(this.barDockControlTop);
                this.Name = "Kociol_5MW_Lista";
                this.Text = "Kotły do 5 MW";
                ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
}
