using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using Allemex.Odpady;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using RWOdpady = Allemex.Odpady.xRWOdpady;

namespace Allemex.Magazyn
{
    public partial class RWOdpadyOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn RWOdpadyOkno_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWOdpadyOkno_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RWOdpadyOkno_IloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWOdpadyOkno_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn RWOdpadyOkno_WartoscNetto;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl ListaWydanych;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyWydanych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.TextEdit Wystawil;
        private DevExpress.XtraGrid.Columns.GridColumn RWOdpadyOkno_KosztMagazynowy;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjnyPojazdu;
        private DevExpress.XtraEditors.TextEdit Pojazd;
        private DevExpress.XtraEditors.TextEdit PeselKierowcy;
        private DevExpress.XtraEditors.TextEdit DowodKierowcy;
        private DevExpress.XtraEditors.TextEdit NazwaKierowcy;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKierowce;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Pozycje;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_PozycjeRW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Transport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraGrid.Columns.GridColumn RWOdpadyOkno_Jednostka;
        private DevExpress.XtraEditors.ComboBoxEdit SeriaNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.MemoEdit KontrahentOdbierajacy_Info;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit KontrahentOdbierajacy_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Eksportuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PozycjeDodane;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PozycjeWygenerowane;
        private DevExpress.XtraBars.PopupMenu MenuEksportuj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.ComboBoxEdit OddzialDocelowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.CheckEdit PrzekazanieOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzOddzial;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PozycjeWygenerowane_CSV;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WykryjKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Std_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Std_Podglad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Uzytkownik_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Uzytkownik_Podglad;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PozycjeUtworzone_CSV;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        public RWOdpadyOkno()
        {
            InitializeComponent();

#if M8
            this.Zakladka_Transport.Text = "Transport";
            this.layoutControlItem8.Text = "Data rozpoczęcia transportu";
            this.layoutControlItem9.Text = "Data zakończenia transportu";
            this.layoutControlItem19.Text = "TransportReferenceNum";
            this.layoutControlItem10.Text = "LocalTransportDocumentNum";
#endif

#if !M8
            MenuEksportuj.ItemLinks.Remove(this.MenuEksportuj_PozycjeUtworzone_CSV);
#endif

            MenuEksportuj.ItemLinks.Remove(this.MenuDrukuj_Std_Drukuj);
            MenuEksportuj.ItemLinks.Remove(this.MenuDrukuj_Std_Podglad);
            Raporty.Wydruk.DodajPodmenu<RWOdpady>(MenuDrukuj, MenuDrukuj_Std_Podglad, MenuDrukuj_Std_Drukuj, MenuDrukuj_Uzytkownik_Podglad, MenuDrukuj_Uzytkownik_Drukuj);
        }

