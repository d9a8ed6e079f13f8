/*
 * Lists waste documents of the BOOdpady type from the XPCollection Dane and sends toolbar actions
 * on the selected rows to other parts of the program: creating and modifying documents, deleting
 * them, linking them to and unlinking them from the KEO register, printing, and opening warehouse
 * views. Load binds Dane to the shared session WCentrum.Sesja, and Shown then reloads it, so the
 * grid reads from the same session that the actions change. Actions that write data end by
 * reloading Dane and refreshing the grid. The grid layout is read from file on the first Shown,
 * saved on every close, and can be deleted from the settings menu.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using StarDP8340;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB.Helpers;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.DXErrorProvider;
using ElzabSoftOmega;
using System.Globalization;
using DevExpress.Xpo;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Allemex.Odpady
{
	public partial class ListaBOMOdpady_Okno : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set to true on the first Shown, so the saved layout is read from file only once per form
		/// instance even if the form is shown again.
		/// </summary>
		private bool Zapisuj = false;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaBOMOdpady_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaBOMOdpady_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaBOMOdpady_KolumnaMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn ListaBOMOdpady_KolumnaOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn ListaBOMOdpady_KolumnaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaBOMOdpady_KolumnaWartosc;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciksModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukujListe;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydrukuListy;
        private DevExpress.XtraBars.BarSubItem MenuFunkcjeSpecjalne;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPrzypiszOddzial;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PokazOperacjeMagazynowe;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskNaprawStanyMagazynowe;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ImportujDaneWAPRO_DOS;
        /// <summary>
        /// Grid data source; its Session is assigned in Load, and every data-changing action
        /// finishes with Dane.Reload so the grid sees committed changes.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem MenuUstawienia;
        private BarButtonItem MenuUstawienia_Resetuj;
        private BarButtonItem MenuSpecjalne_UsunPowiazania_KEO;
        private BarButtonItem MenuSpecjalne_PowiazKEO;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private BarButtonItem MenuSpecjalne_SkutekMagazynowy_Wywolaj;

        public ListaBOMOdpady_Okno()
        {
            InitializeComponent();
        }

        public void Otworz()
		{
			// Modal; Otworz returns only after the window is closed.
			ShowDialog();
		}

		/// <summary>
		/// A new document is started whatever rows are selected (the first one from an empty list);
		/// the list then shows it.
		/// </summary>
		public void WystawDokument()
		{
			Odpady_UtworzenieNowegoDokumentuOkno_.NowyDokument();
			PrzyciskOdswiez_ItemClick(null, null);
		}

		public void ModyfikujDokument()
		{
            // Only the first selected row is used because of the break below; with no selection
            // nothing is opened.
            foreach (int i in WidokListy.GetSelectedRows())
            {
                string numer = (string)WidokListy.GetRowCellValue(i, "DokumentID");
                string magazynID = (string)WidokListy.GetRowCellValue(i, "MagazynID");
                
                Odpady_UtworzenieNowegoDokumentuOkno_.ModyfikujDokument(numer, magazynID);
                break;
            }
        }

		private void PrzyciskWystawDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WystawDokument();
		}

		private void PrzyciksModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ModyfikujDokument();
		}

		private void Lista_DoubleClick(object sender, EventArgs e)
		{
			ModyfikujDokument();
		}

		private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            if (WidokListy.GetSelectedRows().Count() > 0)
            {
                // Nothing happens without a selection or if the user cancels.
                if (MessageBox.Show("Czy na pewno usunąć zaznaczone dokumenty ?", "Uwaga", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    bool DodatkoweDokumentyMagazynowe = false;
                    string DodatkoweDokumentySymbole = "";

                    // Ident keys are collected first, so each document is then looked up in the
                    // session by key rather than by grid row handle.
                    List<string> mASList = new List<string>();
                    foreach (int i in WidokListy.GetSelectedRows())
                    {
                        mASList.Add((string) WidokListy.GetRowCellValue(i, "Ident"));
                    }

                    foreach (string s1 in mASList)
                    {
                        // A row whose document is no longer found in the session is skipped.
                        BOOdpady s = WCentrum.Sesja.FindObject<BOOdpady>(new BinaryOperator("Ident", s1));

                        if (s != null) {
                            // ile counts the warehouse-document elements whose position belongs to
                            // s: 1 removes that warehouse document below, more than 1 only sets
                            // the flag and collects symbols, and 0 does neither.
                            int ile = 0;

                            foreach (Interfejs_DokumentyMagazynoweElement r3 in WCentrum.Sesja.Query<Interfejs_DokumentyMagazynoweElement>().Where(
                                r3 => ((BOOdpady_Pozycja)r3.DokumentSuper).Dokument == s))
                            {
                                ile++;
                            }
                            // A new BOOdpady document, also made Dokument.AktualnyDokument,
                            // receives a copy of each position of s, walked from the last index
                            // down to 0.
                            Dokument nowy = Dokument.AktualnyDokument = Dokument.Utworz(WCentrum.Sesja, Allemex.Dodatki.TypDokumentu.BOOdpady);

                            for (int ix = s.Pozycje.Count() - 1; ix >= 0; ix--)
                            {

                                Odpady_Pozycja poz = new Odpady_Pozycja(nowy.Sesja);
                                poz.Kod = new Packet<string>(s.Pozycje[ix].KodOdpadu, true);
                                poz.MagazynOrg = new Packet<string>(s.Pozycje[ix].Magazyn, true);
                                poz.MagazynDocelowy = new Packet<string>(s.Pozycje[ix].MagazynP, true);
                                poz.Gabaryt = new Packet<string>(s.Pozycje[ix].Odpady_Gabaryt, true);
                                poz.Jednostka = new Packet<string>(s.Pozycje[ix].Jednostka, true);
                                poz.Stan = new Packet<double>(s.Pozycje[ix].Masa, true);
                                poz.StanPrzed = new Packet<double>(s.Pozycje[ix].StanPrzed, true);
                                poz.CenaJednostkowa = new Packet<double>(s.Pozycje[ix].CenaNetto, true);
                                poz.Wartosc = new Packet<double>(s.Pozycje[ix].WartoscNetto, true);
                                poz.WartoscBrutto = new Packet<double>(s.Pozycje[ix].WartoscBrutto, true);
                                poz.StawkaVAT = new Packet<double>(s.Pozycje[ix].StawkaVAT, true);
                                // Outflow amounts and MT/RB turnover start at 0, while ObrotMN
                                // takes the net mass, ObrotMA the gross mass and ObrotWartoscPLN
                                // the net value of the position.
                                poz.RozchodMn = new Packet<double>(0);
                                poz.RozchodMt = new Packet<double>(0);
                                poz.RozchodRB = new Packet<double>(0);
                                poz.RozchodPoSzacunku = new Packet<double>(0);
                                poz.ObrotMN = new Packet<double>(s.Pozycje[ix].Masa);
                                poz.ObrotMA = new Packet<double>(s.Pozycje[ix].MasaBrutto);
                                poz.ObrotMT = new Packet<double>(0);
                                poz.ObrotRB = new Packet<double>(0);
                                poz.ObrotWartoscPLN = new Packet<double>(s.Pozycje[ix].WartoscNetto);
                                poz.Pozyskanie = new Packet<double>(s.Pozycje[ix].Pozyskanie);
                                poz.Przeksztalcenia = new Packet<double>(s.Pozycje[ix].Przeksztalcenia);
                                poz.Recykling = new Packet<double>(s.Pozycje[ix].Recykling);
                                poz.Unieszkodliwienie = new Packet<double>(s.Pozycje[ix].Unieszkodliwienie);
                                poz.WMagazynie = new Packet<bool>(false);
                                poz.Odpady_Grupa = new Packet<string>(s.Pozycje[ix].Odpady_Grupa);
                                poz.Recykling_R = new Packet<string>(s.Pozycje[ix].Recykling_R);
                                poz.Odzysk_R = new Packet<string>(s.Pozycje[ix].Odzysk_R);
                                poz.Unieszkodliwienie_D = new Packet<string>(s.Pozycje[ix].Unieszkodliwienie_D);
                                poz.Data = new Packet<DateTime>(MojeOperacjeMagazynowe.ZwrocDateDokumentuInterfejsDokumentyMagazynoweElement(s.Pozycje[ix]));
                                poz.Opis = new Packet<string>(s.Pozycje[ix].Opis);
                                poz.FiltrKey = new Packet<string>(s.Pozycje[ix].FiltrKey);
                                poz.KategoriaOdpadu = new Packet<string>(s.Pozycje[ix].RodzajOdpadu);

                                poz.BO = nowy;

                                // Symbols are joined with "; ", so positions with symbols A and B
                                // give "A; B"; the list keeps growing across all selected
                                // documents.
                                if (ile > 1)
                                {
                                    if (DodatkoweDokumentySymbole.Length == 0)
                                    {
                                        DodatkoweDokumentySymbole = s.Pozycje[ix].Symbol_D;
                                    }
                                    else
                                    {
                                        DodatkoweDokumentySymbole = DodatkoweDokumentySymbole + "; " + s.Pozycje[ix].Symbol_D;
                                    }
                                }
                            }

                            if (ile == 1)
                            {
                                MojeOperacjeMagazynowe.UsunDokumentMagazynowy(s);
                            }
                            else if(ile > 1)
                            {
                                DodatkoweDokumentyMagazynowe = true;
                            }

                            // s is deleted only after its positions have been copied and its
                            // warehouse document handled.
                            s.Sesja.Delete(s);
                        }
                    }

                    // All deletions of this loop are committed in a single transaction, after
                    // which the collection and grid are refreshed.
                    WCentrum.Sesja.ReloadChangedObjects();
                    WCentrum.Sesja.CommitTransaction();

                    Dane.Reload();
                    WCentrum.Sesja.ReloadChangedObjects();
                    Lista.MainView.RefreshData();
                    Lista.Refresh();
                }
            }
		}

		private void PrzyciskPrzypiszOddzial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WCentrum.Menu_Integratory.PrzypisanieOddzialowDoDokumentow();
		}

		private void MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only the first selected row is searched for, by its Numer, with Cofniete cleared
			// before the search window runs.
			foreach(int i in WidokListy.GetSelectedRows())
			{
				string numer = (string) WidokListy.GetRowCellValue(i, "Numer");
				Magazyn_OperacjaMagazynowa_OknoWyszukiwanieDokumentuMagazynowego_.KodWyszukanejOperacji = numer;
				Magazyn_OperacjaMagazynowa_OknoWyszukiwanieDokumentuMagazynowego_.Cofniete = false;
				WCentrum.Okno_Magazyn_OperacjaMagazynowa_OknoWyszukiwanieDokumentuMagazynowego.WyszukajIWyswietlDokument();
				break;
			}
		}

		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			try
			{
				// Only the Numer column gets a custom order; other columns keep the grid's default
				// sort.
				if(e.Column.FieldName == "Numer")
				{
					e.Handled = true;
					// Both numbers lose the PrefiksBOMOdpadyDeprecated prefix and are left-padded
					// with '0' to NumeratorKodLiczby + 3 characters before an ordinal string
					// compare; with a width of 8, "7" becomes "00000007" and "12" "00000012", so 7
					// sorts before 12. Values already longer than the width are compared unpadded.
					e.Result = e.Value1.ToString().Replace(Odpady_UstawieniaGlobalne.PrefiksBOMOdpadyDeprecated, "").PadLeft(DokumentGlobalneDane.NumeratorKodLiczby + 3, '0').CompareTo(e.Value2.ToString().Replace(Odpady_UstawieniaGlobalne.PrefiksBOMOdpadyDeprecated, "").PadLeft(DokumentGlobalneDane.NumeratorKodLiczby + 3, '0'));
				}
			}
			catch(Exception B)
			{
				// An exception here, such as ToString on a null cell value, is shown in an error
				// window instead of breaking the sort.
				Komunikaty.OknoBledu(B);
			}
		}

		private void PrzyciskDrukujListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Printed directly in landscape; the preview handler below passes true instead of
			// false.
			WCentrum.DRaporty.WydrukujDowolnySkladnikOrazIkony_1((DevExpress.XtraGrid.Views.Grid.GridView) Lista.MainView, false, DevExpress.XtraPrinting.PageOrientation.Landscape, "Ewidencja dokumentów BO na odpady");
		}

		private void PrzyciskPodgladWydrukuListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WCentrum.DRaporty.WydrukujDowolnySkladnikOrazIkony_1((DevExpress.XtraGrid.Views.Grid.GridView) Lista.MainView, true, DevExpress.XtraPrinting.PageOrientation.Landscape, "Ewidencja dokumentów BO na odpady");
		}

		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // The collection is reloaded from the session first, then the grid control and its
            // view are refreshed to show it.
            Dane.Reload();
            Lista.RefreshDataSource();
            WidokListy.RefreshData();
		}

		private void ListaBOMOdpady_Okno_Shown(object sender, EventArgs e)
		{
            try
            {
                 // The saved layout is loaded only on the first Shown; the data reload below runs
                 // every time.
                 if (!Zapisuj)
                {
                    Zapisuj = true;

                    WCentrum.Ustawienia.WczytajFormatkeZPliku(this, false);
                }

                PrzyciskOdswiez_ItemClick(null, null);
            }
            catch (Exception B)
            {
                Komunikaty.OknoBledu(B);
            }
        }

		private void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			// Editing starts only when the grid has focus or the view is a detail view.
			if(Lista.Focused || WidokListy.IsDetailView)
				ModyfikujDokument();
		}

        private void MenuSpecjalne_ImportujDaneWAPRO_DOS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Odpady.Odpady_OperacjeMagazynoweNaDokumentach.StanyMagazynoweRAPPORTS_Dyskietka_ZPliku();
        }

        private void ListaBOMOdpady_Okno_Load(object sender, EventArgs e)
        {
            // Must run before Shown reloads Dane, so the collection reads through the
            // application's shared session.
            Dane.Session = WCentrum.Sesja;
        }

        private void ListaBOMOdpady_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The current layout is saved on every close, including after a reset from the
            // settings menu.
            WCentrum.Ustawienia.ZapiszFormatkeDoPliku(this);
        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the saved layout file entry; the layout on screen is unchanged until the
            // form is opened again.
            WCentrum.Ustawienia.UsunFormatkeZPliku(this);
        }

        private void MenuSpecjalne_UsunPowiazania_KEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (int i in WidokListy.GetSelectedRows())
            {
                // The document Guid comes from the Ident cell of the row.
                Guid mDokumentGuid = MojCast.NaGuid(WidokListy.GetRowCellValue(i, "Ident"));

                // KEO_Numery holds numbers separated by "#"; empty parts, such as one after a
                // trailing "#", are skipped.
                foreach (string s1 in FUtils.StringToStringList((string)WidokListy.GetRowCellValue(i, "KEO_Numery"), "#"))
                {
                    if (!string.IsNullOrEmpty(s1))
                    {
                        MojKEO.UsunDokumentZRejestruKEO(MojKEO.PanelDzialkaKodOdpadowToken, s1, mDokumentGuid);
                    }
                }
            }

            // The message appears whenever rows were selected, even if none of them had KEO
            // numbers.
            if (WidokListy.GetSelectedRows().Length > 0)
            {
                MessageBox.Show("Powiązania z KEO zostały usunięte.", "Informacja", MessageBoxButtons.OK);
            }

            Dane.Reload();
            Lista.RefreshDataSource();
            WidokListy.RefreshData();
        }

        private void MenuSpecjalne_PowiazKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // KEO_Locked from the "Ogólne" section is a ";"-separated list of target contractor
            // ids; an empty value leaves the parameters unfiltered.
            string mDatoteka = FUtils.WczytajParametr("Ogólne", "KEO_Locked", "");

            // KEO parameters and machines are fetched only while ParametryKEO is still null, and
            // the result is kept in DokumentGlobalneDane for later calls.
            if (DokumentGlobalneDane.ParametryKEO == null)
            {
                try
                {
                    List<KEO_Parametr> Parametr = MojKEO.Get_KEO_Parametr();
                    DokumentGlobalneDane.ParametryKEO = Parametr;

                    List<KEO_Maszyna> Maszyny = MojKEO.Get_KEO_Maszyna();
                    DokumentGlobalneDane.MaszynyKEO = Maszyny;

                    var lockedIDs = mDatoteka.Split(';').ToList();

                    // The filter applies only if every locked id appears among the parameters:
                    // with "10;20" and parameters for 10, 20 and 30, the one for 30 is dropped,
                    // while "10;40" leaves all three.
                    if (!string.IsNullOrEmpty(mDatoteka) && Parametr.Select(
                        r => r.id_kontrahenta_docelowego).ToList().ContainsAll(lockedIDs))
                    {
                        DokumentGlobalneDane.ParametryKEO = DokumentGlobalneDane.ParametryKEO.Where(r => lockedIDs.Contains(r.id_kontrahenta_docelowego)).ToList();
                    }
                }
                catch (Exception)
                {
                    // Any failure while loading the parameters ends the handler without a message
                    // or any KEO form.
                    return;
                }
            }

            // A KEO form opens for each selected row, and each one saved by the user is committed
            // on its own.
            foreach (int i in WidokListy.GetSelectedRows())
            {
                Guid mDokumentGuid = MojCast.NaGuid(WidokListy.GetRowCellValue(i, "Ident"));
                
                KEO_Formularz mAktualnyFormularz = new KEO_Formularz();
                mAktualnyFormularz.Otworz();
                if (mAktualnyFormularz.Zapisano)
                {
                    var nowy = new RejestrKEO();
                    nowy.Sesja = WCentrum.Sesja;

                    // The date must match exactly yyyy-MM-dd'T'HH:mm:ss in the invariant culture;
                    // a mismatch stops the whole loop, so later rows get no form and the list is
                    // not reloaded.
                    if (DateTime.TryParseExact(mAktualnyFormularz.dataPrzyjeciaZwolnienia.Text, "yyyy-MM-dd'T'HH:mm:ss",
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out var dat))
                    {
                        nowy.Data = dat;
                    }
                    else
                    {
                        MessageBox.Show("Nieprawidłowa data. Spodziewany typ RRRR-MM-DDTGG:MM:SS");
                        return;
                    }

                    nowy.Numer_u_odbiorcy = mAktualnyFormularz.numerPrzyjeciaZwolnienia.Text;
                    nowy.DokumentGuid = mDokumentGuid;

                    nowy.Numer = mAktualnyFormularz.KodKEO.Text;
                    nowy.firstPartDocumentNumber = mAktualnyFormularz.firstPartDocumentNumber.Text;
                    nowy.secondPartDocumentNumber = mAktualnyFormularz.secondPartDocumentNumber.Text;
                    nowy.ID_KEO = mAktualnyFormularz.WidmoId;

                    WCentrum.Sesja.ReloadChangedObjects();
                    // Committing per row means entries already saved stay stored if a later row
                    // stops the loop.
                    WCentrum.Sesja.CommitTransaction();
                }
            }

            Dane.Reload();
            Lista.RefreshDataSource();
            WidokListy.RefreshData();
        }

        private void MenuBDO_Wycofaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report gets the selected row handles together with the object in the grid's
            // first row cast to BOOdpady.
            Odpady_WysylkaReport mReport = new Odpady_WysylkaReport(WidokListy.GetSelectedRows(),
                (BOOdpady) Lista.MainView.GetRow(0));

            mReport.Otworz();
        }

        private void MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Guids of all selected rows, taken from Ident, are passed to the bulk
            // warehouse-effects window.
            List<Guid> mASDic = new List<Guid>();
            foreach (int i in WidokListy.GetSelectedRows())
            {
                mASDic.Add(MojCast.NaGuid(WidokListy.GetRowCellValue(i, "Ident")));
            }

            Odpady_OperacjeMagazynowe_ZbiorczeSkutkiMagazynowe1 mOkno = new Odpady_OperacjeMagazynowe_ZbiorczeSkutkiMagazynowe1(mASDic);
            mOkno.Otworz();
        }
    }
}
