/*
 * Lists PunktRzut records changed within a date range as read-only grid rows that can be previewed
 * or printed. The constructor sets both dates to today and builds at once, and Aktualizuj raport
 * rebuilds. UtworzRaport reads the RZUT_ustawa option into the shared Pellera.Program flag, then
 * loads the points in the range and the codes of accepted DrzewoElektr entries. A point is dropped
 * when it shares no code, has no vehicle path, the program runs in a Root module, or the flag is
 * set and the vehicle check fails. Remaining points become Dodatki.PozycjaRaportu rows in a locked
 * BindingList.
 */
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using StarDP8340;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>
    /// Raport UKS wg pozycji ewidencji
    /// </summary>
    public class Raport_UKS_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        #region Pola klasy

        /// <summary>
        /// Przechowuje pozycje raportu
        /// </summary>
        List<Dodatki.PozycjaRaportu> Raport;

        #endregion

        #region Kontrolki

        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// If this or DataDo is cleared, UtworzRaport returns without touching the grid.
        /// </summary>
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Menu_AktualizujRaport;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarButtonItem MenuDrukuj_Drukuj;
        private Bar bar1;
        private BarSubItem MenuEksportuj;

        #endregion

        #region Konstruktor

        public Raport_UKS_Pozycje()
        {
            InitializeComponent();

            DataOd.EditValue = DateTime.Today;
            DataDo.EditValue = DateTime.Today;

            // Both dates are set above first, since UtworzRaport returns early unless both hold
            // DateTime values.
            UtworzRaport();
        }

        #endregion

        #region Przygotowanie danych

        /// <summary>
        /// Tworzy raport
        /// </summary>
        public void UtworzRaport()
        {
            // An empty or non-date editor value ends the call here, and the grid keeps its
            // previous rows.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            try
            {
                #region Sprawdź program powodziowy

                // Pellera.Program is shared state, set on every build from the stored option and
                // read in the loop to decide whether the vehicle check runs; the comparison is
                // exact, so any other stored text leaves it false.
                Allemex.Pellera.Program = (SqlLib.SqlReadOptionDef("RZUT_ustawa", "") == "powodziowa");

                #endregion

                #region Tworzenie zbioru danych do raportu

                Raport = new List<Dodatki.PozycjaRaportu>();

                Cursor.Current = Cursors.WaitCursor;

                #region Preload PunktWDB
                // The range runs from DataOd to the end of the DataDo day. ToDictionary throws on a
                // repeated ID, and with only a finally here the exception leaves the method.
                var dataDoKoniec = ((DateTime)DataDo.EditValue).Date.AddDays(1);
                // Example: with both dates at today's midnight, dataDoKoniec is tomorrow's
                // midnight, so any DataZmiany from 00:00 today up to just before 00:00 tomorrow is
                // loaded.
                var zbiorPunktow = DaneSql.Sesja.Query<Omega.PunktRzut>().Where(t => t.DataZmiany >= (DateTime)DataOd.EditValue && t.DataZmiany < dataDoKoniec).ToDictionary(t => t.ID.ToString(), t => t);
                #endregion
                #region PreLoad Drzew
                // Read from DataOffline.Sesja, not DaneSql.Sesja; only the Kod values of accepted
                // entries are kept, to be matched against each point's waste codes.
                var drzewa = DataOffline.Sesja.Query<DB49.Omega.DrzewoElektr>().Where(t => t.IRWDE29Status == DB49.Enums.IRWStatusy.Zaakceptowany).Select(t => t.Kod).ToList();
                #endregion

                foreach (var p in zbiorPunktow.Values)
                {
                    // An exception for one point, including a failed cast of the tuple items
                    // below, drops only that point and the loop moves on.
                    try
                    {
                        #region Pomijanie punktów, gdy ktoś ma uprawnienia Root i chce zobaczyć raport

                        // Because points without a shared code stop here, the same intersection
                        // repeated for ModulDrzewa below is always true for every added row.
                        if (drzewa.Intersect(p.KoduyOdpadow_obj.Select(t => t.Kod)).Count() == 0)
                        {
                            continue;
                        }


                        // Item1 to Item3 of the result are cast below to Pojazd, KontoBankowe and
                        // KontoBankowe; a null result drops the point.
                        var Pojazd = script.SciezkaDoPojazdu(p.ID_EwidencjaPojazdu);

                        if (Pojazd == null)
                        {
                            continue;
                        }



                        // In any of the three Root modules every point reaches continue, so the
                        // report stays empty there; all other modules fall through.
                        switch (Uniwersalny.ModulWejsciaProgramu)
                        {
                            case Uniwersalny.ModulyProgramu.Root_AdministracjaOmegi:
                            case Uniwersalny.ModulyProgramu.Root_CRMPelleraa:
                            case Uniwersalny.ModulyProgramu.Root_BackendOmegi:

                                #region Pomijaj

                                continue;
                            #endregion


                            default:
                                break;
                        }

                        #endregion

                        #region Trasfer powodziowy

                        if (Pellera.Program)
                        {
                            // Runs only when Pellera.Program is set; the point's own Data is
                            // passed as both range ends, and a false result drops the point.
                            if (!script.SprawdzCzyPojazdPowodziowy(DaneSql.Sesja, null, -9999, p.Data, p.Data))
                            {
                                continue;
                            }
                        }


                        #endregion

                        #region Dodaj pozycję

                        // NazwaFirmy, ModulOsad and PozycjaEwidencji_Kompaktor get fixed values;
                        // the vehicle, plac and client come from the SciezkaDoPojazdu tuple.
                        Dodatki.PozycjaRaportu Pozycja = new Dodatki.PozycjaRaportu()
                        {
                            NazwaFirmy = "",

                            ModulDrzewa = drzewa.Intersect(p.KoduyOdpadow_obj.Select(t=>t.Kod)).Count() > 0,
                            ModulOsad = false,

                            PozycjaEwidencji = p.NumerGlobalny,
                            PozycjaEwidencji_Data = p.Data,
                            PozycjaEwidencji_Typ = p.TypPrzyjecia,
                            PozycjaEwidencji_Pojazd = (ZamowieniaKlas.Pojazd)Pojazd.Item1,
                            PozycjaEwidencji_Pojazd_ID = p.ID_EwidencjaPojazdu,
                            PozycjaEwidencji_Plac = (ZamowieniaKlas.KontoBankowe)Pojazd.Item2,
                            PozycjaEwidencji_AutoKlient = (ZamowieniaKlas.KontoBankowe)Pojazd.Item3,
                            PozycjaEwidencji_Kompaktor = null,
                            PojazdID = p.Pojazd_ID,
                        };

                        Raport.Add(Pozycja);

                        #endregion
                    }
                    catch (Exception ex)
                    {
                    }
                }

                #endregion

                #region Przygotowanie raportu

                Cursor.Current = Cursors.WaitCursor;

                // Edit, add and remove are switched off on the list itself as well as in the
                // read-only grid view.
                var lec = new BindingList<Dodatki.PozycjaRaportu>(Raport)
                {
                    AllowEdit = false,
                    AllowNew = false,
                    AllowRemove = false
                };

                Lista.DataSource = lec;

                // The cursor is reset here and again in finally, which also covers an exception
                // leaving the method early.
                Cursor.Current = Cursors.Default;

                #endregion
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Procedury obsługi

        private void Menu_AktualizujRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        #endregion

        #region Oczyszczanie

        /// <summary>
        /// The BarManager was created inside components, so disposing the container also tears down
        /// the toolbar.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Układ formularza

        /// <summary>
        /// Six columns bind by FieldName to properties of Dodatki.PozycjaRaportu, so renaming one
        /// of those properties leaves its column empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.Menu_AktualizujRaport = new BarButtonItem();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.MenuEksportuj = new BarSubItem();
            this.MenuDrukuj = new BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.DataOd,
                this.DataDo,
                this.Menu_AktualizujRaport,
                this.MenuEksportuj,
                this.MenuDrukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.repositoryItemTextEdit1 });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            this.bar1.AddItem(this.DataOd);
            this.bar1.AddItem(this.DataDo);
            this.bar1.AddItem(this.Menu_AktualizujRaport);
            this.bar1.AddItem(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuDrukuj);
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
            // DataOd
            // 
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Menu_AktualizujRaport
            // 
            this.Menu_AktualizujRaport.Caption = "Aktualizuj raport";
            this.Menu_AktualizujRaport.Name = "Menu_AktualizujRaport";
            this.Menu_AktualizujRaport.ItemClick += new ItemClickEventHandler(this.Menu_AktualizujRaport_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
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
            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Pozycja ewidencji";
            this.gridColumn1.FieldName = "PozycjaEwidencji";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "PozycjaEwidencji_Data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Typ";
            this.gridColumn3.FieldName = "PozycjaEwidencji_Typ";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Pojazd";
            this.gridColumn4.FieldName = "PozycjaEwidencji_Pojazd";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Plac";
            this.gridColumn5.FieldName = "PozycjaEwidencji_Plac";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Klient";
            this.gridColumn6.FieldName = "PozycjaEwidencji_AutoKlient";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // Raport_UKS_Pozycje
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_UKS_Pozycje";
            this.Text = "Raport UKS - pozycje";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
