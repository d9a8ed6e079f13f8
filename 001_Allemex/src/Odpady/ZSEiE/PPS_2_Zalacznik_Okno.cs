/*
 * Edits one attachment in a dialog, and the caller sets xModel and Sesja before ShowDialog. Load
 * copies the model into the controls. It fills a missing payment method, plant, warehouse and
 * accounting period, and also the seller, from the transaction type through the Bufory caches. OK
 * checks the transaction type, the date and the number, copies the controls back and totals the
 * lines. It then saves and commits the model with a new transaction utility record, re-posts VAT,
 * stores text values and closes with DialogResult.OK. Choosing a contractor, in the lookup or
 * through the picker link, updates the model at once.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;
using KontrahenciXPO = Allemex.Kontrahenci.xKontrahent;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Odpady.ZSEiE
{
    public partial class PPS_2_Zalacznik_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing field for xModel, hidden from the debugger's variable windows; the code reads it
        /// under both names.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PPS_2_Zalacznik vModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UnitOfWork vSesja;

        System.ComponentModel.IContainer components;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraEditors.DateEdit DataWystawienia;
        DevExpress.XtraEditors.TextEdit Numer;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        DevExpress.Xpo.XPCollection Slownik_Kontrahenci;
        DevExpress.XtraEditors.GridLookUpEdit Kontrahent_Szukaj;
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        DevExpress.XtraGrid.Columns.GridColumn colNazwa2;
        DevExpress.XtraGrid.Columns.GridColumn colUlica;
        DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraEditors.MemoEdit Kontrahent_Info;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraEditors.HyperLinkEdit Kontrahent_Szukaj_Wybierz;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraEditors.DropDownButton dropDownButton1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.PopupMenu MenuDrukuj;
        DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        DevExpress.XtraEditors.ComboBoxEdit Faktura_Zwrot;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        DevExpress.XtraEditors.CheckEdit ZatwierdzonyEksport;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        DevExpress.XtraEditors.MemoEdit Fakturujacy_Info;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        public PPS_2_Zalacznik_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form loads, because Load dereferences it and its RodzajTransakcji
        /// without null checks.
        /// </summary>
        public PPS_2_Zalacznik xModel
        {
            get { return vModel; }
            set { vModel = value; }
        }

        public UnitOfWork Sesja
        {
            get { return vSesja; }
            set { vSesja = value; }
        }

        private void PPS_2_Zalacznik_Okno_Load(object sender, EventArgs e)
        {
            Numer.Text = xModel.Numer;
            // The model number is shown first; AutoNrDok then works on the Numer editor using the
            // model, its transaction type and the series combo.
            AutoNrDok.Przypisz_Numer_Automatyczny(Numer, xModel, xModel.RodzajTransakcji, cmbSeria);

            DataWystawienia.DateTime = xModel.DataWystawienia;

            // Each default is looked up by Id in the cached lists; when nothing matches, the
            // result is null.
            SposobyPlatnosciXPO Platnosci = Bufory.SposobyPlatnosci.FirstOrDefault(s => s.Id == xModel.RodzajTransakcji.Platnosci.Id);
            ZakladyXPO xZaklad = Bufory.Zaklady.FirstOrDefault(s => s.Id == xModel.RodzajTransakcji.Zaklad.Id);
            // If the transaction type's plant is not cached, the default plant from
            // GeneralProperties is looked up by its string form.
            if(xZaklad == null) xZaklad = Bufory.Zaklady.FirstOrDefault(s => s.Id == GeneralProperties.DomyslnyZaklad.ToString());
            MagazynyXPO xMAGAZYN = Bufory.Magazyny.FirstOrDefault(s => s.Id == xModel.RodzajTransakcji.Magazyn.Id);
            OkresyKsiegowe xOkres = Bufory.OkresyKsiegowe.FirstOrDefault(s => s.Id == xModel.RodzajTransakcji.OkresKsiegowy.Id);
            // Only a message is shown, and loading continues.
            if (xZaklad == null)
                MessageBox.Show("Operację przerwano.\nNie wskazano domyślnego magazynu.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            OsobyXPO xSprzedawca = (OsobyXPO)Bufory.OsobyXPO.FirstOrDefault(s => s.Id == xModel.RodzajTransakcji.Sprzedawca.Id);
            
            // These defaults fill only empty fields, so values already on the attachment are kept.
            if (vModel.Platnosci == null)
                xModel.Platnosci = Platnosci;

            if (xModel.Zaklad == null)
                xModel.Zaklad = xZaklad;
            if (xModel.Magazyn == null)
                xModel.Magazyn = xMAGAZYN;
            if (xModel.OkresKsiegowy == null)
                xModel.OkresKsiegowy = xOkres;

            // ustawianie domyslnego sprzedawcy
            if (xSprzedawca == null)
            xSprzedawca = Bufory.OsobyXPO.FirstOrDefault(s => (s.Id.ToString() == GeneralProperties.DomyslnyPracownik.ToString()));
            // Unlike the fields above, the seller replaces any existing one whenever a match is
            // found: first the transaction type's seller, then the default employee, compared as
            // strings.
            if(xSprzedawca != null)
            xModel.Sprzedawca = xSprzedawca;

            // The prefix is always taken from the transaction type's symbol.
            xModel.Prefiks = xModel.RodzajTransakcji.Symbol;

            cmbSeria.SelectedItem = xModel.Seria;

            // The title reads, for example, "Załącznik z PPS KS2 - X ( Y )" for xTyp X and
            // transaction type name Y.
            Text = "Załącznik z PPS KS2 - " + xModel.xTyp + " ( " + xModel.RodzajTransakcji.Nazwa + " )";

            // The stored description is shown as it was saved, not rebuilt from the contractor.
            if (xModel.Kontrahent != null)
            {
                Kontrahent_Szukaj.EditValue = xModel.Kontrahent;
                Kontrahent_Info.Text = xModel.Kontrahent_Opis;
            }

            ZatwierdzonyEksport.EditValue = xModel.ZatwierdzonyEksport;

            Faktura_Zwrot.Text = xModel.Faktura_ZwrotOpis;

            Fakturujacy_Info.Text = xModel.Fakturujacy_Info;
        }

        /// <summary>Drukuj prints the attachment, Podgląd wydruku previews it.</summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Serves both print menu items; the first argument is true only for the preview item.
            xModel.Drukuj(e?.Item == MenuDrukuj_Podglad, false, xModel.Id.ToString());
        }

        /// <summary>
        /// Checks run in order, and each failing one returns with the dialog still open:
        /// transaction type, date check, then confirmation of an empty number.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (xModel.RodzajTransakcji == null)
            {
                XtraMessageBox.Show(this, "Nie wskazano rodzaju transakcji", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // The issue date is passed as both ends of the range, together with the accounting
            // period duration from the transaction type; a false result stops saving.
            if (DbMethods.Dechyfracja(DataWystawienia.DateTime,
                DataWystawienia.DateTime,
                xModel.RodzajTransakcji.OkresKsiegowy.CzasTrwania, CzasyDechyfracji.XML) == false)
            {
                return;
            }

            if (string.IsNullOrEmpty(xModel.Numer))
            {
                if (XtraMessageBox.Show(this, "Brak numeru dokumentu. Czy na pewno?.",
                    "Uwaga", System.Windows.Forms.MessageBoxButtons.YesNo,
                     System.Windows.Forms.MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }

            // This UnitOfWork is used only for the VAT re-posting and the text values; the model
            // itself is saved through its own session.
            using (UnitOfWork uoW = new UnitOfWork())
            {
                // Totals are written to the model before the contractor question, so they stay on
                // it even when the user answers No.
                PodsumujKwoty();

                if (Kontrahent_Szukaj.EditValue == null)
                {
                    DialogResult result = MessageBox.Show(this, "Nie wprowadzono informacji o kontrahencie.\nCzy operacja ma być kontynuowana?",
                        "Załącznik do faktury z PPS KS2", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (result == System.Windows.Forms.DialogResult.No)
                        return;
                }

                // NumerZewnetrzny is filled from the editor only when it is exactly an empty
                // string.
                if (xModel.NumerZewnetrzny == "")
                    xModel.NumerZewnetrzny = Numer.Text;

                xModel.Numer = Numer.Text;
                xModel.DataWystawienia = DataWystawienia.DateTime;

                xModel.ZatwierdzonyEksport = ZatwierdzonyEksport.CheckState == CheckState.Checked;

                xModel.Seria = cmbSeria.SelectedItem as PPS_2_Zalacznik_SeriaNumeracji;

                // A new utility transaction record is created on every OK, with its accounting
                // period derived from the transaction type and the issue date; it is committed
                // through its own session before the model is saved.
                xModel.DT_UTILITY_TRANSAKCJE = new DT_UTILITY_TRANSAKCJEXPO();
                xModel.DT_UTILITY_TRANSAKCJE.OkresKsiegowy = GlownyModul.ModulDokumenty_OkresKsiegowy(xModel.RodzajTransakcji, xModel.DataWystawienia);
                xModel.DT_UTILITY_TRANSAKCJE.Oddzial = xModel.RodzajTransakcji.Oddzial;
                xModel.RodzajTransakcji.Save();
                xModel.DT_UTILITY_TRANSAKCJE.Save();
                xModel.DT_UTILITY_TRANSAKCJE.Session.CommitChanges();
                xModel.Save();
                xModel.Session.CommitChanges();
                // Payment amounts are stored after the first commit, and the model is saved again
                // afterwards.
                DbMethods.Zapisz_Kwoty_W_Platnosciach_Zobowiazan(xModel);
                xModel.Save();

                Rejestr_VAT_Przeksaguj_VAT_3.PrzeksagujVAT(uoW, xModel, true, "DODAWANIE");

                vModel.Create_Text_Values(vModel);
                DbMethods.Save_Text_Values(uoW, vModel);

                // DialogResult is set before the line commits below, and the form closes after the
                // handler returns.
                DialogResult = DialogResult.OK;

                // Sessions are committed again for each line with Lp above 1; a document whose
                // lines all have Lp 1 or less gets no commit here.
                foreach (PPS_2_Zalacznik_Pozycja Poz in xModel.Pozycje)
                    if (Poz.Lp > 1)
                    {
                        Poz.Session.CommitChanges();
                        xModel.Session.CommitChanges();
                    }
            }
        }

        /// <summary>
        /// Keeps the model's contractor in step with the lookup; clearing the lookup empties the
        /// contractor, its description, the pickup point text and the memo.
        /// </summary>
        private void Kontrahent_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            if (Kontrahent_Szukaj.EditValue == null)
            {
                xModel.Kontrahent = null;
                xModel.Kontrahent_Opis = "";
                xModel.NazwaIPunktPrzyjecia = "";
                Kontrahent_Info.Text = "";
                return;
            }

            // The description is rebuilt only when a different contractor object is chosen;
            // picking the same one keeps the current description.
            if (xModel.Kontrahent != ((KontrahenciXPO)Kontrahent_Szukaj.EditValue))
            {
                xModel.Kontrahent = (KontrahenciXPO)Kontrahent_Szukaj.EditValue;            

                xModel.Kontrahent_Opis = GlownyModul.PobierzOpisWybranychDanych(GlownyModul.Parametr_Kontrahent, _Kontrahent: xModel.Kontrahent);               
                Kontrahent_Info.Text = xModel.Kontrahent_Opis;
            }
        }

        /// <summary>
        /// Opens the contractor register as a picker centred on this dialog; assigning the chosen
        /// contractor to the lookup runs EditValueChanged, which updates the model.
        /// </summary>
        private void Kontrahent_Szukaj_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (sender != Kontrahent_Szukaj_Wybierz)
                return;

            KartotekaKontrahentow Dlg = new KartotekaKontrahentow();
            Dlg.LayoutControl1.AllowCustomizationMenu = GeneralProperties.Parametr_UmozliwiajDostosowanie;
            Dlg.StartPosition = FormStartPosition.CenterParent;

            if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (Dlg.Tag is KontrahenciXPO)
                    Kontrahent_Szukaj.EditValue = Dlg.Tag;
            }
        }

        /// <summary>Totals the lines' net and gross amounts, the customer's and the partner's, onto the attachment.</summary>
        private void PodsumujKwoty()
        {
            // An empty line list gives 0 for each total; for example, net values 100.00 and 50.50
            // give 150.50, and both QUADETEC line values feed the BIOSYSTEM totals.
            xModel.WartoscNetto_Klient = xModel.Pozycje.Sum(p => p.WartoscNetto_Klient);
            xModel.WartoscBrutto_Klient = xModel.Pozycje.Sum(p => p.WartoscBrutto_Klient);
            xModel.WartoscNetto_BIOSYSTEM = xModel.Pozycje.Sum(p => p.WartoscNetto_QUADETEC);
            xModel.WartoscBrutto_BIOSYSTEM = xModel.Pozycje.Sum(p => p.WartoscBrutto_QUADETEC);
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
