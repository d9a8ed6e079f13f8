using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress;
using Allemex.Baza;
using Allemex.Dodatki;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno do wyswietlania listy dokumentów przyjeciaodpadów
    /// </summary>
    public class xPMMOdpady_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Flag declared on the form. It is not assigned anywhere in InitializeComponent.
        /// </summary>
        private bool Zapisuj;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The refresh, add, modify and delete buttons sit on bar1, which is docked at the top.
        /// Each button works only through the ItemClick handler attached in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPO collection of xPMMOdpady objects loaded in SesjaGlowna and used as the grid's
        /// DataSource. Column FieldNames such as Numer, WartoscNetto and Archiwalny must match
        /// persistent or calculated property names of that type.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydrukuListy;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_HistoriaZrodlowego;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_HistoriaDocelowego;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzeliczDokument;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzeliczKosztMagazynowy;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Synchronizuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybraneDokumenty;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybraneDokumenty_Szczegolowy;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colIgnorujKodyOdpadow;
        /// <summary>
        /// Popup menu that has only its Manager set here. No links are added in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_KEO_UsunPowiazanie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZweryfikujMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn colNieprawidlowy;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Szablony;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        /// <summary>
        /// Unit of work that owns every object in Dane. In XPO, objects from this session cannot be
        /// assigned to references in objects of a different session, and its changes reach the
        /// database only when they are committed.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ModyfikujKomentarz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Odwolaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Wywolaj;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        /// <summary>
        /// The "all" and "current" view entries sit under MenuWidok. They pair with the Archiwalny
        /// column shown in the grid.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Biezace;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Usun;
        /// <summary>
        /// Bound to the Archiwalny property. It is the last column added to WidokListy.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArchiwalny;

        /// <summary>Shows the shift in its window and reloads the list after.</summary>
        private void Edytuj(xPMMOdpady dokument)
        {
            using (xPMMOdpady_Okno okno = new xPMMOdpady_Okno { xModel = dokument })
                okno.ShowDialog(this);
            Dane.Reload();
        }

        /// <summary>Marks the focused shift as archived (or not) and stores it.</summary>
        private void UstawArchiwalny(bool archiwalny)
        {
            if (!(WidokListy.GetFocusedRow() is xPMMOdpady wybrany)) return;
            wybrany.Archiwalny = archiwalny;
            wybrany.Save();
            SesjaGlowna.CommitChanges();
        }

        /// <summary>
        /// Konstruktor okna
        /// </summary>
        /// <summary>
        /// Runs the job on each selected shift and stores them; the messages of the shifts it
        /// refused are shown together.
        /// </summary>
        private void DlaZaznaczonych(Func<xPMMOdpady, Allemex.Dodatki.ViewModel.Blad_ViewModel> Zadanie)
        {
            var bledy = new System.Collections.Generic.List<string>();
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is xPMMOdpady dokument)
                {
                    var wynik = Zadanie(dokument);
                    if (wynik != null && !wynik.Powodzenie) bledy.Add(wynik.Komunikat);
                    else dokument.Save();
                }
            SesjaGlowna.CommitChanges();
            Dane.Reload();
            if (bledy.Count > 0) Komunikaty.Blad(string.Join(Environment.NewLine, bledy));
        }

        /// <summary>The receipts of the focused shift's source or target warehouse, with what was issued from them.</summary>
        private void PokazHistorie(Func<xPMMOdpady, Magazyn> Magazyn)
        {
            Magazyn magazyn = WidokListy.GetFocusedRow() is xPMMOdpady wybrany ? Magazyn(wybrany) : null;
            if (magazyn == null) return;
            using (var okno = new Allemex.Dodatki.OknoOperacjeMagazynowe { Text = "Historia magazynu " + magazyn.NazwaMagazynu })
            {
                okno.DodajDane(SesjaGlowna, new DevExpress.Xpo.XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(SesjaGlowna, new DevExpress.Data.Filtering.BinaryOperator("IdMagazynu", magazyn.Id)));
                okno.ShowDialog(this);
            }
        }

        public xPMMOdpady_Lista()
        {
            // Sets Dane.Session to SesjaGlowna before Lista.DataSource is set, so the collection
            // is bound to its session when the grid first reads from it. It also attaches the Load
            // and FormClosing handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Funkcja do odświeżania listy
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        /// <summary>
        /// Funkcja do dodawania obiektów do bazy
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new shift in a unit of work of its own; the list reads it again once the window is closed.
            DevExpress.Xpo.UnitOfWork sesja = new DevExpress.Xpo.UnitOfWork(SesjaGlowna.DataLayer);
            Edytuj(new xPMMOdpady(sesja) { DataWystawienia = DateTime.Now });
        }

        /// <summary>
        /// Funkcja do modyfikacji obiektów w bazie
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is xPMMOdpady wybrany)
                Edytuj(new DevExpress.Xpo.UnitOfWork(SesjaGlowna.DataLayer).GetObjectByKey<xPMMOdpady>(wybrany.Id));
        }

        /// <summary>
        /// Funkcja do usuwania obiektów w bazie
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is xPMMOdpady wybrany)) return;
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            wybrany.Delete();
            SesjaGlowna.CommitChanges();
            Dane.Reload();
        }

        /// <summary>
        /// Funkcja do drukowania listy
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuDrukuj_DrukujListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.Print();
        }

        /// <summary>
        /// Funkcja do podglądu wydruku listy
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuDrukuj_PodgladWydrukuListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        /// <summary>
        /// Obsługa sortowania wirtualnych kolumn
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Funkcja do wyświetlenia akcji tłumaczących aktualny wpływ na stany magazynowe
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_HistoriaZrodlowego_ItemClick(object sender, ItemClickEventArgs e)
        {
            PokazHistorie(d => d.MagazynZrodlowy);
        }

        /// <summary>
        /// Funkcja do wyświetlenia akcji tłumaczących aktualny wpływ na stany magazynowe
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_HistoriaDocelowego_ItemClick(object sender, ItemClickEventArgs e)
        {
            PokazHistorie(d => d.MagazynDocelowy);
        }

        /// <summary>
        /// Funkcja do przeliczania dokumentu i aktulizowania stanów
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_PrzeliczDokument_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused shift's quantity and value summed again from its lines, and stored.
            if (!(WidokListy.GetFocusedRow() is xPMMOdpady wybrany)) return;
            wybrany.Przelicz_Ilosc();
            wybrany.Przelicz_Wartosc();
            wybrany.Save();
            SesjaGlowna.CommitChanges();
        }

        /// <summary>
        /// Funkcja do przeliczania kosztu magazynowego dokumentu
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_PrzeliczKosztMagazynowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each line's price becomes the cost its stock issues took it out at; the value follows.
            DlaZaznaczonych(d =>
            {
                foreach (xPMMOdpady_Pozycja p in d.Pozycje)
                {
                    var wydania = new DevExpress.Xpo.XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie>(SesjaGlowna, DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ? And IdPozycjiDokumentu = ?", d.Id, (int)Allemex.Dodatki.TypDokumentu.PMMOdpady, p.Id)).ToList();
                    if (wydania.Count == 0 || p.IloscTowaru == 0) continue;
                    p.WartoscNetto = wydania.Sum(w => w.Wartosc);
                    p.CenaNetto = Math.Round(p.WartoscNetto / p.IloscTowaru, 4);
                }
                d.Przelicz_Wartosc();
                return null;
            });
        }

        /// <summary>
        /// Funkcja do synchronizacji dokumentu i zależności po nim pochodnych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_Synchronizuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            xPMMOdpady.Synchronizuj();
            Dane.Reload();
        }

        /// <summary>
        /// Funkcja do drukowania wybranych dokumentów
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuDrukuj_WybraneDokumenty_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as xPMMOdpady)?.Drukuj(true);
        }

        /// <summary>
        /// Funkcja do szczegółowego drukowania dokumentów wybranych z listy
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuDrukuj_WybraneDokumenty_Szczegolowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as xPMMOdpady)?.Drukuj_Szczegolowy(true);
        }

        /// <summary>
        /// Funkcja czytającej pozycję o żądanym id w nowo otwartym oknie
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Modyfikuj_ItemClick(sender, null);
        }

        /// <summary>
        /// Procedura do inicjowania okna
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void xPMMOdpady_Lista_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Funkcja do drukowania dokumentu
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dokument = WidokListy.GetFocusedRow() as xPMMOdpady;
            dokument?.DrukujSzablon((bool)e.Item.Tag, dokument.Oddzial?.Id.ToString());
        }

        /// <summary>
        /// Procedura wywołana przy zamykaniu okna
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="System.Windows.Forms.FormClosingEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void xPMMOdpady_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Zdarzenie odnowienia wszystkich ustawień
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.ClearSorting();
        }

        /// <summary>
        /// Zdarzenie wyświetlania menu kontekstowego listy
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Funkcja do usuwania powiązania definitywnego dokumentu KEO
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_KEO_UsunPowiazanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlaZaznaczonych(d =>
            {
                foreach (xPMMOdpady_Pozycja p in d.Pozycje)
                {
                    p.KartaZrodlowa = null;
                    p.KartaDocelowa = null;
                }
                return null;
            });
        }

        /// <summary>
        /// Funkcja weryfikująca czy oba magazyny występują u każdego z usługobiorców/odbiorców, aby móc do nich wystawić dokument i przelicza SW
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_ZweryfikujMagazyn_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlaZaznaczonych(d => d.SprawdzMagazyn());
        }

        /// <summary>
        /// Funkcja na definiowanie nowego komentarza w modyfikowanym dokumencie
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        /// <summary>Asks the comment (the focused document's to start with) and gives it to every selected document.</summary>
        private void MenuSpecjalne_ModyfikujKomentarz_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is xPMMOdpady wybrany)) return;
            string komentarz = DevExpress.XtraEditors.XtraInputBox.Show("Komentarz:", "Modyfikuj komentarz", wybrany.Komentarz ?? "");
            if (komentarz == null) return;
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is xPMMOdpady dokument)
                {
                    dokument.Komentarz = komentarz;
                    dokument.Save();
                }
            SesjaGlowna.CommitChanges();
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Funkcja do odwoływania wpływów definitywnych dokumentu
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlaZaznaczonych(d =>
            {
                d.BezMagazynu = true;
                return d.WycofajSkutekMagazynowy();
            });
        }

        /// <summary>
        /// Funkcja do wywoływania wpływów definitywnych dokumentu
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlaZaznaczonych(d => d.ZapiszMagazyn(true));
        }

        /// <summary>
        /// Zdarzenie włączenia wyświetlania wszystkich dokumentów
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Criteria = null;
        }

        /// <summary>
        /// Zdarzenie włączenia wyświetlania tylko bieżących dokumentów
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuWidok_Biezace_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Archiwalny", false);
        }

        /// <summary>
        /// Procedura do usuwania dokumentów z listy  zarchiwizowanych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            UstawArchiwalny(false);
        }

        /// <summary>
        /// Procedura do oznaczania dokumentów jako zarchiwizowane
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            UstawArchiwalny(true);
        }

        /// <summary>
        /// Zwolnienie zasobów okna
        /// </summary>
        /// <param name="disposing">
        /// <para>
        /// Czy zwalniać zasoby zarządzane
        /// </para>
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The false branch is the finalizer path, where other managed objects must not be
            // touched.
            if (disposing && (components != null))
            {
                // Releases the BarManager and MenuKontekstowe, which were created with this
                // container.
                components.Dispose();
            }
            // Must run in every case, because the base form releases its handle and the controls
            // in Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicjowanie kontrolek okna
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_DrukujListe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydrukuListy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_HistoriaZrodlowego = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_HistoriaDocelowego = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzeliczDokument = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzeliczKosztMagazynowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Synchronizuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_WybraneDokumenty = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_WybraneDokumenty_Szczegolowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.colIgnorujKodyOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuSpecjalne_KEO_UsunPowiazanie = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuSpecjalne_ZweryfikujMagazyn = new DevExpress.XtraBars.BarButtonItem();
            this.colNieprawidlowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Szablony = new DevExpress.XtraBars.BarSubItem();
            this.colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork();
            this.MenuSpecjalne_ModyfikujKomentarz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Biezace = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwum_Oznacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwum_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.colArchiwalny = new DevExpress.XtraGrid.Columns.GridColumn();

            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Odswiez,
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun,
                this.MenuDrukuj,
                this.MenuDrukuj_DrukujListe,
                this.MenuDrukuj_PodgladWydrukuListy,
                this.MenuSpecjalne,
                this.MenuSpecjalne_HistoriaZrodlowego,
                this.MenuSpecjalne_HistoriaDocelowego,
                this.MenuSpecjalne_PrzeliczDokument,
                this.MenuSpecjalne_PrzeliczKosztMagazynowy,
                this.MenuSpecjalne_Synchronizuj,
                this.MenuDrukuj_WybraneDokumenty,
                this.MenuDrukuj_WybraneDokumenty_Szczegolowy,
                this.MenuUstawienia,
                this.MenuUstawienia_Resetuj,
                this.MenuEksportuj,
                this.MenuSpecjalne_KEO_UsunPowiazanie,
                this.MenuSpecjalne_ZweryfikujMagazyn,
                this.barSubItem1,
                this.MenuDrukuj_Szablony,
                this.MenuSpecjalne_ModyfikujKomentarz,
                this.MenuSpecjalne_SkutekMagazynowy_Odwolaj,
                this.MenuSpecjalne_SkutekMagazynowy_Wywolaj,
                this.MenuWidok,
                this.MenuWidok_Wszystkie,
                this.MenuWidok_Biezace,
                this.MenuSpecjalne_Archiwum_Oznacz,
                this.MenuSpecjalne_Archiwum_Usun});

            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});

            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_DrukujListe),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydrukuListy),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_WybraneDokumenty),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_WybraneDokumenty_Szczegolowy),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Szablony)});
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_HistoriaZrodlowego),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_HistoriaDocelowego),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzeliczDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzeliczKosztMagazynowy),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Synchronizuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_KEO_UsunPowiazanie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZweryfikujMagazyn),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ModyfikujKomentarz),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_SkutekMagazynowy_Odwolaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwum_Oznacz),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwum_Usun)});
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Biezace)});
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Usun.Caption = "Usuń";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_DrukujListe.Caption = "Drukuj listę";
            this.MenuDrukuj_PodgladWydrukuListy.Caption = "Podgląd wydruku listy";
            this.MenuDrukuj_WybraneDokumenty.Caption = "Wybrane dokumenty";
            this.MenuDrukuj_WybraneDokumenty_Szczegolowy.Caption = "Wybrane dokumenty (szczegółowo)";
            this.MenuDrukuj_Szablony.Caption = "Szablony";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne_HistoriaZrodlowego.Caption = "Historia magazynu źródłowego";
            this.MenuSpecjalne_HistoriaDocelowego.Caption = "Historia magazynu docelowego";
            this.MenuSpecjalne_PrzeliczDokument.Caption = "Przelicz dokument";
            this.MenuSpecjalne_PrzeliczKosztMagazynowy.Caption = "Przelicz koszt magazynowy";
            this.MenuSpecjalne_Synchronizuj.Caption = "Synchronizuj";
            this.MenuSpecjalne_KEO_UsunPowiazanie.Caption = "Usuń powiązanie z KEO";
            this.MenuSpecjalne_ZweryfikujMagazyn.Caption = "Zweryfikuj magazyn";
            this.MenuSpecjalne_ModyfikujKomentarz.Caption = "Modyfikuj komentarz";
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.Caption = "Odwołaj skutek magazynowy";
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.Caption = "Wywołaj skutek magazynowy";
            this.MenuSpecjalne_Archiwum_Oznacz.Caption = "Oznacz jako archiwalne";
            this.MenuSpecjalne_Archiwum_Usun.Caption = "Usuń oznaczenie archiwalne";
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Biezace.Caption = "Bieżące";
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia_Resetuj.Caption = "Przywróć domyślny układ";
            this.colNumer.Caption = "Numer";
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colKomentarz.Caption = "Komentarz";
            this.colIloscTowaru.Caption = "Ilość";
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colIgnorujKodyOdpadow.Caption = "Ignoruj kody odpadów";
            this.colNieprawidlowy.Caption = "Nieprawidłowy";
            this.colBezMagazynu.Caption = "Bez magazynu";
            this.colArchiwalny.Caption = "Archiwalny";
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in new[] { this.colNumer, this.colDataWystawienia, this.colKomentarz, this.colIloscTowaru, this.colWartoscNetto, this.colIgnorujKodyOdpadow, this.colNieprawidlowy, this.colBezMagazynu, this.colArchiwalny })
                kolumna.Visible = true;
            this.Text = "PMM odpady";
            this.Dane.Session = this.SesjaGlowna;
            this.Dane.ObjectType = typeof(xPMMOdpady);

            this.colNumer.FieldName = "Numer";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colKomentarz.FieldName = "Komentarz";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colIgnorujKodyOdpadow.FieldName = "IgnorujKodyOdpadow";
            this.colNieprawidlowy.FieldName = "Nieprawidlowy";
            this.colBezMagazynu.FieldName = "BezMagazynu";
            this.colArchiwalny.FieldName = "Archiwalny";

            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.Add(this.WidokListy);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNumer,
                this.colDataWystawienia,
                this.colKomentarz,
                this.gridColumn1,
                this.gridColumn3,
                this.colIloscTowaru,
                this.colWartoscNetto,
                this.colIgnorujKodyOdpadow,
                this.gridColumn2,
                this.gridColumn4,
                this.colNieprawidlowy,
                this.colBezMagazynu,
                this.colArchiwalny});

            this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Dodaj.ItemClick += new ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Modyfikuj.ItemClick += new ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun.ItemClick += new ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            this.MenuDrukuj_DrukujListe.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_DrukujListe_ItemClick);
            this.MenuDrukuj_PodgladWydrukuListy.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydrukuListy_ItemClick);
            this.MenuDrukuj_WybraneDokumenty.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_WybraneDokumenty_ItemClick);
            this.MenuDrukuj_WybraneDokumenty_Szczegolowy.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_WybraneDokumenty_Szczegolowy_ItemClick);
            // Szablony: the template xPMMWZ of the focused document, previewed or printed (Tag).
            foreach (var (tekst, podglad) in new[] { ("Podgląd", true), ("Drukuj", false) })
            {
                var element = new DevExpress.XtraBars.BarButtonItem { Caption = tekst, Tag = podglad };
                element.ItemClick += new ItemClickEventHandler(this.Wydruk_ItemClick);
                this.MenuDrukuj_Szablony.ItemLinks.Add(element);
            }
            this.MenuSpecjalne_HistoriaZrodlowego.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_HistoriaZrodlowego_ItemClick);
            this.MenuSpecjalne_HistoriaDocelowego.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_HistoriaDocelowego_ItemClick);
            this.MenuSpecjalne_PrzeliczDokument.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_PrzeliczDokument_ItemClick);
            this.MenuSpecjalne_PrzeliczKosztMagazynowy.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_PrzeliczKosztMagazynowy_ItemClick);
            this.MenuSpecjalne_Synchronizuj.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Synchronizuj_ItemClick);
            this.MenuUstawienia_Resetuj.ItemClick += new ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            this.MenuSpecjalne_KEO_UsunPowiazanie.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_KEO_UsunPowiazanie_ItemClick);
            this.MenuSpecjalne_ZweryfikujMagazyn.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_ZweryfikujMagazyn_ItemClick);
            this.MenuSpecjalne_ModyfikujKomentarz.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_ModyfikujKomentarz_ItemClick);
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick);
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick);
            this.MenuWidok_Wszystkie.ItemClick += new ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            this.MenuWidok_Biezace.ItemClick += new ItemClickEventHandler(this.MenuWidok_Biezace_ItemClick);
            this.MenuSpecjalne_Archiwum_Oznacz.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Oznacz_ItemClick);
            this.MenuSpecjalne_Archiwum_Usun.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Usun_ItemClick);
            this.WidokListy.CustomColumnSort += new CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);
            this.WidokListy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.WidokListy_PopupMenuShowing);

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Load += new EventHandler(this.xPMMOdpady_Lista_Load);
            this.FormClosing += new FormClosingEventHandler(this.xPMMOdpady_Lista_FormClosing);
        }
    }
}
