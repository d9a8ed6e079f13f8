/*
 * Shows xWZSprzet documents in a grid bound to the XPO collection Dane and acts on them from
 * toolbar buttons and submenus. Adding, editing and copying go through Edytuj, which opens the
 * document window on a unit of work of its own and reloads Dane afterwards. Deletion,
 * recalculation and the source, group and stock-effect changes work on Dane's session; the last
 * three go through DlaZaznaczonych, which saves lines and documents and commits once. Invoice
 * generation stores the invoice's number and date back on the document. KPO generation builds a
 * card in a separate unit of work, opens it on a tab, and flags the document only when that window
 * closes with OK.
 */
using System;
using System.ComponentModel;
using System.Linq;

using DevExpress.XtraLayout;
using DevExpress.Xpo.DB;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace Allemex.Odpady
{
    /// <summary>
    /// Okno List Dokumentów WZ
    /// </summary>
    public class ListaWZSprzet_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Owns PaskiNarzedzi and Dane, both created with it, so Dispose frees them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaNumerFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaKosztMagazynowy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem MenuWyswietl;
        private BarButtonItem MenuWyswietl_OperacjeMagazynowe;
        /// <summary>
        /// XPCollection of xWZSprzet behind the grid; deletion, recalculation, the bulk actions and
        /// the invoice path change and commit its session, while Edytuj and KPO generation use
        /// units of work of their own on its data layer.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem barSubItem1;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuSpecjalne;
        private BarButtonItem MenuSpecjalne_Przelicz;
        private BarButtonItem MenuEksportuj_RewizorGT;
        private DevExpress.XtraGrid.Columns.GridColumn colZaksiegowano;
        private Bar bar2;
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;
        private BarButtonItem MenuSpecjalne_PrzypiszZrodloPochodzenia;
        private BarSubItem MenuPowiazane;
        private BarButtonItem MenuPowiazane_GenerujFVAT;
        private BarButtonItem MenuPowiazane_GenerujKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colKPO;
        private BarButtonItem MenuSpecjalne_PrzypiszGrupe;
        private DevExpress.XtraGrid.Columns.GridColumn colZysk;
        private BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaruMg;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjnyPojazdu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKierowcy;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Wywolaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Odwolaj;
        private BarButtonItem Przycisk_Dodaj_Kopia;

        public ListaWZSprzet_Okno()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload drops the collection's loaded objects and reads them again, so changes
            // committed through another unit of work show up; RefreshData then redraws the view.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        /// <summary>Shows the document in its window, in a unit of work of its own; the list reads its rows again after.</summary>
        private void Edytuj(Func<DevExpress.Xpo.UnitOfWork, xWZSprzet> Dokument)
        {
            // A fresh UnitOfWork on the list's data layer keeps the window's edits apart from
            // Dane's session; the factory builds or loads the document in it.
            var sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
            using (var okno = new WZSprzet_Okno { xModel = Dokument(sesja) })
                okno.ShowDialog(this);
            // The list is reloaded whatever result the window gives.
            PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new document starts on today's date and is marked Nowy.
            Edytuj(sesja => new xWZSprzet(sesja) { DataWystawienia = DateTime.Today, Nowy = true });
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused document is loaded again by Id in the window's unit of work rather than
            // passed on from the list's session.
            if (WidokListy.GetFocusedRow() is xWZSprzet xDokument)
                Edytuj(sesja => sesja.GetObjectByKey<xWZSprzet>(xDokument.Id));
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes only after a yes answer; the object is deleted in Dane's session, and the
            // list is reloaded.
            if (WidokListy.GetFocusedRow() is xWZSprzet xDokument && okDialog.Okno_PytanieTak("USUNĄĆ DOKUMENT ?", "Czy na pewno usunąć dokument " + xDokument.Numer + " ?"))
            {
                xDokument.Delete();
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }

        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each selected document is printed directly; the preview button makes the same call
            // with true.
            foreach (int Pozycja in WidokListy.GetSelectedRows())
                ((xWZSprzet)WidokListy.GetRow(Pozycja)).Drukuj(false, "");
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (int Pozycja in WidokListy.GetSelectedRows())
                ((xWZSprzet)WidokListy.GetRow(Pozycja)).Drukuj(true, "");
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Opens the focused document the way Modyfikuj does; null event args are passed, as
            // that handler does not read them.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        private void ListaWZSprzet_Okno_Shown(object sender, EventArgs e)
        {
        }

        private void MenuWyswietl_OperacjeMagazynowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The operations window is disposed after its dialog closes.
            using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
            {
                xLista.Otworz(1);
                xLista.ShowDialog();
            }
        }

        private void MenuSpecjalne_Przelicz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each selected document is recalculated and saved; only the view is redrawn, so the
            // list shows the objects as they are held in memory.
            foreach (int Pozycja in WidokListy.GetSelectedRows())
            {
                var xDokument = (xWZSprzet)WidokListy.GetRow(Pozycja);
                xDokument.Przelicz();
                xDokument.Save();
            }
            WidokListy.RefreshData();
        }

        private void MenuEksportuj_RewizorGT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
        }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Config sets the flag on the grid's selected rows for xWZSprzet.
            Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xWZSprzet));
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same call with false passed as the last argument.
            Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xWZSprzet), false);
        }

        private void MenuSpecjalne_PrzypiszZrodloPochodzenia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The source picked from the waste sources goes on every line of the selected documents.
            ZrodloPochodzeniaOdpadu zrodlo = null;
            // WyborSlownika fills zrodlo by ref; null means nothing was picked, and nothing
            // changes.
            Obsluga.WyborSlownika(typeof(ZrodloPochodzeniaOdpadu), null, ref zrodlo);
            if (zrodlo != null)
                DlaZaznaczonych(d => { foreach (xWZSprzetPozycja p in d.Pozycje) p.ZrodloPochodzenia = zrodlo.Id; });
        }

        private void MenuPowiazane_GenerujFVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An invoice to the focused document's contractor of its lines (the PKWiU and VAT rate, from
            // the rates' dictionary, of the equipment definition of the line's name; else the invoice
            // window's 23%), in its window; once stored there, the document carries the invoice's
            // number and date.
            if (!(WidokListy.GetFocusedRow() is xWZSprzet wz)) return;
            // Wystaw gets the contractor, this document's Id and type code, and a callback that
            // fills the invoice f in the invoice's own session; a null result means no invoice was
            // stored, and the document stays as it is.
            var faktura = Allemex.Faktury.FakturaVAT.Wystaw(Dane.Session.DataLayer, wz.Kontrahent, wz.Id, (int)Allemex.Dodatki.TypDokumentu.WZSprzet, f =>
            {
                foreach (xWZSprzetPozycja p in wz.Pozycje)
                {
                    Sprzet definicja = wz.Session.FindObject<Sprzet>(new DevExpress.Data.Filtering.BinaryOperator("Nazwa", p.NazwaSprzetu));
                    var stawka = string.IsNullOrEmpty(definicja?.NazwaStawkiVAT) ? null : wz.Session.FindObject<Allemex.Dodatki.StawkaVAT>(new DevExpress.Data.Filtering.BinaryOperator("Nazwa", definicja.NazwaStawkiVAT));
                    var pozycja = new Allemex.Faktury.FakturaVATPozycja(f.Session);
                    pozycja.GenerujPozycje(p.NazwaSprzetu, p.CenaNetto, p.IloscTowaru, stawka?.Wartosc ?? 23m, stawka?.Nazwa ?? "23", p.Jednostka, definicja?.KodPKWIU);
                    f.Pozycje.Add(pozycja);
                }
            }, this);
            if (faktura == null) return;
            wz.NumerFVAT = faktura.Numer;
            wz.DataFaktury = faktura.DataWystawienia;
            wz.Save();
            // The invoice's number and date are committed in Dane's session before the list is
            // reloaded.
            Dane.Session.CommitTransaction();
            PrzyciskOdswiez_ItemClick(null, null);
        }

        private void MenuPowiazane_GenerujKPO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A transfer card (KPO) of the focused document's parties and equipment lines, in its
            // window; on a tab; once stored there, the document is marked as having its KPO.
            if (!(WidokListy.GetFocusedRow() is xWZSprzet wz)) return;
            // The check and the card both use a new UnitOfWork on the list's data layer.
            var sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
            // A document that already has a card found for its Id and type gets a message and no
            // second card.
            if (xKPO.ZnajdzDokumenty(sesja, wz.Id, (int)Allemex.Dodatki.TypDokumentu.WZSprzet).Count > 0)
            {
                Komunikaty.Informacja("Dokument " + wz.Numer + " ma już kartę przekazania odpadu.");
                return;
            }
            // The document is loaded into the same unit so that the card and the later KPO flag
            // are committed together.
            xWZSprzet dokument = sesja.GetObjectByKey<xWZSprzet>(wz.Id);
            // The contractor fills both Kontrahent and KontrahentSouD, IdKontrahenta is 0 without
            // one, and the waste code is that of the first line, or null when there are no lines.
            var karta = new xKPO(sesja) { Kontrahent = dokument.Kontrahent, KontrahentSouD = dokument.Kontrahent, IdKontrahenta = dokument.Kontrahent?.Id ?? 0, Transportujacy = dokument.Transportujacy, Oddzial = dokument.Oddzial, DataWystawienia = dokument.DataWystawienia, KodOdpadu = dokument.Pozycje.Select(p => p.KodOdpadu).FirstOrDefault(), IdDokumentuZrodlowego = dokument.Id, TypDokumentuZrodlowego = (int)Allemex.Dodatki.TypDokumentu.WZSprzet };
            foreach (xWZSprzetPozycja p in dokument.Pozycje)
                karta.Sprzet.Add(new xKPO_Sprzet(sesja) { NazwaSprzetu = p.NazwaSprzetu, KodOdpadu = p.KodOdpadu, NumerGrupy = p.NumerGrupy, NazwaGrupy = p.NazwaGrupy, NumerRodzaju = p.NumerRodzaju, NazwaRodzaju = p.NazwaRodzaju, MasaKg = p.IloscTowaru, Masa = p.IloscTowaru / 1000, CenaNetto = p.CenaNetto, ZrodloPochodzenia = p.ZrodloPochodzenia });
            // Totals are worked out before the window shows the card.
            karta.Przelicz();
            var okno = new xKPO_Okno { Sesja = sesja, xModel = karta };
            // The window opens on a tab rather than as a dialog, so the follow-up waits for it to
            // close; only an OK result sets the flag, saves, commits the unit holding the document
            // and the card, and reloads the list.
            okno.FormClosed += (s, a) =>
            {
                if (okno.DialogResult != System.Windows.Forms.DialogResult.OK) return;
                dokument.KPO = true;
                dokument.Save();
                sesja.CommitChanges();
                PrzyciskOdswiez_ItemClick(null, null);
            };
            Program.OtworzOknoNaKarcie(okno);
        }

        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each line takes the goods group and kind of the equipment definition of its name.
            DlaZaznaczonych(d =>
            {
                foreach (xWZSprzetPozycja p in d.Pozycje)
                {
                    // Definitions are matched by Nazwa equal to the line's NazwaSprzetu; a line
                    // with no match keeps its group and kind.
                    Sprzet definicja = d.Session.FindObject<Sprzet>(new DevExpress.Data.Filtering.BinaryOperator("Nazwa", p.NazwaSprzetu));
                    if (definicja == null) continue;
                    p.GrupaTowaru = definicja.GrupaTowaru;
                    p.NumerGrupy = definicja.NumerGrupy;
                    p.NazwaGrupy = definicja.NazwaGrupy;
                    p.NumerRodzaju = definicja.NumerRodzaju;
                    p.NazwaRodzaju = definicja.NazwaRodzaju;
                }
            });
        }

        private void MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each selected document gets its stock effect run, saved and committed; the Odwolaj
            // item withdraws it the same way.
            DlaZaznaczonych(d => d.WywolajSkutekMagazynowy());
        }

        private void MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlaZaznaczonych(d => d.OdwolajSkutekMagazynowy());
        }

        /// <summary>Runs the change on each selected document and stores them; the list is read again.</summary>
        private void DlaZaznaczonych(Action<xWZSprzet> Zmiana)
        {
            foreach (int Pozycja in WidokListy.GetSelectedRows())
            {
                // Direct cast; each selected row is expected to hold an xWZSprzet.
                var xDokument = (xWZSprzet)WidokListy.GetRow(Pozycja);
                Zmiana(xDokument);
                // Lines are saved as well as the document, because changes such as the source or
                // group assignment touch only the lines.
                foreach (xWZSprzetPozycja p in xDokument.Pozycje) p.Save();
                xDokument.Save();
            }
            // One commit on Dane's session covers every selected document, and then the list is
            // reloaded.
            Dane.Session.CommitTransaction();
            PrzyciskOdswiez_ItemClick(null, null);
        }

        /// <summary>A new document copied from the focused one with its lines, dated today and not yet on stock, in its window.</summary>
        private void Przycisk_Dodaj_Kopia_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is xWZSprzet wzor)) return;
            Edytuj(sesja =>
            {
                // The source is loaded by Id into the window's unit of work and copied there, so
                // the copy belongs to that unit.
                xWZSprzet kopia = Program.ZrobKopie(sesja.GetObjectByKey<xWZSprzet>(wzor.Id), true);
                kopia.DataWystawienia = DateTime.Today;
                kopia.Zaksiegowano = false;
                // Each copied line loses its warehouse and gets a stock cost of 0, in line with
                // Zaksiegowano being false on the copy.
                foreach (xWZSprzetPozycja p in kopia.Pozycje) { p.Magazyn = null; p.KosztMagazynowy = 0; }
                kopia.Nowy = true;
                return kopia;
            });
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call frees components; a finalizer call runs just the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each item goes into the bar manager before it is placed on a bar or submenu; the grid is
        /// bound to Dane and its columns are added after that, and every handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaWZSprzet_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWZSprzet_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWZSprzet_KolumnaKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWZSprzet_KolumnaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWZSprzet_KolumnaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWZSprzet_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWZSprzet_KolumnaNumerFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWZSprzet_KolumnaKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.MenuWyswietl = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_Przelicz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_RewizorGT = new DevExpress.XtraBars.BarButtonItem();
            this.colZaksiegowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszZrodloPochodzenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
            this.MenuPowiazane_GenerujFVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPowiazane_GenerujKPO = new DevExpress.XtraBars.BarButtonItem();
            this.colKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuSpecjalne_PrzypiszGrupe = new DevExpress.XtraBars.BarButtonItem();
            this.colZysk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaruMg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestracyjnyPojazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKierowcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj_Kopia = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.PaskiNarzedzi.Bars.Add(this.bar2);
            this.bar2.BarName = "bar2";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskDodaj);
            this.bar1.AddItem(this.PrzyciskDodaj);
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskModyfikuj);
            this.bar1.AddItem(this.PrzyciskModyfikuj);
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Caption = "Usuń";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskUsun);
            this.bar1.AddItem(this.PrzyciskUsun);
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskDrukuj);
            this.bar1.AddItem(this.PrzyciskDrukuj);
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskPodgladWydruku);
            this.bar1.AddItem(this.PrzyciskPodgladWydruku);
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.Caption = "bar Static Item1";
            this.PaskiNarzedzi.Items.Add(this.barStaticItem1);
            this.MenuWyswietl.Name = "MenuWyswietl";
            this.MenuWyswietl.Caption = "Wyświetl";
            this.PaskiNarzedzi.Items.Add(this.MenuWyswietl);
            this.bar1.AddItem(this.MenuWyswietl);
            this.MenuWyswietl_OperacjeMagazynowe.Name = "MenuWyswietl_OperacjeMagazynowe";
            this.MenuWyswietl_OperacjeMagazynowe.Caption = "Operacje magazynowe";
            this.PaskiNarzedzi.Items.Add(this.MenuWyswietl_OperacjeMagazynowe);
            this.MenuWyswietl.AddItem(this.MenuWyswietl_OperacjeMagazynowe);
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Caption = "bar Sub Item1";
            this.PaskiNarzedzi.Items.Add(this.barSubItem1);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne);
            this.bar1.AddItem(this.MenuSpecjalne);
            this.MenuSpecjalne_Przelicz.Name = "MenuSpecjalne_Przelicz";
            this.MenuSpecjalne_Przelicz.Caption = "Przelicz";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_Przelicz);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_Przelicz);
            this.MenuEksportuj_RewizorGT.Name = "MenuEksportuj_RewizorGT";
            this.MenuEksportuj_RewizorGT.Caption = "Rewizor GT";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_RewizorGT);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_RewizorGT);
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_UstawFlage);
            this.bar1.AddItem(this.Przycisk_UstawFlage);
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_UsunFlage);
            this.bar1.AddItem(this.Przycisk_UsunFlage);
            this.MenuSpecjalne_PrzypiszZrodloPochodzenia.Name = "MenuSpecjalne_PrzypiszZrodloPochodzenia";
            this.MenuSpecjalne_PrzypiszZrodloPochodzenia.Caption = "Przypisz źródło pochodzenia";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_PrzypiszZrodloPochodzenia);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_PrzypiszZrodloPochodzenia);
            this.MenuPowiazane.Name = "MenuPowiazane";
            this.MenuPowiazane.Caption = "Powiązane";
            this.PaskiNarzedzi.Items.Add(this.MenuPowiazane);
            this.bar1.AddItem(this.MenuPowiazane);
            this.MenuPowiazane_GenerujFVAT.Name = "MenuPowiazane_GenerujFVAT";
            this.MenuPowiazane_GenerujFVAT.Caption = "Generuj FVAT";
            this.PaskiNarzedzi.Items.Add(this.MenuPowiazane_GenerujFVAT);
            this.MenuPowiazane.AddItem(this.MenuPowiazane_GenerujFVAT);
            this.MenuPowiazane_GenerujKPO.Name = "MenuPowiazane_GenerujKPO";
            this.MenuPowiazane_GenerujKPO.Caption = "Generuj KPO";
            this.PaskiNarzedzi.Items.Add(this.MenuPowiazane_GenerujKPO);
            this.MenuPowiazane.AddItem(this.MenuPowiazane_GenerujKPO);
            this.MenuSpecjalne_PrzypiszGrupe.Name = "MenuSpecjalne_PrzypiszGrupe";
            this.MenuSpecjalne_PrzypiszGrupe.Caption = "Przypisz grupę";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_PrzypiszGrupe);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_PrzypiszGrupe);
            this.MenuEksportuj_Lista.Name = "MenuEksportuj_Lista";
            this.MenuEksportuj_Lista.Caption = "Lista";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_Lista);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_Lista);
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.Name = "MenuSpecjalne_SkutekMagazynowy_Wywolaj";
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.Caption = "Wywołaj skutek magazynowy";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj);
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.Name = "MenuSpecjalne_SkutekMagazynowy_Odwolaj";
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.Caption = "Odwołaj skutek magazynowy";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_SkutekMagazynowy_Odwolaj);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_SkutekMagazynowy_Odwolaj);
            this.Przycisk_Dodaj_Kopia.Name = "Przycisk_Dodaj_Kopia";
            this.Przycisk_Dodaj_Kopia.Caption = "Dodaj kopię";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Dodaj_Kopia);
            this.bar1.AddItem(this.Przycisk_Dodaj_Kopia);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.Lista.DataSource = this.Dane;
            this.Dane.ObjectType = typeof(xWZSprzet);
            this.ListaWZSprzet_KolumnaNumer.Name = "ListaWZSprzet_KolumnaNumer";
            this.ListaWZSprzet_KolumnaNumer.FieldName = "Numer";
            this.ListaWZSprzet_KolumnaNumer.Caption = "Numer";
            this.ListaWZSprzet_KolumnaNumer.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaNumer);
            this.ListaWZSprzet_KolumnaDataWystawienia.Name = "ListaWZSprzet_KolumnaDataWystawienia";
            this.ListaWZSprzet_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaWZSprzet_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaWZSprzet_KolumnaDataWystawienia.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaDataWystawienia);
            this.ListaWZSprzet_KolumnaKontrahent.Name = "ListaWZSprzet_KolumnaKontrahent";
            this.ListaWZSprzet_KolumnaKontrahent.FieldName = "Kontrahent";
            this.ListaWZSprzet_KolumnaKontrahent.Caption = "Kontrahent";
            this.ListaWZSprzet_KolumnaKontrahent.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaKontrahent);
            this.ListaWZSprzet_KolumnaMagazyn.Name = "ListaWZSprzet_KolumnaMagazyn";
            this.ListaWZSprzet_KolumnaMagazyn.FieldName = "Magazyn";
            this.ListaWZSprzet_KolumnaMagazyn.Caption = "Magazyn";
            this.ListaWZSprzet_KolumnaMagazyn.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaMagazyn);
            this.ListaWZSprzet_KolumnaIlosc.Name = "ListaWZSprzet_KolumnaIlosc";
            this.ListaWZSprzet_KolumnaIlosc.FieldName = "IloscTowaru";
            this.ListaWZSprzet_KolumnaIlosc.Caption = "Ilość";
            this.ListaWZSprzet_KolumnaIlosc.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaIlosc);
            this.ListaWZSprzet_KolumnaWartosc.Name = "ListaWZSprzet_KolumnaWartosc";
            this.ListaWZSprzet_KolumnaWartosc.FieldName = "WartoscNetto";
            this.ListaWZSprzet_KolumnaWartosc.Caption = "Wartość";
            this.ListaWZSprzet_KolumnaWartosc.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaWartosc);
            this.ListaWZSprzet_KolumnaNumerFVAT.Name = "ListaWZSprzet_KolumnaNumerFVAT";
            this.ListaWZSprzet_KolumnaNumerFVAT.FieldName = "NumerFVAT";
            this.ListaWZSprzet_KolumnaNumerFVAT.Caption = "Numer FVAT";
            this.ListaWZSprzet_KolumnaNumerFVAT.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaNumerFVAT);
            this.ListaWZSprzet_KolumnaKosztMagazynowy.Name = "ListaWZSprzet_KolumnaKosztMagazynowy";
            this.ListaWZSprzet_KolumnaKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.ListaWZSprzet_KolumnaKosztMagazynowy.Caption = "Koszt magazynowy";
            this.ListaWZSprzet_KolumnaKosztMagazynowy.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWZSprzet_KolumnaKosztMagazynowy);
            this.colZaksiegowano.Name = "colZaksiegowano";
            this.colZaksiegowano.FieldName = "Zaksiegowano";
            this.colZaksiegowano.Caption = "Zaksięgowano";
            this.colZaksiegowano.Visible = true;
            this.WidokListy.Columns.Add(this.colZaksiegowano);
            this.colKPO.Name = "colKPO";
            this.colKPO.FieldName = "KPO";
            this.colKPO.Caption = "KPO";
            this.colKPO.Visible = true;
            this.WidokListy.Columns.Add(this.colKPO);
            this.colZysk.Name = "colZysk";
            this.colZysk.FieldName = "Zysk";
            this.colZysk.Caption = "Zysk";
            this.colZysk.Visible = true;
            this.WidokListy.Columns.Add(this.colZysk);
            this.colBezMagazynu.Name = "colBezMagazynu";
            this.colBezMagazynu.FieldName = "BezMagazynu";
            this.colBezMagazynu.Caption = "Bez magazynu";
            this.colBezMagazynu.Visible = true;
            this.WidokListy.Columns.Add(this.colBezMagazynu);
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.Visible = true;
            this.WidokListy.Columns.Add(this.colKomentarz);
            this.colIloscTowaruMg.Name = "colIloscTowaruMg";
            this.colIloscTowaruMg.FieldName = "IloscTowaruMg";
            this.colIloscTowaruMg.Caption = "Ilość [Mg]";
            this.colIloscTowaruMg.Visible = true;
            this.WidokListy.Columns.Add(this.colIloscTowaruMg);
            this.colNumerRejestracyjnyPojazdu.Name = "colNumerRejestracyjnyPojazdu";
            this.colNumerRejestracyjnyPojazdu.FieldName = "NumerRejestracyjnyPojazdu";
            this.colNumerRejestracyjnyPojazdu.Caption = "Numer rejestracyjny pojazdu";
            this.colNumerRejestracyjnyPojazdu.Visible = true;
            this.WidokListy.Columns.Add(this.colNumerRejestracyjnyPojazdu);
            this.colNazwaKierowcy.Name = "colNazwaKierowcy";
            this.colNazwaKierowcy.FieldName = "NazwaKierowcy";
            this.colNazwaKierowcy.Caption = "Nazwa kierowcy";
            this.colNazwaKierowcy.Visible = true;
            this.WidokListy.Columns.Add(this.colNazwaKierowcy);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
            this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.PrzyciskDrukuj.ItemClick += this.PrzyciskDrukuj_ItemClick;
            this.PrzyciskPodgladWydruku.ItemClick += this.PrzyciskPodgladWydruku_ItemClick;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.Shown += this.ListaWZSprzet_Okno_Shown;
            this.MenuWyswietl_OperacjeMagazynowe.ItemClick += this.MenuWyswietl_OperacjeMagazynowe_ItemClick;
            this.MenuSpecjalne_Przelicz.ItemClick += this.MenuSpecjalne_Przelicz_ItemClick;
            this.MenuEksportuj_RewizorGT.ItemClick += this.MenuEksportuj_RewizorGT_ItemClick;
            this.WidokListy.CustomColumnSort += this.WidokListy_CustomColumnSort;
            this.WidokListy.RowStyle += this.WidokListy_RowStyle;
            this.Przycisk_UstawFlage.ItemClick += this.Przycisk_UstawFlage_ItemClick;
            this.Przycisk_UsunFlage.ItemClick += this.Przycisk_UsunFlage_ItemClick;
            this.MenuSpecjalne_PrzypiszZrodloPochodzenia.ItemClick += this.MenuSpecjalne_PrzypiszZrodloPochodzenia_ItemClick;
            this.MenuPowiazane_GenerujFVAT.ItemClick += this.MenuPowiazane_GenerujFVAT_ItemClick;
            this.MenuPowiazane_GenerujKPO.ItemClick += this.MenuPowiazane_GenerujKPO_ItemClick;
            this.MenuSpecjalne_PrzypiszGrupe.ItemClick += this.MenuSpecjalne_PrzypiszGrupe_ItemClick;
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.ItemClick += this.MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick;
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.ItemClick += this.MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick;
            this.Przycisk_Dodaj_Kopia.ItemClick += this.Przycisk_Dodaj_Kopia_ItemClick;
            this.Name = "ListaWZSprzet_Okno";
            this.Text = "Lista dokumentów WZ sprzętu";
            this.ResumeLayout(false);
        }
    }
}
