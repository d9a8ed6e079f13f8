/*
 * Shows all weighings in a read-only grid bound to the XPCollection Dane and runs its toolbar
 * actions. Adding, editing and splitting open a dialog on a fresh UnitOfWork over the same data
 * layer, so the list's cached objects stay untouched until the list is reloaded. Deleting and the
 * bulk KPO actions act on the list's own objects. The bulk actions go through Zmien, which applies
 * a change to every selected row, saves it and reloads. Every action ends by calling the refresh
 * handler, so the grid shows what was written.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    public class Wazenie_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent_Miejscowosc;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colZanieczyszczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent_KodPocztowy;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_PlikTxt;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colKPO;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunPowiazanie;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa_Kontrahent;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaKPO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Podziel;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Wazenie_Lista()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lets the collection query the database even if loading was switched off earlier.
            Dane.LoadingEnabled = true;
            // If the collection is already loaded, Reload drops the cached objects and queries again, so
            // edits made by others show up. A collection not yet loaded goes through Load instead.
            if (Dane.IsLoaded)
                Dane.Reload();
            else
                Dane.Load();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new weighing lives only in this unit of work. Cancelling the window simply drops
            // it, and the list sees it only after a commit and reload.
            UnitOfWork sesja = new UnitOfWork(Dane.Session.DataLayer);
            // Data is set to today's date without a time. Czas is set to the full current date and
            // time, unlike the time-only default that AfterConstruction gives.
            Edytuj(sesja, new Wazenie(sesja) { Data = DateTime.Today, Czas = DateTime.Now });
        }
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No focused row, or a row holding something other than a Wazenie, means nothing is
            // edited.
            if (!(WidokListy.GetFocusedRow() is Wazenie wybrane)) return;
            UnitOfWork sesja = new UnitOfWork(Dane.Session.DataLayer);
            // Reads the focused weighing again by key into the new unit of work, so that edits and
            // a cancel leave the grid's copy as it was.
            Edytuj(sesja, sesja.GetObjectByKey<Wazenie>(wybrane.Id));
        }
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Wazenie wybrane)) return;
            // Goes on only when the question is answered Yes.
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            // Deletes the grid's own object from the list's session; no separate unit of work is
            // used here.
            wybrane.Delete();
            Przycisk_Odswiez_ItemClick(sender, e);
        }
        /// <summary>Shows the weighing in its window (whose OK commits the unit of work) and reloads the list.</summary>
        private void Edytuj(UnitOfWork sesja, Wazenie wazenie)
        {
            using (Wazenie_Okno okno = new Wazenie_Okno { Sesja = sesja, xModel = wazenie })
                okno.ShowDialog(this);
            // Reloads after both OK and Cancel; the handler ignores its arguments, so nulls are
            // fine.
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void MenuImportuj_PlikTxt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>The KPO card picked is linked to the selected weighings.</summary>
        private void Przycisk_PrzypiszKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xKPO kpo = null;
            // The picker fills kpo through ref and leaves it null when nothing is chosen, which
            // skips the change.
            Obsluga.WyborSlownika(typeof(xKPO), null, ref kpo, null, null, "Numer");
            // The chosen card belongs to the picker's session. XPO rejects references to objects
            // of another session, so the card is fetched again by its key in each weighing's own
            // session.
            if (kpo != null) Zmien(w => w.KPO = w.Session.GetObjectByKey<xKPO>(kpo.Session.GetKeyValue(kpo)));
        }

        private void Przycisk_UsunPowiazanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zmien(w => w.KPO = null);
        }

        /// <summary>Each selected weighing without a card gets a new KPO card of its waste (kind from the catalogue), net mass and date, linked to it.</summary>
        private void Przycisk_GenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zmien(w =>
            {
                // Weighings that already have a card are left alone, so running this twice creates
                // no second card.
                if (w.KPO != null) return;
                // Find_ByKod may find nothing, and ?. then leaves RodzajOdpadu null. The card's
                // mass is copied from MasaNetto, not MasaKPO.
                w.KPO = new xKPO(w.Session) { KodOdpadu = w.KodOdpadu, RodzajOdpadu = xKodOdpadu.Find_ByKod(w.Session, w.KodOdpadu)?.Rodzaj, MasaOdpadow = w.MasaNetto, DataWystawienia = w.Data };
                // The card is saved before Zmien saves the weighing that refers to it.
                w.KPO.Save();
            });
        }

        /// <summary>Each selected weighing is changed as given and stored; the list is read anew.</summary>
        private void Zmien(Action<Wazenie> Zmiana)
        {
            // GetSelectedRows returns grid row handles; any handle whose row is not a Wazenie,
            // such as a group row, is skipped by the type test.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is Wazenie wazenie)
                {
                    Zmiana(wazenie);
                    wazenie.Save();
                }
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking acts as the Modify button on the focused row.
            Przycisk_Modyfikuj_ItemClick(sender, null);
        }

        /// <summary>A portion of the focused weighing in the split window; its OK stores it.</summary>
        private void Przycisk_Podziel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Wazenie wybrane)) return;
            UnitOfWork sesja = new UnitOfWork(Dane.Session.DataLayer);
            // Unlike Wazenie_Okno, this window does not commit by itself: the unit of work is
            // committed here only when it returns OK.
            using (var okno = new GUI.Wazenia.PodzialWazenia_Okno { Sesja = sesja, xModel = sesja.GetObjectByKey<Wazenie>(wybrane.Id) })
                if (okno.ShowDialog(this) == DialogResult.OK) sesja.CommitChanges();
            // The list is reloaded after both OK and Cancel, so new portions show up.
            Przycisk_Odswiez_ItemClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the toolbar and its click handlers, then binds Dane, typed to Wazenie, to a grid
        /// that cannot be edited in place. Changes therefore reach the data only through the
        /// buttons and windows above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem { Caption = "Odśwież", Name = "Przycisk_Odswiez" };
            Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Dodaj", Name = "Przycisk_Dodaj" };
            Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Modyfikuj", Name = "Przycisk_Modyfikuj" };
            Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń", Name = "Przycisk_Usun" };
            Przycisk_Podziel = new DevExpress.XtraBars.BarButtonItem { Caption = "Podziel", Name = "Przycisk_Podziel" };
            Przycisk_PrzypiszKPO = new DevExpress.XtraBars.BarButtonItem { Caption = "Przypisz KPO", Name = "Przycisk_PrzypiszKPO" };
            Przycisk_UsunPowiazanie = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń powiązanie", Name = "Przycisk_UsunPowiazanie" };
            Przycisk_GenerujKPO = new DevExpress.XtraBars.BarButtonItem { Caption = "Generuj KPO", Name = "Przycisk_GenerujKPO" };
            MenuImportuj = new DevExpress.XtraBars.BarSubItem { Caption = "Importuj", Name = "MenuImportuj" };
            MenuImportuj_PlikTxt = new DevExpress.XtraBars.BarButtonItem { Caption = "Plik TXT", Name = "MenuImportuj_PlikTxt" };
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem { Caption = "Eksportuj", Name = "MenuEksportuj" };
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            Dane = new DevExpress.Xpo.XPCollection(components);
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            SuspendLayout();

            PaskiNarzedzi.Bars.Add(bar1);
            PaskiNarzedzi.DockControls.AddRange(new DevExpress.XtraBars.BarDockControl[] { barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight });
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, Przycisk_Podziel, Przycisk_PrzypiszKPO, Przycisk_UsunPowiazanie, Przycisk_GenerujKPO, MenuImportuj, MenuImportuj_PlikTxt, MenuEksportuj });
            MenuImportuj.AddItem(MenuImportuj_PlikTxt);
            bar1.BarName = "Narzędzia";
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.AddItems(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, Przycisk_Podziel, Przycisk_PrzypiszKPO, Przycisk_UsunPowiazanie, Przycisk_GenerujKPO, MenuImportuj, MenuEksportuj });
            foreach (DevExpress.XtraBars.BarDockControl dok in PaskiNarzedzi.DockControls) dok.Manager = PaskiNarzedzi;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlRight.Dock = DockStyle.Right;
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;
            Przycisk_Dodaj.ItemClick += Przycisk_Dodaj_ItemClick;
            Przycisk_Modyfikuj.ItemClick += Przycisk_Modyfikuj_ItemClick;
            Przycisk_Usun.ItemClick += Przycisk_Usun_ItemClick;
            Przycisk_Podziel.ItemClick += Przycisk_Podziel_ItemClick;
            Przycisk_PrzypiszKPO.ItemClick += Przycisk_PrzypiszKPO_ItemClick;
            Przycisk_UsunPowiazanie.ItemClick += Przycisk_UsunPowiazanie_ItemClick;
            Przycisk_GenerujKPO.ItemClick += Przycisk_GenerujKPO_ItemClick;
            MenuImportuj_PlikTxt.ItemClick += MenuImportuj_PlikTxt_ItemClick;

            // the weighings' columns: each shows the field of its name
            colNumer = new GridColumn(); colData = new GridColumn(); colNumerRejestracyjny = new GridColumn(); colKodOdpadu = new GridColumn();
            colKontrahent_Nazwa = new GridColumn(); colKontrahent_Miejscowosc = new GridColumn(); colKontrahent_KodPocztowy = new GridColumn();
            colMasaNetto = new GridColumn(); colMasa_Kontrahent = new GridColumn(); colMasaKPO = new GridColumn(); colZanieczyszczenia = new GridColumn();
            colJednostka = new GridColumn(); colTyp_Opis = new GridColumn(); colKomentarz = new GridColumn(); colKPO = new GridColumn();
            gridColumn1 = new GridColumn(); gridColumn2 = new GridColumn();
            var kolumny = new (GridColumn Kolumna, string Pole)[] { (colNumer, "Numer"), (colData, "Data"), (colNumerRejestracyjny, "NumerRejestracyjny"), (colKodOdpadu, "KodOdpadu"),
                (colKontrahent_Nazwa, "Kontrahent_Nazwa"), (colKontrahent_Miejscowosc, "Kontrahent_Miejscowosc"), (colKontrahent_KodPocztowy, "Kontrahent_KodPocztowy"), (colMasaNetto, "MasaNetto"),
                (colMasa_Kontrahent, "Masa_Kontrahent"), (colMasaKPO, "MasaKPO"), (colZanieczyszczenia, "Zanieczyszczenia"), (colJednostka, "Jednostka"), (colTyp_Opis, "Typ_Opis"), (colKomentarz, "Komentarz"), (colKPO, "KPO") };
            foreach (var (kolumna, pole) in kolumny)
            {
                kolumna.FieldName = kolumna.Caption = pole;
                kolumna.Visible = true;
                WidokListy.Columns.Add(kolumna);
            }
            WidokListy.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2 });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.DoubleClick += WidokListy_DoubleClick;
            Dane.ObjectType = typeof(Wazenie);
            Lista.DataSource = Dane;
            Lista.Dock = DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.ViewCollection.Add(WidokListy);

            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Wazenie_Lista";
            Text = "Ważenia";
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
