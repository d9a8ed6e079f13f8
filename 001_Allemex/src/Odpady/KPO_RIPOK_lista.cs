/*
 * Lists KPO_RIPOK entries in a grid bound to an XPCollection and lets the user refresh, add, edit
 * or delete them from a toolbar, with an export menu built in the constructor. Adding and editing
 * both go through OtworzKarte, which works in its own UnitOfWork and shows the xKPO editor on a
 * tab instead of as a dialog. When that editor closes with OK, the handler copies the card's
 * fields onto the entry, commits that unit and calls back to reload the list. The editor's session
 * is separate from the list's, so the list sees those changes only through that reload. Deleting
 * works on the list's own objects and ends with the same reload.
 */
using DevExpress.Skins;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;




namespace Allemex.Odpady
{
    public class KPO_RIPOK_Lista : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Dodaj;
        private BarButtonItem Przycisk_Modyfikuj;
        private BarButtonItem Przycisk_Usun;
        private GridControl Lista;
        private GridView WidokListy;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Source of Lista, holding KPO_RIPOK objects in the list's own session; the editor's units
        /// of work are separate, so this collection has to be reloaded to show what they commit.
        /// </summary>
        private XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private GridColumn colDataWystawienia;
        private GridColumn colKodOdpaduKPO;
        private GridColumn colIloscKPO;
        private GridColumn colKontrahent;
        private GridColumn colGmina;

        public KPO_RIPOK_Lista()
        {
            this.InitializeComponent();
            // Eksportuj: the list's rows to an XLS, XLSX, PDF, DOC or DOCX file, as the other lists export.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }


        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload reads the collection from the data store again; RefreshData then redraws the
            // view from the reloaded objects.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The refresh is passed as a callback because the editor is not modal: it runs when
            // the card is stored, not when this handler returns.
            NowaKarta(() => Przycisk_Odswiez_ItemClick(null, null));
        }

        /// <summary>A new KPO card with its entry of the list (the main window's second KPO link makes one too); Odswiez reads a list again when the card is stored.</summary>
        public static void NowaKarta(Action Odswiez = null)
        {
            var sesja = new UnitOfWork();
            OtworzKarte(sesja, new KPO_RIPOK(sesja) { KPO = new xKPO(sesja) }, Odswiez, true);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused row, or with a row of another type, nothing opens.
            if (!(WidokListy.GetFocusedRow() is KPO_RIPOK wybrana)) return;
            var sesja = new UnitOfWork();
            // The entry is fetched again by key into a fresh unit of work, so the editor's changes
            // stay out of the list's session until they are committed; the list's object is used
            // only for its Id.
            var karta = sesja.GetObjectByKey<KPO_RIPOK>(wybrana.Id);
            // An entry without a KPO card gets an empty one in the same unit, so the editor always
            // has a model.
            karta.KPO = karta.KPO ?? new xKPO(sesja);
            OtworzKarte(sesja, karta, () => Przycisk_Odswiez_ItemClick(null, null));
        }

        /// <summary>
        /// The KPO card of the list's entry in its editor (xKPO_Okno), on a tab; when the editor
        /// stores the card (OK), the entry takes the card's date, number, contractor, waste code and
        /// kind and the mass of its lines, is stored, and the list is read again.
        /// </summary>
        static void OtworzKarte(UnitOfWork sesja, KPO_RIPOK karta, Action Odswiez, bool Nowa = false)
        {
            // The editor shares the entry's unit of work, so one commit below writes both the card
            // and the entry.
            var okno = new xKPO_Okno { Sesja = sesja, xModel = karta.KPO };
            // The result is handled here, when the editor closes, because OtworzOknoNaKarcie does
            // not wait for it.
            okno.FormClosed += (s, a) =>
            {
                if (okno.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    // A new card cancelled after the editor stored it on the way (its code search commits first) is taken off again.
                    if (Nowa && !karta.IsNewObject) { karta.KPO?.Delete(); karta.Delete(); sesja.CommitChanges(); Odswiez?.Invoke(); }
                    return;
                }
                xKPO kpo = karta.KPO;
                // The card's date goes into both date fields of the entry.
                karta.DataWystawienia = karta.DataWystawieniaKPO = kpo.DataWystawienia;
                karta.NumerKPO = kpo.Numer;
                karta.Kontrahent = kpo.KontrahentSouD;
                karta.KodOdpaduKPO = kpo.KodOdpadu;
                // RodzajOdpadu becomes null when the card has no OdpadBezJakosci.
                karta.RodzajOdpadu = kpo.OdpadBezJakosci?.Rodzaj;
                // The mass is the sum over all lines: lines of 1.5 and 2.0 give 3.5, and a card
                // with no lines gives 0.
                karta.IloscKPO = System.Linq.Enumerable.Sum(kpo.Odpady, p => p.MasaOdpadow);
                karta.Save();
                // The commit comes before the callback, so the reload reads the stored values.
                sesja.CommitChanges();
                Odswiez?.Invoke();
            };
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is KPO_RIPOK karta && XtraMessageBox.Show("Czy na pewno usunąć kartę ?", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The card goes with its entry (its lines with it, so its record cards no longer count them), unless the register holds it.
                if (karta.KPO != null && xKPO.CzyMoznaUsunac(karta.Session, karta.KPO.Id)) karta.KPO.Delete();
                // Unlike adding and editing, this works on the list's own object and session
                // rather than a separate unit of work.
                karta.Delete();
                Przycisk_Odswiez_ItemClick(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                ((IDisposable)this.components).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are bound by FieldName to KPO_RIPOK properties, and the click handlers are
        /// attached last, after every item exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpaduKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Dodaj);
            this.bar1.AddItem(this.Przycisk_Dodaj);
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Modyfikuj);
            this.bar1.AddItem(this.Przycisk_Modyfikuj);
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Caption = "Usuń";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Usun);
            this.bar1.AddItem(this.Przycisk_Usun);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.Lista.DataSource = this.Dane;
            this.Dane.ObjectType = typeof(KPO_RIPOK);
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Caption = "Data Wystawienia";
            this.colDataWystawienia.Visible = true;
            this.WidokListy.Columns.Add(this.colDataWystawienia);
            this.colKodOdpaduKPO.Name = "colKodOdpaduKPO";
            this.colKodOdpaduKPO.FieldName = "KodOdpaduKPO";
            this.colKodOdpaduKPO.Caption = "Kod Odpadu KPO";
            this.colKodOdpaduKPO.Visible = true;
            this.WidokListy.Columns.Add(this.colKodOdpaduKPO);
            this.colIloscKPO.Name = "colIloscKPO";
            this.colIloscKPO.FieldName = "IloscKPO";
            this.colIloscKPO.Caption = "Ilosc KPO";
            this.colIloscKPO.Visible = true;
            this.WidokListy.Columns.Add(this.colIloscKPO);
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.Visible = true;
            this.WidokListy.Columns.Add(this.colKontrahent);
            this.colGmina.Name = "colGmina";
            this.colGmina.FieldName = "Gmina";
            this.colGmina.Caption = "Gmina";
            this.colGmina.Visible = true;
            this.WidokListy.Columns.Add(this.colGmina);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.layoutControlItem1);
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
            this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
            this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
            this.Name = "KPO_RIPOK_Lista";
            this.Text = "Lista kart przekazania odpadów (RIPOK)";
            this.ResumeLayout(false);
        }
    }
}
