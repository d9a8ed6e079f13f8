/*
 * Edits one waste-register line (an xPPO_Pozycja held in xModel) in a modal dialog. xModel must be
 * set before the form loads, because the Load handler copies every model field into the editors.
 * While the dialog is open, pickers and links fill the editors from the goods list, the waste-code
 * list, the record-card list or the linked record card; only the unlink link writes to the
 * database directly. The OK handler asks for confirmations, converts the quantity by the chosen
 * unit, writes the editors back into xModel and calls Save. Formatowanie links the one-time number
 * formatting to later unit changes.
 */
using DevExpress.XtraEditors;

using System;

using System.Collections;

using Allemex.Dodatki.Interfejs;


using ElzabSoftOmega;

using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Allemex.Odpady
{
    public partial class xPPO_Pozycja_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SpinEdit CenaNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit WartoscNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit KartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKarteEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// XPO collection bound as cmbTowar's data source; its rows supply the code, name and the
        /// further fields read by index in the handlers.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        /// <summary>
        /// Holds the quantity already issued from the linked record card. It is read by the
        /// quantity-copy link and shown in the unlink prompt.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit IloscWydana;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Wydano;
        private DevExpress.XtraEditors.HyperLinkEdit Link_KEO_UsunPowiazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyliczCene;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.HyperLinkEdit cmbKodOdpadu_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.HyperLinkEdit IloscTowaru_Pobierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CalcEdit PrzekazanoDoRecyklera;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit Proces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ImageComboBoxEdit Przeznaczenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ImageComboBoxEdit RodzajFrakcji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInstalacja;
        private DevExpress.XtraEditors.CalcEdit Zawartosc_CU;
        private DevExpress.XtraEditors.CalcEdit Zawartosc_AL;
        private DevExpress.XtraEditors.CalcEdit Zawartosc_FE;
        private DevExpress.XtraEditors.CalcEdit Zawartosc_PB;
        private DevExpress.XtraEditors.CalcEdit Zawartosc_ZN;
        private DevExpress.XtraEditors.CalcEdit Zawartosc_SN;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit UUID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.ImageComboBoxEdit TypPrzetwarzania;
        private DevExpress.XtraEditors.SimpleButton BDO_Ewidencja_Przyjeto_UUID_Obiekt;
        /// <summary>
        /// Layout item around the BDO button; WykryjKEO switches its visibility from its own kbi
        /// condition.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem Kontener_BDO_Ewidencja_Przyjeto_UUID;

        /// <summary>
        /// The controls and their event wiring are created first, so UlozKontrolki runs against
        /// controls that already exist.
        /// </summary>
        public xPPO_Pozycja_Okno()
        {
            InitializeComponent();
            UlozKontrolki();
        }

        /// <summary>
        /// The line being edited. The Load, OK and link handlers dereference it without checks, so
        /// the caller must assign it before showing the form.
        /// </summary>
        public xPPO_Pozycja xModel { get; set; }

        /// <summary>
        /// -1 until UstawFormatowanie applies a format set, then 1.
        /// cmbJednostka_SelectedIndexChanged reformats only when this is positive, so unit switches
        /// change decimals only after the first formatting has run.
        /// </summary>
        private int Formatowanie = -1;
        /// <summary>
        /// Applies decimal formats once, chosen by a global setting. With 8 every numeric editor
        /// shows two places. With 4 the quantity and recycler amounts get six places and the rest
        /// two. For any other value nothing is formatted and Formatowanie stays -1.
        /// </summary>
        private void UstawFormatowanie()
        {
            if (GlobalSettings.GetInstance().EdytorGridViewBand_Formatuj_Cyfry_Takze_Bez_Klikniecia == 8)
            {
                // The guard makes a repeat call a no-op after the first successful format.
                if (Formatowanie < 0)
                {
                    Formatowanie = 1;
                    xNarzedzia.FormatujCalc_2_miejsca(IloscTowaru);
                    xNarzedzia.FormatujSpin_2_miejsca(CenaNetto);
                    xNarzedzia.FormatujCalc_2_miejsca(WartoscNetto);
                    xNarzedzia.FormatujCalc_2_miejsca(PrzekazanoDoRecyklera);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_CU);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_AL);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_FE);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_PB);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_ZN);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_SN);
                }
            }
            else if (GlobalSettings.GetInstance().EdytorGridViewBand_Formatuj_Cyfry_Takze_Bez_Klikniecia == 4)
            {
                if (Formatowanie < 0)
                {
                    Formatowanie = 1;
                    xNarzedzia.FormatujCalc_6_miejsc(IloscTowaru);
                    xNarzedzia.FormatujSpin_2_miejsca(CenaNetto);
                    xNarzedzia.FormatujCalc_2_miejsca(WartoscNetto);
                    xNarzedzia.FormatujCalc_6_miejsc(PrzekazanoDoRecyklera);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_CU);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_AL);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_FE);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_PB);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_ZN);
                    xNarzedzia.FormatujCalc_2_miejsca(Zawartosc_SN);
                }
            }
        }

        /// <summary>
        /// Opens the record-card list in selection mode and puts the chosen card into the
        /// KartaEwidencji editor only. The model is updated later, by the OK handler.
        /// </summary>
        private void Link_WybierzKarteEwidencji_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            xWydrukiDodatkoweUstawienia wydruki_dodatkowe = new xWydrukiDodatkoweUstawienia();

            // kbi is true when the default print setting is one of the two named card kinds, or
            // the BDO transport connection check returns false, and, in either case, the line has
            // no BDO UUID (blank or the empty Guid).
            var kbi = (wydruki_dodatkowe._pom_KbiDomyslne == xWydrukiDodatkoweUstawienia.__pom_KbiDomyslne_PrzekazanieInformacjiTyrylko_Karta || wydruki_dodatkowe._pom_KbiDomyslne == xWydrukiDodatkoweUstawienia.__pom_KbiDomyslne_PrzekazanieOdpadowDoPrzetzrwnaia_KartaInf || Allemex.Dodatki.xBaza.PolaczenieNieAktywneLubNieprowadzoneKsiegiUUID(Allemex.Dodatki.xBaza.bazydanychxPPO_BdoTransportESPN) == false) && (xModel.EwidencjaBDO_UUID == "" || xModel.EwidencjaBDO_UUID == Guid.Empty.ToString());

            xEwidencjaOpakowan_Lista KEO = new xEwidencjaOpakowan_Lista();
            KEO.jestProgramemGlownym = false;
            KEO.Opakowania = false;
            KEO.KatalogWybrano = "KatalogEwidOdp";
            KEO.WybierzEwidencje = true;
            KEO.rodzaj_karty = "xPPO_17_02_04";

            // Defaults passed to the chooser when kbi is false or the line has no warehouse with a
            // positive Id.
            KEO.FiltrRodzajMagazynu = -1;
            KEO.Magazyn = 0;
            

            // Example: kbi true and Magazyn.Id 5 gives the electronic-warehouse filter and Magazyn
            // 5.
            if (kbi && xModel.Magazyn != null && xModel.Magazyn.Id > 0)
            {
                KEO.FiltrRodzajMagazynu = (int)xEwidencjaOpakowan_Lista.FiltrMagazynu.filtrMagazynElektroniczny;
                KEO.Magazyn = xModel.Magazyn.Id;
            }

            // On any result other than OK the editor keeps its previous value.
            if (KEO.OpenForm() == DialogResult.OK)
            { 
                KartaEwidencji.EditValue = KEO.Skojarzenie;
                    
            }
        }

        /// <summary>
        /// Copies the model into the editors. Assigning EditValue raises the change handlers, so
        /// the order matters here.
        /// </summary>
        private void xPPO_Pozycja_Okno_Load(object sender, EventArgs e)
        {
            // Jednostka falls back to 0 only when the lookup throws; a unit missing from the list
            // gives IndexOf's not-found index instead.
            int jednostka_idx = 0;
            int kodOdpadu_idx = -1;
            try
            {
                jednostka_idx = cmbJednostka.Properties.Items.IndexOf(xModel.Jednostka);
            }
            catch { jednostka_idx = 0; }      

            try
            {
                kodOdpadu_idx = cmbKodOdpadu.Properties.Items.IndexOf(xModel.KodOdpadu);
            }
            catch { kodOdpadu_idx = -1; }

            // Setting the goods code fires cmbTowar_EditValueChanged, which may fill NazwaTowaru
            // and RodzajOdpadu from the list row. The next line then restores RodzajOdpadu from
            // the model, so the stored value wins.
            cmbTowar.EditValue = xModel.KodTowaru;
            RodzajOdpadu.EditValue = xModel.RodzajOdpadu;
            KartaEwidencji.EditValue = xModel.KartaEwidencji;
            cmbKodOdpadu.SelectedIndex = kodOdpadu_idx;
            cmbJednostka.SelectedIndex = jednostka_idx;
            cmbMagazyn.EditValue = xModel.Magazyn;
            // Quantity is set before price, because the price change handler multiplies by the
            // quantity. WartoscNetto is then overwritten with the stored value two lines down.
            IloscTowaru.EditValue = xModel.IloscTowaru;
            CenaNetto.EditValue = xModel.CenaNetto;
            WartoscNetto.EditValue = xModel.WartoscNetto;
            PrzekazanoDoRecyklera.EditValue = xModel.PrzekazanoDoRecyklera;
            Proces.EditValue = xModel.Proces;
            Przeznaczenie.EditValue = xModel.Przeznaczenie;
            RodzajFrakcji.EditValue = xModel.RodzajFrakcji;
            cmbInstalacja.EditValue = xModel.Instalacja;
            TypPrzetwarzania.EditValue = xModel.TypPrzetwarzania;
            UUID.EditValue = xModel.BDO_UUID;
           

            Zawartosc_CU.Value = xModel.Zawartosc_CU;
            Zawartosc_AL.Value = xModel.Zawartosc_AL;
            Zawartosc_FE.Value = xModel.Zawartosc_FE;
            Zawartosc_PB.Value = xModel.Zawartosc_PB;
            Zawartosc_ZN.Value = xModel.Zawartosc_ZN;
            Zawartosc_SN.Value = xModel.Zawartosc_SN;

            // When xNarzedzia.Czy_Edytowac rejects the model, OK is disabled and the save path in
            // PrzyciskOK_Click cannot be reached through the button.
            if (xNarzedzia.Czy_Edytowac(xModel))
            {
                PrzyciskOK.Enabled = true;
            }
            else
            {
                PrzyciskOK.Enabled = false;
            }
        }

        /// <summary>
        /// Runs before the dialog closes. Each confirmation that the user cancels sets DialogResult
        /// to None and returns. This keeps the dialog open, because the button's own
        /// DialogResult.OK would otherwise close it. Only after all checks pass are the editors
        /// written into xModel and saved.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            

            // Processing type code 3 (the message calls it R3) with nothing passed to the recycler
            // needs explicit confirmation.
            if (TypPrzetwarzania.EditValue.Equals(3) && PrzekazanoDoRecyklera.Value == 0)
            {
                if (MessageBox.Show("Wpis ma rodzaj przetwarzania = R3 ale nie przekazuje odpadu do recyklinu.\r\nCzy aby na pewno, istnieje taka konieczność?", "Ewidencja odpadów xPPO", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
            }


            // Columns 0 and 1 of the selected lookup row are the goods code and name. With no
            // selection, the model keeps its current code and name.
            ArrayList pozycja = (ArrayList)cmbTowar.GetSelectedDataRow();

            if (pozycja != null)
            {
                xModel.KodTowaru = (string)pozycja[0];
                xModel.NazwaTowaru = (string)pozycja[1];
            }


            // Przeznaczenie code 2 asks whether the goods are really to be stored, as the prompt
            // says.
            if (Przeznaczenie.EditValue.Equals(2))
            {
                if (MessageBox.Show("Czy na pewno wprowadzić towar z informacją, że będzie składowany?","Ewidencja odpadów xPPO",MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
            }

            // The price goes through a culture-formatted two-place string and is parsed back with
            // the same culture. Example: 12.345 formats as "12.35" in a culture using a decimal
            // point, and wynik is 12.35. If parsing fails, wynik is 0 and the editor gets 0.
            var m2 = CenaNetto.Value.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            CenaNetto.EditValue = m2;
            var m = decimal.TryParse(m2, out decimal wynik);
            CenaNetto.EditValue = decimal.Round(wynik, 2, MidpointRounding.AwayFromZero);

            // The plausibility limit depends on the unit stored on the model, not on the one now
            // chosen in cmbJednostka, which is written back later. A price over 1 for units other
            // than "Mg", or over 1000 for "Mg", asks for confirmation.
            if (xModel.Jednostka != "Mg")
            {
                if (wynik > 1)
                {
                    if (MessageBox.Show("Czy cena zakupu (" + wynik.ToString() + " zł/" + m2 + " zł) jest sporym błędem ??." + "\r\n" + "Chodzi o zakup towaru w następujący sposób :\r\n" + CenaNetto.Value.ToString() + "zł = " + IloscTowaru.Value.ToString() + " " + xModel.Jednostka, "Ewidencja.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                }
            }
            else
            {
                if (wynik > 1000)
                {
                    if (MessageBox.Show("Czy cena zakupu (" + wynik.ToString() + " zł/" + m2 + " zł) jest sporym błędem ??." + "\r\n" + "Chodzi o zakup towaru w następujący sposób :\r\n" + CenaNetto.Value.ToString() + "zł = " + IloscTowaru.Value.ToString() + " " + xModel.Jednostka, "Ewidencja.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                }
            }


            // The card checks use the card number stored on the model. The KartaEwidencji editor
            // is copied into the model only further down.
            bool nazezolitaEwidencje = xNarzedzia.UUID_Sprawdz(xModel.KartaEwidencji); 

            // A non-empty card that fails the UUID check needs confirmation. Otherwise the next
            // branch only warns and goes on.
            if (!string.IsNullOrEmpty(xModel.KartaEwidencji) && nazezolitaEwidencje == false)
            {
                DialogResult ret = MessageBox.Show("Karta ewidencji została ręcznie wstawiona i nie jest zgodna z UUID. Czy na pewno taka powinna być ???", "Ewidencja magazynowa", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (ret != DialogResult.OK)
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
            }
            else if (xModel.wEwidencjiMagazynowej && !System.String.IsNullOrEmpty(xModel.KartaEwidencji) && IloscTowaru.Value > 0 )
            {
                MessageBox.Show("Karta ewidencji magazynowej nie jest podpięta." + System.Environment.NewLine + "Po kliknięciu OK - gdy nie podepniesz odpadu, pojawi się komunikat podczas dokonywania powiązania.", "Ewidencja Magazynowa", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            // Unit index 1 scales quantities by 1000 before storing them; index 0 and any other
            // index store them unchanged.
            double opk_j = 1;
            var cmbJ = (ComboBoxEdit)cmbJednostka;
            if (cmbJ.SelectedIndex == 1)
                opk_j = 1000;

            // Przeznaczenie, RodzajFrakcji and TypPrzetwarzania must hold boxed ints here; the
            // (int) unboxing throws for any other type.
            xModel.Proces = Proces.EditValue.ToString() ?? "";
            xModel.Przeznaczenie = (Allemex.Odpady.ViewModel.Przetwarzanie_TypPrzeznaczenia)(int)Przeznaczenie.EditValue;
            xModel.Instalacja = (Instalacja)cmbInstalacja.EditValue;
            xModel.RodzajFrakcji = (Allemex.Odpady.ViewModel.RodzajFrakcji_ViewModel)(int)RodzajFrakcji.EditValue;
            xModel.TypPrzetwarzania = (Allemex.Dodatki.ViewModel.TypProcesuPrzetwarzania_ViewModel)(int)TypPrzetwarzania.EditValue;
            xModel.RodzajOdpadu = (string)RodzajOdpadu.EditValue;
            xModel.KartaEwidencji = KartaEwidencji.EditValue.ToString() ?? "";
            xModel.KodOdpadu = (string)cmbKodOdpadu.EditValue;
            xModel.CenaNetto = CenaNetto.Value;
            xModel.Magazyn = (Magazyn)cmbMagazyn.EditValue;
            // Value comes from the scaled quantity. Example: 2.5 at unit index 1 and price 0.40
            // stores quantity 2500 and WartoscNetto 1000. The gross value is set equal to the net
            // value.
            xModel.IloscTowaru = IloscTowaru.Value * (decimal)opk_j;
            xModel.WartoscNetto = xModel.IloscTowaru * xModel.CenaNetto;
            xModel.WartoscBrutto = xModel.WartoscNetto;
            xModel.PrzekazanoDoRecyklera = PrzekazanoDoRecyklera.Value * (decimal)opk_j;
            xModel.Jednostka = cmbJ.Text;

                xModel.Zawartosc_CU = Zawartosc_CU.Value;
                xModel.Zawartosc_AL = Zawartosc_AL.Value;
                xModel.Zawartosc_FE = Zawartosc_FE.Value;
                xModel.Zawartosc_PB = Zawartosc_PB.Value;
                xModel.Zawartosc_ZN = Zawartosc_ZN.Value;
                xModel.Zawartosc_SN = Zawartosc_SN.Value;
                // xModel.Save is called from no other handler in this form.
                xModel.Save();

        }

        /// <summary>
        /// Only price changes are wired to this handler, so editing the quantity alone leaves
        /// WartoscNetto unchanged until the price changes.
        /// </summary>
        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SpinEdit spinEdit =  (DevExpress.XtraEditors.SpinEdit)sender;
            WartoscNetto.Value = spinEdit.Value * IloscTowaru.Value;
        }

        /// <summary>
        /// Also runs when Load or a picker sets the goods code. An empty name is filled silently; a
        /// name already present is replaced only after the user confirms.
        /// </summary>
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        { 
            ArrayList pozycja = (ArrayList)cmbTowar.GetSelectedDataRow();
            if (pozycja != null)
            {
                if (String.IsNullOrEmpty(NazwaTowaru.Text))
                {
                    NazwaTowaru.Text = (string)pozycja[1];
                }
                else
                {
                    if (MessageBox.Show("Czy wpisać nazwę towaru z wykazu towarów? Proszę stosować jedną zasadę gdy pracuje się na urządzeniach wielostanowiskowych ! ","Ewidencja",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        NazwaTowaru.Text = (string)pozycja[1];
                    }
                }


                // Column 3 of the row, trimmed, replaces the waste description only when it is a
                // non-empty string.
                if (System.String.IsNullOrEmpty(pozycja[3] as System.String) == false)
                {
                    var temp = ((string)pozycja[3]).Trim();
                    RodzajOdpadu.EditValue = temp;
                }
            }
        }

        /// <summary>
        /// The goods-group/supplier variant of the list is used whenever EwidencjaBDO_UUID is not
        /// exactly "". Unlike the kbi checks, the empty-Guid string counts as set here. A Yes
        /// result with a model puts its code into cmbTowar, which fires cmbTowar_EditValueChanged.
        /// </summary>
        private void Link_WybierzTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (xListatowarow lt = new xListatowarow())
            {
                if (xModel.EwidencjaBDO_UUID != "")
                {
                    if ((lt.Open_Return_xGrupaTowaroDostawca("xPPO_17_02_04[Odpad_Select]") == DialogResult.Yes))
                    {
                        if (lt.xModel != null)
                        {
                            cmbTowar.EditValue = lt.xModel.Kod;
                        }
                    }
                }
                else
                {
                    if ((lt.Open_Return("xPPO_17_02_04[Odpad_Select]") == DialogResult.Yes))
                    {
                        if (lt.xModel != null)
                        {
                            cmbTowar.EditValue = lt.xModel.Kod;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the record card whose Kod equals the line's card number. IloscWydana is filled
        /// whenever such a card exists. Processing fields and the BDO UUID are copied from the
        /// linked register row only when the card's NumerKarty also matches, it is marked attached,
        /// and it points at a positive register-row Id.
        /// </summary>
        private void WykryjKEO()
        {
            bool jestPodpiety = false;
           
            
  
            using (var model = new ModelBazyEF())
            {
                var numerKEO = xModel.KartaEwidencji;

                // Differs from the picker's kbi: here the first part requires
                // xArtykulyDodatkowe_Helper.aktualnyEdytor to be false and the connection check to
                // return false, with the same blank-UUID requirement.
                var kbi = (xArtykulyDodatkowe_Helper.aktualnyEdytor == false && Allemex.Dodatki.xBaza.PolaczenieNieAktywneLubNieprowadzoneKsiegiUUID(Allemex.Dodatki.xBaza.bazydanychxPPO_BdoTransportESPN) == false) && (xModel.EwidencjaBDO_UUID == "" || xModel.EwidencjaBDO_UUID == Guid.Empty.ToString());

             
        
                var KEO = model.xEwidencjaOpakowan_Pozycja.Where(w => w.Kod == numerKEO).FirstOrDefault();
                if (KEO != null)
                {
                    if (KEO.NumerKarty == numerKEO)
                    {
                        jestPodpiety = KEO.Jest_Podpiety;
                        if (jestPodpiety)
                        {
                            if (KEO.xOdpady_Poz_Id > 0)
                            {
                                var odpad = model.Rejestr_xPPO_Poz.Where(w => w.Id == KEO.xOdpady_Poz_Id).FirstOrDefault();
                                if (odpad != null)
                                {
                                    Przeznaczenie.EditValue = odpad.Przeznaczenie;
                                    RodzajFrakcji.EditValue = odpad.RodzajFrakcji;
                                    Proces.EditValue = odpad.Proces;
                                    TypPrzetwarzania.EditValue = odpad.TypPrzetwarzania;
                                    cmbInstalacja.EditValue = odpad.Instalacja;
                                    UUID.EditValue = odpad.BDO_UUID;
                                    
                                    
                                    // The BDO button is shown only along this path; when no linked
                                    // row is found, its visibility is left as it was.
                                    Kontener_BDO_Ewidencja_Przyjeto_UUID.Visibility = kbi ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                            }
                        }
                    }

                    IloscWydana.EditValue = KEO.Ilosc_Wydano;
                }
            }
        }

        /// <summary>
        /// Index 0 gives two decimals on all four amount editors. Any other index gives six on the
        /// quantity and recycler amounts, matching the ×1000 scaling applied to index 1 on save.
        /// </summary>
        private void cmbJednostka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Formatowanie > 0)
            {
                if (cmbJednostka.SelectedIndex == 0)
                {
                    
                    xNarzedzia.FormatujCalc_2_miejsca(IloscTowaru);
                    xNarzedzia.FormatujSpin_2_miejsca(CenaNetto);
                    xNarzedzia.FormatujCalc_2_miejsca(WartoscNetto);
                    xNarzedzia.FormatujCalc_2_miejsca(PrzekazanoDoRecyklera);
                }
                else
                {
                   
                    xNarzedzia.FormatujCalc_6_miejsc(IloscTowaru);
                    xNarzedzia.FormatujSpin_2_miejsca(CenaNetto);
                    xNarzedzia.FormatujCalc_2_miejsca(WartoscNetto);
                    xNarzedzia.FormatujCalc_6_miejsc(PrzekazanoDoRecyklera);
                }
            }
        }

        /// <summary>
        /// After confirmation, detaches the record card from this line. The card must match the
        /// line's card number as Kod and as NumerKarty, and must have the same NumerRejestru. Its
        /// issued quantity, link Ids, transport fields and attached flag are then reset and saved.
        /// Nothing is reset when any of these differ.
        /// </summary>
        private void Link_KEO_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
           
            if (MessageBox.Show("Czy na pewno chcesz usunąć wypię powiązanie z kartą ewidencji magazynowej na kwotę : " + IloscWydana.Value.ToString() + "." + System.Environment.NewLine + 
                                "\r\nUWAGA! SPRAWDŹ STAN MAGAZYNÓW! OPERACJA NIEODWRACALNA\r\n", "Ewidencja", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                // A null card number becomes "" so the lookup and the log line do not deal with
                // null.
                string numerKEO = xModel.KartaEwidencji ?? "";
                Console.WriteLine($"Usuwam powiązanie pomiedzy : {xModel.NazwaTowaru} {IloscWydana.EditValue} Nr KEO : {numerKEO}");

                using (var model = new ModelBazyEF())
                {
                    xEwidencjaOpakowan_Pozycja KEO = model.xEwidencjaOpakowan_Pozycja.Where(w => w.Kod == numerKEO).FirstOrDefault();
                    if ((KEO != null) && (KEO.NumerRejestru == xModel.NumerRejestru) && (KEO.NumerKarty == xModel.KartaEwidencji))
                    {
                        KEO.Ilosc_Wydano = 0;
                        KEO.xOdpady_Poz_Id = -1;
                        KEO.xPPO_BDO_Transport_id = -1;
                        KEO.xPPO_BDO_Transport_UUID = "";
                        KEO.xPPO_BDO_Transport_NumerRej = 0;
                        KEO.xPPO_BDO_Transport_Numer = "";
                        KEO.Jest_Podpiety = false;
                        KEO.Ilosc_Wydano = 0;
                        KEO.Obnizenie_Razem_xPPO = 0;
                        KEO.UwagaGospodarki = "";
                        KEO.Save();

                        // These model changes stay in memory; the OK handler's Save is the only
                        // save here, and it rewrites KartaEwidencji from the editor first.
                        xModel.Ilosc_Wydano = 0;
                        xModel.KartaEwidencji = "BRAK";

                        MessageBox.Show("Wymagane odświeżenie. Usunięto przypisanie Ewidencji.", "Ewidencja Magazynowa", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>The net price worked out from the line's net value and quantity (value / quantity, to grosze).</summary>
        private void Link_WyliczCene_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // A zero quantity leaves the price unchanged. Example: value 100 and quantity 3 give
            // 33.33. The price change handler then recomputes WartoscNetto as 33.33 × 3 = 99.99,
            // replacing 100.
            if (IloscTowaru.Value != 0)
                CenaNetto.EditValue = decimal.Round(WartoscNetto.Value / IloscTowaru.Value, 2, MidpointRounding.AwayFromZero);
        }

        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same branching as the goods picker, with the "xPPO_MPD" context and the waste-code list
        /// key. The chosen code goes into cmbKodOdpadu.
        /// </summary>
        private void cmbKodOdpadu_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (xListatowarow lt = new xListatowarow())
            {
                lt.kontekst = "xPPO_MPD";

                if (xModel.EwidencjaBDO_UUID != "")
                {
                    if ((lt.Open_Return_xGrupaTowaroDostawca("xPPO_17_02_04[select_kodyodpadow]")) == DialogResult.Yes)
                    {
                        if (lt.xModel != null)
                        {
                            cmbKodOdpadu.EditValue = lt.xModel.Kod;
                        }
                    }
                }
                else
                {
                    if ((lt.Open_Return("xPPO_17_02_04[select_kodyodpadow]")) == DialogResult.Yes)
                    {
                        if (lt.xModel != null)
                        {
                            cmbKodOdpadu.EditValue = lt.xModel.Kod;
                        }
                    }
                }
            }
        }

        /// <summary>The line's quantity is the quantity issued from its linked record card (Wydano).</summary>
        private void IloscTowaru_Pobierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // A zero issued quantity leaves the current quantity in place.
            if (IloscWydana.Value != 0) IloscTowaru.EditValue = IloscWydana.Value;
        }

        private void BDO_Ewidencja_Przyjeto_UUID_Obiekt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer container when disposing; the base form handles the rest.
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
        /// Builds the controls and the layout tree and wires every handler. OK carries
        /// DialogResult.OK and is the AcceptButton; Anuluj carries Cancel and is the CancelButton.
        /// cmbTowar's value is KodTowaru and its display text is NazwaTowaru. Load is attached
        /// last, so xPPO_Pozycja_Okno_Load runs once the whole layout exists.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            CenaNetto = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            IloscTowaru = new DevExpress.XtraEditors.CalcEdit();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            Link_WybierzKarteEwidencji = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            Link_WybierzTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            Dane = new DevExpress.Xpo.XPCollection();
            colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            IloscWydana = new DevExpress.XtraEditors.CalcEdit();
            Kontener_Wydano = new DevExpress.XtraLayout.LayoutControlItem();
            Link_KEO_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            Link_WyliczCene = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            cmbKodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbKodOdpadu_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            IloscTowaru_Pobierz = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            PrzekazanoDoRecyklera = new DevExpress.XtraEditors.CalcEdit();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            Proces = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            Przeznaczenie = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            RodzajFrakcji = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbInstalacja = new DevExpress.XtraEditors.ComboBoxEdit();
            Zawartosc_CU = new DevExpress.XtraEditors.CalcEdit();
            Zawartosc_AL = new DevExpress.XtraEditors.CalcEdit();
            Zawartosc_FE = new DevExpress.XtraEditors.CalcEdit();
            Zawartosc_PB = new DevExpress.XtraEditors.CalcEdit();
            Zawartosc_ZN = new DevExpress.XtraEditors.CalcEdit();
            Zawartosc_SN = new DevExpress.XtraEditors.CalcEdit();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            UUID = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            TypPrzetwarzania = new DevExpress.XtraEditors.ImageComboBoxEdit();
            BDO_Ewidencja_Przyjeto_UUID_Obiekt = new DevExpress.XtraEditors.SimpleButton();
            Kontener_BDO_Ewidencja_Przyjeto_UUID = new DevExpress.XtraLayout.LayoutControlItem();

            layoutControl1.BeginUpdate();
            SuspendLayout();

            PrzyciskOK.Text = "OK";
            PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            PrzyciskOK.Click += new EventHandler(PrzyciskOK_Click);

            PrzyciskAnuluj.Text = "Anuluj";
            PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            colKodTowaru.FieldName = "KodTowaru";
            colKodTowaru.Visible = true;
            colNazwaTowaru.FieldName = "NazwaTowaru";
            colNazwaTowaru.Visible = true;
            colKodOdpadu.FieldName = "KodOdpadu";
            colKodOdpadu.Visible = true;
            dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKodTowaru, colNazwaTowaru, colKodOdpadu });

            cmbTowar.Properties.DataSource = Dane;
            cmbTowar.Properties.PopupView = dsSearchLookUpEdit1View;
            cmbTowar.Properties.ValueMember = "KodTowaru";
            cmbTowar.Properties.DisplayMember = "NazwaTowaru";
            cmbTowar.EditValueChanged += new EventHandler(cmbTowar_EditValueChanged);

            CenaNetto.EditValueChanged += new EventHandler(CenaNetto_EditValueChanged);
            cmbJednostka.SelectedIndexChanged += new EventHandler(cmbJednostka_SelectedIndexChanged);
            cmbKodOdpadu.SelectedIndexChanged += new EventHandler(cmbKodOdpadu_SelectedIndexChanged);

            Link_WybierzKarteEwidencji.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(Link_WybierzKarteEwidencji_OpenLink);
            Link_WybierzTowar.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(Link_WybierzTowar_OpenLink);
            Link_KEO_UsunPowiazanie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(Link_KEO_UsunPowiazanie_OpenLink);
            Link_WyliczCene.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(Link_WyliczCene_OpenLink);
            cmbKodOdpadu_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(cmbKodOdpadu_Wybierz_OpenLink);
            IloscTowaru_Pobierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(IloscTowaru_Pobierz_OpenLink);

            BDO_Ewidencja_Przyjeto_UUID_Obiekt.Click += new EventHandler(BDO_Ewidencja_Przyjeto_UUID_Obiekt_Click);

            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(cmbTowar);
            layoutControl1.Controls.Add(NazwaTowaru);
            layoutControl1.Controls.Add(KodOdpadu);
            layoutControl1.Controls.Add(RodzajOdpadu);
            layoutControl1.Controls.Add(CenaNetto);
            layoutControl1.Controls.Add(IloscTowaru);
            layoutControl1.Controls.Add(cmbJednostka);
            layoutControl1.Controls.Add(WartoscNetto);
            layoutControl1.Controls.Add(TypPrzetwarzania);
            layoutControl1.Controls.Add(KartaEwidencji);
            layoutControl1.Controls.Add(Link_WybierzKarteEwidencji);
            layoutControl1.Controls.Add(Link_WybierzTowar);
            layoutControl1.Controls.Add(IloscWydana);
            layoutControl1.Controls.Add(Link_KEO_UsunPowiazanie);
            layoutControl1.Controls.Add(Link_WyliczCene);
            layoutControl1.Controls.Add(cmbKodOdpadu);
            layoutControl1.Controls.Add(cmbKodOdpadu_Wybierz);
            layoutControl1.Controls.Add(cmbMagazyn);
            layoutControl1.Controls.Add(IloscTowaru_Pobierz);
            layoutControl1.Controls.Add(PrzekazanoDoRecyklera);
            layoutControl1.Controls.Add(Proces);
            layoutControl1.Controls.Add(Przeznaczenie);
            layoutControl1.Controls.Add(RodzajFrakcji);
            layoutControl1.Controls.Add(cmbInstalacja);
            layoutControl1.Controls.Add(Zawartosc_CU);
            layoutControl1.Controls.Add(Zawartosc_AL);
            layoutControl1.Controls.Add(Zawartosc_FE);
            layoutControl1.Controls.Add(Zawartosc_PB);
            layoutControl1.Controls.Add(Zawartosc_ZN);
            layoutControl1.Controls.Add(Zawartosc_SN);
            layoutControl1.Controls.Add(UUID);
            layoutControl1.Controls.Add(BDO_Ewidencja_Przyjeto_UUID_Obiekt);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;

            layoutControlItem1.Control = PrzyciskOK;
            layoutControlItem2.Control = PrzyciskAnuluj;
            layoutControlItem3.Control = cmbTowar;
            layoutControlItem4.Control = NazwaTowaru;
            layoutControlItem5.Control = KodOdpadu;
            layoutControlItem6.Control = RodzajOdpadu;
            layoutControlItem7.Control = CenaNetto;
            layoutControlItem8.Control = IloscTowaru;
            layoutControlItem9.Control = cmbJednostka;
            layoutControlItem10.Control = WartoscNetto;
            layoutControlItem11.Control = TypPrzetwarzania;
            layoutControlItem12.Control = KartaEwidencji;
            layoutControlItem13.Control = Link_WybierzKarteEwidencji;
            layoutControlItem14.Control = Link_WybierzTowar;
            Kontener_Wydano.Control = IloscWydana;
            layoutControlItem15.Control = Link_KEO_UsunPowiazanie;
            layoutControlItem16.Control = Link_WyliczCene;
            layoutControlItem17.Control = cmbKodOdpadu;
            layoutControlItem18.Control = cmbKodOdpadu_Wybierz;
            layoutControlItem19.Control = cmbMagazyn;
            layoutControlItem20.Control = IloscTowaru_Pobierz;
            layoutControlItem21.Control = PrzekazanoDoRecyklera;
            layoutControlItem22.Control = Proces;
            layoutControlItem23.Control = Przeznaczenie;
            layoutControlItem24.Control = RodzajFrakcji;
            layoutControlItem25.Control = cmbInstalacja;
            layoutControlItem46.Control = Zawartosc_CU;
            layoutControlItem53.Control = Zawartosc_AL;
            layoutControlItem54.Control = Zawartosc_FE;
            layoutControlItem55.Control = Zawartosc_PB;
            layoutControlItem56.Control = Zawartosc_ZN;
            layoutControlItem57.Control = Zawartosc_SN;
            layoutControlItem26.Control = UUID;
            Kontener_BDO_Ewidencja_Przyjeto_UUID.Control = BDO_Ewidencja_Przyjeto_UUID_Obiekt;

            layoutControlGroup1.AddItem(layoutControlGroup2);
            layoutControlGroup1.AddItem(layoutControlGroup3);
            layoutControlGroup1.AddItem(layoutControlGroup10);
            layoutControlGroup1.AddItem(emptySpaceItem1);
            layoutControlGroup1.AddItem(layoutControlItem1);
            layoutControlGroup1.AddItem(layoutControlItem2);
            layoutControlGroup1.AddItem(emptySpaceItem2);

            layoutControlGroup2.AddItem(layoutControlItem3);
            layoutControlGroup2.AddItem(layoutControlItem14);
            layoutControlGroup2.AddItem(layoutControlItem4);
            layoutControlGroup2.AddItem(layoutControlItem5);
            layoutControlGroup2.AddItem(layoutControlItem17);
            layoutControlGroup2.AddItem(layoutControlItem18);
            layoutControlGroup2.AddItem(layoutControlItem6);
            layoutControlGroup2.AddItem(layoutControlItem19);
            layoutControlGroup2.AddItem(layoutControlItem8);
            layoutControlGroup2.AddItem(layoutControlItem20);
            layoutControlGroup2.AddItem(layoutControlItem9);
            layoutControlGroup2.AddItem(layoutControlItem7);
            layoutControlGroup2.AddItem(layoutControlItem16);
            layoutControlGroup2.AddItem(layoutControlItem10);
            layoutControlGroup2.AddItem(layoutControlItem21);
            layoutControlGroup2.AddItem(emptySpaceItem4);
            layoutControlGroup2.AddItem(emptySpaceItem5);
            layoutControlGroup2.AddItem(emptySpaceItem7);

            layoutControlGroup3.AddItem(layoutControlItem12);
            layoutControlGroup3.AddItem(layoutControlItem13);
            layoutControlGroup3.AddItem(Kontener_Wydano);
            layoutControlGroup3.AddItem(layoutControlItem15);
            layoutControlGroup3.AddItem(layoutControlItem22);
            layoutControlGroup3.AddItem(layoutControlItem23);
            layoutControlGroup3.AddItem(layoutControlItem24);
            layoutControlGroup3.AddItem(layoutControlItem25);
            layoutControlGroup3.AddItem(layoutControlItem11);
            layoutControlGroup3.AddItem(layoutControlItem26);
            layoutControlGroup3.AddItem(Kontener_BDO_Ewidencja_Przyjeto_UUID);
            layoutControlGroup3.AddItem(emptySpaceItem3);

            layoutControlGroup10.AddItem(layoutControlItem46);
            layoutControlGroup10.AddItem(layoutControlItem53);
            layoutControlGroup10.AddItem(layoutControlItem54);
            layoutControlGroup10.AddItem(layoutControlItem55);
            layoutControlGroup10.AddItem(layoutControlItem56);
            layoutControlGroup10.AddItem(layoutControlItem57);
            layoutControlGroup10.AddItem(emptySpaceItem6);

            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            Controls.Add(layoutControl1);
            Load += new EventHandler(xPPO_Pozycja_Okno_Load);

            layoutControl1.EndUpdate();
            ResumeLayout(false);
        }
    }
}
