/*
 * Edits the rows of a parts issue held in xModel.Pozycje, inside a dialog that works in the XPO
 * UnitOfWork passed through Sesja. The caller must set Sesja and xModel before the form is shown,
 * because the Load handler uses both. On the first load it recounts each contractor's issued parts
 * and commits them. It then fills the contractor lookup with contractors whose count is above zero
 * and binds the grid to the model's rows. Adding goes through a PojazdyPozycja_Okno dialog whose
 * part, make and model pickers are narrowed to the selected contractor, and stock checks run
 * before a row is added or its quantity raised. Deleting rows, the print preview and save-then-OK
 * all work on the same collection and session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;

using Allemex;

using Allemex.Dodatki;
using Allemex.Odpady.DemontazPojazdow;
using Odpady_KartotekaKontrahenci = Allemex.Kontrahenci.xKontrahent;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The form reads and writes only the objects it is given; every lookup and the commit in Load
    /// and in the save menu item go through the session in xSesja.
    /// </summary>
    public class WZCzesciOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every query and commit in the form, and handed on to the child dialogs it
        /// opens.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork xSesja;
        /// <summary>
        /// The issue document being edited; its Pozycje collection is the grid's data source and
        /// the target of add and remove.
        /// </summary>
        private xWZCzesci model;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn WZCzesciOkno_NazwaCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn WZCzesciOkno_Marka;
        private DevExpress.XtraGrid.Columns.GridColumn WZCzesciOkno_Model;
        private DevExpress.XtraGrid.Columns.GridColumn WZCzesciOkno_RokProdukcji;
        private DevExpress.XtraGrid.Columns.GridColumn WZCzesciOkno_IloscWydana;
        private DevExpress.XtraGrid.Columns.GridColumn WZCzesciOkno_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn WZCzesciOkno_WartoscNetto;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.MemoEdit Kontrahent_Info;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraEditors.CheckEdit Ilosciowa;
        private DevExpress.XtraEditors.CheckEdit OdBrutto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip1;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.PopupMenu MenuZapisz;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        public WZCzesciOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before the form loads: WZCzesciOkno_Load queries and commits through it
        /// without a null check.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            set { this.xSesja = value; }
            get { return this.xSesja; }
        }

        /// <summary>
        /// Must be assigned before the form loads; Load binds Lista to its Pozycje and reads its
        /// Kontrahent.
        /// </summary>
        public xWZCzesci xModel
        {
            set { this.model = value; }
            get { return this.model; }
        }

        /// <summary>
        /// Opens the position dialog on a fresh issue record, then turns the confirmed choice into
        /// one more unit on this document. It either raises Ilosc on an existing row with the same
        /// Subiekt_id, or adds a new row copied from the stored issue record.
        /// </summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            PojazdyPozycja_Okno Okno = new PojazdyPozycja_Okno();

            // Ustawianie zmiennych "najważniejszych"
            Okno.Sesja = this.xSesja;
            // The dialog works on a new issue record with typ_magazynu 0, and InicjujModel runs
            // only after Sesja and Model are both set.
            Okno.Model = new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie();
            ((Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie)Okno.Model).typ_magazynu = 0;
            Okno.InicjujModel();

            // Restricts the part picker to parts whose summed Ilosc in Magazyn_Czesc_Wydania is
            // above zero, limited to the selected contractor's Dostawca_Kod. With no contractor
            // selected, the condition 1=1 lets every supplier through.
            Okno.cmbCzesc.Filtr_Str = "Czesc IN (SELECT Czesc FROM Magazyn_Czesc_Wydania" +
                                      " WHERE "+ (this.cmbKontrahent.EditValue != null ? "" + Wyrazenie.Eq("Dostawca_Kod", ((Odpady_KartotekaKontrahenci)(cmbKontrahent.EditValue)).Kod) : "1=1")
                                      + "  GROUP BY Czesc HAVING SUM(Ilosc)>0)";
            // Each picker's text is cleared right after its filter is set, so no earlier entry
            // stays shown under the new filter.
            Okno.cmbCzesc.Tekst = "";
            // Same subquery shape as for parts, grouped by Marka.
            Okno.cmbMarka.Filtr_Str = "Marka IN (SELECT Marka FROM Magazyn_Czesc_Wydania" +
                                      " WHERE " + (this.cmbKontrahent.EditValue != null ? "" + Wyrazenie.Eq("Dostawca_Kod", ((Odpady_KartotekaKontrahenci)(cmbKontrahent.EditValue)).Kod) : "1=1")
                                      + "  GROUP BY Marka HAVING SUM(Ilosc)>0)";
            Okno.cmbMarka.Tekst = "";
            // Same subquery shape again, grouped by Model.
            Okno.cmbModel.Filtr_Str = "Model IN (SELECT Model FROM Magazyn_Czesc_Wydania" +
                                      " WHERE " + (this.cmbKontrahent.EditValue != null ? "" + Wyrazenie.Eq("Dostawca_Kod", ((Odpady_KartotekaKontrahenci)(cmbKontrahent.EditValue)).Kod) : "1=1")
                                      + "  GROUP BY Model HAVING SUM(Ilosc)>0)";
            Okno.cmbModel.Tekst = "";
                // Inicjuj okno
                // - otwarcie okna w trybie edycji lub przeglądania i inne
            Okno.Okno_Inicjuj();

            if (Okno.ShowDialog(this) == DialogResult.OK)
            {
                // The record confirmed in the dialog; its Subiekt_id ties it to rows already on
                // this document.
                MagazynPojazdy_Czesci_Wydanie xC = (MagazynPojazdy_Czesci_Wydanie)Okno.Model;

                // Sprawdzenie ilosci
                if (this.xModel.Pozycje.Where(p => p.Subiekt_id == xC.Subiekt_id).Sum(p => p.Ilosc) + 1 > xC.Ilosc)
                {
                    Dodatki.Interfejs.dsMessageBox.ShowDialog("Brak wystarczającej ilości na magazynie dla tej części!", "Kontrola ilości", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Znalezienie pozycji w wydaniu i zmiana na większą ilość
                xWZCzesciPozycja xPozycja = (from n in this.xModel.Pozycje where n.Subiekt_id == xC.Subiekt_id select n).FirstOrDefault();
                if (xPozycja != null)
                {
                    xPozycja.Ilosc++;
                    return;
                }

                // Pobranie informacji
                MagazynPojazdy_Czesci_Wydanie xCzesci = (MagazynPojazdy_Czesci_Wydanie)new DevExpress.Xpo.XPCollection(this.xSesja, typeof(MagazynPojazdy_Czesci_Wydanie), DevExpress.Data.Filtering.CriteriaOperator.Parse("Subiekt_id = ?", xC.Subiekt_id),
                                                                                                                        new DevExpress.Xpo.SortProperty("KosztMagazynowy", DevExpress.Xpo.DB.SortingDirection.Ascending))[0];

                // Sprawdzenie ilosci wydania
                if (!xCzesci.ilosc_szczatkowa)
                {
                    // Same count as the first check, but measured against the stored record's
                    // Ilosc rather than the dialog's.
                    if (this.xModel.Pozycje.Where(p => p.Subiekt_id == xC.Subiekt_id).Sum(p => p.Ilosc) + 1 > xCzesci.Ilosc)
                    {
                        Dodatki.Interfejs.dsMessageBox.ShowDialog("Brak wystarczającej ilości na wydaniu tej części!", "Kontrola wydania", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                // Przypisanie wszystkich informacji
                xWZCzesciPozycja Pozycja = new xWZCzesciPozycja();
                Pozycja.WydanieCzesci = xCzesci;

                Pozycja.NrDowodu = xCzesci.DowodSprzedazyNumer;
                Pozycja.SubiektNrInternet = xCzesci.DowodSprzedazyInternetId;
                // Becomes the grid's Cena netto column, which the user can edit per row.
                Pozycja.KosztMagazynowy = xCzesci.KosztMagazynowy;

                // A new row always starts at one unit; further adds of the same part raise it by
                // one each time.
                Pozycja.Ilosc = 1;
                // Production year is the one place the row takes a value from the dialog record;
                // the other descriptive fields come from xCzesci.
                Pozycja.RokProdukcji = xC.RokProdukcji;

                // NazCzesci stays null when the issue record has no Czesc.
                Pozycja.NazCzesci = xCzesci.Czesc?.NazwaCzesci;
                Pozycja.NrKatalogowy = xCzesci.NrKatalogowy;
                Pozycja.Marka = xCzesci.Marka;
                Pozycja.Model = xCzesci.Model;

                // This key is what later adds match on to merge units into this row.
                Pozycja.Subiekt_id = xC.Subiekt_id;

                // Dodanie pozycji
                this.xModel.Pozycje.Add(Pozycja);
            }
        }

        /// <summary>
        /// Not called anywhere in this form; always returns true.
        /// </summary>
        private bool Zapisz()
        {
            return true;
        }

        // Okno - OK
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // With no rows, the user picks whether to drop the document. OK closes the form with
            // Abort, and Cancel leaves it open for editing; Cancel is the default button.
            if (this.xModel.Pozycje.Count() == 0)
            {
                Allemex.DialogBoxResult dbk = Dodatki.Interfejs.dsMessageBox.ShowDialog("Brak pozycji w wydaniu!", "Usunięcie wydania", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dbk.DialogResult == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.Abort;
                    return;
                }
                else
                {
                    return;
                }
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            // The grid allows multi-select, so this holds every selected row handle; with nothing
            // selected the loop below does nothing.
            int[] tablica = WidokListy.GetSelectedRows();
             
            // ToList reads every row object before any removal. Removing from the bound collection
            // renumbers the grid's row handles, so reading them inside the loop could fetch the
            // wrong rows.
            foreach (xWZCzesciPozycja pozycja in tablica.Select(x => (xWZCzesciPozycja)this.WidokListy.GetRow(x)).ToList())
            {
                this.xModel.Pozycje.Remove(pozycja);
            }
        }

        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected; otherwise it always ends with a message and
            // changes nothing.
            if (((GridView)Lista.MainView).GetSelectedRows().Length == 0)
                return;
            // Only the first selected row is looked at, even when several are selected.
            int jakie_wybrane = ((GridView)Lista.MainView).GetSelectedRows()[0];

            xWZCzesciPozycja Pozycja = (xWZCzesciPozycja)WidokListy.GetRow(jakie_wybrane);

            Dodatki.Interfejs.dsMessageBox.ShowDialog("Modyfikacja niemożliwa", "Modyfikacja pozycji", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Opens the contractor window on the current selection and writes its result back to the
        /// lookup only when that window returns OK. Cancelling leaves the selection unchanged.
        /// </summary>
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            KontrahenciOkno Okno = new KontrahenciOkno();

            Okno.Sesja = this.xSesja;
            Okno.Model = (Odpady_KartotekaKontrahenci)(this.cmbKontrahent.EditValue);

            if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.cmbKontrahent.EditValue = (Odpady_KartotekaKontrahenci)(Okno.Model);
            }
        }

        /// <summary>
        /// WartoscNetto is an unbound column computed as [Ilosc] * [KosztMagazynowy], so an edit to
        /// either source column needs the row redrawn. Example: Ilosc 3 and KosztMagazynowy 12.50
        /// show 37.50.
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // - cena netto - zmiana
            if ((e.Column == this.WZCzesciOkno_CenaNetto) || (e.Column == this.WZCzesciOkno_IloscWydana))
            {
                WidokListy.RefreshRow(e.RowHandle);
            }
        }

        /// <summary>
        /// Saves the document and commits the whole session before clicking OK. The commit happens
        /// even if the OK handler then finds no rows and the user chooses to abort or stay.
        /// </summary>
        private void Wydruk_Zapisz_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.xModel.Save();

            this.xSesja.CommitChanges();
            this.PrzyciskOK.PerformClick();
        }

        /// <summary>
        /// Builds a preview report from the header fields and from DaneCzesciWydania records. When
        /// a contractor is selected, the records are filtered to that contractor's code; otherwise
        /// null is passed as the filter.
        /// </summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.DemontazPojazdow.DemontazPojazdow_WydrukZebranaDokumentacjaRodo xWydrukWZC = new Allemex.DemontazPojazdow.DemontazPojazdow_WydrukZebranaDokumentacjaRodo();
            xWydrukWZC.Parametry = new Dictionary<string, string>();
            Wyrazenie warunek;

            // Ustawienie pol
            if (this.cmbKontrahent.EditValue != null)
                xWydrukWZC.Ustaw("Kontrahent", ((Odpady_KartotekaKontrahenci)(this.cmbKontrahent.EditValue)).xNazwaFirmy);
            else
                xWydrukWZC.Ustaw("Kontrahent", "");

            // Ustawienie filtra
            if ((this.cmbKontrahent.EditValue != null))
            {
                warunek = Wyrazenie.Eq("Odpady_KartotekaKontrahenci.Kod", ((Odpady_KartotekaKontrahenci)(this.cmbKontrahent.EditValue)).Kod);
                xWydrukWZC.Dane = new DaneCzesciWydania(this.xSesja, warunek);
            }
            else
                xWydrukWZC.Dane = new DaneCzesciWydania(this.xSesja, null);

            // Ustawienie zmiennych
            xWydrukWZC.Ustaw("Komentarz", this.Komentarz.Text);
            xWydrukWZC.Ustaw("Numer", this.Numer.Text);
            xWydrukWZC.Ustaw("DataWystawienia", this.DataWystawienia.Text);
            // The series combo's text is used as the report's NazwaWydruku.
            xWydrukWZC.Ustaw("NazwaWydruku", this.cmbSeria.Text);

            xWydrukWZC.ShowPreview();
        }

        /// <summary>
        /// The contractor recount and lookup binding run only while the lookup has no data source,
        /// so they happen on the first load only. The grid is rebound to the model's rows on every
        /// load.
        /// </summary>
        private void WZCzesciOkno_Load(object sender, EventArgs e)
        {
            if (this.cmbKontrahent.Properties.DataSource == null)
            {
                // Wydania
                // Praca z informacjami
                PielegnacjaInformacje P = new PielegnacjaInformacje(this.xSesja);

                using (DevExpress.Xpo.XPCollection dane_wydania = new DevExpress.Xpo.XPCollection(this.xSesja, typeof(Odpady_KartotekaKontrahenci), null, new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending)))
                {
                    foreach (Odpady_KartotekaKontrahenci xKontrahent in dane_wydania)
                    {
                        // Re-initialises the same helper for each contractor with a Dostawca_Kod
                        // condition. Only positions with Ilosc above zero are counted into
                        // WydaneCzesci.
                        P.Inicjuj(Wyrazenie.Eq("Dostawca_Kod", xKontrahent.Kod));

                        int ilosc = P.Pozycje.Where(p => p.Ilosc > 0).Count();
                        xKontrahent.WydaneCzesci = ilosc;

                        xKontrahent.Save();
                    }
                }
                // Commits the recounted WydaneCzesci values before Dane_Kontrahenci queries on
                // them.
                this.xSesja.CommitChanges();

                // Kontrahenci
                this.Dane_Kontrahenci.Session = this.xSesja;
                // Only contractors with at least one issued part appear in the lookup.
                this.Dane_Kontrahenci.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("WydaneCzesci > 0");
                this.cmbKontrahent.Properties.DataSource = this.Dane_Kontrahenci;

                // Preselects the document's own contractor once the data source is in place.
                this.cmbKontrahent.EditValue = this.xModel.Kontrahent;
            }

            this.Lista.DataSource = this.xModel.Pozycje;
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer's component container, which holds Dane_Kontrahenci, the bar
        /// manager and both popup menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Drukuj button to the preview menu and the Zapisz button to the save-and-OK
        /// menu item, and maps the grid columns to the row fields, with WartoscNetto computed from
        /// Ilosc and KosztMagazynowy. It also sets the lookup's ValueMember to "This", so EditValue
        /// holds the contractor object itself, which the handlers above cast.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WZCzesciOkno_NazwaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WZCzesciOkno_Marka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WZCzesciOkno_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WZCzesciOkno_RokProdukcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WZCzesciOkno_IloscWydana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WZCzesciOkno_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WZCzesciOkno_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKontrahenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.Ilosciowa = new DevExpress.XtraEditors.CheckEdit();
            this.OdBrutto = new DevExpress.XtraEditors.CheckEdit();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuZapisz = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Kontrahenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuZapisz)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_Podglad});
            this.PaskiNarzedzi.MaxItemId = 2;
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
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Zapisz";
            this.MenuDrukuj_Drukuj.Id = 0;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Zapisz_ItemClick);
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 1;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Podglad);
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuZapisz
            // 
            this.MenuZapisz.AddItem(this.MenuDrukuj_Drukuj);
            this.MenuZapisz.Manager = this.PaskiNarzedzi;
            this.MenuZapisz.Name = "MenuZapisz";
            // 
            // Dane_Kontrahenci
            // 
            this.Dane_Kontrahenci.ObjectType = typeof(Odpady_KartotekaKontrahenci);
            // 
            // Numer
            // 
            this.Numer.Name = "Numer";
            // 
            // DataWystawienia
            // 
            this.DataWystawienia.EditValue = null;
            this.DataWystawienia.Name = "DataWystawienia";
            // 
            // cmbSeria
            // 
            this.cmbSeria.Name = "cmbSeria";
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Name = "cmbMagazyn";
            // 
            // Komentarz
            // 
            this.Komentarz.Name = "Komentarz";
            // 
            // Link_WybierzKontrahenta
            // 
            this.Link_WybierzKontrahenta.EditValue = "Kontrahent";
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodKontrahenta,
            this.colNazwa,
            this.colPeselNip,
            this.colMiasto,
            this.colUlica,
            this.colKodKontrahenta1,
            this.colNazwa1,
            this.colMiasto1,
            this.colPeselNip1,
            this.colUlica1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKodKontrahenta
            // 
            this.colKodKontrahenta.Caption = "Kod";
            this.colKodKontrahenta.FieldName = "Kod";
            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "xNazwaFirmy";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colPeselNip
            // 
            this.colPeselNip.Caption = "PESEL / NIP";
            this.colPeselNip.FieldName = "xPeselIdentyfikator";
            this.colPeselNip.Name = "colPeselNip";
            this.colPeselNip.Visible = true;
            this.colPeselNip.VisibleIndex = 2;
            // 
            // colMiasto
            // 
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "xJednostkaMiasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 3;
            // 
            // colUlica
            // 
            this.colUlica.Caption = "Ulica";
            this.colUlica.FieldName = "xJednostkaUlica";
            this.colUlica.Name = "colUlica";
            this.colUlica.Visible = true;
            this.colUlica.VisibleIndex = 4;
            // 
            // colKodKontrahenta1
            // 
            this.colKodKontrahenta1.FieldName = "Kod";
            this.colKodKontrahenta1.Name = "colKodKontrahenta1";
            // 
            // colNazwa1
            // 
            this.colNazwa1.FieldName = "xNazwaFirmy";
            this.colNazwa1.Name = "colNazwa1";
            // 
            // colMiasto1
            // 
            this.colMiasto1.FieldName = "xJednostkaMiasto";
            this.colMiasto1.Name = "colMiasto1";
            // 
            // colPeselNip1
            // 
            this.colPeselNip1.FieldName = "xPeselIdentyfikator";
            this.colPeselNip1.Name = "colPeselNip1";
            // 
            // colUlica1
            // 
            this.colUlica1.FieldName = "xJednostkaUlica";
            this.colUlica1.Name = "colUlica1";
            // 
            // cmbKontrahent
            // 
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.DisplayMember = "xNazwaFirmy";
            this.cmbKontrahent.Properties.ValueMember = "This";
            this.cmbKontrahent.Properties.NullText = "";
            this.cmbKontrahent.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            // 
            // Kontrahent_Info
            // 
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.Kontrahent_Info.Properties.ReadOnly = true;
            // 
            // BezMagazynu
            // 
            this.BezMagazynu.Name = "BezMagazynu";
            this.BezMagazynu.Properties.Caption = "Bez magazynu";
            // 
            // Ilosciowa
            // 
            this.Ilosciowa.Name = "Ilosciowa";
            this.Ilosciowa.Properties.Caption = "Ilościowa";
            // 
            // OdBrutto
            // 
            this.OdBrutto.Name = "OdBrutto";
            this.OdBrutto.Properties.Caption = "Od brutto";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemCalcEdit1});
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WZCzesciOkno_NazwaCzesci,
            this.WZCzesciOkno_Marka,
            this.WZCzesciOkno_Model,
            this.WZCzesciOkno_RokProdukcji,
            this.WZCzesciOkno_IloscWydana,
            this.WZCzesciOkno_CenaNetto,
            this.WZCzesciOkno_WartoscNetto});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_CellValueChanged);
            // 
            // WZCzesciOkno_NazwaCzesci
            // 
            this.WZCzesciOkno_NazwaCzesci.Caption = "Nazwa części";
            this.WZCzesciOkno_NazwaCzesci.FieldName = "NazCzesci";
            this.WZCzesciOkno_NazwaCzesci.Name = "WZCzesciOkno_NazwaCzesci";
            this.WZCzesciOkno_NazwaCzesci.OptionsColumn.AllowEdit = false;
            this.WZCzesciOkno_NazwaCzesci.Visible = true;
            this.WZCzesciOkno_NazwaCzesci.VisibleIndex = 0;
            // 
            // WZCzesciOkno_Marka
            // 
            this.WZCzesciOkno_Marka.Caption = "Marka";
            this.WZCzesciOkno_Marka.FieldName = "Marka";
            this.WZCzesciOkno_Marka.Name = "WZCzesciOkno_Marka";
            this.WZCzesciOkno_Marka.OptionsColumn.AllowEdit = false;
            this.WZCzesciOkno_Marka.Visible = true;
            this.WZCzesciOkno_Marka.VisibleIndex = 1;
            // 
            // WZCzesciOkno_Model
            // 
            this.WZCzesciOkno_Model.Caption = "Model";
            this.WZCzesciOkno_Model.FieldName = "Model";
            this.WZCzesciOkno_Model.Name = "WZCzesciOkno_Model";
            this.WZCzesciOkno_Model.OptionsColumn.AllowEdit = false;
            this.WZCzesciOkno_Model.Visible = true;
            this.WZCzesciOkno_Model.VisibleIndex = 2;
            // 
            // WZCzesciOkno_RokProdukcji
            // 
            this.WZCzesciOkno_RokProdukcji.Caption = "Rok produkcji";
            this.WZCzesciOkno_RokProdukcji.FieldName = "RokProdukcji";
            this.WZCzesciOkno_RokProdukcji.Name = "WZCzesciOkno_RokProdukcji";
            this.WZCzesciOkno_RokProdukcji.OptionsColumn.AllowEdit = false;
            this.WZCzesciOkno_RokProdukcji.Visible = true;
            this.WZCzesciOkno_RokProdukcji.VisibleIndex = 3;
            // 
            // WZCzesciOkno_IloscWydana
            // 
            this.WZCzesciOkno_IloscWydana.Caption = "Ilość";
            this.WZCzesciOkno_IloscWydana.ColumnEdit = this.repositoryItemSpinEdit1;
            this.WZCzesciOkno_IloscWydana.FieldName = "Ilosc";
            this.WZCzesciOkno_IloscWydana.Name = "WZCzesciOkno_IloscWydana";
            this.WZCzesciOkno_IloscWydana.Visible = true;
            this.WZCzesciOkno_IloscWydana.VisibleIndex = 4;
            // 
            // WZCzesciOkno_CenaNetto
            // 
            this.WZCzesciOkno_CenaNetto.Caption = "Cena netto";
            this.WZCzesciOkno_CenaNetto.ColumnEdit = this.repositoryItemCalcEdit1;
            this.WZCzesciOkno_CenaNetto.FieldName = "KosztMagazynowy";
            this.WZCzesciOkno_CenaNetto.Name = "WZCzesciOkno_CenaNetto";
            this.WZCzesciOkno_CenaNetto.Visible = true;
            this.WZCzesciOkno_CenaNetto.VisibleIndex = 5;
            // 
            // WZCzesciOkno_WartoscNetto
            // 
            this.WZCzesciOkno_WartoscNetto.Caption = "Wartość netto";
            this.WZCzesciOkno_WartoscNetto.FieldName = "WartoscNetto";
            this.WZCzesciOkno_WartoscNetto.Name = "WZCzesciOkno_WartoscNetto";
            this.WZCzesciOkno_WartoscNetto.OptionsColumn.AllowEdit = false;
            this.WZCzesciOkno_WartoscNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.WZCzesciOkno_WartoscNetto.UnboundExpression = "[Ilosc] * [KosztMagazynowy]";
            this.WZCzesciOkno_WartoscNetto.Visible = true;
            this.WZCzesciOkno_WartoscNetto.VisibleIndex = 6;
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.Text = "Modyfikuj";
            this.PrzyciskModyfikuj.Click += new System.EventHandler(this.PrzyciskModyfikuj_Click);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownControl = this.MenuDrukuj;
            this.dropDownButton1.MenuManager = this.PaskiNarzedzi;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Text = "Drukuj";
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.DropDownControl = this.MenuZapisz;
            this.dropDownButton2.MenuManager = this.PaskiNarzedzi;
            this.dropDownButton2.Name = "dropDownButton2";
            this.dropDownButton2.Text = "Zapisz";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.cmbSeria);
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControl1.Controls.Add(this.Link_WybierzKontrahenta);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskDodaj);
            this.layoutControl1.Controls.Add(this.PrzyciskModyfikuj);
            this.layoutControl1.Controls.Add(this.PrzyciskUsun);
            this.layoutControl1.Controls.Add(this.BezMagazynu);
            this.layoutControl1.Controls.Add(this.Ilosciowa);
            this.layoutControl1.Controls.Add(this.OdBrutto);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.dropDownButton2);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControl items
            // 
            this.layoutControlItem4.Control = this.Numer;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Numer:";
            this.layoutControlItem5.Control = this.DataWystawienia;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Data wystawienia:";
            this.layoutControlItem14.Control = this.cmbSeria;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Seria:";
            this.layoutControlItem11.Control = this.cmbMagazyn;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Magazyn:";
            this.layoutControlItem19.Control = this.Komentarz;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Text = "Komentarz:";
            this.layoutControlItem12.Control = this.Link_WybierzKontrahenta;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem13.Control = this.cmbKontrahent;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem15.Control = this.Kontrahent_Info;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem10.Control = this.Lista;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem6.Control = this.PrzyciskDodaj;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.PrzyciskModyfikuj;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem9.Control = this.PrzyciskUsun;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem16.Control = this.BezMagazynu;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17.Control = this.Ilosciowa;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem18.Control = this.OdBrutto;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem20.Control = this.dropDownButton1;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem8.Control = this.dropDownButton2;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem3.Control = this.PrzyciskAnuluj;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Dokument";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup2.AddItem(this.layoutControlItem4);
            this.layoutControlGroup2.AddItem(this.layoutControlItem5, this.layoutControlItem4, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem14);
            this.layoutControlGroup2.AddItem(this.layoutControlItem11, this.layoutControlItem14, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem19);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem4);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Kontrahent";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup4);
            this.layoutControlGroup4.AddItem(this.layoutControlItem12);
            this.layoutControlGroup4.AddItem(this.layoutControlItem13, this.layoutControlItem12, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup4.AddItem(this.layoutControlItem15);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem5);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Pozycje";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            this.layoutControlGroup3.AddItem(this.layoutControlItem10);
            this.layoutControlGroup3.AddItem(this.layoutControlItem6);
            this.layoutControlGroup3.AddItem(this.layoutControlItem7, this.layoutControlItem6, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem9, this.layoutControlItem7, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.emptySpaceItem3, this.layoutControlItem9, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem16);
            this.layoutControlGroup3.AddItem(this.layoutControlItem17, this.layoutControlItem16, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem18, this.layoutControlItem17, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.emptySpaceItem6, this.layoutControlItem18, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // przyciski
            // 
            this.layoutControlGroup1.AddItem(this.layoutControlItem20);
            this.layoutControlGroup1.AddItem(this.layoutControlItem8, this.layoutControlItem20, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem8, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.emptySpaceItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2);
            // 
            // WZCzesciOkno
            // 
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WZCzesciOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydanie części";
            this.Load += new System.EventHandler(this.WZCzesciOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Kontrahenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuZapisz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
