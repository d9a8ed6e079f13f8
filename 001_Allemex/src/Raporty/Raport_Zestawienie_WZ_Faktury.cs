/*
 * Lists WZ sale protocols of the configured store account for a date range, with their values and
 * any linked invoice. It also lets the user open the WZ or the invoice of the focused row, or
 * generate an invoice for it. GenerujRaport queries the shared XPO session, filters dates in
 * memory, and fills one PozycjaRaportu per protocol with values from RAPORT_NIEMAGUTOWY or from a
 * matching ProtokolSprzedazyBS_Played record, then looks up a DocumentObject to fill the invoice
 * columns. The special-function items read the Id_WZ and Id_FVAT kept in each row back from the
 * focused row to find documents by KGO. Invoice generation runs either through a remote service or
 * through a local generator, chosen by the workstation configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using System.Linq;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking;

namespace Allemex.Raporty
{
    public class Raport_Zestawienie_WZ_Faktury : DevExpress.XtraEditors.XtraForm
    {
        List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraGrid.Columns.GridColumn kolDataWystawieniaWZ;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumerWZ;
        private DevExpress.XtraGrid.Columns.GridColumn kolKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn kolWystawionoFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumerFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn kolFormaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn kolTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn kolRozliczona;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuFunkcjeSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuFunkcjeSpecjalne_OtworzWZ;
        private DevExpress.XtraBars.BarButtonItem MenuFunkcjeSpecjalne_OtworzFVAT;
        private DevExpress.XtraBars.BarButtonItem MenuFunkcjeSpecjalne_GenerujFVAT;
        public Raport_Zestawienie_WZ_Faktury()
        {
            InitializeComponent();
        }
        private void Raport_Zestawienie_WZ_Faktury_Load(object sender, EventArgs e)
        {
            this.Text = "Zestawienie dokumentów WZ i FVAT";
            // The range starts exactly one month back, including the current time of day.
            // GenerujRaport compares dates only, so that time has no effect.
            this.DataOd.EditValue = DateTime.Now.AddMonths(-1);
            this.DataDo.EditValue = DateTime.Now;
            GenerujRaport();
        }
        /// <summary>
        /// Rebuilds the whole list on every call, so the grid never keeps rows from an earlier
        /// range. With either date editor empty nothing is rebuilt.
        /// </summary>
        private void GenerujRaport()
        {
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            DateTime Od = (DateTime)DataOd.EditValue;
            DateTime Do = (DateTime)DataDo.EditValue;
            BindingSource ds = new BindingSource();
            var md = Fasada.Metadane.Sesja;
            Raport = new List<PozycjaRaportu>();
            // The store account and return-mode filters go into the query but the dates do not, so
            // every non-return protocol of the account is read and the range test below runs in
            // memory. The order (newest issue date first, then PROTOKOL descending) is the row
            // order the grid starts with.
            foreach (ProtokolSprzedazyBS PSBS in md.Query<ProtokolSprzedazyBS>().Where(X => !X.TRYB_ZWROT && X.Magazyn.KONTO == Fasada.Konfig.KontoSklep)
                .OrderByDescending(X => X.DATA_WYSTAWIENIA).ThenByDescending(X => X.PROTOKOL))
            {
                // Both ends compare calendar dates only and are inclusive: with Od at 10:30 on the
                // 5th, a protocol issued at 08:00 on the 5th is still included.
                if (PSBS.DATA_WYSTAWIENIA.Date >= Od.Date && PSBS.DATA_WYSTAWIENIA.Date <= Do.Date)
                {
                    PozycjaRaportu Poz = new PozycjaRaportu { Id_WZ = PSBS.KGT, DataWystawieniaWZ = PSBS.DATA_WYSTAWIENIA, NumerWZ = PSBS.NR_DOKUMENTU, Kontrahent = PSBS.NazwaKontrahentaWgNrOdniesienia };
                    // When present, RAPORT_NIEMAGUTOWY supplies net, VAT and gross directly.
                    if (PSBS.GeneratorDokumentow.RAPORT_NIEMAGUTOWY != null)
                    {
                        Poz.WartoscNetto = PSBS.GeneratorDokumentow.RAPORT_NIEMAGUTOWY.NETTO;
                        Poz.WartoscVAT = PSBS.GeneratorDokumentow.RAPORT_NIEMAGUTOWY.VAT;
                        Poz.WartoscBrutto = PSBS.GeneratorDokumentow.RAPORT_NIEMAGUTOWY.NALEZNOSC;
                    }
                    else
                    {
                        // Without it, net comes from the generator, and VAT and gross stay 0
                        // unless a matching ProtokolSprzedazyBS_Played has a DataParsowaniaDanych
                        // later than DateTime.MinValue.
                        Poz.WartoscNetto = PSBS.GeneratorDokumentow.WARTOSC_ZMIANY_WARTOSCI_Z_FVAT;
                        // The criteria string embeds this protocol's Oid after 0x. The false
                        // argument leaves deleted objects out of the search.
                        ProtokolSprzedazyBS_Played PSBS_P = (ProtokolSprzedazyBS_Played)md.FindObject(typeof(ProtokolSprzedazyBS_Played), DevExpress.Data.Filtering.CriteriaOperator.Parse("Play_BS=0x" + PSBS.Oid + " AND ZLECENIE_WYKONANO=0b0 AND STRING_AUTOINFO like ?", "%<MOTYWID:3>%"), false);
                        if (PSBS_P != null && PSBS_P.DataParsowaniaDanych > DateTime.MinValue)
                        {
                            // WARTOSC_VAT is treated as the gross amount: net 100 and WARTOSC_VAT
                            // 123 give VAT 23 and gross 123.
                            Poz.WartoscVAT = PSBS_P.WARTOSC_VAT - Poz.WartoscNetto;
                            Poz.WartoscBrutto = PSBS_P.WARTOSC_VAT;
                        }
                    }
                    // The row is added before the invoice lookup. Since it is a reference, the
                    // fields set below still show in the list.
                    Raport.Add(Poz);
                    // The invoice is a TYP 4 document whose STRING_MACIERZYSTYM carries this
                    // protocol's Oid and whose STRING_PORZADKOWA contains the quoted marker. If
                    // none is found, Id_FVAT stays 0, NumerFVAT stays null and TerminPlatnosci
                    // keeps the default DateTime.
                    DocumentObject DO = (DocumentObject)md.FindObject(typeof(DocumentObject), CriteriaOperator.Parse("STRING_MACIERZYSTYM=0x" + PSBS.Oid + " AND TYP=4 AND STRING_PORZADKOWA LIKE ? ", "%<AWF>1</AWF>%"), false);
                    if (DO != null)
                    {
                        Poz.Id_FVAT = DO.KGO;
                        Poz.NumerFVAT = DO.NR_DOKUMENTU;
                        Poz.FormaPlatnosci = DO.NazwaPlatnosci;
                        Poz.TerminPlatnosci = DO.DATA_PLATNOSCI;
                    }
                }
            }
            ds.DataSource = Raport;
            Lista.DataSource = ds;
        }
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
        }
        class PozycjaRaportu
        {
            public int Id_WZ { get; set; }
            public int Id_FVAT { get; set; }
            public DateTime DataWystawieniaWZ { get; set; }
            public string NumerWZ { get; set; }
            public string Kontrahent { get; set; }
            /// <summary>
            /// Derived, not stored: true exactly when the invoice lookup set a non-null NumerFVAT.
            /// </summary>
            public bool WystawionoFVAT { get { return (NumerFVAT == null) ? false : true; } }
            public string NumerFVAT { get; set; }
            public string FormaPlatnosci { get; set; }
            public DateTime TerminPlatnosci { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal WartoscVAT { get; set; }
            public decimal WartoscBrutto { get; set; }
            public bool Rozliczona { get; set; }
        }
        #region Metody menu
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.OptionsPrint.AutoWidth = false;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            // Opens the grid's print dialog. AutoWidth false keeps the on-screen column widths in
            // the output.
            Lista.PrintDialog();
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.OptionsPrint.AutoWidth = false;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            Lista.Print();
        }
        #endregion
        #region Metody specjalne
        /// <summary>
        /// Generates an invoice from the WZ in the focused row. The WZ is looked up by a KGO equal
        /// to the row's Id_WZ, and a KGO of 0 stops the method. IdDokumentu is replaced by the new
        /// document's KGO only after a successful server call; on the local path and on failure it
        /// still holds the source KGO when D_Wynikowy is looked up and its number shown.
        /// </summary>
        private void GenerujFaktureDoWZ()
        {
            bool JestOk = false;
            int IdDokumentu;
            var Se = Fasada.Metadane.Sesja;
            // With no focused row there is no Id_WZ, so the method returns without generating.
            object IdWZ = WidokListy.GetFocusedRowCellValue("Id_WZ");
            if (IdWZ == null)
                return;
            DocumentObject Dokument = (DocumentObject)Se.FindObject(typeof(DocumentObject), CriteriaOperator.Parse("KGO=?", (int)IdWZ));
            IdDokumentu = Dokument.KGO;
            if (IdDokumentu == 0)
                return;

            // ObliczeniaKlient sends the work to the service; any other setting runs the generator
            // in-process against the same session.
            if (Fasada.Konfig.Konfiguracja_StanowiskoObliczenia == Konfiguracja.StanowiskoObliczenia.ObliczeniaKlient)
            {
                // Every "3.0" in the configured address becomes "4.0", and then "/4.0/" becomes
                // "/7.0/", so a base path ending in /3.0/ or /4.0/ reaches /7.0/ either way.
                AllemexApi.Services.Ver4.AllemexApi_Service_Ver4 SRV = Refit.RestService.For<AllemexApi.Services.Ver4.AllemexApi_Service_Ver4>(Fasada.Konfig.AdresSerwera.Replace("3.0", "4.0").Replace("/4.0/", "/7.0/"));
                // The request carries only this WZ's Oid as a string, with operation
                // GenerujDokumentyOid. Only the first returned metadata entry is examined.
                var Odp = SRV.Akcja_GenerujDokumenty(new AllemexApi_KlientObliczen.ZlecenieObliczen_Akcja { OIDY_DOKUMENTOW = new List<string>() { Dokument.Oid.ToString(), }, TYP_OPERACJI = AllemexApi_KlientObliczen.ZlecenieObliczen_Akcja.TypyOperacji.GenerujDokumentyOid }).DOKUMENTY_METADANE;

                // Success needs a non-empty reply whose first Tag deserializes to
                // AllemexApi_DokumentCalosc with a KGO above 0. Because && short-circuits, an
                // empty list never reaches Odp[0].
                bool _Odp = Odp.Count > 0
                         && (Odp[0].TagAsJObject.ToObject<AllemexApi.Dane.Ver4.AllemexApi_DokumentCalosc>() != null && Odp[0].TagAsJObject.ToObject<AllemexApi.Dane.Ver4.AllemexApi_DokumentCalosc>().DOKUMENT.DOCUMENT.KGO > 0);
                if (_Odp) 
                {
                    var _ODP = Odp[0].TagAsJObject.ToObject<AllemexApi.Dane.Ver4.AllemexApi_DokumentCalosc>().DOKUMENT.DOCUMENT.KGO;
                    IdDokumentu = _ODP;
                    JestOk = _ODP > 0;
                }
                else
                    MessageBox.Show("Brak odpowiedzi z serwera lub niepowodzenie dekodowania gotowego dokumentu?");
            }
            else
            {
                ElzabSoftOmega.FMetody_Generatory F = new ElzabSoftOmega.FMetody_Generatory();
                F.owner = new ElzabSoftOmega.ClassesBindingHelper(Se);
                // The local generator gets the source KGO and reports success only as a bool; it
                // does not return the new document's id.
                JestOk = F.TelepszaMetod_GenerujFaktureZDokumentowZrodl_Ver2(IdDokumentu, true);
            }
            // Looked up after either path, so both the prompt and the failure message can show its
            // NR_DOKUMENTU.
            var D_Wynikowy = (DocumentObject)Se.FindObject(typeof(DocumentObject), CriteriaOperator.Parse("KGO=?", IdDokumentu));
            if (JestOk)
            {
                // On success the user is asked whether to open the document; Yes shows it docked
                // on the right as new maximized content.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(@"
DokumentWynikowy  = " + D_Wynikowy.NR_DOKUMENTU + @"

Czy chcesz otworzyÄ‡ dokument", "Generator dokumentÃ³w", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    GroupDocuments DOFORM = new GroupDocuments();
                    DOFORM.OdswiezInterfejsUzytkownika(D_Wynikowy);
                    FormDockingAttribute FDA = new FormDockingAttribute(FormDockShowing.NewContent | FormDockShowing.NewContentMaximized | FormDockShowing.DefaultContent, FormDockState.Show, FormDockingSide.Right);
                    (DOFORM as IUIDocking).ShowDocked(FDA);
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Dokument [" + D_Wynikowy.NR_DOKUMENTU + "] jest juÅ¼ wygenerowany", "Generator dokumentÃ³w");
        }
        private void MenuFunkcjeSpecjalne_OtworzWZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the focused row's WZ, found by its Id_WZ, in a GroupDocuments form docked on
            // the right.
            DocumentObject DO = (DocumentObject)Fasada.Metadane.Sesja.FindObject(typeof(DocumentObject), CriteriaOperator.Parse("KGO=?", (int)WidokListy.GetFocusedRowCellValue("Id_WZ")));
            GroupDocuments DOFORM = new GroupDocuments();
            DOFORM.OdswiezInterfejsUzytkownika(DO);
            FormDockingAttribute FDA = new FormDockingAttribute(FormDockShowing.NewContent | FormDockShowing.NewContentMaximized | FormDockShowing.DefaultContent, FormDockState.Show, FormDockingSide.Right);
            (DOFORM as IUIDocking).ShowDocked(FDA);
        }
        private void MenuFunkcjeSpecjalne_OtworzFVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works like opening the WZ but uses Id_FVAT, which is 0 on rows where no invoice was
            // found.
            DocumentObject DO = (DocumentObject)Fasada.Metadane.Sesja.FindObject(typeof(DocumentObject), CriteriaOperator.Parse("KGO=?", (int)WidokListy.GetFocusedRowCellValue("Id_FVAT")));
            GroupDocuments DOFORM = new GroupDocuments();
            DOFORM.OdswiezInterfejsUzytkownika(DO);
            FormDockingAttribute FDA = new FormDockingAttribute(FormDockShowing.NewContent | FormDockShowing.NewContentMaximized | FormDockShowing.DefaultContent, FormDockState.Show, FormDockingSide.Right);
            (DOFORM as IUIDocking).ShowDocked(FDA);
        }
        private void MenuFunkcjeSpecjalne_GenerujFVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujFaktureDoWZ();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Each column's FieldName must equal a PozycjaRaportu property name, and
        /// each bar item has a unique Id below MaxItemId 11.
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
            this.MenuFunkcjeSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuFunkcjeSpecjalne_OtworzWZ = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFunkcjeSpecjalne_OtworzFVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFunkcjeSpecjalne_GenerujFVAT = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolDataWystawieniaWZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumerWZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWystawionoFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumerFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolFormaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolRozliczona = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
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
            this.MenuDrukuj_Drukuj,
            this.MenuFunkcjeSpecjalne,
            this.MenuFunkcjeSpecjalne_OtworzWZ,
            this.MenuFunkcjeSpecjalne_OtworzFVAT,
            this.MenuFunkcjeSpecjalne_GenerujFVAT});
            this.PaskiNarzedzi.MaxItemId = 11;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFunkcjeSpecjalne)});
            this.bar1.Text = "Narzędzia";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 5;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuFunkcjeSpecjalne.Caption = "Funkcje specjalne";
            this.MenuFunkcjeSpecjalne.Id = 7;
            this.MenuFunkcjeSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFunkcjeSpecjalne_OtworzWZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFunkcjeSpecjalne_OtworzFVAT),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFunkcjeSpecjalne_GenerujFVAT)});
            this.MenuFunkcjeSpecjalne.Name = "MenuFunkcjeSpecjalne";
            this.MenuFunkcjeSpecjalne_OtworzWZ.Caption = "Otwórz WZ";
            this.MenuFunkcjeSpecjalne_OtworzWZ.Id = 8;
            this.MenuFunkcjeSpecjalne_OtworzWZ.Name = "MenuFunkcjeSpecjalne_OtworzWZ";
            this.MenuFunkcjeSpecjalne_OtworzWZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFunkcjeSpecjalne_OtworzWZ_ItemClick);
            this.MenuFunkcjeSpecjalne_OtworzFVAT.Caption = "Otwórz FVAT";
            this.MenuFunkcjeSpecjalne_OtworzFVAT.Id = 9;
            this.MenuFunkcjeSpecjalne_OtworzFVAT.Name = "MenuFunkcjeSpecjalne_OtworzFVAT";
            this.MenuFunkcjeSpecjalne_OtworzFVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFunkcjeSpecjalne_OtworzFVAT_ItemClick);
            this.MenuFunkcjeSpecjalne_GenerujFVAT.Caption = "Generuj FVAT";
            this.MenuFunkcjeSpecjalne_GenerujFVAT.Id = 10;
            this.MenuFunkcjeSpecjalne_GenerujFVAT.Name = "MenuFunkcjeSpecjalne_GenerujFVAT";
            this.MenuFunkcjeSpecjalne_GenerujFVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFunkcjeSpecjalne_GenerujFVAT_ItemClick);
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
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kolDataWystawieniaWZ,
            this.kolNumerWZ,
            this.kolKontrahent,
            this.kolWystawionoFVAT,
            this.kolNumerFVAT,
            this.kolFormaPlatnosci,
            this.kolTerminPlatnosci,
            this.kolWartoscNetto,
            this.kolWartoscVAT,
            this.kolWartoscBrutto,
            this.kolRozliczona});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.kolDataWystawieniaWZ.Caption = "Data wystawienia WZ";
            this.kolDataWystawieniaWZ.FieldName = "DataWystawieniaWZ";
            this.kolDataWystawieniaWZ.Name = "kolDataWystawieniaWZ";
            this.kolDataWystawieniaWZ.Visible = true;
            this.kolDataWystawieniaWZ.VisibleIndex = 0;
            this.kolNumerWZ.Caption = "Numer WZ";
            this.kolNumerWZ.FieldName = "NumerWZ";
            this.kolNumerWZ.Name = "kolNumerWZ";
            this.kolNumerWZ.Visible = true;
            this.kolNumerWZ.VisibleIndex = 1;
            this.kolKontrahent.Caption = "Kontrahent";
            this.kolKontrahent.FieldName = "Kontrahent";
            this.kolKontrahent.Name = "kolKontrahent";
            this.kolKontrahent.Visible = true;
            this.kolKontrahent.VisibleIndex = 2;
            this.kolWystawionoFVAT.Caption = "Wystawiono FVAT";
            this.kolWystawionoFVAT.FieldName = "WystawionoFVAT";
            this.kolWystawionoFVAT.Name = "kolWystawionoFVAT";
            this.kolWystawionoFVAT.Visible = true;
            this.kolWystawionoFVAT.VisibleIndex = 3;
            this.kolNumerFVAT.Caption = "Numer FVAT";
            this.kolNumerFVAT.FieldName = "NumerFVAT";
            this.kolNumerFVAT.Name = "kolNumerFVAT";
            this.kolNumerFVAT.Visible = true;
            this.kolNumerFVAT.VisibleIndex = 4;
            this.kolFormaPlatnosci.Caption = "Forma płatności";
            this.kolFormaPlatnosci.FieldName = "FormaPlatnosci";
            this.kolFormaPlatnosci.Name = "kolFormaPlatnosci";
            this.kolFormaPlatnosci.Visible = true;
            this.kolFormaPlatnosci.VisibleIndex = 5;
            this.kolTerminPlatnosci.Caption = "Termin płatności";
            this.kolTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.kolTerminPlatnosci.Name = "kolTerminPlatnosci";
            this.kolTerminPlatnosci.Visible = true;
            this.kolTerminPlatnosci.VisibleIndex = 6;
            this.kolWartoscNetto.Caption = "Wartość netto";
            this.kolWartoscNetto.FieldName = "WartoscNetto";
            this.kolWartoscNetto.Name = "kolWartoscNetto";
            this.kolWartoscNetto.Visible = true;
            this.kolWartoscNetto.VisibleIndex = 7;
            this.kolWartoscVAT.Caption = "Wartość VAT";
            this.kolWartoscVAT.FieldName = "WartoscVAT";
            this.kolWartoscVAT.Name = "kolWartoscVAT";
            this.kolWartoscVAT.Visible = true;
            this.kolWartoscVAT.VisibleIndex = 8;
            this.kolWartoscBrutto.Caption = "Wartość brutto";
            this.kolWartoscBrutto.FieldName = "WartoscBrutto";
            this.kolWartoscBrutto.Name = "kolWartoscBrutto";
            this.kolWartoscBrutto.Visible = true;
            this.kolWartoscBrutto.VisibleIndex = 9;
            this.kolRozliczona.Caption = "Rozliczona";
            this.kolRozliczona.FieldName = "Rozliczona";
            this.kolRozliczona.Name = "kolRozliczona";
            this.kolRozliczona.Visible = true;
            this.kolRozliczona.VisibleIndex = 10;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_Zestawienie_WZ_Faktury";
            this.Text = "Zestawienie dokumentów WZ i FVAT";
            this.Load += new System.EventHandler(this.Raport_Zestawienie_WZ_Faktury_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
