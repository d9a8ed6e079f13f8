/*
 * Edits one application in a dialog that works inside a single UnitOfWork. On Load it creates the
 * session and a new model if the caller gave none. It binds each editor directly to a model
 * property and points all four party lookups at one contractor collection in that session. The
 * lines grid shows the model's live Pozycje collection. Lines are added from a KPO picker,
 * removed, or have their mass capped, and several of these paths call Przelicz. Zapisz
 * recalculates and commits the whole unit of work. Anuluj and Dispose close without committing,
 * and Dispose also disposes the session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using Allemex.Ustawienia;
using DevExpress.XtraEditors.Repository;
using Allemex.Kontrahenci;

namespace Allemex.Dokumenty
{
    public class WniosekDPR_Okno : XtraForm
    {
        /// <summary>
        /// The model being edited. It always belongs to fSesja.
        /// </summary>
        WniosekDPR fModel;
        /// <summary>
        /// The unit of work that holds the model, its lines and the selected contractors. The form
        /// disposes it.
        /// </summary>
        DevExpress.Xpo.UnitOfWork fSesja;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit DataPrzekazaniaOdpadow;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskZapisz;
        private DevExpress.XtraEditors.DateEdit DataPelnomocnictwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit Wniosek_Numer;
        private GridControl Lista;
        private GridView WidokListy;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraRichEdit.RichEditControl Klient_Info;
        private DevExpress.XtraRichEdit.RichEditControl Recykler_Info;
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn NumerKPO;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn IloscOdpadu;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.DateEdit DataPrzekazaniaOdpadow_Do;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton Przycisk_Usun;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DateEdit DataWniosku;
        private LayoutControlItem layoutControlItem15;
        private Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private GridView searchLookUpEdit1View;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.HyperLinkEdit cmbKontrahent_Wybierz;
        private Dodatki.Interfejs.dsSearchLookUpEdit cmbRecykler;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.HyperLinkEdit cmbRecykler_Wybierz;
        private LayoutControlItem layoutControlItem17;
        private SimpleButton Przycisk_DodajKPO;
        private LayoutControlItem layoutControlItem6;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DropDownButton dropDownButton1;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTyp;
        private LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn colProces;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Proces;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaDoDPR;
        private DevExpress.XtraEditors.HyperLinkEdit cmbAdresat_Wybierz;
        private Dodatki.Interfejs.dsSearchLookUpEdit cmbAdresat;
        private GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraRichEdit.RichEditControl Adresat_Info;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem3;
        private Dodatki.Interfejs.dsSearchLookUpEdit cmbWnioskujacy;
        private GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem24;
        private DevExpress.XtraRichEdit.RichEditControl Wnioskujacy_Info;
        private LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.HyperLinkEdit cmbWnioskujacy_Wybierx;
        private LayoutControlItem layoutControlItem26;


        public WniosekDPR_Okno()
        {
            InitializeComponent();
        }

        public WniosekDPR xModel
        {
            get => fModel;
            // Each assignment stores the model and builds a new numbering sequence helper. The
            // helper is told the model's type and the names of its number, series, branch and date
            // properties, with the manual contract-numbering type. It is then initialised with
            // fSesja, so the session must already be set when this runs.
            set
            {
                fModel = value;

                Allemex.Ustawienia.SekwencjaNumeracjiManual RO = new Allemex.Ustawienia.SekwencjaNumeracjiManual();
                RO.Powiazany_Model = nameof(WniosekDPR);
                RO.Powiazany_Numer = nameof(WniosekDPR.NumerWniosku);
                RO.Powiazany_Seria = nameof(WniosekDPR.Seria);
                RO.Powiazany_Odd = nameof(WniosekDPR.Firma);
                RO.Powiazany_Datasql = nameof(WniosekDPR.DataWniosku);
                RO.Powiazany_Typ = Convert.ToInt32(TypSekwencjiNumeracjiManual.NumeracjaUmownaManual);
                RO.OknoRozliczenia = this;
                RO.Inicjalizuj(fSesja, fModel);

            }
        }
        /// <summary>
        /// A session assigned here passes to the form, because Dispose disposes it.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get => fSesja;
            set => fSesja = value;
        }

        private void WniosekDPR_Okno_Load(object sender, EventArgs e)
        {
            // The session is created before the new model, so the model and the numbering setup in
            // the xModel setter both use it.
            if (fSesja == null) fSesja = Dodatki.DokumentyModul.NewSession();
            if (fModel == null) xModel = new WniosekDPR(fSesja);

            // Sharing one collection in the dialog's session keeps every contractor picked in a
            // lookup in the same session as the model, which XPO requires for references.
            Dane_Kontrahenci.Session = fSesja;
            cmbKontrahent.Properties.DataSource = Dane_Kontrahenci;
            cmbRecykler.Properties.DataSource = Dane_Kontrahenci;
            cmbAdresat.Properties.DataSource = Dane_Kontrahenci;
            cmbWnioskujacy.Properties.DataSource = Dane_Kontrahenci;

            // The type combo is filled with the values of TypWnioskuDPR.
            cmbTyp.Properties.Items.AddEnum(typeof(Dodatki.TypWnioskuDPR));

            // OnPropertyChanged writes each edit into the model as soon as the editor value
            // changes, so saving needs no copy-back step.
            Wniosek_Numer.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.NumerWniosku), true, DataSourceUpdateMode.OnPropertyChanged);
            DataWniosku.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.DataWniosku), true, DataSourceUpdateMode.OnPropertyChanged);
            DataPelnomocnictwa.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.DataPelnomocnictwa), true, DataSourceUpdateMode.OnPropertyChanged);
            DataPrzekazaniaOdpadow.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.DataPrzekazaniaOdpadow), true, DataSourceUpdateMode.OnPropertyChanged);
            DataPrzekazaniaOdpadow_Do.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.DataPrzekazaniaOdpadow_Do), true, DataSourceUpdateMode.OnPropertyChanged);
            cmbTyp.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.Typ), true, DataSourceUpdateMode.OnPropertyChanged);
            Komentarz.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.Komentarz), true, DataSourceUpdateMode.OnPropertyChanged);
            // With ValueMember "This", EditValue is the xKontrahent object itself, and the binding
            // stores that object in the reference property.
            cmbKontrahent.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.Kontrahent), true, DataSourceUpdateMode.OnPropertyChanged);
            cmbRecykler.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.Recykler), true, DataSourceUpdateMode.OnPropertyChanged);
            cmbAdresat.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.Adresat), true, DataSourceUpdateMode.OnPropertyChanged);
            cmbWnioskujacy.DataBindings.Add("EditValue", fModel, nameof(WniosekDPR.Wnioskujacy), true, DataSourceUpdateMode.OnPropertyChanged);

            // The grid shows the live collection, so adding or deleting lines changes the model
            // directly.
            Lista.DataSource = fModel.Pozycje;
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Recalculating first makes the stored totals match the lines at save time.
            // CommitChanges then writes everything pending in the unit of work, including new and
            // deleted lines.
            xModel.Przelicz();
            Sesja.CommitChanges();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Reads the focused row's Ilosc and MasaDoDPR. If the requested mass exceeds the
            // quantity, it warns the user and sets MasaDoDPR back to the quantity, then returns
            // without recalculating. For example, Ilosc 500 with 650 entered is reset to 500.
            // Otherwise the totals are recalculated.
            decimal dIloscOdpadow = Convert.ToDecimal(WidokListy.GetFocusedRowCellValue("Ilosc"));
            decimal dDoDPR = Convert.ToDecimal(WidokListy.GetFocusedRowCellValue("MasaDoDPR"));
            if (dIloscOdpadow < dDoDPR)
            {
                MessageBox.Show("Odpad,.... "+ WidokListy.GetFocusedRowCellValue("Towar.Nazwa"), "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                WidokListy.SetFocusedRowCellValue("MasaDoDPR", dIloscOdpadow);
                return;
            }
            
            xModel.Przelicz();
        }
        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            // Row handles below zero belong to group rows and are skipped. After deletion the
            // totals are recalculated from the remaining lines.
            GridView WidokListy = Lista.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            foreach (int row in WidokListy.GetSelectedRows())
            {
                if (row >= 0)
                {
                    WidokListy.DeleteRow(row);
                }
            }
            xModel.Przelicz();
        }

        #region Kontrahent
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // The info box shows the chosen contractor's name and address in one line, and it is
            // cleared when the lookup is empty.
            Allemex.Kontrahenci.xKontrahent k = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent;
            if (k == null)
            {
                Klient_Info.Text = string.Empty;
                return;
            }

            Klient_Info.Text = k.Nazwa + "; Miasto: " + k.Miasto + ", Ulica: " + k.Ulica + "; Kod pocztowy: "
                   + k.KodPocztowy + "; Kraj: " + k.Kraj;
        }
        private void cmbKontrahent_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The contractor form is opened in a temporary session, used only for choosing. The
            // chosen contractor is fetched by its UUID in fSesja, so the value stored in the model
            // belongs to the dialog's session. Setting EditValue also updates the model through
            // the binding and refreshes the info box.
            using (UnitOfWork Ses = new UnitOfWork())
            {
                Allemex.Kontrahenci.Forms.Kontrahent Okno = new Allemex.Kontrahenci.Forms.Kontrahent(KarotaFAModul.KontrahenciModul(), Ses, false);
                Okno.End_Wybierz = true;

                if (Okno.ShowDialogX() == DialogResult.OK)
                {
                    Allemex.Kontrahenci.xKontrahent xWybrany = fSesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Okno.UUID);
                    cmbKontrahent.EditValue = xWybrany;
                }
            }
        }
        #endregion

        #region Recykler

        /// <summary>
        /// Works the same way as the Kontrahent info box, for the recycler tab.
        /// </summary>
        private void cmbRecykler_EditValueChanged(object sender, EventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent k = cmbRecykler.EditValue as Allemex.Kontrahenci.xKontrahent;
            if (k == null)
            {
                Recykler_Info.Text = string.Empty;
                return;
            }

            Recykler_Info.Text = k.Nazwa + "; Miasto: " + k.Miasto + ", Ulica: " + k.Ulica + "; Kod pocztowy: "
                   + k.KodPocztowy + "; Kraj: " + k.Kraj;
        }
        /// <summary>
        /// Works the same way as the Kontrahent picker, setting the recycler.
        /// </summary>
        private void cmbRecykler_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (UnitOfWork Ses = new UnitOfWork())
            {
                Allemex.Kontrahenci.Forms.Kontrahent Okno = new Allemex.Kontrahenci.Forms.Kontrahent(KarotaFAModul.KontrahenciModul(), Ses, false);
                Okno.End_Wybierz = true;

                if (Okno.ShowDialogX() == DialogResult.OK)
                {
                    Allemex.Kontrahenci.xKontrahent xWybrany = fSesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Okno.UUID);
                    cmbRecykler.EditValue = xWybrany;
                }
            }

        }

        /// <summary>
        /// Works the same way as the Kontrahent info box, for the addressee tab.
        /// </summary>
        private void cmbAdresat_EditValueChanged(object sender, EventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent k = cmbAdresat.EditValue as Allemex.Kontrahenci.xKontrahent;
            if (k == null)
            {
                Adresat_Info.Text = string.Empty;
                return;
            }

            Adresat_Info.Text = k.Nazwa + "; Miasto: " + k.Miasto + ", Ulica: " + k.Ulica + "; Kod pocztowy: "
                   + k.KodPocztowy + "; Kraj: " + k.Kraj;
        }
        /// <summary>
        /// Works the same way as the Kontrahent picker, setting the addressee.
        /// </summary>
        private void cmbAdresat_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (UnitOfWork Ses = new UnitOfWork())
            {
                Allemex.Kontrahenci.Forms.Kontrahent Okno = new Allemex.Kontrahenci.Forms.Kontrahent(KarotaFAModul.KontrahenciModul(), Ses, false);
                Okno.End_Wybierz = true;

                if (Okno.ShowDialogX() == DialogResult.OK)
                {
                    Allemex.Kontrahenci.xKontrahent xWybrany = fSesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Okno.UUID);
                    cmbAdresat.EditValue = xWybrany;
                }
            }
        }
        #endregion

        #region Wnioskujacy
        /// <summary>
        /// Works the same way as the Kontrahent info box, for the applicant tab.
        /// </summary>
        private void cmbWnioskujacy_EditValueChanged(object sender, EventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent k = cmbWnioskujacy.EditValue as Allemex.Kontrahenci.xKontrahent;
            if (k == null)
            {
                Wnioskujacy_Info.Text = string.Empty;
                return;
            }

            Wnioskujacy_Info.Text = k.Nazwa + "; Miasto: " + k.Miasto + ", Ulica: " + k.Ulica + "; Kod pocztowy: "
                   + k.KodPocztowy + "; Kraj: " + k.Kraj;
        }
        /// <summary>
        /// Works the same way as the Kontrahent picker, setting the applicant.
        /// </summary>
        private void cmbWnioskujacy_Wybierx_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (UnitOfWork Ses = new UnitOfWork())
            {
                Allemex.Kontrahenci.Forms.Kontrahent Okno = new Allemex.Kontrahenci.Forms.Kontrahent(KarotaFAModul.KontrahenciModul(), Ses, false);
                Okno.End_Wybierz = true;

                if (Okno.ShowDialogX() == DialogResult.OK)
                {
                    Allemex.Kontrahenci.xKontrahent xWybrany = fSesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Okno.UUID);
                    cmbWnioskujacy.EditValue = xWybrany;
                }
            }
        }
        #endregion






        private void Przycisk_DodajKPO_Click(object sender, EventArgs e)
        {
            // LP numbering continues from the number of rows now in the grid. For example, with 3
            // rows, two new records get LP 4 and 5.
            int xiIlPoz = Lista.MainView.RowCount;
            int iIndex;

            // The KPO picker receives the dialog's session by ref, so the records it returns can
            // be referenced from lines in this session. If the user leaves the picker without
            // confirming, nothing is added.
            using (OknoKpoFormularz Kpf = new OknoKpoFormularz(ref fSesja, glOpcje.knOpcje.KpoProfil))
            {
                Kpf.ShowDialog();
                if (!Kpf.PrzyciskOk) return;

                foreach (Allemex.Ewidencja_KPO.EwidencjaKPO x in Kpf.xLista)
                {
                    iIndex = 0;

                    // A record whose goods mass or requested mass is zero is skipped without a
                    // message.
                    if (x.Towar.Masa == 0 || x.MasaDoDPR == 0) continue;

                    foreach (WniosekDPR_Pozycja xPoz in xModel.Pozycje)
                    {
                        // A record counts as already added when an existing line's KOPDEP.Kod
                        // equals its Numer. In that case the user is told and the record is
                        // skipped.
                        if (xPoz.KOPDEP.Kod.Equals(x.Numer))
                        {
                                MessageBox.Show("Unikalny identyfi dla odpadu:[" + x.Numer 
                                    + "], jest już dodany. Nie mozna dodać go ponownie.", "Uwaga",
                                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            iIndex = 1;
                        }
                    }
                    if (iIndex == 1) continue;
                    
                    // Setting WniosekDPR goes through the association, so the new line appears in
                    // Pozycje and in the grid. Ilosc and MasaDoDPR both start from the record's
                    // requested mass. The totals are not recalculated here, so they change at the
                    // next recalculation or at save.
                    WniosekDPR_Pozycja xPozycja = new WniosekDPR_Pozycja(fSesja);
                    xPozycja.WniosekDPR = xModel;
                    xPozycja.Ilosc = x.MasaDoDPR;
                    xPozycja.MasaDoDPR = x.MasaDoDPR;
                    xPozycja.KOPDEP = x;
                    xPozycja.LP = xiIlPoz + 1;
                    xPozycja.Towar = x.Towar;
                    xiIlPoz = xiIlPoz + 1;
                }
            }
        }


        #region Drukuj
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both menu items share this handler. Comparing e.Item with the preview item chooses
            // preview or print. The model's current in-memory values are printed, including
            // changes that are not saved yet.
            WniosekDPR.SprawdzWydruki();

            xModel.Drukuj(e.Item == MenuDrukuj_Podglad, Guid.NewGuid().ToString());
        }
        #endregion


        #region Kod generowany przez Dizajner okienek

        protected override void Dispose(bool disposing)
        {
            // Disposing the session drops any changes that were not committed, including a session
            // the caller passed in.
            if (disposing)
            {
                if (components != null) components.Dispose();
                if (fSesja != null) fSesja.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// PrzyciskAnuluj returns Cancel and is the form's CancelButton, so Esc closes without a
        /// commit. In the lines grid only MasaDoDPR and Proces can be edited, and MasaDoDPR uses a
        /// calculator editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            Wniosek_Numer = new DevExpress.XtraEditors.TextEdit();
            DataWniosku = new DevExpress.XtraEditors.DateEdit();
            cmbTyp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            DataPelnomocnictwa = new DevExpress.XtraEditors.DateEdit();
            DataPrzekazaniaOdpadow = new DevExpress.XtraEditors.DateEdit();
            DataPrzekazaniaOdpadow_Do = new DevExpress.XtraEditors.DateEdit();
            Komentarz = new DevExpress.XtraEditors.TextEdit();
            cmbKontrahent = new Dodatki.Interfejs.dsSearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbKontrahent_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            Klient_Info = new DevExpress.XtraRichEdit.RichEditControl();
            cmbRecykler = new Dodatki.Interfejs.dsSearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbRecykler_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            Recykler_Info = new DevExpress.XtraRichEdit.RichEditControl();
            cmbAdresat = new Dodatki.Interfejs.dsSearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbAdresat_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            Adresat_Info = new DevExpress.XtraRichEdit.RichEditControl();
            cmbWnioskujacy = new Dodatki.Interfejs.dsSearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbWnioskujacy_Wybierx = new DevExpress.XtraEditors.HyperLinkEdit();
            Wnioskujacy_Info = new DevExpress.XtraRichEdit.RichEditControl();
            Dane_Kontrahenci = new DevExpress.Xpo.XPCollection();
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            NumerKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            RodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            IloscOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            colMasaDoDPR = new DevExpress.XtraGrid.Columns.GridColumn();
            colProces = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            Edytor_KodOdpadu = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            Edytor_Proces = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            Przycisk_DodajKPO = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Podglad = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj = new DevExpress.XtraBars.PopupMenu(components);
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbSeria.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Wniosek_Numer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataWniosku.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbTyp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataPelnomocnictwa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataPrzekazaniaOdpadow.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataPrzekazaniaOdpadow_Do.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Komentarz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbKontrahent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbKontrahent_Wybierz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRecykler.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRecykler_Wybierz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAdresat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAdresat_Wybierz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbWnioskujacy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbWnioskujacy_Wybierx.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane_Kontrahenci).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Edytor_KodOdpadu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Edytor_Proces).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuDrukuj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(cmbSeria);
            layoutControl1.Controls.Add(Wniosek_Numer);
            layoutControl1.Controls.Add(DataWniosku);
            layoutControl1.Controls.Add(cmbTyp);
            layoutControl1.Controls.Add(DataPelnomocnictwa);
            layoutControl1.Controls.Add(DataPrzekazaniaOdpadow);
            layoutControl1.Controls.Add(DataPrzekazaniaOdpadow_Do);
            layoutControl1.Controls.Add(Komentarz);
            layoutControl1.Controls.Add(cmbKontrahent);
            layoutControl1.Controls.Add(cmbKontrahent_Wybierz);
            layoutControl1.Controls.Add(Klient_Info);
            layoutControl1.Controls.Add(cmbRecykler);
            layoutControl1.Controls.Add(cmbRecykler_Wybierz);
            layoutControl1.Controls.Add(Recykler_Info);
            layoutControl1.Controls.Add(cmbAdresat);
            layoutControl1.Controls.Add(cmbAdresat_Wybierz);
            layoutControl1.Controls.Add(Adresat_Info);
            layoutControl1.Controls.Add(cmbWnioskujacy);
            layoutControl1.Controls.Add(cmbWnioskujacy_Wybierx);
            layoutControl1.Controls.Add(Wnioskujacy_Info);
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(Przycisk_DodajKPO);
            layoutControl1.Controls.Add(Przycisk_Usun);
            layoutControl1.Controls.Add(dropDownButton1);
            layoutControl1.Controls.Add(PrzyciskZapisz);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(900, 600);
            layoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem19, layoutControlItem13, layoutControlItem15, layoutControlItem18, layoutControlItem11, layoutControlItem7, layoutControlItem9, emptySpaceItem1, layoutControlItem20, tabbedControlGroup1, layoutControlGroup2, layoutControlItem8, emptySpaceItem4, layoutControlItem12, layoutControlItem16 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(900, 600);
            layoutControlGroup1.TextVisible = false;
            // 
            // cmbSeria
            // 
            cmbSeria.Name = "cmbSeria";
            cmbSeria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSeria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbSeria.StyleController = layoutControl1;
            cmbSeria.TabIndex = 0;
            // 
            // Wniosek_Numer
            // 
            Wniosek_Numer.Name = "Wniosek_Numer";
            Wniosek_Numer.StyleController = layoutControl1;
            Wniosek_Numer.TabIndex = 1;
            // 
            // DataWniosku
            // 
            DataWniosku.Name = "DataWniosku";
            DataWniosku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DataWniosku.StyleController = layoutControl1;
            DataWniosku.TabIndex = 2;
            // 
            // cmbTyp
            // 
            cmbTyp.Name = "cmbTyp";
            cmbTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbTyp.StyleController = layoutControl1;
            cmbTyp.TabIndex = 3;
            // 
            // DataPelnomocnictwa
            // 
            DataPelnomocnictwa.Name = "DataPelnomocnictwa";
            DataPelnomocnictwa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DataPelnomocnictwa.StyleController = layoutControl1;
            DataPelnomocnictwa.TabIndex = 4;
            // 
            // DataPrzekazaniaOdpadow
            // 
            DataPrzekazaniaOdpadow.Name = "DataPrzekazaniaOdpadow";
            DataPrzekazaniaOdpadow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DataPrzekazaniaOdpadow.StyleController = layoutControl1;
            DataPrzekazaniaOdpadow.TabIndex = 5;
            // 
            // DataPrzekazaniaOdpadow_Do
            // 
            DataPrzekazaniaOdpadow_Do.Name = "DataPrzekazaniaOdpadow_Do";
            DataPrzekazaniaOdpadow_Do.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DataPrzekazaniaOdpadow_Do.StyleController = layoutControl1;
            DataPrzekazaniaOdpadow_Do.TabIndex = 6;
            // 
            // Komentarz
            // 
            Komentarz.Name = "Komentarz";
            Komentarz.Properties.MaxLength = 255;
            Komentarz.StyleController = layoutControl1;
            Komentarz.TabIndex = 7;
            // 
            // cmbKontrahent
            // 
            cmbKontrahent.Name = "cmbKontrahent";
            cmbKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbKontrahent.Properties.DisplayMember = "Nazwa";
            cmbKontrahent.Properties.ValueMember = "This";
            cmbKontrahent.Properties.NullText = "";
            cmbKontrahent.Properties.PopupView = searchLookUpEdit1View;
            cmbKontrahent.StyleController = layoutControl1;
            cmbKontrahent.TabIndex = 8;
            cmbKontrahent.EditValueChanged += cmbKontrahent_EditValueChanged;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKodKontrahenta, colNazwa, colPeselNip, colMiasto });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKodKontrahenta
            // 
            colKodKontrahenta.Caption = "Kod";
            colKodKontrahenta.FieldName = "Kod";
            colKodKontrahenta.Name = "colKodKontrahenta";
            colKodKontrahenta.Visible = true;
            colKodKontrahenta.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 1;
            // 
            // colPeselNip
            // 
            colPeselNip.Caption = "PESEL/NIP";
            colPeselNip.FieldName = "PeselNip";
            colPeselNip.Name = "colPeselNip";
            colPeselNip.Visible = true;
            colPeselNip.VisibleIndex = 2;
            // 
            // colMiasto
            // 
            colMiasto.Caption = "Miasto";
            colMiasto.FieldName = "Miasto";
            colMiasto.Name = "colMiasto";
            colMiasto.Visible = true;
            colMiasto.VisibleIndex = 3;
            // 
            // cmbKontrahent_Wybierz
            // 
            cmbKontrahent_Wybierz.EditValue = "Wybierz z listy";
            cmbKontrahent_Wybierz.Name = "cmbKontrahent_Wybierz";
            cmbKontrahent_Wybierz.StyleController = layoutControl1;
            cmbKontrahent_Wybierz.TabIndex = 9;
            cmbKontrahent_Wybierz.OpenLink += cmbKontrahent_Wybierz_OpenLink;
            // 
            // Klient_Info
            // 
            Klient_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            Klient_Info.Name = "Klient_Info";
            Klient_Info.ReadOnly = true;
            Klient_Info.TabIndex = 10;
            // 
            // cmbRecykler
            // 
            cmbRecykler.Name = "cmbRecykler";
            cmbRecykler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbRecykler.Properties.DisplayMember = "Nazwa";
            cmbRecykler.Properties.ValueMember = "This";
            cmbRecykler.Properties.NullText = "";
            cmbRecykler.Properties.PopupView = gridView1;
            cmbRecykler.StyleController = layoutControl1;
            cmbRecykler.TabIndex = 11;
            cmbRecykler.EditValueChanged += cmbRecykler_EditValueChanged;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Kod";
            gridColumn2.FieldName = "Kod";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Nazwa";
            gridColumn3.FieldName = "Nazwa";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "PESEL/NIP";
            gridColumn4.FieldName = "PeselNip";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Miasto";
            gridColumn5.FieldName = "Miasto";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            // 
            // cmbRecykler_Wybierz
            // 
            cmbRecykler_Wybierz.EditValue = "Wybierz z listy";
            cmbRecykler_Wybierz.Name = "cmbRecykler_Wybierz";
            cmbRecykler_Wybierz.StyleController = layoutControl1;
            cmbRecykler_Wybierz.TabIndex = 12;
            cmbRecykler_Wybierz.OpenLink += cmbRecykler_Wybierz_OpenLink;
            // 
            // Recykler_Info
            // 
            Recykler_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            Recykler_Info.Name = "Recykler_Info";
            Recykler_Info.ReadOnly = true;
            Recykler_Info.TabIndex = 13;
            // 
            // cmbAdresat
            // 
            cmbAdresat.Name = "cmbAdresat";
            cmbAdresat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAdresat.Properties.DisplayMember = "Nazwa";
            cmbAdresat.Properties.ValueMember = "This";
            cmbAdresat.Properties.NullText = "";
            cmbAdresat.Properties.PopupView = gridView2;
            cmbAdresat.StyleController = layoutControl1;
            cmbAdresat.TabIndex = 14;
            cmbAdresat.EditValueChanged += cmbAdresat_EditValueChanged;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn7, gridColumn8, gridColumn9, gridColumn10 });
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Kod";
            gridColumn7.FieldName = "Kod";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Nazwa";
            gridColumn8.FieldName = "Nazwa";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "PESEL/NIP";
            gridColumn9.FieldName = "PeselNip";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Miasto";
            gridColumn10.FieldName = "Miasto";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 3;
            // 
            // cmbAdresat_Wybierz
            // 
            cmbAdresat_Wybierz.EditValue = "Wybierz z listy";
            cmbAdresat_Wybierz.Name = "cmbAdresat_Wybierz";
            cmbAdresat_Wybierz.StyleController = layoutControl1;
            cmbAdresat_Wybierz.TabIndex = 15;
            cmbAdresat_Wybierz.OpenLink += cmbAdresat_Wybierz_OpenLink;
            // 
            // Adresat_Info
            // 
            Adresat_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            Adresat_Info.Name = "Adresat_Info";
            Adresat_Info.ReadOnly = true;
            Adresat_Info.TabIndex = 16;
            // 
            // cmbWnioskujacy
            // 
            cmbWnioskujacy.Name = "cmbWnioskujacy";
            cmbWnioskujacy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbWnioskujacy.Properties.DisplayMember = "Nazwa";
            cmbWnioskujacy.Properties.ValueMember = "This";
            cmbWnioskujacy.Properties.NullText = "";
            cmbWnioskujacy.Properties.PopupView = gridView3;
            cmbWnioskujacy.StyleController = layoutControl1;
            cmbWnioskujacy.TabIndex = 17;
            cmbWnioskujacy.EditValueChanged += cmbWnioskujacy_EditValueChanged;
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn11, gridColumn12, gridColumn13, gridColumn14 });
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "Kod";
            gridColumn11.FieldName = "Kod";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 0;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "Nazwa";
            gridColumn12.FieldName = "Nazwa";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 1;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "PESEL/NIP";
            gridColumn13.FieldName = "PeselNip";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 2;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "Miasto";
            gridColumn14.FieldName = "Miasto";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 3;
            // 
            // cmbWnioskujacy_Wybierx
            // 
            cmbWnioskujacy_Wybierx.EditValue = "Wybierz z listy";
            cmbWnioskujacy_Wybierx.Name = "cmbWnioskujacy_Wybierx";
            cmbWnioskujacy_Wybierx.StyleController = layoutControl1;
            cmbWnioskujacy_Wybierx.TabIndex = 18;
            cmbWnioskujacy_Wybierx.OpenLink += cmbWnioskujacy_Wybierx_OpenLink;
            // 
            // Wnioskujacy_Info
            // 
            Wnioskujacy_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            Wnioskujacy_Info.Name = "Wnioskujacy_Info";
            Wnioskujacy_Info.ReadOnly = true;
            Wnioskujacy_Info.TabIndex = 19;
            // 
            // Dane_Kontrahenci
            // 
            Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            // 
            // Lista
            // 
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit1, Edytor_KodOdpadu, Edytor_Proces });
            Lista.TabIndex = 20;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, NumerKPO, gridColumn6, RodzajOdpadu, KodOdpadu, IloscOdpadu, colMasaDoDPR, colProces });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsView.ShowGroupPanel = false;
            WidokListy.CellValueChanged += WidokListy_CellValueChanged;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "LP";
            gridColumn1.FieldName = "LP";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // NumerKPO
            // 
            NumerKPO.Caption = "Numer KPO";
            NumerKPO.FieldName = "KOPDEP.Numer";
            NumerKPO.Name = "NumerKPO";
            NumerKPO.OptionsColumn.AllowEdit = false;
            NumerKPO.Visible = true;
            NumerKPO.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Identyfikator KPO";
            gridColumn6.FieldName = "KOPDEP.Kod";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 2;
            // 
            // RodzajOdpadu
            // 
            RodzajOdpadu.Caption = "Rodzaj odpadu";
            RodzajOdpadu.FieldName = "Towar.Nazwa";
            RodzajOdpadu.Name = "RodzajOdpadu";
            RodzajOdpadu.OptionsColumn.AllowEdit = false;
            RodzajOdpadu.Visible = true;
            RodzajOdpadu.VisibleIndex = 3;
            // 
            // KodOdpadu
            // 
            KodOdpadu.Caption = "Kod odpadu";
            KodOdpadu.ColumnEdit = Edytor_KodOdpadu;
            KodOdpadu.FieldName = "Towar.Kod";
            KodOdpadu.Name = "KodOdpadu";
            KodOdpadu.OptionsColumn.AllowEdit = false;
            KodOdpadu.Visible = true;
            KodOdpadu.VisibleIndex = 4;
            // 
            // IloscOdpadu
            // 
            IloscOdpadu.Caption = "Ilość [kg]";
            IloscOdpadu.DisplayFormat.FormatString = "n3";
            IloscOdpadu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            IloscOdpadu.FieldName = "Ilosc";
            IloscOdpadu.Name = "IloscOdpadu";
            IloscOdpadu.OptionsColumn.AllowEdit = false;
            IloscOdpadu.Visible = true;
            IloscOdpadu.VisibleIndex = 5;
            // 
            // colMasaDoDPR
            // 
            colMasaDoDPR.Caption = "Masa do DPR [kg]";
            colMasaDoDPR.ColumnEdit = repositoryItemCalcEdit1;
            colMasaDoDPR.DisplayFormat.FormatString = "n3";
            colMasaDoDPR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMasaDoDPR.FieldName = "MasaDoDPR";
            colMasaDoDPR.Name = "colMasaDoDPR";
            colMasaDoDPR.Visible = true;
            colMasaDoDPR.VisibleIndex = 6;
            // 
            // colProces
            // 
            colProces.Caption = "Proces";
            colProces.ColumnEdit = Edytor_Proces;
            colProces.FieldName = "Proces";
            colProces.Name = "colProces";
            colProces.Visible = true;
            colProces.VisibleIndex = 7;
            // 
            // repositoryItemCalcEdit1
            // 
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // Edytor_KodOdpadu
            // 
            Edytor_KodOdpadu.AutoHeight = false;
            Edytor_KodOdpadu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Edytor_KodOdpadu.Name = "Edytor_KodOdpadu";
            // 
            // Edytor_Proces
            // 
            Edytor_Proces.AutoHeight = false;
            Edytor_Proces.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Edytor_Proces.Name = "Edytor_Proces";
            // 
            // Przycisk_DodajKPO
            // 
            Przycisk_DodajKPO.Name = "Przycisk_DodajKPO";
            Przycisk_DodajKPO.StyleController = layoutControl1;
            Przycisk_DodajKPO.TabIndex = 21;
            Przycisk_DodajKPO.Text = "Dodaj KPO";
            Przycisk_DodajKPO.Click += Przycisk_DodajKPO_Click;
            // 
            // Przycisk_Usun
            // 
            Przycisk_Usun.Name = "Przycisk_Usun";
            Przycisk_Usun.StyleController = layoutControl1;
            Przycisk_Usun.TabIndex = 22;
            Przycisk_Usun.Text = "Usuń pozycję";
            Przycisk_Usun.Click += Przycisk_Usun_Click;
            // 
            // dropDownButton1
            // 
            dropDownButton1.DropDownControl = MenuDrukuj;
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.StyleController = layoutControl1;
            dropDownButton1.TabIndex = 23;
            dropDownButton1.Text = "Drukuj";
            // 
            // PrzyciskZapisz
            // 
            PrzyciskZapisz.Name = "PrzyciskZapisz";
            PrzyciskZapisz.StyleController = layoutControl1;
            PrzyciskZapisz.TabIndex = 24;
            PrzyciskZapisz.Text = "Zapisz";
            PrzyciskZapisz.Click += PrzyciskZapisz_Click;
            // 
            // PrzyciskAnuluj
            // 
            PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.StyleController = layoutControl1;
            PrzyciskAnuluj.TabIndex = 25;
            PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { MenuDrukuj_Drukuj, MenuDrukuj_Podglad });
            PaskiNarzedzi.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlTop.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(900, 0);
            barDockControlRight.Manager = PaskiNarzedzi;
            barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // MenuDrukuj_Drukuj
            // 
            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.Id = 0;
            MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            MenuDrukuj_Drukuj.ItemClick += Wydruk_ItemClick;
            // 
            // MenuDrukuj_Podglad
            // 
            MenuDrukuj_Podglad.Caption = "Podgląd";
            MenuDrukuj_Podglad.Id = 1;
            MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            MenuDrukuj_Podglad.ItemClick += Wydruk_ItemClick;
            // 
            // MenuDrukuj
            // 
            MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Podglad) });
            MenuDrukuj.Manager = PaskiNarzedzi;
            MenuDrukuj.Name = "MenuDrukuj";
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = cmbSeria;
            layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(220, 24);
            layoutControlItem19.Text = "Seria";
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = Wniosek_Numer;
            layoutControlItem13.Location = new System.Drawing.Point(220, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(220, 24);
            layoutControlItem13.Text = "Numer";
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = DataWniosku;
            layoutControlItem15.Location = new System.Drawing.Point(440, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(220, 24);
            layoutControlItem15.Text = "Data wniosku";
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = cmbTyp;
            layoutControlItem18.Location = new System.Drawing.Point(660, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(220, 24);
            layoutControlItem18.Text = "Typ";
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = DataPelnomocnictwa;
            layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(220, 24);
            layoutControlItem11.Text = "Data pełnomocnictwa";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = DataPrzekazaniaOdpadow;
            layoutControlItem7.Location = new System.Drawing.Point(220, 24);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(220, 24);
            layoutControlItem7.Text = "Przekazanie od";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = DataPrzekazaniaOdpadow_Do;
            layoutControlItem9.Location = new System.Drawing.Point(440, 24);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(220, 24);
            layoutControlItem9.Text = "Przekazanie do";
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(660, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(220, 24);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = Komentarz;
            layoutControlItem20.Location = new System.Drawing.Point(0, 48);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(880, 24);
            layoutControlItem20.Text = "Komentarz";
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.Location = new System.Drawing.Point(0, 72);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup3;
            tabbedControlGroup1.Size = new System.Drawing.Size(880, 180);
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3, layoutControlGroup4, layoutControlGroup5, layoutControlGroup6 });
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem17, layoutControlItem5 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(856, 133);
            layoutControlGroup3.Text = "Kontrahent";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cmbKontrahent;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(706, 24);
            layoutControlItem2.Text = "Kontrahent";
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = cmbKontrahent_Wybierz;
            layoutControlItem17.Location = new System.Drawing.Point(706, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(150, 24);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = Klient_Info;
            layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(856, 109);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem3, layoutControlItem4 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(856, 133);
            layoutControlGroup4.Text = "Recykler";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cmbRecykler;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(706, 24);
            layoutControlItem1.Text = "Recykler";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cmbRecykler_Wybierz;
            layoutControlItem3.Location = new System.Drawing.Point(706, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(150, 24);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = Recykler_Info;
            layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(856, 109);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem21, layoutControlItem22, layoutControlItem23 });
            layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new System.Drawing.Size(856, 133);
            layoutControlGroup5.Text = "Adresat";
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = cmbAdresat;
            layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(706, 24);
            layoutControlItem21.Text = "Adresat";
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = cmbAdresat_Wybierz;
            layoutControlItem22.Location = new System.Drawing.Point(706, 0);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(150, 24);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = Adresat_Info;
            layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(856, 109);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem24, layoutControlItem26, layoutControlItem25 });
            layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new System.Drawing.Size(856, 133);
            layoutControlGroup6.Text = "Wnioskujący";
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = cmbWnioskujacy;
            layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(706, 24);
            layoutControlItem24.Text = "Wnioskujący";
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.Control = cmbWnioskujacy_Wybierx;
            layoutControlItem26.Location = new System.Drawing.Point(706, 0);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(150, 24);
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = Wnioskujacy_Info;
            layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(856, 109);
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem14, layoutControlItem6, layoutControlItem10, emptySpaceItem2 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 252);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(880, 294);
            layoutControlGroup2.Text = "Pozycje";
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = Lista;
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(856, 223);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = Przycisk_DodajKPO;
            layoutControlItem6.Location = new System.Drawing.Point(0, 223);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(150, 26);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = Przycisk_Usun;
            layoutControlItem10.Location = new System.Drawing.Point(150, 223);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(150, 26);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(300, 223);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(556, 26);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = dropDownButton1;
            layoutControlItem8.Location = new System.Drawing.Point(0, 546);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(150, 34);
            layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(150, 546);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(430, 34);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = PrzyciskZapisz;
            layoutControlItem12.Location = new System.Drawing.Point(580, 546);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(150, 34);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = PrzyciskAnuluj;
            layoutControlItem16.Location = new System.Drawing.Point(730, 546);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(150, 34);
            layoutControlItem16.TextVisible = false;
            // 
            // WniosekDPR_Okno
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "WniosekDPR_Okno";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Wniosek DPR";
            Load += WniosekDPR_Okno_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbSeria.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Wniosek_Numer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataWniosku.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbTyp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataPelnomocnictwa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataPrzekazaniaOdpadow.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataPrzekazaniaOdpadow_Do.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Komentarz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbKontrahent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbKontrahent_Wybierz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRecykler.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRecykler_Wybierz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAdresat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAdresat_Wybierz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbWnioskujacy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbWnioskujacy_Wybierx.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane_Kontrahenci).EndInit();
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Edytor_KodOdpadu).EndInit();
            ((System.ComponentModel.ISupportInitialize)Edytor_Proces).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuDrukuj).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
