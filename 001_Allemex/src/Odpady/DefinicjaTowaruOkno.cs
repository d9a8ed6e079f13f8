using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Allemex.Dodatki;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// Form for editing one Towar inside the unit of work held in Sesja. The caller assigns Sesja
    /// and xModel; nothing in this class creates, commits or disposes either of them.
    /// </summary>
    public class DefinicjaTowaruOkno : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.Xpo.UnitOfWork sesja;  // Konieczne dodanie private dla XPOGen
        /// <summary>
        /// The setter stores the reference as it is. It does not commit, roll back or dispose the
        /// unit of work it replaces, so that one stays owned by whoever supplied it.
        /// </summary>
        public UnitOfWork Sesja
        {
            get
            {
                return sesja;
            }
            set
            {
                sesja = value;
            }
        }

        private Towar model;
        /// <summary>
        /// The setter only stores the reference and does not refresh any editor. If the Towar is
        /// linked with other persistent objects, it has to belong to Sesja, because XPO rejects
        /// references between objects of different sessions.
        /// </summary>
        public Towar xModel
        {
            get { return model; }
            set
            {
                model = value;
            }
        }

        private String StaraNazwaTowaru, StaryKodOdpadu, StaryRodzajOdpadu;

        /// <summary>
        /// Designer container for components that have no parent control. It is disposed in Dispose
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit grupa;
        private DevExpress.XtraEditors.TextEdit kod_towaru;
        private DevExpress.XtraEditors.TextEdit kod_pkwiu;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunCene;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujCene;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodajCene;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn DeficjaTowaru_ListaCen_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn DeficjaTowaru_ListaCen_KolumnaCena;
        private DevExpress.XtraEditors.CalcEdit masa_zanieczyszczen;
        private DevExpress.XtraEditors.CalcEdit CenaNettoIlosc_Warunek;
        private DevExpress.XtraEditors.CalcEdit CenaNettoIlosc;
        private DevExpress.XtraEditors.CalcEdit WartoscStawkiVAT;
        private DevExpress.XtraEditors.CalcEdit CenaNetto_Przelew;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UsunCeneKontrahenta;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ModyfikujCeneKontrahenta;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DodajCeneKontrahenta;
        private DevExpress.XtraGrid.GridControl Lista_CenyKontrahentow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_CenyKontrahentow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ComboBoxEdit Jednostka;
        private DevExpress.XtraEditors.CalcEdit CenaSprzedazy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit NazwaStawkiVAT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup GrupaCeny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraGrid.GridControl Lista_Odpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Odpady;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun_Odpad;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj_Odpad;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj_Odpad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraGrid.GridControl Lista_Opisy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Opisy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.CalcEdit WartoscOpalowa;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.ComboBoxEdit KodCN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.TextEdit KontoRozrachunkowe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraEditors.MemoEdit MiejscePrzeznaczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SpinEdit Zanieczyszczenia_Dokladnosc;
        private DevExpress.XtraLayout.LayoutControlGroup GrupaZanieczyszczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit Zanieczyszczenia_Zaokraglaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit DoliczajAkcyze;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.CalcEdit CenaSprzedazy_Brutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.ComboBoxEdit Typ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.ComboBoxEdit JednostkaMagazynowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit FPOM_NieWykrywajKEO;
        private DevExpress.XtraEditors.CheckEdit BlokujZakupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        /// <summary>
        /// An XPCollection loads through the session it is given. Without one it falls back to
        /// XPO's default session, and objects read that way cannot be assigned to a Towar held in
        /// Sesja.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_KodyOdpadow;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKodOdpadu;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colKod2;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraEditors.SimpleButton Grupa_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CalcEdit CenaHurtowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraGrid.GridControl Lista_KodyOdpadow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_KodyOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton Przycisk_KodyOdpadow_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.SimpleButton Przycisk_KodyOdpadow_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.MemoEdit NazwaDluga;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.TextEdit KodKreskowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.HyperLinkEdit KodKreskowy_Generuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        /// <summary>
        /// DevExpress shows a PopupMenu through a BarManager, and PaskiNarzedzi is the form's only
        /// one. It has to stay on the form for the print menu to open.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit KwitWagowy_NieBlokujZmiany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.HyperLinkEdit GrupaKosztow_Wybierz;
        private DevExpress.XtraEditors.TextEdit GrupaKosztow_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_RodzajFrakcji;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraEditors.CheckEdit ZawieraCU;
        private DevExpress.XtraEditors.CalcEdit ZawartoscCU_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscCU_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.CheckEdit ZawieraAL;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAL_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAL_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.CheckEdit ZawieraFE;
        private DevExpress.XtraEditors.CalcEdit ZawartoscFE_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.CalcEdit ZawartoscFE_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.CheckEdit ZawieraPB;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPB_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPB_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.CheckEdit ZawieraZN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.CalcEdit ZawartoscZN_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscZN_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.CheckEdit ZawieraSN;
        private DevExpress.XtraEditors.CalcEdit ZawartoscSN_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscSN_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.ImageComboBoxEdit GTU;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.TextEdit NazwaHandlowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAU_Masa;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAU_Do;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAU_Od;
        private DevExpress.XtraEditors.CheckEdit ZawieraAU;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.CheckEdit ZawieraAG;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAG_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAG_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAG_Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraEditors.CheckEdit ZawieraPT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPT_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPT_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPT_Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.CheckEdit ZawieraPD;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPD_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPD_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPD_Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraEditors.ComboBoxEdit Zanieczyszczenia_Typ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraEditors.CheckEdit Nieaktywny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;


        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// e.Item identifies the bar item that was clicked, so this one handler can serve several
        /// entries of the print and preview menus.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        } // of menu

        private void DefinicjaTowaruOkno_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A form-level KeyDown runs before the focused editor only when KeyPreview is on.
        /// Otherwise, F5 pressed inside an editor goes to that editor alone and never gets here.
        /// </summary>
        private void DefinicjaTowaruOkno_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F5 is acted on. e.Handled stays false, so the key still reaches the focused
            // control after the print drop-down opens.
            if (e.KeyCode == Keys.F5) Przycisk_Drukuj.ShowDropDown();

        }

        private void CenaNetto_Click(object sender, EventArgs e)
        { }

        private void PrzyciskDodajCene_Click(object sender, EventArgs e)
        {
            
        }

        private void PrzyciskModyfikujCene_Click(object sender, EventArgs e)
        {
            
        }

        private void PrzyciskUsunCene_Click(object sender, EventArgs e)
        {
           
        }

        private void CenaNettoIlosc_Click(object sender, EventArgs e)
        { }

        private void CenaNettoIlosc_Warunek_Click(object sender, EventArgs e)
        { }


        private void Przycisk_DodajCeneKontrahenta_Click(object sender, EventArgs e)
        { }

        private void Przycisk_ModyfikujCeneKontrahenta_Click(object sender, EventArgs e)
        { }

        private void Przycisk_UsunCeneKontrahenta_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// A HyperLinkEdit tries to open its own value as a link after OpenLink unless e.Handled is
        /// set to true. A handler that shows its own picker instead has to set it.
        /// </summary>
        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            
        }

        private void Przycisk_Dodaj_Odpad_Click(object sender, EventArgs e)
        { }

        private void Przycisk_Modyfikuj_Odpad_Click(object sender, EventArgs e)
        { }

        private void Przycisk_Usun_Odpad_Click(object sender, EventArgs e)
        { }

        private void NazwaStawkiVAT_SelectedIndexChanged(object sender, EventArgs e)
        { }

        private void KodCN_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Setting EditValue from code raises EditValueChanged too. If the net and gross sale
        /// prices are kept in step from each other's handler, each write fires the other handler,
        /// so the pair needs a guard against re-entering each other endlessly.
        /// </summary>
        private void CenaSprzedazy_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same rule as the net price handler: writing CenaSprzedazy from here raises its
        /// EditValueChanged in turn.
        /// </summary>
        private void CenaSprzedazy_Brutto_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void CenaSprzedazy_Enter(object sender, EventArgs e)
        {
            
        }

        private void CenaSprzedazy_Brutto_Enter(object sender, EventArgs e)
        {
            
        }

        private void cmbKodOdpadu_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void Grupa_Wybierz_Click(object sender, EventArgs e)
        {
           
        }

        private void Przycisk_KodyOdpadow_Dodaj_Click(object sender, EventArgs e)
        {
           
        }

        private void Przycisk_KodyOdpadow_Usun_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// As with the other HyperLinkEdit handlers, e.Handled must be true here, or the editor
        /// also tries to open its value as a link.
        /// </summary>
        private void KodKreskowy_Generuj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            
        }

        /// <summary>
        /// As with the other HyperLinkEdit handlers, e.Handled must be true here, or the editor
        /// also tries to open its value as a link.
        /// </summary>
        private void GrupaKosztow_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        { }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container-owned component, and the
            // check keeps Dispose from throwing then. When disposing is false the call comes from
            // the finalizer, where these objects may already be finalized, so they are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and also disposes the child controls. Sesja is not disposed here;
            // the unit of work stays with the code that assigned it.
            base.Dispose(disposing);
        }
    }
}