        /// <summary>Drukuj prints, Podgląd previews the RW (Drukuj).</summary>
        void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(e?.Item == MenuDrukuj_Std_Podglad);
        }

        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get;
            set;
        }

        public Allemex.Odpady.xRWOdpady_ViewModel xModel
        {
            get;
            set;
        }

        private void PrzyciskDodaj_Click(object sender, System.EventArgs e)
        {
            xRWOdpady_Pozycja_ViewModel Pozycja = new xRWOdpady_Pozycja_ViewModel() { TowarID = PI.MAGN.MAGNTW, StawkaVAT = PI.MAGN.MAGNPV } as xRWOdpady_Pozycja_ViewModel;

            Allemex.Magazyn.RWOdpadyPozycjaForm Okno = EwidencjaCast.xFormUtil.UstawParametryFormatki2(new Allemex.Magazyn.RWOdpadyPozycjaForm
            {
                Sesja = Sesja,
                Model = new xRWOdpady_ViewModel() { Sesja = Sesja, RWDokOOdpady = Pozycja, RWOdpadyIDRodz = xModel.RWOdpadyIDRodz }
            });

            if (Okno.ShowDialog() == DialogResult.OK)
            {
                Allemex.Dodatki.xBindingManager.EdytujWartoscWListBinding(xModel.RWOdpady_Pozycje_ViewModel, Okno.Model.RWDokOOdpady as xRWOdpady_Pozycja_ViewModel, DevExpress.Xpo.BusinessObjectBase.EqualsAsIs);
            }
        }

        private void Modyfikuj()
        {
            xRWOdpady_Pozycja_ViewModel Pozycja = WidokListy.GetFocusedRow() as xRWOdpady_Pozycja_ViewModel;

            if (Pozycja != null)
            {
                Allemex.Magazyn.RWOdpadyPozycjaForm Okno = EwidencjaCast.xFormUtil.UstawParametryFormatki2(new Allemex.Magazyn.RWOdpadyPozycjaForm
                {
                    Sesja = Sesja,
                    Model = new xRWOdpady_ViewModel() { Sesja = Sesja, RWDokOOdpady = Pozycja }
                });

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    Allemex.Dodatki.xBindingManager.EdytujWartoscWListBinding(xModel.RWOdpady_Pozycje_ViewModel, Okno.Model.RWDokOOdpady as xRWOdpady_Pozycja_ViewModel, DevExpress.Xpo.BusinessObjectBase.EqualsAsIs);
                }
            }
        }

        private void Usun()
        {
            WidokListy.DeleteSelectedRows();
            this.xModel.RWOdpady_Pozycje_ViewModel.ResetBindings();
        }

        private void PrzyciskModyfikuj_Click(object sender, System.EventArgs e)
        {
            Modyfikuj();
        }

        private void WidokListy_DoubleClick(object sender, System.EventArgs e)
        {
            Modyfikuj();
        }

        private void PrzyciskUsun_Click(object sender, System.EventArgs e)
        {
            Usun();
        }

        private void RWOdpadyOkno_Load(object sender, System.EventArgs e)
        {
            EwidencjaCast.xLayoutControl.ZapiszWygladFormatki(layoutControl1);
        }

        private bool ZapiszDokument()
        {
            string Epoka;
            if (Allemex.Common.xKodyBledow.CzyZainicjowanoModulDodatkowy(Allemex.Common.KodyWersjiDodatkow.EPOKA, out Epoka))
            {
                Allemex.Handel.Epoka.RWDokO_Baza Baza = Allemex.Magazyn.EwidencjaHandlowaM.Epoka.TworzenieDokumentowHandlowych.NowyDokumentRWOdpady();
                Allemex.Handel.Epoka.RWDokO_Baza PZDokO_Baza = Allemex.Magazyn.EwidencjaHandlowaM.Epoka.TworzenieDokumentowHandlowych.NowyDokumentPZOdpady();

                if (xModel.RWOdpadyIDRodz == 9)//RW
                {
                    if (Allemex.Magazyn.EwidencjaHandlowaM.Epoka.TworzenieDokumentowHandlowych.ZapiszDokumentOdpady(
                        Sesja,
                        xModel.RWDataWystawienia, "RWO", xModel.RWDataWystawienia.Year, xModel.RWDataWystawienia.Month,
                        xModel.RWNazwaKontrahentaOdbierajacego,
                        OkresyNiezobowiazujWartosciNetto.Value, 0, "", false, 14, null,
                        Baza))
                    {
                        if (PrzekazanieOddzial.Checked == false)
                        {
                            if (Allemex.Magazyn.RW.xFormUtil.ZapiszDokumentOdpady(Sesja, xModel, Baza.RWDokORecNum, Epoka))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (EwidencjaCast.xEwidencjeCast.OtworzRekord(8, ((xRWOdpady_ViewModel)xModel).OddzialDocelowyID, Sesja, false) is PZOdpady OddzialInternyPZ)
                            {
                                xModel.RWOdpady_Pozycje_ViewModelWszystkie.DisplayTableAlias = "";
                                xModel.RWOdpady_Pozycje_ViewModel.DisplayTableAlias = "";

                                Sesja.CommitChanges();

                                PZOdpady PZ = new Magazyn.PZOdpady(Sesja);
                                PZ.PZOdpadyRodz = Sesja.FindObject<xPZOdpady._PZOdpadyRodz>(DevExpress.Data.Filtering.CriteriaOperator.Parse("ŹródłoWewnętrzne == ?", true));
                                PZ.PZRodzajPrzyjeciaTowaru = Sesja.FindObject<xPZ._PZRodzajPrzyjeciaTowaru>(DevExpress.Data.Filtering.CriteriaOperator.Parse("PZR_IDPZR == ?", 1));
                                PZ.PZDataWystawienia = DateTime.Today;
                                PZ.PZSeriaDokumentu = Sesja.FindObject<xSeria._Seria>(DevExpress.Data.Filtering.CriteriaOperator.Parse("SeriaPrefiksR == ?", OddzialInternyPZ.SeriaPrefiksR));
                                PZ.PZKomentarz = String.Concat("Najmit: ", xModel.OdpadyOneryzacja.OneKontrahent.KO_Nazwa,
                                    ", numer umowy: ", xModel.OdpadyOneryzacja.OneNrUmowy,
                                    ", data umowy: ", xModel.OdpadyOneryzacja.OneDataUmowy);

                                int PZDokOIndeks = 0;
                                int RWDokOIndeks = 0;

                                foreach (xRWOdpady_Pozycja R in xModel.RWOdpady_Pozycje)
                                {
                                    R.RWOdpady = Sesja.FindObject<RWOdpady>(DevExpress.Data.Filtering.CriteriaOperator.Parse("RWOdpadyRecNum == ?", Baza.RWDokORecNum));
                                    R.RWOdpadyLp = ++RWDokOIndeks;

                                    RZ_Odpady RZ = Sesja.FindObject<RZ_Odpady>(DevExpress.Data.Filtering.CriteriaOperator.Parse("RZOdpadyRecNum == ?", R.RWOdpRZRozPrzRecNum));

                                    PZOdpady_Pozycja PZPoz = new PZOdpady_Pozycja(Sesja);

                                    PZPoz.PZOdpady = PZ;
                                    PZPoz.PZOdpadyLp = ++PZDokOIndeks;
                                    PZPoz.PZODopuszczalnyProcentOdpadow = R.RWODopuszczalnyProcentOdpadow;
                                    PZPoz.DowPZ = R.RWODowRW;
                                    PZPoz.PZOIndeksWlasny = R.RWOIndeksWlasny;
                                    PZPoz.PZOJednostka = R.RWOJednostka;
                                    PZPoz.PZOKodKrajuPochodzeniaTowaru = R.RWOKodKrajuPochodzeniaTowaru;
                                    PZPoz.PZOKodPKWiU = R.RWOKodPKWiU;
                                    PZPoz.PZOKodTaryfyCelnej = R.RWOKodTaryfyCelnej;
                                    PZPoz.PZOKodTowaru = R.RWOKodTowaru;
                                    PZPoz.PZOKodUslugi = R.RWOKodUslugi;
                                    PZPoz.PZOKwota21 = R.RWOKwota21;
                                    PZPoz.PZOKwota20 = R.RWOKwota20;
                                    PZPoz.PZONazwa = R.RWONazwa;
                                    PZPoz.Przyjecie = R.RWOPrzyjecie;
                                    PZPoz.RW = R.RWODowRW;
                                    PZPoz.RWOdpady = Sesja.FindObject<RWOdpady>(DevExpress.Data.Filtering.CriteriaOperator.Parse("RWOdpadyRecNum == ?", Baza.RWDokORecNum));
                                    PZPoz.RWOdpadyLp = R.RWOdpadyLp;
                                    PZPoz.SkompensowanaWaga = R.RWSkompensowanaWaga;
                                    PZPoz.SzczegolyPozycjiRW = R.RWSzczegolyPozycjiRW;

                                    PZPoz.Przyjecie.IlAr = RZ.PrzyjecieIlAr;
                                    PZPoz.Przyjecie.CeNeMag = RZ.PrzyjecieCeNeMag;
                                    PZPoz.Przyjecie.WaNeMag = RZ.PrzyjecieWaNeMag;
                                    PZPoz.Przyjecie.NieRozliczono = RZ.PrzyjecieIlAr + RZ.PrzyjecieIlRoz;
                                    PZPoz.Przyjecie.StSpPo = RZ.PrzyjecieStSpPo;
                                    PZPoz.Przyjecie.WaStSpPo = RZ.PrzyjecieWaStSpPo;
                                    PZPoz.Przyjecie.WaStSpPoVat = RZ.PrzyjecieWaStSpPoVat;
                                    PZPoz.Przyjecie.KosztMagazynowy = RZ.PrzyjecieKosztMagazynowy;
                                    PZPoz.Przyjecie.KMmPV = RZ.PrzyjecieKMmPV;
                                    PZPoz.Przyjecie.NettoPoDoliczeniuKosztowStalychINieobciazajacychRozchodu = RZ.PrzyjecieNettoPoDoliczeniuKosztowStalychINieobciazajacychRozchodu;
                                    PZPoz.Przyjecie.KosztyStale = RZ.PrzyjecieKosztyStale;
                                    PZPoz.Przyjecie.KSmmPV = RZ.PrzyjecieKSmmPV;
                                    PZPoz.Przyjecie.NieobciazajaceRozchodem = RZ.PrzyjecieNieobciazajaceRozchodem;
                                    PZPoz.Przyjecie.NObmmPV = RZ.PrzyjecieNObmmPV;

                                    bool PZOPrzelicz;

                                    Allemex.MagazynUtil.xPZPozycja.AktualizujPZPozycje(null, null, null, PZPoz, null, false, false, false, out PZOPrzelicz);
                                }

                                xModel.RWOdpady_Pozycje_ViewModelWszystkie.DisplayTableAlias = ((PodstawoweParametryOperatorow)EwidencjaCast.xFormUtil.Parametry(xModel)).PoleProjektowe;
                                xModel.RWOdpady_Pozycje_ViewModel.DisplayTableAlias = ((PodstawoweParametryOperatorow)EwidencjaCast.xFormUtil.Parametry(xModel)).PoleProjektowe;

                                Sesja.CommitChanges();

                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        private void PrzyciskOK_Click(object sender, System.EventArgs e)
        {
            if (ZapiszDokument())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void PrzyciskZapisz_Click(object sender, System.EventArgs e)
        {
            if (ZapiszDokument())
            {
                PrzyciskMenuPrzechwytujaceTrybPracOkna.Wylacz();
            }
        }

        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void PrzyciskPomoc_Click(object sender, EventArgs e)
        {
            bool CzyProwadziSesje = xProg.xPomoc.KoniecSesji(Sesja);

            xProg.xPomoc.Stworz(this.GetType(), EwidencjaCast.xFormUtil.Parametry(this.xModel));

            if (CzyProwadziSesje)
            {
                Sesja.Dispose();
            }
        }

        private void Link_WybierzKierowce_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            NumerRejestracyjnyPojazdu.Text = ((Allemex.Odpady.xOperatorWystawiajacyDokument_ViewModel)xModel).NumerRejestracyjnyPojazdu = ((Allemex.Odpady.xOperatorWystawiajacyDokument_ViewModel)xModel).Kierowca.NumerRejestracyjnyPojazdu;
            NazwaKierowcy.Text = xModel.OperatorWystawiajacyDokument;
            DowodKierowcy.Text = xModel.OperatorDowod = xModel.Kierowca.Dowod;
            PeselKierowcy.Text = xModel.OperatorPesel = xModel.Kierowca.Pesel;
        }

        private void KontrahentOdbierajacy_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            if (((Allemex.Dodatki.Interfejs.dsSearchLookUpEdit)sender).EditValue != null)
            {
                this.KontrahentOdbierajacy_Info.EditValue = (((Allemex.Dodatki.Interfejs.dsSearchLookUpEdit)sender).Properties.Tag as List<xKontrahent_ViewModel>)[(((Allemex.Dodatki.Interfejs.dsSearchLookUpEdit)sender).EditValue as xKontrahent_ViewModel).KO_Key].WyborInfo;
            }
        }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
            if ((WidokListy.SelectedRowsCount == 1) && (WidokListy.FocusedRowHandle == e.RowHandle))
            {
                e.Appearance.BackColor = Color.AliceBlue;
            }
        }

        private void MenuEksportuj_PozycjeDodane_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Text.StringBuilder Wynik_CSV = new System.Text.StringBuilder();
            Allemex.ePP.eppCSV.Generuj(Sesja, Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<xRWOdpady_Pozycja_ViewModel>(WidokListy), Wynik_CSV);
            File.WriteAllText(String.Concat(xModel.TrybCzasowy ? xModel.RWOdpadyRecNum.ToString() : xModel.RWSeriaNumerPelnyXYYYY, "_Dodane.csv"), Wynik_CSV.ToString());
        }

        private void MenuEksportuj_PozycjeWygenerowane_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Text.StringBuilder Wynik_CSV = new System.Text.StringBuilder();
            Allemex.ePP.eppCSV.Generuj(Sesja, Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<xRWOdpady_Pozycja_ViewModel>(WidokListy), Wynik_CSV);
            File.WriteAllText(String.Concat(xModel.TrybCzasowy ? xModel.RWOdpadyRecNum.ToString() : xModel.RWSeriaNumerPelnyXYYYY, "_Wygenerowane.csv"), Wynik_CSV.ToString());
        }

        private void Link_WybierzOddzial_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            PokazWidzetDoWyborOddzialu(false);
        }

        private void Link_WybierzMagazyn_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            PokazWidzetDoWyboruMagazynu(true);
        }

        private void MenuEksportuj_PozycjeWygenerowane_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Text.StringBuilder Wynik_CSV = new System.Text.StringBuilder();
            Allemex.ePP.eppCSV.Generuj(Sesja, Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<xRWOdpady_Pozycja_ViewModel>(WidokListy), Wynik_CSV);
            File.WriteAllText(String.Concat(xModel.TrybCzasowy ? xModel.RWOdpadyRecNum.ToString() : xModel.RWSeriaNumerPelnyXYYYY, "_Wygenerowane.csv"), Wynik_CSV.ToString());
        }

        private void Przycisk_WykryjKEO_Click(object sender, EventArgs e)
        {
            if (KontrahentOdbierajacy_Szukaj.EditValue is xKontrahent_ViewModel Odbiorca)
            {
                xRWOdpady_Pozycja_ViewModel Kopia;
                List<xRWOdpady_Pozycja_ViewModel> Oryginal = xModel.RWOdpady_Pozycje_ViewModel.ToList();
                foreach (xRWOdpady_Pozycja_ViewModel Pozycja in Oryginal)
                {
                    Kopia = Allemex.Odpady.xRWOdpady_Pozycja_ViewModel.Kopiuj(Pozycja);
                    if (Allemex.Odpady.xRWOdpady_Pozycja_ViewModel.XKeo.WyszukajKeoDlaOdpadu(Sesja, Odbiorca, DataWystawienia.DateTime.Year, ref Kopia))
                    {
                        xModel.RWOdpady_Pozycje_ViewModel.Remove(Pozycja);
                        xModel.RWOdpady_Pozycje_ViewModel.Add(Kopia);
                    }
                }
            }
        }

        #region Drukowanie

        /// <summary>
        /// Obsługuje operację wydruku dokumentu.
        /// </summary>
        /// <param name="Podglad">Jeżeli wartość to <b>true</b>, to dokument zostanie wyświetlony w podglądzie. Wartość <b>false</b> spowoduje wykonanie operacji <i>Drukuj</i>.</param>
        private void Drukuj(bool Podglad)
        {
            DevExpress.XtraReports.UI.XtraReport Raport;
            DataSet Zbior = new DataSet();

            ((Allemex.Odpady.xRWOdpady_ViewModel)xModel).RWOdpady_Pozycje_ViewModel.ReadOnly = true;

            Raport = new Wydruki.WydrukRWOdpady2();
            Zbior.Tables.Add(null, "KopiaRWOdpady");
            Zbior.Tables[0].Columns.Add("Numer");
            Zbior.Tables[0].Columns.Add("DataWystawienia");
            Zbior.Tables[0].Columns.Add("DataWystania");
            Zbior.Tables[0].Columns.Add("MagazynAlias");
            Zbior.Tables[0].Columns.Add("Wystawil");
            Zbior.Tables[0].Columns.Add("Odebral");
            Zbior.Tables[0].Columns.Add("Nadawca");
            Zbior.Tables[0].Columns.Add("TytulSzablonu");

            DataRow rw = null;

            rw = Zbior.Tables[0].NewRow();
            rw["Numer"] = xModel.RWSeriaNumerPelnyXYYYY;
            rw["DataWystawienia"] = xModel.RWDataWystawienia.ToShortDateString();
            rw["DataWystania"] = xModel.RWDataWystawienia.ToShortDateString();
            rw["MagazynAlias"] = ((Allemex.Odpady.xRWOdpady_ViewModel)xModel).MagazynAlias;
            rw["Wystawil"] = xModel.OperatorWystawiajacyDokument;
            rw["Odebral"] = xModel.OperatorPrzyjmujacyDokument;
            rw["Nadawca"] = xModel.RWNazwaKontrahentaOdbierajacego;
            rw["TytulSzablonu"] = ((Allemex.Odpady.xRWOdpady_ViewModel)xModel).TytulSzablonu;

            Allemex.Magazyn.RWOdpadyPozycja[] PozycjeRW = new Allemex.Magazyn.RWOdpadyPozycja[xModel.RWOdpady_Pozycje_ViewModel.Count];

            for (int i = 0; i < xModel.RWOdpady_Pozycje_ViewModel.Count; i++)
            {
                PozycjeRW[i] = xModel.RWOdpady_Pozycje_ViewModel[i] as Allemex.Magazyn.RWOdpadyPozycja;
            }

            Zbior.Tables[0].Rows.Add(rw);

            Allemex.Dodatki.Raporty.xReports.Drukuj(this, Raport, Podglad, Zbior, new List<DataRelation>(0), new List<IEnumerable>() { PozycjeRW }, new List<XmlSerializer>() { new XmlSerializer(typeof(Allemex.Magazyn.RWOdpadyPozycja[])) }, true, false, false);

            ((Allemex.Odpady.xRWOdpady_ViewModel)xModel).RWOdpady_Pozycje_ViewModel.ReadOnly = false;
        }

        private void MenuDrukuj_Std_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void MenuDrukuj_Std_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        #endregion

        private void MenuEksportuj_PozycjeUtworzone_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Text.StringBuilder Wynik_CSV = new System.Text.StringBuilder();
            Allemex.ePP.eppCSV.Generuj(Sesja, Allemex.Dodatki.xDane.KopiujListe(xModel.RWOdpady_Pozycje_ViewModel, new List<xRWOdpady_Pozycja_ViewModel>()), Wynik_CSV);
            File.WriteAllText(String.Concat(xModel.TrybCzasowy ? xModel.RWOdpadyRecNum.ToString() : xModel.RWSeriaNumerPelnyXYYYY, "_Utworzone.csv"), Wynik_CSV.ToString());
        }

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
