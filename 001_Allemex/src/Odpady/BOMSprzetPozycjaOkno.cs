/*
 * Edits one BOSprzet_Pozycja line in a DevExpress dialog. The caller sets Pozycja with tmp_xobject
 * pointing at the parent BOSprzet. On load, the line's values fill the editors, the item lookup is
 * filled, and the item, group and kind editors are unlocked only when the parent is a document
 * without a warehouse. Quantity, price and value are linked: a change to quantity or price
 * recomputes the value, and a change to the value recomputes the price, with error texts shown for
 * bad input. The OK button checks the settlement period, validates, copies the editors into the
 * line, works out the unit conversion factor and BOW types, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public class BOMSprzetPozycjaOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraEditors.CalcEdit wartosc;
        private DevExpress.XtraEditors.CalcEdit ilosc_sztuk;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.TextEdit NumerDokumentuPowiazanego;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunPowiazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSprzet;
        private DevExpress.XtraEditors.TextEdit NazwaSprzetu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEZSEiE;
        private DevExpress.XtraBars.PopupMenu Menu_KartaEwidencji;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.Xpo.XPCollection Dane_Towary;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit NumerRodzaju;
        private DevExpress.XtraEditors.TextEdit NumerGrupy;
        private DevExpress.XtraEditors.TextEdit NazwaRodzaju;
        private DevExpress.XtraEditors.TextEdit NazwaGrupy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzRodzaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CalcEdit Wydano;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Wydano;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

        public BOMSprzetPozycjaOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Line being edited. It must be set, with tmp_xobject holding a BOSprzet, before the form
        /// loads, because the Load handler casts that object without a check.
        /// </summary>
        private BOSprzet_Pozycja pozycja;
        public BOSprzet_Pozycja Pozycja
        {

            get => pozycja;
            set => pozycja = value;

        }

        /// <summary>
        /// Handles changes to both CenaNetto and ilosc_sztuk. A null editor value converts to 0.
        /// The rounded quantity is used for the negative check and the raw quantity for the zero
        /// check. The error flags set here are not read.
        /// </summary>
        private void cena_netto_ValueChanged(object sender, EventArgs e)
        {
            decimal doJakiegoMiejsca = 2;
            
            decimal _zmienna1 = 0.0M;
            _zmienna1=Math.Round((Convert.ToDecimal(this.ilosc_sztuk.EditValue)), (int)doJakiegoMiejsca);

            decimal _zmienna1a = 0.0M;
            _zmienna1a = Convert.ToDecimal(this.ilosc_sztuk.EditValue);

            decimal _zmienna2 = 0.0M;
            _zmienna2 = Math.Round(Convert.ToDecimal(this.CenaNetto.EditValue), 2);

            // walidacja
            var w1 = false;
            if ((_zmienna1a == 0))
            {
                w1 = true;
                this.ilosc_sztuk.ErrorText = " Ilości nie może być mniejsza lub równa zero.";
                this.ilosc_sztuk.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
            }

            var w2 = false;
            if ((_zmienna1 < 0))
            {
                w2 = true;
                this.wartosc.ErrorText = " Wartości nie może być mniejsza od zera.";
                this.wartosc.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
            }

            var w3 = false;
            if ((_zmienna2 < 0))
            {
                w3 = true;
                this.CenaNetto.ErrorText = " Ceny jednostkowej nie może być mniejsza od zera.";
                this.CenaNetto.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
            }

            // Setting wartosc raises masa_ValueChanged, which divides back and can round the
            // price. For example, a price of 0.333 and a quantity of 3 give a value of 1.00, and
            // then the price becomes 1.00 / 3 = 0.33.
            this.wartosc.EditValue = decimal.Round((Convert.ToDecimal(this.CenaNetto.EditValue) * Convert.ToDecimal(this.ilosc_sztuk.EditValue)), 2);
        }

        /// <summary>
        /// Handles changes to wartosc. Here the quantity is rounded to 4 places, and _zmienna2
        /// holds the value rather than the price.
        /// </summary>
        private void masa_ValueChanged(object sender, EventArgs e)
        {
            decimal doJakiegoMiejsca = 4;
            
            decimal _zmienna1 = 0.0M;
            _zmienna1=Math.Round((Convert.ToDecimal(this.ilosc_sztuk.EditValue)), (int)doJakiegoMiejsca);

            decimal _zmienna1a = 0.0M;
            _zmienna1a = Convert.ToDecimal(this.ilosc_sztuk.EditValue);

            decimal _zmienna2 = 0.0M;
            _zmienna2 = Math.Round(Convert.ToDecimal(this.wartosc.EditValue), 2);

            // walidacja
            var w1 = false;
            if ((_zmienna1a == 0))
            {
                w1 = true;
                this.ilosc_sztuk.ErrorText = " Ilości nie może być mniejsza lub równa zero.";
                this.ilosc_sztuk.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
            }

            var w2 = false;
            if ((_zmienna1 < 0))
            {
                w2 = true;
                this.wartosc.ErrorText = " Wartości nie może być mniejsza od zera.";
                this.wartosc.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
            }

            var w3 = false;
            if ((_zmienna2 < 0))
            {
                w3 = true;
                this.CenaNetto.ErrorText = " Ceny jednostkowej nie może być mniejsza od zera.";
                this.CenaNetto.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
            }

            // The division runs only when the rounded quantity is non-zero. A quantity of 0.00004
            // rounds to 0 and leaves the price unchanged. A value of 100 with a quantity of 3
            // gives a price of 33.33.
            if (_zmienna1 != 0)
            {
                this.CenaNetto.EditValue = decimal.Round((Convert.ToDecimal(this.wartosc.EditValue) / Convert.ToDecimal((_zmienna1))), 2);
            }
        }

        /// <summary>
        /// Nothing happens unless OkresRozliczeniowy_CzyJestEdycja allows editing this line. The
        /// three checks repeat those in the change handlers; any failed check returns and leaves
        /// the dialog open with its error text.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {

            Pomoc.OkresRozliczeniowy oRozliczeniowy = new Pomoc.OkresRozliczeniowy(1);
            if (oRozliczeniowy.OkresRozliczeniowy_CzyJestEdycja(this.Pozycja))
            {                
                    decimal doJakiegoMiejsca = 2;
                    
                    decimal _zmienna1 = 0.0M;
                    _zmienna1=Math.Round((Convert.ToDecimal(this.ilosc_sztuk.EditValue)), (int)doJakiegoMiejsca);

                    decimal _zmienna1a = 0.0M;
                    _zmienna1a = Convert.ToDecimal(this.ilosc_sztuk.EditValue);

                    decimal _zmienna2 = 0.0M;
                    _zmienna2 = Math.Round(Convert.ToDecimal(this.CenaNetto.EditValue), 2);

                    // walidacja
                    var w1 = false;
                    if ((_zmienna1a == 0))
                    {
                        w1 = true;
                        this.ilosc_sztuk.ErrorText = " Ilości nie może być mniejsza lub równa zero.";
                        this.ilosc_sztuk.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
                    }

                    var w2 = false;
                    if ((_zmienna1 < 0))
                    {
                        w2 = true;
                        this.wartosc.ErrorText = " Wartości nie może być mniejsza od zera.";
                        this.wartosc.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
                    }

                    var w3 = false;
                    if ((_zmienna2 < 0))
                    {
                        w3 = true;
                        this.CenaNetto.ErrorText = " Ceny jednostkowej nie może być mniejsza od zera.";
                        this.CenaNetto.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
                    }
                    if (((w1 != false) || (w2 != false)) || (w3 != false))
                    {
                        return;
                    }

                    // zapis danych 
                                        
                    BLL.BOSprzet_Pozycja_BDO noweDane;

                    //////////////////////////
                    // dozbieraj informacje o pozycji 
                    //////////////////////////                    

                    this.Pozycja.IloscTowaru = _zmienna1a;
                    // Price and value are stored as entered in the editors, not rounded.
                    this.Pozycja.CenaNetto = Convert.ToDecimal(this.CenaNetto.EditValue);
                    this.Pozycja.WartoscNetto = Convert.ToDecimal(this.wartosc.EditValue);
                    this.Pozycja.KodOdpadu = this.cmbKodOdpadu.Text;
                    this.Pozycja.RodzajOdpadu = this.RodzajOdpadu.Text;



                    // The BOW type list is cleared here and rebuilt below from the group number.
                    this.Pozycja.typBOW.Clear();
                   
                    BLL.Pozycje_JednostkaMiary jednostka;                   
                    jednostka = new BLL.Pozycje_JednostkaMiary(1);
                    JednostkaMiary_Pozycje_BDO dane2 = new JednostkaMiary_Pozycje_BDO();
                    BDOTowary_BLL bdotowary_bll = new BDOTowary_BLL(1);
                    // With an item chosen, the item code and the group and kind fields are copied.
                    // Wydano is stored only when its layout item is not hidden, and it is reset to
                    // 0 when the item is hidden. With no item, the placeholder "B" and a factor of
                    // 1 are stored.
                    if (this.cmbTowar.EditValue != null)
                    {
                        this.Pozycja.numer_towaru = (string)this.cmbTowar.EditValue;

                        //Grupa
                        this.Pozycja.NazwaGrupy = this.NazwaGrupy.Text;
                        this.Pozycja.NumerGrupy = this.NumerGrupy.Text;
                        //Rodzaj
                        this.Pozycja.NazwaRodzaju = this.NazwaRodzaju.Text;
                        this.Pozycja.NumerRodzaju = this.NumerRodzaju.Text;


                        if (this.Kontener_Wydano.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                        {
                            if (Wydano.Visible == true)
                            {
                                this.Pozycja.Wydano = Convert.ToDecimal(Wydano.EditValue);
                            }
                        }
                        else
                        {
                            this.Pozycja.Wydano = 0M;
                        }
                       
                    }
                    else
                    {
                        this.Pozycja.numer_towaru = "B";
                        this.Pozycja.wartosc_wspolczynnika_przeliczeniowego = Convert.ToDecimal(1.000);
                    }
                    // The item's unit from the general list is compared with the chosen unit. If
                    // they match, the factor is 1; otherwise PobierzWspolczynnik gives the factor
                    // from the item's unit to the chosen unit for that item.
                    var w4 = bdotowary_bll.PobierzZListyOgolnej((string)this.cmbTowar.EditValue,false).jednostka_miary.symbol_graficzny_jednostki_miary;
                    var x = (string)this.cmbJednostka.EditValue;

                    if (w4 == x)
                    {
                        this.Pozycja.wartosc_wspolczynnika_przeliczeniowego = Convert.ToDecimal(1.000);
                    }
                    else
                    {
                        this.Pozycja.wartosc_wspolczynnika_przeliczeniowego = jednostka.PobierzWspolczynnik(w4,x,(string)this.cmbTowar.EditValue);
                    }
                    // An empty group number gives only the Sprzet type. Otherwise the BLL helper
                    // rebuilds the types and recalculates the units on the line.
                    if (this.Pozycja.NumerGrupy == "")
                    {
                        this.Pozycja.typBOW.Add(BLL.Enumy.TypBOW_Odpady.Sprzet);
                    }
                    else
                    {
                        noweDane = new BLL.BOSprzet_Pozycja_BDO(1);

                        noweDane.aktualizujTYPBOW(this.Pozycja);
                        noweDane.przeliczJednostkiMiar(dane2, this.Pozycja);

                    }
                    //////////////////////////
                    // dane dozbierane
                    //////////////////////////
                    this.DialogResult = DialogResult.OK;
                    // The form is disposed right after DialogResult is set; the caller still reads
                    // its Pozycja property afterwards.
                    this.Dispose();
                
            }
            
        }

        /// <summary>
        /// Group and kind are blanked first, so they are not filled from the line here; they are
        /// only filled when the item change handler autocompletes them.
        /// </summary>
        private void BOMSprzetPozycjaOkno_Load(object sender, EventArgs e)
        {
            Pomoc.WymiaryOkna(this);

            /// czyszczenie formularza 
            NumerRodzaju.EditValue = null;
            NumerGrupy.EditValue = null;
            NazwaRodzaju.EditValue = null;
            NazwaGrupy.EditValue = null;
            Wydano.EditValue = 0;

            
            // odczyt danych dla okna 
            var s = new Allemex.Dodatki.Skorkowanie();
            s.skinn(sender);
            if (this.Pozycja.KEO != null)
            {
                this.NumerDokumentuPowiazanego.Text = this.Pozycja.KEO.Numer;
            }
            // ilosc_sztuk is first filled from IloscSztuk. After the recalculation below, it is
            // replaced by IloscTowaru, the field that OK writes back.
            this.ilosc_sztuk.Text = this.Pozycja.IloscSztuk.ToString();
            this.CenaNetto.Text = this.Pozycja.CenaNetto.ToString();
            this.wartosc.Text = this.Pozycja.WartoscNetto.ToString();

            // A line with no item, or with the "B" placeholder, loads the lookup through a
            // different helper than a line with a real item code.
            if ((this.Pozycja.numer_towaru == null) || (this.Pozycja.numer_towaru == "B"))
            {
                ATUstawBilansKartoteki.BilansowanyDokument_Pobierz(this.Pozycja.numer_towaru, this.cmbTowar);                
            }
            else
            {
                ATUstawBilansKartoteki.BilansowanyDokument_Pobierz_StringUwaga(this.Pozycja.numer_towaru, this.cmbTowar);
            }

            // The item's own code (filled on picking it above) gives way to the line's stored one.
            if (!string.IsNullOrEmpty(this.Pozycja.KodOdpadu))
            {
                this.cmbKodOdpadu.EditValue = this.Pozycja.KodOdpadu;
                this.RodzajOdpadu.Text = this.Pozycja.RodzajOdpadu;
            }

            Pomoc.Fonty ko = new Pomoc.Fonty();
            // The KEO and KEZSEiE reference helpers both receive the same link and text box for
            // the record card.
            Pomoc.PowazaniaWOdpady.OdwolanieDoKartyEwidencji_KEO(this.Link_WybierzSprzet, this.Pozycja, this.NazwaSprzetu, ko.KartotekaKodOdpadowBD_6);
            Pomoc.PowazaniaWOdpady.OdwolanieDoKartyEwidencji_KEZSEiE(this.Link_WybierzSprzet, this.Pozycja, this.NazwaSprzetu, ko.KartotekaKodOdpadowBD_6);
            // Derives the price once from the loaded value and quantity, as if the value had just
            // changed.
            masa_ValueChanged(this, new EventArgs());

            this.ilosc_sztuk.Text = this.Pozycja.IloscTowaru.ToString();
            

            var tmp_daneBO=((Allemex.Odpady.BOSprzet)this.Pozycja.tmp_xobject);
            
            // sprawdzamy czy powiązany dokument jest wykonany na bilansowanie bez magazynu
            if (tmp_daneBO.BezMagazynu == true)
            {                

                cmbTowar.Enabled = true;
                cmbJednostka.Enabled = true;

                NumerGrupy.Enabled = true;
                NazwaGrupy.Enabled = true;
                Link_WybierzSprzet.Enabled = true;

                NumerRodzaju.Enabled = true;
                NazwaRodzaju.Enabled = true;
                Link_WybierzRodzaj.Enabled = true;
                RodzajOdpadu.Enabled = true;
            }

        }

        private void Link_WybierzSprzet_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Opens the KEO or KEZSEiE choice at the mouse pointer.
            this.Menu_KartaEwidencji.ShowPopup(Control.MousePosition);
        }

        private void Menu_KartaEwidencji_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pomoc.PowazaniaWOdpady.PowiazanieDoKartyEwidencji_KEO(this.Pozycja, this, this.NazwaSprzetu);
        }
        private void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pomoc.PowazaniaWOdpady.PowiazanieDoKartyEwidencji_KEZSEiE(this.Pozycja, this, this.NazwaSprzetu);
        }
        private void PrzyciskUsunPowiazanie_Click(object sender, EventArgs e)
        {
            Pomoc.PowazaniaWOdpady.PowiazanieDoKartyEwidencji_PrzyciskUsunPowiazanie_KEO(Pozycja, this, NazwaSprzetu);
        }



        private void Link_WybierzRodzaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Lets the user pick the waste kind, filling the kind, group and waste-code editors
            // passed in.
            Pomoc.PowazaniaWOdpady.Powiazanie_KodOdpaduRodzaj(NazwaRodzaju, NumerRodzaju, RodzajOdpadu, NazwaGrupy, cmbKodOdpadu);
        }

        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            // Picking an item autocompletes group, kind, waste description, unit and waste code.
            Pomoc.AutoUzupelnianie.Towar_AutoUzupelnianie((string)this.cmbTowar.EditValue, this.NumerGrupy, this.NazwaGrupy, this.NumerRodzaju, this.NazwaRodzaju, this.RodzajOdpadu, this.cmbJednostka, true, this.cmbKodOdpadu);
        }

        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new waste code refreshes the waste description from the current group and kind
            // texts.
            Pomoc.AutoUzupelnianie.CmbKodOdpadu_SelectChange(this.NumerGrupy.Text, this.NazwaGrupy.Text, this.NumerRodzaju.Text, NazwaRodzaju.Text, RodzajOdpadu, cmbKodOdpadu, cmbKodOdpadu.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CenaNetto and ilosc_sztuk share the price handler and wartosc has its own, so each edit
        /// in one field sets another field. Item, unit, group and kind editors start disabled until
        /// the Load handler decides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsunPowiazanie = new DevExpress.XtraEditors.SimpleButton();
            this.IloscTowaru = new DevExpress.XtraEditors.CalcEdit();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.wartosc = new DevExpress.XtraEditors.CalcEdit();
            this.ilosc_sztuk = new DevExpress.XtraEditors.CalcEdit();
            this.Wydano = new DevExpress.XtraEditors.CalcEdit();
            this.NumerDokumentuPowiazanego = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzSprzet = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_WybierzRodzaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.NazwaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.NumerGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NazwaRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.NazwaGrupy = new DevExpress.XtraEditors.TextEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbKodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.Dane_Towary = new DevExpress.Xpo.XPCollection(this.components);
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Menu_KartaEwidencji_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KartaEwidencji_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KartaEwidencji = new DevExpress.XtraBars.PopupMenu(this.components);

            // PaskiNarzedzi
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.Menu_KartaEwidencji_KEO, this.Menu_KartaEwidencji_KEZSEiE });
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // Menu_KartaEwidencji
            this.Menu_KartaEwidencji_KEO.Caption = "Karta ewidencji odpadów";
            this.Menu_KartaEwidencji_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartaEwidencji_KEO_ItemClick);
            this.Menu_KartaEwidencji_KEZSEiE.Caption = "Karta ewidencji odpadów (SE i E) ";
            this.Menu_KartaEwidencji_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartaEwidencji_KEZSEiE_ItemClick);
            this.Menu_KartaEwidencji.Manager = this.PaskiNarzedzi;
            this.Menu_KartaEwidencji.AddItems(new DevExpress.XtraBars.BarItem[] { this.Menu_KartaEwidencji_KEO, this.Menu_KartaEwidencji_KEZSEiE });
            this.dropDownButton1.DropDownControl = this.Menu_KartaEwidencji;
            this.dropDownButton1.MenuManager = this.PaskiNarzedzi;

            // cmbTowar
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKodTowaru,
                this.colNazwa,
                this.colNazwaGrupy,
                this.colNazwaRodzaju,
                this.colKodOdpadu,
                this.colZrodloPochodzenia_Opis });
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 0;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwaGrupy.FieldName = "NazwaGrupy";
            this.colNazwaGrupy.Visible = true;
            this.colNazwaGrupy.VisibleIndex = 2;
            this.colNazwaRodzaju.FieldName = "NazwaRodzaju";
            this.colNazwaRodzaju.Visible = true;
            this.colNazwaRodzaju.VisibleIndex = 3;
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 4;
            this.colZrodloPochodzenia_Opis.FieldName = "ZrodloPochodzenia.Opis";
            this.colZrodloPochodzenia_Opis.Visible = true;
            this.colZrodloPochodzenia_Opis.VisibleIndex = 5;
            this.cmbTowar.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbTowar.Enabled = false;
            this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);

            // pola
            this.cmbJednostka.Enabled = false;
            this.NumerGrupy.Enabled = false;
            this.NazwaGrupy.Enabled = false;
            this.NumerRodzaju.Enabled = false;
            this.NazwaRodzaju.Enabled = false;
            this.RodzajOdpadu.Enabled = false;
            this.Link_WybierzSprzet.Enabled = false;
            this.Link_WybierzRodzaj.Enabled = false;
            this.NumerDokumentuPowiazanego.Properties.ReadOnly = true;
            this.NazwaSprzetu.Properties.ReadOnly = true;
            this.CenaNetto.EditValueChanged += new System.EventHandler(this.cena_netto_ValueChanged);
            this.ilosc_sztuk.EditValueChanged += new System.EventHandler(this.cena_netto_ValueChanged);
            this.wartosc.EditValueChanged += new System.EventHandler(this.masa_ValueChanged);
            this.cmbKodOdpadu.SelectedIndexChanged += new System.EventHandler(this.cmbKodOdpadu_SelectedIndexChanged);
            this.Link_WybierzSprzet.EditValue = "Wybierz";
            this.Link_WybierzSprzet.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzSprzet_OpenLink);
            this.Link_WybierzRodzaj.EditValue = "Wybierz";
            this.Link_WybierzRodzaj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzRodzaj_OpenLink);

            // przyciski
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskUsunPowiazanie.Text = "Usuń powiązanie";
            this.PrzyciskUsunPowiazanie.Click += new System.EventHandler(this.PrzyciskUsunPowiazanie_Click);

            // layoutControl1
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem8 = this.layoutControlGroup1.AddItem("Towar", this.cmbTowar);
            this.layoutControlItem20 = this.layoutControlGroup1.AddItem("Jednostka", this.cmbJednostka);
            this.layoutControlItem9 = this.layoutControlGroup1.AddItem("Numer grupy", this.NumerGrupy);
            this.layoutControlItem15 = this.layoutControlGroup1.AddItem("Nazwa grupy", this.NazwaGrupy);
            this.layoutControlItem16 = this.layoutControlGroup1.AddItem("Numer rodzaju", this.NumerRodzaju);
            this.layoutControlItem17 = this.layoutControlGroup1.AddItem("Nazwa rodzaju", this.NazwaRodzaju);
            this.layoutControlItem18 = this.layoutControlGroup1.AddItem(string.Empty, this.Link_WybierzRodzaj);
            this.layoutControlItem21 = this.layoutControlGroup1.AddItem("Kod odpadu", this.cmbKodOdpadu);
            this.layoutControlItem19 = this.layoutControlGroup1.AddItem("Rodzaj odpadu", this.RodzajOdpadu);
            this.layoutControlItem13 = this.layoutControlGroup1.AddItem("Kod odpadu", this.KodOdpadu);
            this.layoutControlItem4 = this.layoutControlGroup1.AddItem("Ilość", this.ilosc_sztuk);
            this.layoutControlItem5 = this.layoutControlGroup1.AddItem("Ilość towaru", this.IloscTowaru);
            this.layoutControlItem6 = this.layoutControlGroup1.AddItem("Cena netto", this.CenaNetto);
            this.layoutControlItem7 = this.layoutControlGroup1.AddItem("Wartość", this.wartosc);
            this.Kontener_Wydano = this.layoutControlGroup1.AddItem("Wydano", this.Wydano);
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Karta ewidencji", this.NazwaSprzetu);
            this.layoutControlItem12 = this.layoutControlGroup1.AddItem(string.Empty, this.Link_WybierzSprzet);
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem("Dokument powiązany", this.NumerDokumentuPowiazanego);
            this.layoutControlItem14 = this.layoutControlGroup1.AddItem(string.Empty, this.dropDownButton1);
            this.layoutControlItem10 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskUsunPowiazanie);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskOK);
            this.layoutControlItem11 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskAnuluj);

            // BOMSprzetPozycjaOkno
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(640, 720);
            this.Name = "BOMSprzetPozycjaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BOMSprzetPozycjaOkno_Load);
        }
    }
}
