/*
 * Lists UKS_Sprzet documents in a grid bound to the XPCollection Dane and runs actions on them:
 * adding, editing, deleting, printing, switching views, assigning register entries and processing
 * methods, exporting to accounting programs, sending to and withdrawing from BDO, and archive
 * marking. The three Wyswietl handlers each replace Dane with a new collection limited by
 * Filtr.CriteriaOddzialu, and refresh and delete reload whichever collection is current. Most
 * batch actions take their documents from EksportujKsiegeRachunkowa.WybierzPCC3 and stop when it
 * returns null. Edit and archive marking act on the first selected row. On closing, the grid
 * layout and two date settings are stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Dodatki.Model;
using tFilie = Allemex.Ustawienia.xPieczatka;

namespace Allemex.Odpady
{
    public partial class UKS_Sprzet_Lista : XtraForm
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
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        /// <summary>
        /// The grid's current source. Each view handler replaces it, and the refresh, delete and
        /// method-assignment handlers reload it in place.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodlo_Pochodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colBufor;
        private DevExpress.XtraGrid.Columns.GridColumn colSkutek_Kasowy;
        private DevExpress.XtraGrid.Columns.GridColumn colSkutek_Magazynowy;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Wybrane_PCC3;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladListy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuWyswietl;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_OkresCzasu;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_OperacjeMagazynowe;
        private DevExpress.XtraGrid.Columns.GridColumn colTypPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszEwidencje;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SymfoniaFK;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SymfoniaFK_Rownolegle;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
        private DevExpress.XtraGrid.Columns.GridColumn colMetodaPrzetwarzania;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszMetode;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_ComarchOptima_RejestrVAT;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Usun;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Biezace;

        public UKS_Sprzet_Lista()
        {
            InitializeComponent();
        }

        #region Paski narzędzi - Odswiez, Dodaj, Modyfikuj, Usun

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The documents are read again, so those stored meanwhile (a new one too) show.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The predicate passes when any branch in the given collection has a FilieId equal to
            // the Id of the tFilie found under FirmaId. If no tFilie has that key, the ?. makes
            // the right side null.
            UKS_Sprzet_Extra2 Okno = new UKS_Sprzet_Extra2(oddzialy => oddzialy.Any(x => x.OddzialId.FilieId == Session.DefaultSession.GetObjectByKey<tFilie>(FirmaId)?.Id));
            Okno.StartPosition = FormStartPosition.CenterParent;
            // The buyer field is pre-filled from the form that
            // _ObslugaDokumentow.PrzywracajOstatni returns for a fresh template named "Dodanie".
            Okno.Pole_Nabywca.EditValue = ((UKS_Sprzet_Extra2) _ObslugaDokumentow.PrzywracajOstatni(new UKS_Sprzet_Extra2{Nazwa = "Dodanie"})).Pole_Nabywca.EditValue;
            // The internal number is generated for the current moment, with 34 passed as given.
            Okno.NumerWewnetrzny = PCC3_COMARCH_EFinanse_Okno.Generuj_NumerUKS(DateTime.Now, 34);
            // The chained assignment gives the issue, sale and operation dates the same
            // DateTime.Now value.
            Okno.Pole_DataWystawienia.EditValue = Okno.Pole_DataSprzedazy.EditValue = Okno.Pole_DataOperacji.EditValue = DateTime.Now;
            // The list is reloaded only when the dialog ends with OK, so a saved new document
            // appears straight away.
            if (Okno.ShowDialog() == DialogResult.OK)
            {
                Przycisk_Odswiez_ItemClick(sender, e);
            }
            // A form shown with ShowDialog is not disposed by closing, so it is disposed here.
            Okno.Dispose();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first selected row is opened, even when several are selected.
            if (WidokListy.GetSelectedRows().Length > 0)
            {
                // The document is read in a separate Session on XpoHelpers.XPDefDataLayer rather
                // than in the default session, by the Id value in the grid row.
                Session Session = new Session(XpoHelpers.XPDefDataLayer);
                UKS_Sprzet PCC3 = Session.GetObjectByKey<UKS_Sprzet>((Int32) WidokListy.GetRowCellValue(WidokListy.GetSelectedRows()[0], "Id"));
                XpoHelpers.ObtainObject(PCC3.Session.ObjectLayer, PCC3);

                // Buffered documents (Bufor set) open in the PCC3 form. All others
                // open in UKS_Sprzet_Extra. Both forms receive the same branch filter.
                if (PCC3.Bufor)
                {
                    // The factory lambda, together with Program.Session and the selected row
                    // handle, goes to _ObslugaDokumentow.OtworzFormularzLubAktywuj. The form it
                    // returns is then shown modally.
                    PCC3_COMARCH_EFinanse_Okno Okno = _ObslugaDokumentow.OtworzFormularzLubAktywuj(Program.Session, WidokListy.GetSelectedRows()[0], () =>
                    {
                        return new PCC3_COMARCH_EFinanse_Okno(PCC3.Id, oddzialy => oddzialy.Any(x => x.OddzialId.FilieId == Session.DefaultSession.GetObjectByKey<tFilie>(FirmaId)?.Id));
                    });
                    Okno.StartPosition = FormStartPosition.CenterParent;
                    // On OK only the grid display is refreshed. Dane is not reloaded here, unlike
                    // after adding.
                    if (Okno.ShowDialog() == DialogResult.OK)
                        WidokListy.RefreshData();
                }
                else
                {
                    UKS_Sprzet_Extra Okno = _ObslugaDokumentow.OtworzFormularzLubAktywuj(Program.Session, WidokListy.GetSelectedRows()[0], () =>
                    {
                        return new UKS_Sprzet_Extra(PCC3.Id, oddzialy => oddzialy.Any(x => x.OddzialId.FilieId == Session.DefaultSession.GetObjectByKey<tFilie>(FirmaId)?.Id));
                    });
                    Okno.StartPosition = FormStartPosition.CenterParent;
                    if (Okno.ShowDialog() == DialogResult.OK)
                        WidokListy.RefreshData();
                }

                // Runs after either dialog closes, whatever its result.
                Session.CommitTransaction();
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetSelectedRows().Length > 0)
            {
                // The reload happens before the question, so the rows deleted are those of freshly
                // read data.
                Dane.Reload();
                if (XtraMessageBox.Show("Czy na pewno chcesz usunąć zaznaczony rekord?", "Usuwanie rekordu", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Working.Working OknoSygnalizacji = new Working.Working(TypPracy.Usuwanie, null);
                    // Refresh paints the progress window at once, because the deletion below runs
                    // on the same thread and would otherwise keep it blank.
                    OknoSygnalizacji.Show();
                    OknoSygnalizacji.Refresh();

                    // Rows are removed through the grid, which passes the deletion on to its bound
                    // collection. Nothing is reloaded afterwards.
                    WidokListy.DeleteSelectedRows();

                    OknoSygnalizacji.Close();
                }
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Goes through the edit button, so a double-click follows the same first-selected-row
            // rules.
            Przycisk_Modyfikuj.PerformClick();
        }

        #endregion

        private void UKS_Sprzet_Lista_Load(object sender, EventArgs e)
        {
            Odsiwezenie();
        }

        #region Wydruki

        /// <summary>The PCC-3 return of each selected purchase, previewed.</summary>
        private void MenuDrukuj_Wybrane_PCC3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rows that do not resolve to a UKS_Sprzet, such as group rows, are skipped by the
            // as-cast and ?. call.
            foreach (int Wiersz in WidokListy.GetSelectedRows())
                (WidokListy.GetRow(Wiersz) as UKS_Sprzet)?.DrukujPCC();
        }

        private void MenuDrukuj_DrukujListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid with the form caption as title and the given logo file. The next
            // handler previews the same output.
            Opcje.Drukuj(WidokListy, this.Text, @"ALLEMEX\StalyLogo.gif");
        }

        private void MenuDrukuj_PodgladListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Opcje.Podglad(WidokListy, this.Text, @"ALLEMEX\StalyLogo.gif");
        }
        #endregion

        #region Wyświetl
        private void MenuWyswietl_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Looks up the equipment group with code "U"; without it only the documents with no
            // group are shown.
            KEZSEiE_GrupaSprzetu Grupa = Session.DefaultSession.FindObject<KEZSEiE_GrupaSprzetu>(
                new BinaryOperator("Kod", "U"));
            
            
            // Odśwież listę
            Dane = new XPCollection(Program.Session, typeof(UKS_Sprzet),
                new GroupOperator(
                    Filtr.CriteriaOddzialu("Oddzial"),
                    new GroupOperator(GroupOperatorType.Or,
                        new BinaryOperator("Grupa_Sprzetu_Row", Grupa?.Id ?? 0),
                        new NullOperator("Grupa_Sprzetu_Row"))))
            {Sorting = new SortingCollection { new SortProperty("Numer", DevExpress.Xpo.DB.SortingDirection.Descending)}};
            Lista.DataSource = Dane;

            // Counting enumerates Dane and loads it. Because the filter admits documents with no
            // group, those are the ones this warning reports.
            int blednieSkonfigurowane =
                Dane.Cast<UKS_Sprzet>().Count(xPozycja => xPozycja.Grupa_Sprzetu_Row == null);

            if (blednieSkonfigurowane > 0)
            {
                XtraMessageBox.Show($"Program znalazł pozycje na urządzeniach (np. komputer, automat do kawy) bez prawidłowej grupy sprzętu, jest {blednieSkonfigurowane} takich dokumentów." 
                                    + $"Mogą one spowodować błędy programu. Uzupełnij grupę sprzętu w dokumentach lub zmień grupę na 'Uległe przekształceniu' przez dwu-kliknięcie w nią w tabeli o nazwie 'Grupa Sprzętu w KEZSEiE'.");
            }
            
        }

        private void MenuWyswietl_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each editor starts from the stored setting under "UKS_Lista", or from the current
            // moment when none is stored.
            DateEdit DataOd = new DateEdit { EditValue = (DateTime) PrzechowywanieUstawien.OdczytajPlikUstawien("UKS_Lista", "DataOd", DateTime.Now) };
            DateEdit DataDo = new DateEdit { EditValue = (DateTime) PrzechowywanieUstawien.OdczytajPlikUstawien("UKS_Lista", "DataDo", DateTime.Now) };

            if (DlgApplay.OknoFormularzaDwuPolowego("Okres czasu", "Okres czasu", DataOd, DataDo) == DialogResult.OK)
            {
                // Odśwież listę
                Dane = new XPCollection(Program.Session, typeof (UKS_Sprzet), new GroupOperator(new BetweenOperator("DataWystawienia", DataOd.EditValue, DataDo.EditValue), Filtr.CriteriaOddzialu("Oddzial")));
                Lista.DataSource = Dane;
            }
        }

        private void MenuWyswietl_OperacjeMagazynowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Odśwież
            Dane = new XPCollection(Program.Session, typeof (UKS_Sprzet), new GroupOperator(new BinaryOperator("SkutekMagazynowy", 0, BinaryOperatorType.NotEqual), Filtr.CriteriaOddzialu("Oddzial")));
            Lista.DataSource = Dane;
        }
        #endregion

        #region Zapamiętywanie ustawień listy
        private void UKS_Sprzet_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Listy
            Opcje.ZapiszUstawieniaSiatki(WidokListy, "(Lista PCC3).Schemat");

            // Okna
            PrzechowywanieUstawien.ZapiszPlikUstawien("(Lista PCC3).DataOd", DateTime.Now, "Lista PCC3");
            PrzechowywanieUstawien.ZapiszPlikUstawien("(Lista PCC3).DataDo", DateTime.Now, "Lista PCC3");
        }
        #endregion
        private void MenuSpecjalne_PrzypiszEwidencje_ItemClick(object sender, ItemClickEventArgs e)
        {
            // WybierzPCC3 chooses the documents, and a null result ends the action before anything
            // is assigned.
            IEnumerable<UKS_Sprzet> listaPCC3 = EksportujKsiegeRachunkowa.WybierzPCC3();

            if(listaPCC3 == null)
                return;

            // The using block closes the progress window even if an assignment throws.
            using(Working.Working oknoSygnalizacji = new Working.Working(TypPracy.Automat, "Przypisywanie pozycji w ewidencji odpadów do PCC3. Proszę czekać."))
            {
                foreach (UKS_Sprzet pcc3 in listaPCC3)
                {
                    KEZSEiE_GrupaSprzetu grupaEwidencji = pcc3.Grupa_Sprzetu_Row;

                    // Documents without an equipment group get no entries at all.
                    if(pcc3.Grupa_Sprzetu_Row == null)
                        continue;
                
                    // First case: every position is assigned through the RTV variant. The document
                    // type is chosen per document by Bufor, not per position.
                    if (grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuRtvBezZamianySt)
                    {
                        foreach (UKS_Sprzet_Pozycja xPozycja in pcc3.Pozycje)
                        {
                            if (pcc3.Bufor)
                            {
                                // The filter lambda captures the loop variable. Each foreach
                                // iteration has its own variable, so each call matches entries of
                                // its own position only.
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaSakatRtv(p => p.UKSSprzetPozycja == xPozycja, DataACKAPH.DataAcKaph_TypDokumentu.UwagiSakatUrzadzenia);
                            }
                            else
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaSakatRtv(p => p.UKSSprzetPozycja == xPozycja, DataACKAPH.DataAcKaph_TypDokumentu.FakturaSakatSprzetu);
                            }
                        }
                    }
                    else
                    if (pcc3.Grupa_Sprzetu_Rtv == 3 || pcc3.Bufor)
                    {
                        foreach (UKS_Sprzet_Pozycja pozycja in pcc3.Pozycje)
                        {
                            // The type check reads the document, not the position, so all
                            // positions of one document take the same branch.
                            if (pcc3.Typ == GlobalneFunkcje.UKS_Typ_AmortyzacjaZewnetrzna)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.AmortyzacjaGosp);
                            }
                        }
                    }
                    else
                    {
                        foreach (UKS_Sprzet_Pozycja pozycja in pcc3.Pozycje)
                        {
                            // Third case. The document type is tested before the group code, so an
                            // external amortisation document gets AmortyzacjaGosp whatever its
                            // group. After that the first matching group code decides, and a code
                            // that matches none assigns nothing.
                            if (pcc3.Typ == GlobalneFunkcje.UKS_Typ_AmortyzacjaZewnetrzna)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.AmortyzacjaGosp);
                            }
                            else  if (grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuPodlegajacePRzetwarzaniu)
                            {
                                // Groups with two calls add a fixed entry first. The second entry
                                // is an invoice type when JestFakturaKosztowa is true and a proof
                                // type otherwise.
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.WybranePodzespolyDoRecyklingu);
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, pcc3.JestFakturaKosztowa ? DataACKAPH.DataAcKaph_TypDokumentu.FakturaSprzetuPodlegajacegoPrzetwarzaniu : DataACKAPH.DataAcKaph_TypDokumentu.DowodSprzetuPodlegajacegoPrzetwarzaniu);
                            }
                            else
                            if (grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuZPodzespolamiRtv)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.PozyskanieCzesciDoReuzytku);
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, pcc3.JestFakturaKosztowa ? DataACKAPH.DataAcKaph_TypDokumentu.FakturaSprzetuZPodzespolamiRTV : DataACKAPH.DataAcKaph_TypDokumentu.DowodSprzetuZPodzespolamiRTV);
                            }
                            else
                            if (grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuSakat)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.UwagiSakatUrzadzenia);
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, pcc3.JestFakturaKosztowa ? DataACKAPH.DataAcKaph_TypDokumentu.FakturaSprzetuBadzPozbawionego : DataACKAPH.DataAcKaph_TypDokumentu.DowodSprzetuBedacegoSakatemOBN);
                            }
                            else
                            if (grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuOBNPublicznej)
                            {
                                // This group and the next one both map to NotyIneDotyczaceWPGO.
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.NotyIneDotyczaceWPGO);
                            }
                            else
                            if (grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuPrzekazaneParkowania)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.NotyIneDotyczaceWPGO);
                            }
                            else
                            if(grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuPrzyjeteDoGO)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.PrzejecieSprzetuRTV);
                            }
                            else
                            if(grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuPrzyjeteDoGO_Urzad)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.DowodPrzejeciaRTV);
                            }
                            else
                            if(grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuPrzygotowanePMOKreditUrzad)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.DowodPrzjeciaRTVZPMOKredit);
                            }
                            else
                            if(grupaEwidencji.KodGrupy == GlobalneFunkcje.KodGrupySprzetuPrzygotowanePMOFiltri)
                            {
                                _KSH_ObslugaKsiezRachunkowych_UslugiAutomatyczne.PrzypiszPozycjeWEwidencjiDlaAmortyzacji(p => p.UKSSprzetPozycja == pozycja, DataACKAPH.DataAcKaph_TypDokumentu.KarteRtvNowe);
                            }
                        }
                    }
                }
            }
        }

        private void MenuEksportuj_SymfoniaFK_ItemClick(object sender, ItemClickEventArgs e)
        {
            IEnumerable<UKS_Sprzet> listaPCC3 = EksportujKsiegeRachunkowa.WybierzPCC3();

            if(listaPCC3 == null)
                return;

            ExportSymfoniaFT.ExportSymfoniaFT eksportSymfoniaFt = new ExportSymfoniaFT.ExportSymfoniaFT();
            // The settings come from the branch of the first chosen document and are used for all
            // the chosen documents. The parallel variant below differs only in calling
            // GenerujFTZPliku.
            eksportSymfoniaFt.Ustawienia = (SymfoniaFTUstawienia) _Ksiegowosc.pobierzUstawieniaProgramuKsiegowegoDlaTypDokumentu(SymfoniaFTUstawienia.SymfoniaFTTypUstawien.PCC3, listaPCC3.First().Oddzial.OddzialId.FilieId);
            eksportSymfoniaFt.GenerujFTZPlikow(listaPCC3);
        }
        
        private void MenuEksportuj_SymfoniaFK_Rownolegle_ItemClick(object sender, ItemClickEventArgs e)
        {
            IEnumerable<UKS_Sprzet> listaPCC3 = EksportujKsiegeRachunkowa.WybierzPCC3();

            if(listaPCC3 == null)
                return;
           
            ExportSymfoniaFT.ExportSymfoniaFT eksportSymfoniaFt = new ExportSymfoniaFT.ExportSymfoniaFT();
            eksportSymfoniaFt.Ustawienia = (SymfoniaFTUstawienia) _Ksiegowosc.pobierzUstawieniaProgramuKsiegowegoDlaTypDokumentu(SymfoniaFTUstawienia.SymfoniaFTTypUstawien.PCC3, listaPCC3.First().Oddzial.OddzialId.FilieId);
            eksportSymfoniaFt.GenerujFTZPliku(listaPCC3);
        }

        private async void MenuBDO_Wycofaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A single record is picked from the grid by _ObslugiWyborow, with false passed as
            // given. A null result ends the action.
            UKS_Sprzet uks = _ObslugiWyborow.WybierzRekordZGrida<UKS_Sprzet>(WidokListy, false);

            if(uks == null)
                return;
            
            // Withdraws by the document's stored BDO_Id and shows the ReasonPhrase of the
            // response.
            BDOResponse bdoResponse = await _BDO.WycofajFtte(uks.BDO_Id);
            
            MessageBox.Show(bdoResponse.ReasonPhrase, "Wycofywanie raportu produkcji", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private async void MenuBDO_Wyslij_ItemClick(object sender, ItemClickEventArgs e)
        {
            IEnumerable<UKS_Sprzet> wybrane = EksportujKsiegeRachunkowa.WybierzPCC3();

            if(wybrane == null)
                return;

            // The selection is made into a list once, so sending and the count in the summary use
            // the same set.
            List<UKS_Sprzet> listaPCC3 = wybrane.ToList();
            // All chosen documents are sent with type R210. A null collection of responses skips
            // the summary.
            BDOResponseCollection odpowiedzi = _BDO.WyslijUKSDoBdo(listaPCC3, UKS_Sprzet.BDOTypFtte.R210);

            if(odpowiedzi == null)
                return;
            
            await _BDO.WyswietlPodsumowanieOdpowiedziZBDO($"Wysyłanie do produktu raportu produkcji {listaPCC3.Count} pozycji.", odpowiedzi);
        }

        private void MenuSpecjalne_PrzypiszMetode_ItemClick(object sender, ItemClickEventArgs e)
        {
            IEnumerable<UKS_Sprzet> listaPCC3 = EksportujKsiegeRachunkowa.WybierzPCC3();

            if(listaPCC3 == null)
                return;

            foreach (UKS_Sprzet xPCC3 in listaPCC3)
            {
                // Sakat documents get method "H.6", documents whose group code starts with "RTV-"
                // are left untouched, and all others get "R.12". The method is searched in each
                // document's own session, and a symbol that is not found assigns null.
                if (xPCC3.JestEwidencjaSakat)
                {
                    foreach (UKS_Sprzet_Pozycja xPozycja in xPCC3.Pozycje)
                    {
                        xPozycja.MetodaPrzetwarzania = xPCC3.Session.FindObject<KEZSEiE_MetodaPrzetwarzaniaSprzetu>(new BinaryOperator("Symbol", "H.6"));
                    }
                    // Only documents whose positions were changed are saved.
                    xPCC3.Save();
                }
                else
                if (xPCC3.KEZSEiE_KodGrupySprzetu.StartsWith("RTV-"))
                {
                    
                }
                else
                {
                    foreach (UKS_Sprzet_Pozycja xPozycja in xPCC3.Pozycje)
                    {
                        xPozycja.MetodaPrzetwarzania = xPCC3.Session.FindObject<KEZSEiE_MetodaPrzetwarzaniaSprzetu>(new BinaryOperator("Symbol", "R.12"));
                    }
                    xPCC3.Save();
                }

                // Runs after each document, so three chosen documents mean three reloads, with
                // focus ending on the row of the last one. LocateByValue finds it only if it is in
                // the current view.
                Dane.Reload();
                WidokListy.FocusedRowHandle = WidokListy.LocateByValue("Id", xPCC3.Id);
            }
        }

        private void MenuEksportuj_ComarchOptima_RejestrVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            IEnumerable<UKS_Sprzet> listaPCC3 = EksportujKsiegeRachunkowa.WybierzPCC3();

            if(listaPCC3 == null)
                return;

            // The branch of the first chosen document selects the VAT register settings used to
            // generate the file for all of them.
            int oddzialId = listaPCC3.First().Oddzial.OddzialId.FilieId;
            ExportComarchOptimaFINANSE eksportComarchOptimaFinanse = new ExportComarchOptimaFINANSE();
            eksportComarchOptimaFinanse.Ustawienia = (ComarchOptimaUstawienia) _Ksiegowosc.pobierzUstawieniaProgramuKsiegowegoDlaTypDokumentu(ComarchOptimaUstawienia.ComarchOptimaTypUstawien.FINANSE_Rejestr_VAT, oddzialId);
            eksportComarchOptimaFinanse.GenerujPlik_RejestrVAT(listaPCC3);
        }

        private void MenuSpecjalne_Archiwalny_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no selection nothing happens. Otherwise the whole view goes to the helper,
            // which works out the rows itself.
            if (WidokListy.GetSelectedRows().Length == 0)
                return;

            _ArchiwalnyObsluga.UsunZArchiwalnyOrazSszczegoly<UKS_Sprzet>(WidokListy);
        }

        private void MenuSpecjalne_Archiwalny_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetSelectedRows().Length == 0)
                return;

            // Only the first selected row's Id is marked, with true passed, in the default
            // session.
            _ArchiwalnyObsluga.OznaczArchiwalny<UKS_Sprzet>(Session.DefaultSession, (int) WidokListy.GetRowCellValue(WidokListy.GetSelectedRows().First(), "Id"), true);
        }

        private void MenuWidok_Biezace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mode is stored under "TrybPracy" with the form's Name as key, and
            // WyswietlPrawdziweDane is the default.
            TrybyDzialaniaProgram trybPracy = (TrybyDzialaniaProgram) PrzechowywanieUstawien.OdczytajPlikUstawien("TrybPracy", this.Name, TrybyDzialaniaProgram.WyswietlPrawdziweDane);
            // Unlike the other handlers, this one fills WidokListy through the helper instead of
            // replacing Dane. Its branch predicate compares FilieId directly with FirmaId rather
            // than with a looked-up tFilie Id.
            _ArchiwalnyObsluga.ZaladujWidokListyDanymiArchiwalnymiLubZwykly<UKS_Sprzet>(Program.Session, DateTime.Now, trybPracy, oddzial => oddzial.Any(x => x.OddzialId.FilieId == FirmaId), WidokListy);
        }
    }
}
