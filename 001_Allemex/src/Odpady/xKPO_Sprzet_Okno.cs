using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public partial class xKPO_Sprzet_Okno : DevExpress.XtraEditors.XtraForm
    {
        private int Formatowanie;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_Anuluj;
        private SimpleButton Przycisk_OK;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit KodOdpadu_Info;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit NazwaSprzetu;
        private LayoutControlItem layoutControlItem4;
        private MemoEdit RodzajOdpadu_Info;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit NazwaRodzaju;
        private TextEdit NazwaGrupy;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private HyperLinkEdit Link_WybierzRodzaj;
        private LayoutControlItem layoutControlItem8;
        public ComboBoxEdit ZrodloPochodzenia;
        private DateEdit Data;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem9;
        private CalcEdit CenaZrodlowa;
        private CalcEdit WartoscNetto;
        private CalcEdit CenaNetto;
        private CalcEdit IloscSztuk;
        private CalcEdit Masa;
        private EmptySpaceItem emptySpaceItem7;
        private DropDownButton KartaEwidencji_Wybierz;
        private TextEdit KartaEwidencji;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEZSEiE;
        private DevExpress.XtraBars.PopupMenu Menu_KartaEwidencji;
        private ComboBoxEdit Jednostka;
        private TextEdit KartaEwidencji_Komentarz;
        private EmptySpaceItem emptySpaceItem8;
        private DevExpress.Xpo.XPCollection Dane_Towary;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private TextEdit NumerRodzaju;
        private TextEdit NumerGrupy;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup layoutControlGroup4;
        private HyperLinkEdit Link_Wprowadzajacy_UsunPowiazanie;
        private HyperLinkEdit Link_WybierzKontrahenta;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private LayoutControlItem Kontener_cmbKontrahent;
        private DevExpress.XtraRichEdit.RichEditControl Wprowadzajacy_Info;
        private LayoutControlItem layoutControlItem26;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private CalcEdit MasaWydana;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodRegon;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private HyperLinkEdit Link_WybierzTowar;
        private LayoutControlItem layoutControlItem27;
        private ComboBoxEdit cmbNumerRejestracyjny;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem6;
        private CalcEdit Dostepnosc_Magazyn;
        private HyperLinkEdit Dostepnosc_Magazyn_Sprawdz;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private TextEdit Komentarz;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem17;
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem14;
        private CalcEdit KartaEwidencji_Dostepnosc;
        private SimpleButton Przycisk_Dostepnosc_KartaEwidencji;
        private TextEdit PKWUiU;
        private LayoutControlItem layoutControlItem30;
        private EmptySpaceItem emptySpaceItem10;
        private CheckEdit Prowizja;
        private LayoutControlItem layoutControlItem31;
        private CheckEdit SprawozdaniaZSEiE_Pomin;
        private LayoutControlItem layoutControlItem32;
        private TextEdit KwitWagowy_Numer;
        private LayoutControlItem layoutControlItem33;
        private CalcEdit Zanieczyszczenia;
        private TextEdit BDO_UUID;
        private DateEdit DataWytworzenia;
        private MemoEdit BDO_Komentarz_Ewidencja;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem Kontener_KartaEwidencji_Wybierz;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem Kontener_MasaWydana;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem Kontener_CenaNetto;
        private LayoutControlItem Kontener_CenaZrodlowa;
        private LayoutControlItem Kontener_WartoscNetto;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem111;
        /// <summary>
        /// Dialog for one equipment line on a waste transfer card; the caller fills xModel and the
        /// Dokument_* properties before showing it and reads the controls back after OK.
        /// </summary>
        public xKPO_Sprzet_Okno()
        {
            InitializeComponent();
        }
        public xKPO_Sprzet xModel { get; set; }
        public System.DateTime Dokument_DataWystawienia { get; set; }
        public string Dokument_KodOdpadu { get; set; }
        public Magazyn Dokument_Magazyn { get; set; }
        private void UstawFormatowanie()
        {
            // Formatowanie is never set in this class, so it stays at its default of 0 unless set
            // elsewhere; case 2 and case 3 fix the document waste code and turn the record card
            // button into a print action.
            switch (Formatowanie)
            {
                case 1:
                    layoutControlGroup1.ExpandButtonVisible = true;
                    layoutControlGroup1.Expanded = false;
                    break;
                case 2:
                    // Setting Dokument_KodOdpadu here also satisfies the empty-code check in
                    // Przycisk_OK_Click.
                    Dokument_KodOdpadu = "130205";
                    KartaEwidencji_Wybierz.Text = "Wydrukuj";
                    break;
                case 3:
                    Dokument_KodOdpadu = "130204";
                    KartaEwidencji_Wybierz.Text = "Wydrukuj";
                    break;
            }
        }
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            // Only Dokument_KodOdpadu is checked, not the combo box, so with Formatowanie 0 or 1
            // the caller must supply it or OK never closes the dialog.
            if (string.IsNullOrEmpty(Dokument_KodOdpadu))
            {
                XtraMessageBox.Show("Wybierz kod odpadu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbKodOdpadu.Focus();
                cmbKodOdpadu.SelectAll();
            }
            else if (Zanieczyszczenia.Value < 0M || Zanieczyszczenia.Value > 100M)
            {
                XtraMessageBox.Show("Zawartość zanieczyszczeń powinna zawierać się w przedziale od 0% do 100%", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Setting DialogResult closes a modal form; the warning branches leave
                // DialogResult as None so the dialog stays open.
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        private void xKPO_Sprzet_Okno_Load(object sender, System.EventArgs e)
        {
            // The source combo is filled before any EditValue is assigned, so the ZPO_Id from
            // xModel can match an item.
            EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(ZrodloPochodzenia);
            if (xModel != null)
            {
                Jednostka.EditValue = xModel.Jednostka;
                NazwaSprzetu.Text = xModel.NazwaSprzetu;
                RodzajOdpadu_Info.Text = xModel.RodzajOdpadu_Info;
                IloscSztuk.Value = xModel.IloscSztuk;
                Masa.Value = xModel.Masa;
                MasaWydana.Value = xModel.MasaWydana;
                CenaNetto.Value = xModel.CenaNetto;
                WartoscNetto.Value = xModel.WartoscNetto;
                CenaZrodlowa.Value = xModel.ZrodloPochodzenia_Cena;
                KartaEwidencji.EditValue = xModel.KartaEwidencji;
                if (xModel.XpoKontrahent != null)
                {
                    cmbKontrahent.EditValue = xModel.XpoKontrahent.Toid;
                }
                if (xModel.Wprowadzajacy_Info != null)
                {
                    Wprowadzajacy_Info.Text = xModel.Wprowadzajacy_Info;
                    Link_Wprowadzajacy_UsunPowiazanie.Visible = true;
                }
                if (xModel.Towar != null)
                {
                    cmbTowar.EditValue = xModel.Towar.Tid;
                }
                if (xModel.ZrodloPochodzenia != null)
                {
                    ZrodloPochodzenia.EditValue = xModel.ZrodloPochodzenia.ZPO_Id;
                }
                // DateTime.MinValue marks a date that was never set; such a line takes the
                // document issue date instead.
                if (xModel.Data == DateTime.MinValue)
                {
                    Data.DateTime = Dokument_DataWystawienia;
                }
                else
                {
                    Data.DateTime = xModel.Data;
                }
                // NumerEwidencyjny uses the same MinValue sentinel; when it is unset the field
                // keeps whatever text it already had.
                if (!(xModel.NumerEwidencyjny == DateTime.MinValue))
                {
                    cmbNumerRejestracyjny.Text = xModel.NumerEwidencyjny.ToString();
                }
                cmbKodOdpadu.EditValue = xModel.KodOdpadu;
                PKWUiU.Text = xModel.PKWiU;
                KartaEwidencji_Komentarz.Text = xModel.KartaEwidencji_Komentarz;
                Zanieczyszczenia.Value = xModel.Zanieczyszczenia;
                KwitWagowy_Numer.Text = xModel.KwitWagowy_Numer;
                Prowizja.Checked = xModel.Prowizja;
                SprawozdaniaZSEiE_Pomin.Checked = xModel.SprawozdaniaZSEiE_Pomin;
                BDO_UUID.Text = xModel.BDO_UUID;
                DataWytworzenia.EditValue = xModel.DataWytworzenia;
                BDO_Komentarz_Ewidencja.Text = xModel.BDO_Komentarz_Ewidencja;
                // SelectedIndex 0 of Jednostka is passed as a flag to the availability lookup;
                // Jednostka is assigned first in this branch, so the flag matches the stored unit.
                KartaEwidencji_Dostepnosc.Value = PrzemiescMag.DostepnoscKarta(KartaEwidencji.Text, Jednostka.SelectedIndex == 0);
            }
            else
            {
                // With no model, the card number and weighing ticket number are generated from the
                // saved templates and counters for the document issue date.
                EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_InicjujDomyslnymi(ZrodloPochodzenia);
                Jednostka.SelectedIndex = 0;
                KwitWagowy_Numer.Text = Program.ustawienia.KwitWagowy_NumerAutomatyczny;
                KartaEwidencji.Text = Przelicza.NumerDokumentu("KEO", Program.ustawienia.KEO_Matryca, Przelicza.toint(Program.ustawienia.KEO_NumerAutomatyczny), true, EwidencjaOdpadow.opt.KartaEwidencji, Dokument_DataWystawienia);
                Data.DateTime = Dokument_DataWystawienia;
                cmbNumerRejestracyjny.Text = Przelicza.NumerDokumentu("BO", Program.ustawienia.BO_Matryca, Przelicza.toint(Program.ustawienia.BO_NumerAutomatyczny), true, EwidencjaOdpadow.opt.KwitWagowy, Dokument_DataWystawienia);
                ZrodloPochodzenia.SelectedIndex = 0;
                Jednostka.SelectedIndex = 0;
            }
            // These assignments run for both new and existing lines, so they overwrite values just
            // loaded from xModel: quantity becomes 1, the PKWiU code and comment return to fixed
            // text, and the waste code combo returns to its first item.
            IloscSztuk.Value = 1.0M;
            // This also fires IloscSztuk_EditValueChanged, so Masa is recalculated from one piece
            // and the stored mass is replaced.
            DataWytworzenia.EditValue = Dokument_DataWystawienia;
            Komentarz.Text = "Odbiory selektywne odpadu na zasadzie wzajemności";
            PKWUiU.Text = "95.12.80.0";
            cmbKodOdpadu.SelectedIndex = 0;
            // The ZSEiE report skip box is checked for every mode except 1.
            SprawozdaniaZSEiE_Pomin.Checked = (Formatowanie != 1);
            Wprowadzajacy_Info.Text = Program.ustawienia.UzytkownikFirma;
            Wprowadzajacy_Info.Visible = (Formatowanie == 2 || Formatowanie == 3);
            Link_Wprowadzajacy_UsunPowiazanie.Visible = (Formatowanie == 2 || Formatowanie == 3);
            // Wykryj_KEO reads Formatowanie, so it must run before the reset to 0; handlers that
            // fire later then see mode 0.
            Wykryj_KEO();
            Formatowanie = 0;
        }
        private void Link_WybierzRodzaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Odpady_Dopisz_Opcje_Okno odpady_Dopisz_Opcje_Okno = new Odpady_Dopisz_Opcje_Okno())
            {
                if (odpady_Dopisz_Opcje_Okno.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Mode 4 asks for the packaging kind and count in a second dialog; cancelling it
                // leaves every field unchanged.
                if (Formatowanie == 4)
                {
                    Opakowania_Okno opakowania_Okno = new Opakowania_Okno()
                    {
                        Dokument_KodOdpadu = odpady_Dopisz_Opcje_Okno.RodzajOdpadu_Edit.EditValue.ToString()
                    };
                    if (opakowania_Okno.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    cmbKodOdpadu.EditValue = odpady_Dopisz_Opcje_Okno.RodzajOdpadu_Edit.EditValue;
                    NazwaSprzetu.Text = opakowania_Okno.RodzajOpakowania_Edit.Text;
                    RodzajOdpadu_Info.Text = opakowania_Okno.RodzajOpakowania_Edit.Text;
                    IloscSztuk.Value = opakowania_Okno.Ilosc_Edit.Value;
                }
                else
                {
                    cmbKodOdpadu.EditValue = odpady_Dopisz_Opcje_Okno.RodzajOdpadu_Edit.EditValue;
                    NazwaSprzetu.Text = odpady_Dopisz_Opcje_Okno.Opis_Edit.Text;
                    RodzajOdpadu_Info.Text = odpady_Dopisz_Opcje_Okno.Opis_Edit.Text;
                }
            }
        }
        private void Menu_KartaEwidencji_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null return is taken to mean no matching record card window opened; the blank
            // template file is started from the Temp folder instead.
            if (EwidencjaOdpadow.NowaOproznieniaOkno(0, KartaEwidencji.Text) == null)
            {
                Przelicza.xDarFileStart(Program.ustawienia.KartaEwidencji_PlikWzorcowyDocx, Path.Combine(Program.AppFolder, "Temp"), "Nowy dokument");
            }
        }
        private void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EwidencjaOdpadow.NowaOproznieniaOkno(1, KartaEwidencji.Text) == null)
            {
                Przelicza.xDarFileStart(Program.ustawienia.SprawozdanieZSEiE_PlikWzorcowyDocx, Path.Combine(Program.AppFolder, "Temp"), "Nowy dokument");
            }
        }
        private void cmbTowar_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cmbTowar.EditValue != null)
            {
                KodOdpadu_Info.Enabled = true;
                KodOdpadu_Info.EditValue = cmbTowar.GetColumnValue("KodOdpadu");
                cmbKodOdpadu.EditValue = cmbTowar.GetColumnValue("KodOdpadu");
            }
            else
            {
                KodOdpadu_Info.Enabled = false;
            }
            // Called with null arguments only so the prices are recalculated for the new goods;
            // that handler does not use its parameters.
            Masa_EditValueChanged(null, null);
        }
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Kontrahenci_Opcje_Okno kontrahenci_Opcje_Okno = new Kontrahenci_Opcje_Okno())
            {
                if (kontrahenci_Opcje_Okno.ShowDialog() != DialogResult.OK) return;
                cmbKontrahent.EditValue = kontrahenci_Opcje_Okno.xKontrahent.Toid;
            }
        }
        private void Link_Wprowadzajacy_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Wprowadzajacy_Info.Text = string.Empty;
            NazwaRodzaju.Text = string.Empty;
            NazwaSprzetu.Text = string.Empty;
            cmbKodOdpadu.SelectedIndex = -1;
            Wprowadzajacy_Info.Visible = (Formatowanie == 3 || Formatowanie == 2);
            Link_Wprowadzajacy_UsunPowiazanie.Visible = (Formatowanie == 3 || Formatowanie == 2);
            Wykryj_KEO();
        }
        private void cmbKontrahent_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cmbKontrahent.EditValue != null)
            {
                // The identifier is built first, then each part of the ';'-separated name is
                // appended only while the total stays within 25 characters. Example: a
                // 10-character id plus a 10-character part gives 10 + 10 + 1 = 21, so the part is
                // added; a further 5-character part would give 27 and is skipped.
                string text = FakturaOkno.WyciagnijIdentyfikator(cmbKontrahent.GetColumnValue("PeselNip").ToString(), cmbKontrahent.GetColumnValue("DowodRegon").ToString(), cmbKontrahent.GetColumnValue("KodKontrahenta").ToString());
                string[] array = cmbKontrahent.GetColumnValue("Nazwa1").ToString().Split(new char[] { ';' });
                string[] array2 = array;
                foreach (string text2 in array2)
                {
                    if (text.Length + text2.Length + 1 <= 25)
                    {
                        text += string.Format(";{0}", text2);
                    }
                }
                // xModel is used without a null check, so this handler assumes a model was
                // supplied before a contractor is chosen.
                xModel.BDO_Kontrahent = text;
                // GetColumnValue results are converted with ToString, so a missing or null column
                // value throws here.
                xModel.BDO_MiejscePrzekazaniaOdpadu = $"{cmbKontrahent.GetColumnValue("Ulica").ToString()} {cmbKontrahent.GetColumnValue("NumerDomu").ToString()} {cmbKontrahent.GetColumnValue("NumerLokalu").ToString()}, {cmbKontrahent.GetColumnValue("Miasto").ToString()}";
                if (Formatowanie == 3 || Formatowanie == 2)
                {
                    xModel.Wprowadzajacy_Info = string.Empty;
                    xModel.Wprowadzajacy_Info = xModel.BDO_Kontrahent;
                    xModel.Wprowadzajacy_Info += "\r";
                    // The NUTS code, when present, replaces the street address in the introducer
                    // text.
                    if (!string.IsNullOrEmpty(cmbKontrahent.GetColumnValue("NUTS").ToString()))
                    {
                        xModel.Wprowadzajacy_Info += cmbKontrahent.GetColumnValue("NUTS").ToString();
                    }
                    else
                    {
                        xModel.Wprowadzajacy_Info += $"{cmbKontrahent.GetColumnValue("Ulica").ToString()} {cmbKontrahent.GetColumnValue("NumerDomu").ToString()} {cmbKontrahent.GetColumnValue("NumerLokalu").ToString()}, {cmbKontrahent.GetColumnValue("Miasto").ToString()}";
                    }
                    Wprowadzajacy_Info.Text = xModel.Wprowadzajacy_Info;
                }
                else
                {
                    xModel.Wytworzyl = xModel.BDO_Kontrahent;
                }
                if (Formatowanie == 3 || Formatowanie == 2)
                {
                    // Mode 3 maps to code 130204 and mode 2 to 130205, the same codes
                    // UstawFormatowanie assigns.
                    cmbKodOdpadu.EditValue = ((Formatowanie == 3) ? "130204" : "130205");
                }
                Przelicza.xDarString("KartaEwidencji.any");
            }
        }
        private void Masa_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cmbTowar.EditValue != null)
            {
                // Net value is the goods' unit price times mass, rounded to 2 places with banker's
                // rounding. Example: 2.345 rounds to 2.34 and 2.355 to 2.36.
                WartoscNetto.Value = decimal.Round(Convert.ToDecimal(cmbTowar.GetColumnValue("CenaNetto")) * Masa.Value, 2, MidpointRounding.ToEven);
                CenaNetto.Value = Convert.ToDecimal(cmbTowar.GetColumnValue("CenaNetto"));
            }
            else if (Prowizja.Checked)
            {
                // Both branches without goods set the same decimal.MinValue markers; the CalcEdit
                // may clamp them to its own minimum.
                CenaNetto.Value = decimal.MinValue;
                WartoscNetto.Value = decimal.MinValue;
                CenaZrodlowa.Value = CenaNetto.Value;
            }
            else
            {
                CenaNetto.Value = decimal.MinValue;
                WartoscNetto.Value = decimal.MinValue;
                CenaZrodlowa.Value = CenaNetto.Value;
            }
        }
        public void Wykryj_KEO()
        {
            // The non-short-circuit | operators give the same result as || here, since every
            // operand is a plain comparison. Unlike the new-line path, the number is generated for
            // DateTime.Now, not the document date.
            if (((Formatowanie == 0) | (Formatowanie == 2) | (Formatowanie == 3) | (Formatowanie == 4)) && cmbNumerRejestracyjny.Enabled)
            {
                cmbNumerRejestracyjny.Text = Przelicza.NumerDokumentu("KEO", Program.ustawienia.KEO_Matryca, Przelicza.toint(Program.ustawienia.KEO_NumerAutomatyczny), true, EwidencjaOdpadow.opt.KartaEwidencji, DateTime.Now);
            }
        }
        private void Link_WybierzTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Odpady_Wybierz_Towar_Okno odpady_Wybierz_Towar_Okno = new Odpady_Wybierz_Towar_Okno())
            {
                odpady_Wybierz_Towar_Okno.xXpoSession = xModel.Session;
                if (odpady_Wybierz_Towar_Okno.ShowDialog() == DialogResult.OK)
                {
                    cmbTowar.EditValue = odpady_Wybierz_Towar_Okno.cmbTowar.EditValue;
                }
            }
        }
        private void Dostepnosc_Magazyn_Sprawdz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // cmbTowar.EditValue must be set before this link is used, or ToString throws.
            Dostepnosc_Magazyn.Value = Wystawianie.Dostepnosc(Dokument_Magazyn, (Jednostka.SelectedIndex == 0), 1, cmbTowar.EditValue.ToString());
        }
        private void IloscSztuk_EditValueChanged(object sender, System.EventArgs e)
        {
            // Mass in tonnes for the piece count, rounded to 3 places; the arguments 7 and 1 are
            // passed to NaTona unchanged.
            Masa.Value = decimal.Round(Przelicza.NaTona(IloscSztuk.Value, 7, 1), 3, MidpointRounding.ToEven);
        }
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string kodOdpadu = Convert.ToString(cmbKodOdpadu.EditValue);
            // An unknown code leaves the group and kind fields showing their previous values.
            Allemex.Odpady_BDO_Stare.xODPAD xODPADNowy = EwidencjaOdpadow.KlasyfikacjaOdpowdowList().FirstOrDefault((Allemex.Odpady_BDO_Stare.xODPAD p) => p.KodOdpadu == kodOdpadu);
            if (xODPADNowy != null)
            {
                NazwaGrupy.Text = xODPADNowy.NazwaGrupy.ToString();
                NazwaRodzaju.Text = xODPADNowy.NazwaRodzaju.ToString();
                NumerGrupy.Text = xODPADNowy.NumerGrupy.ToString();
                NumerRodzaju.Text = xODPADNowy.NumerRodzaju.ToString();
            }
        }
        private void Przycisk_Dostepnosc_KartaEwidencji_Click(object sender, System.EventArgs e)
        {
            KartaEwidencji_Dostepnosc.Value = PrzemiescMag.DostepnoscKarta(KartaEwidencji.Text, Jednostka.SelectedIndex == 0);
        }
        private void Jednostka_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // This also runs when the unit changes with no goods selected; cmbTowar.EditValue is
            // then null and ToString throws.
            Dostepnosc_Magazyn.Value = Wystawianie.Dostepnosc(Dokument_Magazyn, (Jednostka.SelectedIndex == 0), 1, cmbTowar.EditValue.ToString());
            KartaEwidencji_Dostepnosc.Value = PrzemiescMag.DostepnoscKarta(KartaEwidencji.Text, Jednostka.SelectedIndex == 0);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
