/*
 * Edits one waste report in an XPO UnitOfWork, through a DevExpress form with a header, a tab per
 * report section and a settings tab. Sesja must be set before xModel, whose setter runs Pokaz: it
 * binds the header editors to the report, points each section grid at its collection and loads the
 * marshal offices from the session. Section buttons open a dialog on a new or focused row, and
 * most save or add the row on OK; section IX buttons only edit or zero existing group rows. Other
 * buttons fill sections from receipts, cards, MPD, an XLS file or import helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.BDO.Model;
using DevExpress.Xpo.DB.Helpers;
using Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe;
using Allemex.Narzedzia;
using Newtonsoft.Json;
using Allemex.Dodatki.ViewModel;
using System.Net;
using Allemex.Dodatki.BDO.Narzedzia;
using DevExpress.XtraReports.UI;
using RestSharp.Authenticators;
using System.Security.Claims;
using Allemex.Dodatki.BDO.Sprawozdania.ViewModel;
using DevExpress.XtraLayout.Utils;
using static Allemex.Dodatki.BDO.Narzedzia.BD_Sprawozdania_Odpady;
using HtmlAgilityPack;
using Allemex.Dodatki.BDO.ViewModel.MPD;

namespace Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe
{
    /// <summary>
    /// The handlers share two fields, the session in sesja and the report in sprawozdanie. The
    /// constructor sets neither, so a handler that runs before Sesja and xModel are assigned works
    /// on null.
    /// </summary>
    public class BDO_Sprawozdanie_Odpady_Okno : dsXtraForm
    {
        /// <summary>
        /// Unit of work that lookups by Id and new rows use and most dialogs receive.
        /// Generowanie.Raport gets it by ref, so that call may leave a different session here for
        /// every later handler.
        /// </summary>
        private UnitOfWork sesja;
        /// <summary>
        /// Report being edited: the object behind xModel, the binding source of the header editors
        /// and checkboxes, and the owner of the collections the section grids show.
        /// </summary>
        private BDO_Sprawozdanie_Odpady sprawozdanie;

        /// <summary>
        /// Container disposed with the form in Dispose; InitializeComponent creates it but puts no
        /// component into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        /// <summary>
        /// Year editor bound to the report's Rok. Utwórz sprawozdanie builds its date range from
        /// that year, and the XLS chooser receives it as text, so both use the year as it stands
        /// when clicked.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Office list that Pokaz refills from BDO_UrzadMarszalkowski.GenerujListe. The Wybierz
        /// button expects its EditValue to be one of those office objects, and a change of
        /// selection sets the report's MPD_Sprawozdajacy by list position.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbUrzadMarszalkowski;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl Dzial_I_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_I_WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_I_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit OsobaSporzadzajaca_Email;
        private DevExpress.XtraEditors.TextEdit OsobaSporzadzajaca_Telefon;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_I_Importuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_I_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Token text bound to the report's TokenDostepowy. Przycisk_Token_Odswiez decodes and
        /// strips it, and Ustawienia_BDO_Wyslij_CheckedChanged hides this editor while that
        /// checkbox is unchecked.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit TokenDostepowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XI_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraGrid.GridControl Dzial_XI_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XI_WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XI_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.SimpleButton Dzial_VIII_Tabela_1_Usun;
        /// <summary>
        /// Despite the VII in their names, this button and Dzial_VII_Tabela_1_Dodaj sit in the
        /// section VIII tab and run the Dzial_VIII_Tabela_1 handlers.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Dzial_VII_Tabela_1_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_VII_Tabela_1_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraGrid.GridControl Dzial_VIII_Tabela_1_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_VIII_Tabela_1_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton cmbUrzadMarszalkowski_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_I_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XI_Importuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XII_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XII_Usun;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XII_Importuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.GridControl Dzial_XII_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XII_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XII_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Przetwarzanie_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Przetwarzanie_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Przetwarzanie_Dodaj;
        private DevExpress.XtraGrid.GridControl Dzial_IX_Przetwarzanie_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_IX_Przetwarzanie_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Zbieranie_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Zbieranie_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Zbieranie_Dodaj;
        private DevExpress.XtraGrid.GridControl Dzial_IX_Zbieranie_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_IX_Zbieranie_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWojewodztwo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UtworzSprawozdanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dzial_XI_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PodgladWydruku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton Dzial_VIII_Tabela_1_Importuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_WybierzSprawozdanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton Dzial_III_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_III_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_III_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Dzial_III_Importuj;
        private DevExpress.XtraGrid.GridControl Dzial_III_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_III_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ImportujSprawozdanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraGrid.GridControl Dzial_XIII_Instalacje_Recykling_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XIII_Instalacje_Recykling_WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Instalacje_Recykling_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Instalacje_Recykling_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Instalacje_Recykling_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraGrid.GridControl Dzial_XIII_Instalacje_Odzysk_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XIII_Instalacje_Odzysk_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Instalacje_Odzysk_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Instalacje_Odzysk_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Instalacje_Odzysk_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraGrid.GridControl Dzial_XIII_StanMagazynu_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XIII_StanMagazynu_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_StanMagazynu_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_StanMagazynu_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_StanMagazynu_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraGrid.GridControl Historia_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Historia_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraGrid.GridControl Dzial_II_Eksport_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_II_Eksport_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.SimpleButton Dzial_II_Eksport_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_II_Eksport_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Dzial_II_Eksport_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_StanMagazynu_Importuj_BDO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.GridControl Dzial_II_Import_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_II_Import_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.SimpleButton Dzial_II_Import_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_II_Import_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_II_Import_Dodaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Token_Odswiez;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_OdswiezToken;
        private DevExpress.XtraEditors.SimpleButton Dzial_II_Import_Importuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_StacjaDemontazu_OdliczajPaliwo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_BDO_Wyslij;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.CheckEdit Dzial_I_Zatwierdzony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.CheckEdit Dzial_II_Import_Zatwierdzony;
        private DevExpress.XtraEditors.CheckEdit Dzial_II_Eksport_Zatwierdzony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.CheckEdit Dzial_III_Zatwierdzony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.CheckEdit Dzial_IX_Zbieranie_Zatwierdzony;
        private DevExpress.XtraEditors.CheckEdit Dzial_IX_Przetwarzanie_Zatwierdzony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.CheckEdit Dzial_XI_Wytwarzanie_Zatwierdzony;
        private DevExpress.XtraEditors.CheckEdit Dzial_XII_Zbieranie_Zatwierdzony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_OsobyFizyczne_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_OsobyFizyczne_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_OsobyFizyczne_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraGrid.GridControl Dzial_XIII_OsobyFizyczne_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XIII_OsobyFizyczne_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraGrid.GridControl Dzial_XIII_PonowneUzycie_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XIII_PonowneUzycie_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_PonowneUzycie_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_PonowneUzycie_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_PonowneUzycie_Dodaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraGrid.GridControl Dzial_VI_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_VI_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.SimpleButton Dzial_VI_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_VI_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_VI_Dodaj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraGrid.GridControl Dzial_XIII_Tabela6_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Dzial_XIII_Tabela6_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Tabela6_Usun;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Tabela6_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Dzial_XIII_Tabela6_Dodaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraEditors.CheckEdit Pelnomocnictwo_Aktywne;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraEditors.TextEdit Pelnomocnictwo_NazwaPliku;
        private DevExpress.XtraEditors.SimpleButton Pelnomocnictwo_WybierzPlik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_Dzial_XIII_7_KEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_Dzial_XII_EwidencjaOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.CheckEdit Ustawienia_Dzial_XI_EwidencjaOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Zbieranie_Importuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.SimpleButton Dzial_IX_Przetwarzanie_Importuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;

        /// <summary>
        /// Only builds and lays out the controls. Sesja and then xModel still have to be assigned
        /// before the form is shown, because the handlers read both.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting the session does not refresh the form. It must be in place before xModel is
        /// assigned, because that setter runs Pokaz, which reads the session for the office list.
        /// </summary>
        public UnitOfWork Sesja
        {
            get { return sesja; }
            set
            {
                sesja = value;
            }
        }

        /// <summary>
        /// Assigning a report runs Pokaz at once, rebinding every editor and grid to the new
        /// object. Assigning the same report again adds nothing twice, because Pokaz clears the old
        /// bindings and office items first.
        /// </summary>
        public BDO_Sprawozdanie_Odpady xModel
        {
            get { return sprawozdanie; }
            set
            {
                sprawozdanie = value;
                Pokaz();
            }
        }

        /// <summary>
        /// Shows the report: its fields in the editors of the same names (the voivodeship in
        /// cmbWojewodztwo), each section's rows in its list, and the marshal offices of the session
        /// to choose from.
        /// </summary>
        private void Pokaz()
        {
            // Each key is the editor's name and also the report property it binds to, so renaming
            // one of these editors changes which property it binds. The voivodeship combo is the
            // one entry keyed by a report property name, Wojewodztwo, because the control is
            // called cmbWojewodztwo.
            foreach (KeyValuePair<string, Control> pole in new Dictionary<string, Control> {
                { nameof(Rok), Rok }, { nameof(Numer), Numer }, { nameof(BDO_Sprawozdanie_Odpady.Wojewodztwo), cmbWojewodztwo }, { nameof(OsobaSporzadzajaca_Email), OsobaSporzadzajaca_Email },
                { nameof(OsobaSporzadzajaca_Telefon), OsobaSporzadzajaca_Telefon }, { nameof(TokenDostepowy), TokenDostepowy }, { nameof(Ustawienia_StacjaDemontazu_OdliczajPaliwo), Ustawienia_StacjaDemontazu_OdliczajPaliwo },
                { nameof(Ustawienia_BDO_Wyslij), Ustawienia_BDO_Wyslij }, { nameof(Ustawienia_Dzial_XIII_7_KEO), Ustawienia_Dzial_XIII_7_KEO }, { nameof(Ustawienia_Dzial_XII_EwidencjaOdpadow), Ustawienia_Dzial_XII_EwidencjaOdpadow },
                { nameof(Ustawienia_Dzial_XI_EwidencjaOdpadow), Ustawienia_Dzial_XI_EwidencjaOdpadow }, { nameof(Dzial_I_Zatwierdzony), Dzial_I_Zatwierdzony }, { nameof(Dzial_II_Import_Zatwierdzony), Dzial_II_Import_Zatwierdzony },
                { nameof(Dzial_II_Eksport_Zatwierdzony), Dzial_II_Eksport_Zatwierdzony }, { nameof(Dzial_III_Zatwierdzony), Dzial_III_Zatwierdzony }, { nameof(Dzial_IX_Zbieranie_Zatwierdzony), Dzial_IX_Zbieranie_Zatwierdzony },
                { nameof(Dzial_IX_Przetwarzanie_Zatwierdzony), Dzial_IX_Przetwarzanie_Zatwierdzony }, { nameof(Dzial_XI_Wytwarzanie_Zatwierdzony), Dzial_XI_Wytwarzanie_Zatwierdzony }, { nameof(Dzial_XII_Zbieranie_Zatwierdzony), Dzial_XII_Zbieranie_Zatwierdzony } })
            {
                // Pokaz runs on every xModel assignment and again after Utwórz sprawozdanie.
                // WinForms refuses a second binding to the same property of one control, so the
                // old bindings are cleared before the new one is added.
                pole.Value.DataBindings.Clear();
                // formattingEnabled lets the binding convert between the editor's value and the
                // property type, for example the spin editor's number and the report's year.
                // OnPropertyChanged writes each change into the report as it is made, not only
                // when the editor validates.
                pole.Value.DataBindings.Add("EditValue", sprawozdanie, pole.Key, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            // Every grid shows a collection of the report itself, not a copy built here. Section
            // VIII table 1 is the Dzial_VIII_SDP collection, and table 6 of section XIII is
            // Dzial_XIII_Instalacja_Unieszkodliwianie.
            this.Dzial_I_Lista.DataSource = sprawozdanie.Dzial_I;
            this.Dzial_II_Eksport_Lista.DataSource = sprawozdanie.Dzial_II_Eksport;
            this.Dzial_II_Import_Lista.DataSource = sprawozdanie.Dzial_II_Import;
            this.Dzial_III_Lista.DataSource = sprawozdanie.Dzial_III;
            this.Dzial_VI_Lista.DataSource = sprawozdanie.Dzial_VI;
            this.Dzial_VIII_Tabela_1_Lista.DataSource = sprawozdanie.Dzial_VIII_SDP;
            this.Dzial_IX_Zbieranie_Lista.DataSource = sprawozdanie.Dzial_IX_Zbieranie;
            this.Dzial_IX_Przetwarzanie_Lista.DataSource = sprawozdanie.Dzial_IX_Przetwarzanie;
            this.Dzial_XI_Lista.DataSource = sprawozdanie.Dzial_XI;
            this.Dzial_XII_Lista.DataSource = sprawozdanie.Dzial_XII;
            this.Dzial_XIII_Instalacje_Recykling_Lista.DataSource = sprawozdanie.Dzial_XIII_Instalacje_Recykling;
            this.Dzial_XIII_Instalacje_Odzysk_Lista.DataSource = sprawozdanie.Dzial_XIII_Instalacje_Odzysk;
            this.Dzial_XIII_StanMagazynu_Lista.DataSource = sprawozdanie.Dzial_XIII_StanMagazynu;
            this.Dzial_XIII_OsobyFizyczne_Lista.DataSource = sprawozdanie.Dzial_XIII_OsobyFizyczne;
            this.Dzial_XIII_PonowneUzycie_Lista.DataSource = sprawozdanie.Dzial_XIII_PonowneUzycie;
            this.Dzial_XIII_Tabela6_Lista.DataSource = sprawozdanie.Dzial_XIII_Instalacja_Unieszkodliwianie;
            // The Historia tab gets only this list; InitializeComponent gives it no buttons.
            this.Historia_Lista.DataSource = sprawozdanie.Historia;
            // Clearing first keeps repeated Pokaz calls from listing each office twice. The list
            // comes from sesja, which is why the session has to be set before the report.
            this.cmbUrzadMarszalkowski.Properties.Items.Clear();
            this.cmbUrzadMarszalkowski.Properties.Items.AddRange(BDO_UrzadMarszalkowski.GenerujListe(sesja));
        }

        private void BDO_Sprawozdanie_Odpady_Okno_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Closes with DialogResult.OK and writes nothing itself. The edits made so far are already
        /// in the report and its rows through the bindings and the section handlers.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Przycisk_Dzial_I_Dodaj_Click(object sender, EventArgs e)
        {
            // The new row is created in the form's session before the dialog opens, so the dialog
            // edits a session object. On cancel this handler neither adds it to the report nor
            // saves it.
            BDO_Sprawozdanie_Odpady_MPD MPD = new BDO_Sprawozdanie_Odpady_MPD(sesja);
            BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD(sesja) { xModel = MPD };

            if (okno.ShowDialog() == DialogResult.OK)
            {
                // The row goes into Dzial_I before Save, so it is already attached to this report
                // when it is saved.
                this.xModel.Dzial_I.Add(MPD);
                MPD.Save();
            }
        }

        private void Przycisk_Dzial_I_Importuj_Click(object sender, EventArgs e)
        {
            Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadow_Dzial_I_DaneMPD vDaneMPD = ViewModel.MPD.SprawozdanieOdpady_v1.Dzial_I(this.xModel.UUID, sesja);

            if (vDaneMPD == null)
            {
                dsMessageBox.Show("Brak danych w systemie MPD.", "Pobierz dane z MPD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD(sesja) { xModel = vDaneMPD };

            // The dialog's data is not a row of its own, so on OK the whole report is saved
            // instead of a single row.
            if (okno.ShowDialog() == DialogResult.OK)
                this.xModel.Save();
        }

        /// <summary>
        /// Rows are found again in the session by their "Id" cell value rather than taken from the
        /// grid row. The edit then works on the session instance that Save writes out.
        /// </summary>
        private void Przycisk_Dzial_I_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_MPD MPD = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_MPD>(this.Dzial_I_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD(sesja) { xModel = MPD };
            // On OK the report is saved, not the row alone; cancelling makes this handler save
            // nothing.
            if (okno.ShowDialog() == DialogResult.OK) this.xModel.Save();
        }

        private void Dzial_I_WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the Modyfikuj button, so both paths run the same lookup
            // and dialog; the section XI and XII lists do the same.
            Przycisk_Dzial_I_Modyfikuj.PerformClick();
        }

        private void Przycisk_Dzial_XI_Dodaj_Click(object sender, EventArgs e)
        {
            // Making and adding the row is left to the Nowy helper of the dialog class, which is
            // handed this form.
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XI.Nowy(this);
        }

        private void Przycisk_Dzial_XI_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Unlike section I, the row is taken from the grid as an object and not looked up
            // again by Id. After OK, Save is called on that row only.
            BDO_Sprawozdanie_Odpady_Dzial_XI Dzial_XI = this.Dzial_XI_WidokListy.GetFocusedRow() as BDO_Sprawozdanie_Odpady_Dzial_XI;
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XI okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XI(sesja) { xModel = Dzial_XI };
            if (okno.ShowDialog() == DialogResult.OK) Dzial_XI.Save();
        }

        private void Dzial_XI_WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Dzial_XI_Modyfikuj.PerformClick();
        }

        private void Dzial_VIII_Tabela_1_Dodaj_Click(object sender, EventArgs e)
        {
            // This dialog gets no session and makes its own row. On OK that row is appended to
            // Dzial_VIII_SDP, and no Save is called here.
            BDO_Sprawozdanie_Odpady_okno_Dzial_VIII okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_VIII();
            if (okno.ShowDialog() == DialogResult.OK) this.xModel.Dzial_VIII_SDP.Add(okno.xModel);
        }

        private void Dzial_VIII_Tabela_1_Modyfikuj_Click(object sender, EventArgs e)
        {
            // GetRow with the focused handle gives the same object as GetFocusedRow. The dialog
            // takes the row through its constructor and its result is not checked, so this handler
            // saves nothing.
            BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP Dzial_VIII = this.Dzial_VIII_Tabela_1_WidokListy.GetRow(this.Dzial_VIII_Tabela_1_WidokListy.FocusedRowHandle) as BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP;
            BDO_Sprawozdanie_Odpady_okno_Dzial_VIII okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_VIII(Dzial_VIII);
            okno.ShowDialog();

        }

        private void cmbUrzadMarszalkowski_Wybierz_Click(object sender, EventArgs e)
        {
            // The explicit cast needs EditValue to be an office object from the list, or null. Any
            // other value, such as typed text, makes the cast throw before the null test.
            BDO_UrzadMarszalkowski mPD_UrzadMarszalkowski = (BDO_UrzadMarszalkowski)cmbUrzadMarszalkowski.EditValue;
            if (mPD_UrzadMarszalkowski == null)
            {
                dsMessageBox.Show("Wybierz właściwy urząd marszałkowski");
                return;
            }

            // Writes the same value back so the combo keeps the typed office object as its
            // EditValue.
            cmbUrzadMarszalkowski.EditValue = mPD_UrzadMarszalkowski;
            // The office's name, region mark and register number are copied into the report as
            // values, so the report does not follow later changes to the office list.
            this.xModel.MPD_UrzadMarszalkowskiNazwa = mPD_UrzadMarszalkowski.Nazwa;
            this.xModel.MPD_UrzadMarszalkowskiRejon = mPD_UrzadMarszalkowski.OznaczenieRejonu;
            this.xModel.MPD_UrzadMarszalkowskiNumerRejestru = mPD_UrzadMarszalkowski.NumerRejestru;
            // MPD_Sprawozdajacy becomes false only when MPD_SprawozdawczoscJRWA_ForemWlasnosciaID
            // equals this one fixed identifier; any other value, null included, gives true.
            // cmbUrzadMarszalkowski_SelectedValueChanged sets the same flag by list position, so
            // whichever of the two runs last decides.
            this.xModel.MPD_Sprawozdajacy = (this.xModel.MPD_SprawozdawczoscJRWA_ForemWlasnosciaID == "6b168613-5789-421b-9609-bb6b0946f9d0") ? false : true;

        }

        private void Przycisk_Dzial_I_Usun_Click(object sender, EventArgs e)
        {
            // The row is looked up by its Id cell, as in Modyfikuj. The lookup happens before the
            // question, and Delete runs only on Yes.
            BDO_Sprawozdanie_Odpady_MPD MPD = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_MPD>(this.Dzial_I_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy jesteś pewien, żeby usunąć ten wpis?", "Usuń pozycję", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) MPD.Delete();
        }

        /// <summary>
        /// Importing section XI is left to the static Import of the dialog class, which is handed
        /// this form; section XII uses the same pattern below.
        /// </summary>
        private void Przycisk_Dzial_XI_Importuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XI.Import(this);
        }

        private void Przycisk_Dzial_XII_Dodaj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XII.Nowy(this);
        }

        /// <summary>
        /// Edits the focused row itself: the rows Utwórz sprawozdanie makes are not saved yet (Id 0).
        /// </summary>
        private void Przycisk_Dzial_XII_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XII Dzial_XII = this.Dzial_XII_WidokListy.GetFocusedRow() as BDO_Sprawozdanie_Odpady_Dzial_XII;
            BDO_Sprawozdanie_Odpady_okno_Dzial_XII okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_XII(sesja) { xModel = Dzial_XII };
            if (okno.ShowDialog() == DialogResult.OK) Dzial_XII.Save();
        }

        private void Przycisk_Dzial_XII_Importuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XII.Import(this);
        }

        private void Przycisk_Dzial_XII_Usun_Click(object sender, EventArgs e)
        {
            dsMessageBox.Show("Funkcja nie jest jeszczcze obsługiwana.");
        }

        private void Dzial_XII_WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Dzial_XII_Modyfikuj.PerformClick();
        }

        private void Dzial_IX_Przetwarzanie_Dodaj_Click(object sender, EventArgs e)
        {
            // Walks six equipment groups in a fixed order. Step i maps to group value i for i up
            // to 2 and to i + 1 above that, giving 1, 2, 4, 5, 6 and 7, so value 3 never gets a
            // dialog. Each group that has a row gets its dialog in turn; cancelling one skips only
            // that group, and the loop goes on.
            for (int i = 1; i <= 6; i++)
            {
                // The Any test uses the same mapped group value as the switch below, so the
                // dialog opens only for a row that exists.
                if (this.xModel.Dzial_IX_Przetwarzanie.Any(x => x.GrupaSprzetu.Wartosc == (i <= 2 ? i : i + 1)))
                {
                    this.Dzial_IX_Przetwarzanie_WidokListy.ClearSelection();
                    // Step i highlights grid row i - 1, for example row 2 while group 4 is edited.
                    // The highlight matches the group only while the list holds one row per group
                    // in that order.
                    this.Dzial_IX_Przetwarzanie_WidokListy.SelectRow(i - 1);
                    BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly okno;
                    // The switch repeats the step-to-group mapping case by case, with default
                    // covering step 6 and group 7. The Any test above ensures FirstOrDefault finds
                    // a row; if a group had several rows, the first would be used.
                    switch (i)
                    {
                        case 1:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1)
                            };
                            break;
                        case 2:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2)
                            };
                            break;
                        case 3:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4)
                            };
                            break;
                        case 4:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5)
                            };
                            break;
                        case 5:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6)
                            };
                            break;
                        default:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7)
                            };
                            break;
                    }
                    // Only OK copies anything back. The four quantities are set on the row with
                    // the same group value, which is looked up again for each assignment.
                    if (okno.ShowDialog() == DialogResult.OK)
                    {
                        switch (i)
                        {
                            case 1:
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).Zatowarzanie = okno.xModel.Zatowarzanie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).PrzyjeteWTrakcie = okno.xModel.PrzyjeteWTrakcie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).ObchodzilSie_SPRZET = okno.xModel.ObchodzilSie_SPRZET;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).ObchodzilSie_ODPADY = okno.xModel.ObchodzilSie_ODPADY;
                                break;
                            case 2:
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).Zatowarzanie = okno.xModel.Zatowarzanie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).PrzyjeteWTrakcie = okno.xModel.PrzyjeteWTrakcie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).ObchodzilSie_SPRZET = okno.xModel.ObchodzilSie_SPRZET;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).ObchodzilSie_ODPADY = okno.xModel.ObchodzilSie_ODPADY;
                                break;
                            case 3:
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).Zatowarzanie = okno.xModel.Zatowarzanie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).PrzyjeteWTrakcie = okno.xModel.PrzyjeteWTrakcie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).ObchodzilSie_SPRZET = okno.xModel.ObchodzilSie_SPRZET;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).ObchodzilSie_ODPADY = okno.xModel.ObchodzilSie_ODPADY;
                                break;
                            case 4:
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).Zatowarzanie = okno.xModel.Zatowarzanie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).PrzyjeteWTrakcie = okno.xModel.PrzyjeteWTrakcie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).ObchodzilSie_SPRZET = okno.xModel.ObchodzilSie_SPRZET;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).ObchodzilSie_ODPADY = okno.xModel.ObchodzilSie_ODPADY;
                                break;
                            case 5:
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).Zatowarzanie = okno.xModel.Zatowarzanie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).PrzyjeteWTrakcie = okno.xModel.PrzyjeteWTrakcie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).ObchodzilSie_SPRZET = okno.xModel.ObchodzilSie_SPRZET;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).ObchodzilSie_ODPADY = okno.xModel.ObchodzilSie_ODPADY;
                                break;
                            default:
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).Zatowarzanie = okno.xModel.Zatowarzanie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).PrzyjeteWTrakcie = okno.xModel.PrzyjeteWTrakcie;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).ObchodzilSie_SPRZET = okno.xModel.ObchodzilSie_SPRZET;
                                xModel.Dzial_IX_Przetwarzanie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).ObchodzilSie_ODPADY = okno.xModel.ObchodzilSie_ODPADY;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The focused row handle is used directly; the row object is passed to
        /// the dialog and edited in place without an explicit save.
        /// </summary>
        private void Dzial_IX_Przetwarzanie_Modyfikuj_Click(object sender, EventArgs e)
        {
            int handle = this.Dzial_IX_Przetwarzanie_WidokListy.FocusedRowHandle;
            BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
            {
                xModel = (BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie) this.Dzial_IX_Przetwarzanie_WidokListy.GetRow(handle)
            };
            okno.ShowDialog();
        }

        /// <summary>
        /// "Deleting" a section IX row only zeroes its four quantities, so the fixed group row
        /// itself stays. The loop clears each selected row in turn and moves the selection one row
        /// down each pass.
        /// </summary>
        private void Dzial_IX_Przetwarzanie_Usun_Click(object sender, EventArgs e)
        {
            int[] wiersze = this.Dzial_IX_Przetwarzanie_WidokListy.GetSelectedRows();
            foreach (int handle in wiersze)
            {
                BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(sesja)
                {
                    xModel = (BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie)this.Dzial_IX_Przetwarzanie_WidokListy.GetRow(handle)
                };
                // default(decimal) is 0, so the row keeps its group and only its four quantities
                // go to zero.
                okno.xModel.Zatowarzanie = default(decimal);
                okno.xModel.PrzyjeteWTrakcie = default(decimal);
                okno.xModel.ObchodzilSie_SPRZET = default(decimal);
                okno.xModel.ObchodzilSie_ODPADY = default(decimal);
                // The selected handles were read into wiersze before the loop, so changing the
                // selection here does not change which rows are zeroed. With rows 0 and 2
                // selected, both are zeroed, and the selection ends on row 3 alone.
                this.Dzial_IX_Przetwarzanie_WidokListy.ClearSelection();
                this.Dzial_IX_Przetwarzanie_WidokListy.SelectRow(handle + 1);
            }
        }

        private void Dzial_IX_Zbieranie_Dodaj_Click(object sender, EventArgs e)
        {
            // Mirrors the processing loop for the collection rows: the same mapping with value 3
            // skipped, the same row highlight, and one dialog per group that has a row.
            for (int i = 1; i <= 6; i++)
            {
                if (this.xModel.Dzial_IX_Zbieranie.Any(x => x.GrupaSprzetu.Wartosc == (i <= 2 ? i : i + 1)))
                {
                    this.Dzial_IX_Zbieranie_WidokListy.ClearSelection();
                    this.Dzial_IX_Zbieranie_WidokListy.SelectRow(i - 1);
                    BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly okno;
                    switch (i)
                    {
                        case 1:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1)
                            };
                            break;
                        case 2:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2)
                            };
                            break;
                        case 3:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4)
                            };
                            break;
                        case 4:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5)
                            };
                            break;
                        case 5:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6)
                            };
                            break;
                        default:
                            okno = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja)
                            {
                                xModel = xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7)
                            };
                            break;
                    }
                    if (okno.ShowDialog() == DialogResult.OK)
                    {
                        switch (i)
                        {
                            case 1:
                                // On OK six values go back onto the group's row: Zebrano and the
                                // RozszerzonooGrupe1, RozszerzonoGrupe2, RozszerzonoGrupe4,
                                // RozszerzonoGrupe5 and RozszerzonoGrupe6 quantities.
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).Zebrano = okno.xModel.Zebrano;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).RozszerzonooGrupe1 = okno.xModel.RozszerzonooGrupe1;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).RozszerzonoGrupe2 = okno.xModel.RozszerzonoGrupe2;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).RozszerzonoGrupe4 = okno.xModel.RozszerzonoGrupe4;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).RozszerzonoGrupe5 = okno.xModel.RozszerzonoGrupe5;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 1).RozszerzonoGrupe6 = okno.xModel.RozszerzonoGrupe6;
                                break;
                            case 2:
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).Zebrano = okno.xModel.Zebrano;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).RozszerzonooGrupe1 = okno.xModel.RozszerzonooGrupe1;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).RozszerzonoGrupe2 = okno.xModel.RozszerzonoGrupe2;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).RozszerzonoGrupe4 = okno.xModel.RozszerzonoGrupe4;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).RozszerzonoGrupe5 = okno.xModel.RozszerzonoGrupe5;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 2).RozszerzonoGrupe6 = okno.xModel.RozszerzonoGrupe6;
                                break;
                            case 3:
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).Zebrano = okno.xModel.Zebrano;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).RozszerzonooGrupe1 = okno.xModel.RozszerzonooGrupe1;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).RozszerzonoGrupe2 = okno.xModel.RozszerzonoGrupe2;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).RozszerzonoGrupe4 = okno.xModel.RozszerzonoGrupe4;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).RozszerzonoGrupe5 = okno.xModel.RozszerzonoGrupe5;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 4).RozszerzonoGrupe6 = okno.xModel.RozszerzonoGrupe6;
                                break;
                            case 4:
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).Zebrano = okno.xModel.Zebrano;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).RozszerzonooGrupe1 = okno.xModel.RozszerzonooGrupe1;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).RozszerzonoGrupe2 = okno.xModel.RozszerzonoGrupe2;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).RozszerzonoGrupe4 = okno.xModel.RozszerzonoGrupe4;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).RozszerzonoGrupe5 = okno.xModel.RozszerzonoGrupe5;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 5).RozszerzonoGrupe6 = okno.xModel.RozszerzonoGrupe6;
                                break;
                            case 5:
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).Zebrano = okno.xModel.Zebrano;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).RozszerzonooGrupe1 = okno.xModel.RozszerzonooGrupe1;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).RozszerzonoGrupe2 = okno.xModel.RozszerzonoGrupe2;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).RozszerzonoGrupe4 = okno.xModel.RozszerzonoGrupe4;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).RozszerzonoGrupe5 = okno.xModel.RozszerzonoGrupe5;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 6).RozszerzonoGrupe6 = okno.xModel.RozszerzonoGrupe6;
                                break;
                            default:
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).Zebrano = okno.xModel.Zebrano;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).RozszerzonooGrupe1 = okno.xModel.RozszerzonooGrupe1;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).RozszerzonoGrupe2 = okno.xModel.RozszerzonoGrupe2;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).RozszerzonoGrupe4 = okno.xModel.RozszerzonoGrupe4;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).RozszerzonoGrupe5 = okno.xModel.RozszerzonoGrupe5;
                                xModel.Dzial_IX_Zbieranie.FirstOrDefault(p => p.GrupaSprzetu.Wartosc == 7).RozszerzonoGrupe6 = okno.xModel.RozszerzonoGrupe6;
                                break;
                        }
                    }
                }
            }
        }

        private void Dzial_IX_Zbieranie_Modyfikuj_Click(object sender, EventArgs e)
        {
            int handle = this.Dzial_IX_Zbieranie_WidokListy.FocusedRowHandle;
            // The explicit cast needs the focused row to be a collection row of this type. The
            // dialog works on that row object and its result is not checked, so nothing is saved
            // here.
            BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD sprawozdanie_Odpady_Dzial_IX_MPD = (BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD)this.Dzial_IX_Zbieranie_WidokListy.GetRow(handle);
            BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja);
            sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel = sprawozdanie_Odpady_Dzial_IX_MPD;
            sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.ShowDialog();
        }

        private void Dzial_IX_Zbieranie_Usun_Click(object sender, EventArgs e)
        {
            int[] wiersze = this.Dzial_IX_Zbieranie_WidokListy.GetSelectedRows();
            foreach (int handle in wiersze)
            {
                BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD sprawozdanie_Odpady_Dzial_IX_MPD = (BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD)this.Dzial_IX_Zbieranie_WidokListy.GetRow(handle);
                BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly = new BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(sesja);
                sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel = sprawozdanie_Odpady_Dzial_IX_MPD;
                // Zeroes all six quantities of each selected row and keeps the row; the dialog
                // only carries the row. The selection then moves down one row per pass, as in the
                // processing section.
                sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel.Zebrano = 0.0M;
                sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel.RozszerzonooGrupe1 = 0.0M;
                sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel.RozszerzonoGrupe2 = 0.0M;
                sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel.RozszerzonoGrupe4 = 0.0M;
                sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel.RozszerzonoGrupe5 = 0.0M;
                sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly.xModel.RozszerzonoGrupe6 = 0.0M;
                this.Dzial_IX_Zbieranie_WidokListy.ClearSelection();
                this.Dzial_IX_Zbieranie_WidokListy.SelectRow(handle + 1);
            }
        }

        /// <summary>
        /// Fills the sections that the program's own records give, for the report's year: section
        /// XII (waste collected) from the lines of the year's waste receipts (PZ), section XI (waste
        /// produced) from the year's handed-over card lines (as the municipal reports take them:
        /// produced-waste lines and the lines of cards on which the company hands its waste over); each a row of the
        /// first place of business of section I (none when it has none) with the mass in Mg of
        /// each waste code. The rows of those sections made before are replaced.
        /// </summary>
        private void Przycisk_UtworzSprawozdanie_Click(object sender, EventArgs e)
        {
            // Od is the first day of the report's year and Do the first day of the next. The
            // queries keep dates with Od <= date < Do, so the last day of the year counts whatever
            // its time of day.
            DateTime Od = new DateTime(sprawozdanie.Rok, 1, 1), Do = Od.AddYears(1);
            // The place of business follows the order of the Dzial_I collection, so when there are
            // several, every generated row gets whichever comes first.
            BDO_Sprawozdanie_Odpady_MPD Miejsce = sprawozdanie.Dzial_I.FirstOrDefault();
            // Converts an amount to Mg. The units "Mg", "MG" and "t" pass through unchanged; any
            // other unit, including "kg", null or an unknown one, is divided by 1000. For example,
            // 2500 with "kg" gives 2.5, and 3 with "t" gives 3. The comparison is exact, so "mg"
            // or "T" are divided too.
            decimal MasaMg(decimal Ilosc, string Jednostka) => Jednostka == "Mg" || Jednostka == "MG" || Jednostka == "t" ? Ilosc : Ilosc / 1000m;

            // ToList takes a copy before deleting, so the loop does not walk a collection that
            // changes while its rows are deleted.
            foreach (BDO_Sprawozdanie_Odpady_Dzial_XII Stary in sprawozdanie.Dzial_XII.ToList()) Stary.Delete();
            // One section XII row holds every waste code of the year. Its wastes go into its
            // Odpady before the row itself is added to the report.
            BDO_Sprawozdanie_Odpady_Dzial_XII Zbieranie = new BDO_Sprawozdanie_Odpady_Dzial_XII(sesja) { MiejsceDzialalnosci = Miejsce };
            // The date filter runs in the query, and ToList then brings the lines into memory,
            // where GroupBy makes one group per KodOdpadu. Each group gives one waste row, with
            // the name from its first line and its masses summed in Mg. Lines of 500 kg and 1.2 Mg
            // with the same code give 1.7.
            foreach (var Kod in new XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(sesja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList().GroupBy(p => p.KodOdpadu))
                Zbieranie.Odpady.Add(new BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad(sesja) { KodOdpadu_Kod = Kod.Key, KodOdpadu_Rodzaj = Kod.First().NazwaTowaru, MasaOdpadow = Kod.Sum(p => MasaMg(p.IloscTowaru, p.Jednostka)) });
            sprawozdanie.Dzial_XII.Add(Zbieranie);

            foreach (BDO_Sprawozdanie_Odpady_Dzial_XI Stary in sprawozdanie.Dzial_XI.ToList()) Stary.Delete();
            // The section XI row is marked as waste produced outside installations, and its waste
            // rows go into Wytworzone_PozaInstalacjami.
            BDO_Sprawozdanie_Odpady_Dzial_XI Wytwarzanie = new BDO_Sprawozdanie_Odpady_Dzial_XI(sesja) { MiejsceDzialalnosci = Miejsce, Ustawienia_Wytwarzanie_PozaInstalacjami = true };
            // ToList comes before the Where with Sprawozdanie_Komunalne_Okno.Przekazany, so that
            // method, which belongs to another form, runs in memory on the year's card lines and
            // not in the query. Grouping and Mg conversion work as in section XII, with
            // RodzajOdpadu as the name and MasaOdpadow as the amount.
            foreach (var Kod in new XPQuery<Allemex.Odpady.xKPO_Odpady>(sesja).Where(p => p.Data >= Od && p.Data < Do).ToList().Where(Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_Okno.Przekazany).GroupBy(p => p.KodOdpadu))
                Wytwarzanie.Wytworzone_PozaInstalacjami.Add(new BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami(sesja) { KodOdpadu_Kod = Kod.Key, KodOdpadu_Rodzaj = Kod.First().RodzajOdpadu, MasaOdpadow = Kod.Sum(p => MasaMg(p.MasaOdpadow, p.Jednostka)) });
            sprawozdanie.Dzial_XI.Add(Wytwarzanie);
            // Pokaz rebinds the whole form afterwards, with the report's new section XI and XII
            // rows in it.
            Pokaz();
        }

        private void Dzial_VIII_Tabela_1_Usun_Click(object sender, EventArgs e)
        {
            // Removing takes the row out of Dzial_VIII_SDP instead of deleting it from the
            // session, just as Dodaj appends to that collection without a Save.
            BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP Dzial_VIII = (BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP)this.Dzial_VIII_Tabela_1_WidokListy.GetRow(this.Dzial_VIII_Tabela_1_WidokListy.FocusedRowHandle);
            if (dsMessageBox.Show("Czy usunąć wiersz z tabeli 1?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.xModel.Dzial_VIII_SDP.Remove(Dzial_VIII);
        }

        private void Przycisk_Dzial_XI_Usun_Click(object sender, EventArgs e)
        {
            // The row is taken from the grid as an object, as in Modyfikuj, and Delete runs only
            // on Yes.
            BDO_Sprawozdanie_Odpady_Dzial_XI Dzial_XI = this.Dzial_XI_WidokListy.GetFocusedRow() as BDO_Sprawozdanie_Odpady_Dzial_XI;
            if (dsMessageBox.Show("Czy jesteś pewien, żeby usunąć wybrany wpis?", "Usuń wpis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Dzial_XI.Delete();
        }

        private void Przycisk_PodgladWydruku_Click(object sender, EventArgs e)
        {
            // sesja is passed by ref, so Generowanie.Raport can replace the form's session, and
            // every handler after it would use whatever it leaves there.
            Generowanie.Raport(ref sesja, sprawozdanie);
        }

        private void Dzial_VIII_Tabela_1_Importuj_Click(object sender, EventArgs e)
        {
            // Import.Dzial_VIII_SDP builds candidate rows for this report; a null result ends the
            // handler without a dialog.
            List<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP> List = Import.Dzial_VIII_SDP(this.sesja, sprawozdanie);

            if (List == null) return;

            BDO_Sprawozdanie_Odpady_okno_Dzial_VIII okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_VIII(List);
            // The dialog gets the whole list. On OK every row in it is appended to Dzial_VIII_SDP;
            // on cancel none is.
            if (okno.ShowDialog() == DialogResult.OK) foreach (BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP item in List) this.xModel.Dzial_VIII_SDP.Add(item);
        }

        private void Przycisk_BDO_WybierzSprawozdanie_Click(object sender, EventArgs e)
        {
            // Any exception from the chooser or from Import.Sprawozdanie_XLS is caught and shown,
            // so the form stays open; this handler undoes nothing itself.
            try
            {
                // The chooser receives the report's year as text, and the import runs only on OK,
                // with the file the chooser returns in xPlik.
                XLS okno = new XLS(this.sprawozdanie.Rok.ToString());
                if (okno.ShowDialog() == DialogResult.OK)
                    Import.Sprawozdanie_XLS(sesja, sprawozdanie, okno.xPlik);
            }
            catch (Exception ex)
            {
                dsMessageBox.Show(ex);
            }
        }

        private void Dzial_III_Dodaj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Okno_Dzial_III.Nowy(this);
        }

        private void Dzial_III_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Section III rows are reloaded from the session by their Id cell, as in section I,
            // and each is saved on its own after OK.
            BDO_Sprawozdanie_Odpady_Dzial_III Dzial_III = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_III>(this.Dzial_III_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_okno_Dzial_III okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_III(sesja) { xModel = Dzial_III };
            if (okno.ShowDialog() == DialogResult.OK) Dzial_III.Save();
        }

        private void Dzial_III_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_III Dzial_III = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_III>(this.Dzial_III_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy jesteś pewien, żeby usunąć wybrany wpis?", "Usuń wpis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Dzial_III.Delete();
        }

        private void Przycisk_ImportujSprawozdanie_Click(object sender, EventArgs e)
        {
            // Importing a whole report is left to Creator.Import, which is handed this form.
            Creator.Import(this);
        }

        /// <summary>
        /// The installation type is fixed by the class the object is made of. Recycling and recovery
        /// installations share one edit dialog.
        /// </summary>
        private void Dzial_XIII_Recykling_Dodaj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD IRecykling = new BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD(sesja);
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja(sesja) { xModel = IRecykling };
            // The row is added to the report before Save, as in section I, so it is tied to the
            // report when saved.
            if (okno.ShowDialog() == DialogResult.OK) { this.xModel.Dzial_XIII_Instalacje_Recykling.Add(IRecykling); IRecykling.Save(); }
        }

        private void Dzial_XIII_Instalacje_Odzysk_Dodaj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD IOdzysk = new BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD(sesja);
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja(sesja) { xModel = IOdzysk };
            if (okno.ShowDialog() == DialogResult.OK) { this.xModel.Dzial_XIII_Instalacje_Odzysk.Add(IOdzysk); IOdzysk.Save(); }
        }

        private void Dzial_XIII_Instalacje_Odzysk_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Each lookup uses the class of the list's rows as its type argument. GetObjectByKey
            // returns null when no object of that class has the focused Id.
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD IOdzysk = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD>(this.Dzial_XIII_Instalacje_Odzysk_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja(sesja) { xModel = IOdzysk };
            if (okno.ShowDialog() == DialogResult.OK) IOdzysk.Save();
        }

        private void Dzial_XIII_StanMagazynu_Dodaj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_StanMagazynu.Nowy(this);
        }

        private void Dzial_XIII_StanMagazynu_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Stock rows are reloaded by Id and saved on their own after OK; Usun also reloads by
            // Id before asking.
            BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD StanMagazynu = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD>(this.Dzial_XIII_StanMagazynu_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_StanMagazynu okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_StanMagazynu(sesja) { xModel = StanMagazynu };
            if (okno.ShowDialog() == DialogResult.OK) StanMagazynu.Save();
        }

        private void Dzial_XIII_StanMagazynu_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD StanMagazynu = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD>(this.Dzial_XIII_StanMagazynu_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy usunąć ten wpis ze stanu magazynu?", "Usuń wpis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) StanMagazynu.Delete();
        }

        private void Dzial_XIII_Instalacje_Odzysk_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD IOdzysk = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD>(this.Dzial_XIII_Instalacje_Odzysk_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy usunąć ten wpis ze stanu magazynu?", "Usuń wpis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) IOdzysk.Delete();
        }

        private void Dzial_II_Eksport_Dodaj_Click(object sender, EventArgs e)
        {
            // TypDzialu2_3 tells the dialog which kind of section II row to make. On OK that row
            // is saved through Dane.Sesja before anything else happens.
            BDO_Sprawozdanie_Odpady_okno_Dzial_II okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_II(this.sesja, this.sprawozdanie, Allemex.Dodatki.BDO.Narzedzia.Sprawozdania.TypDzialu2_3);
            if (okno.ShowDialog() != DialogResult.OK) return;
            Dane.Sesja.Save(okno.xModel);
            // The row is added to Dzial_II_Eksport of the dialog's Okno_Wywolujace and cast to the
            // export class there, so the dialog has to have made an export row.
            okno.Okno_Wywolujace.Dzial_II_Eksport.Add((BDO_Sprawozdanie_Odpady_Dzial_II_Eksport)okno.xModel);

            // Each waste of the new row then gets its own dialog in turn. A cancelled waste is not
            // saved, and the rest still follow. The foreach casts every element of Odpady to the
            // export class, and using disposes each dialog before the next one opens.
            foreach (BDO_Sprawozdanie_Odpady_Dzial_II_Eksport xOdpad in okno.xModel.Odpady)
            {
                using (BDO_Sprawozdanie_Odpady_okno_Dzial_II_Odpad okno_xOdpad = new BDO_Sprawozdanie_Odpady_okno_Dzial_II_Odpad(this.sesja) { xModel = xOdpad })
                {
                    if (okno_xOdpad.ShowDialog() == DialogResult.OK)
                        Dane.Sesja.Save(okno_xOdpad.xModel);
                }
            }
        }

        private void Dzial_II_Eksport_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_II Dzial_II = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_II_Eksport>(this.Dzial_II_Eksport_WidokListy.GetFocusedRowCellValue("Id"));
            // An existing row needs no row type, so the dialog gets an empty one. The row is saved
            // after OK.
            BDO_Sprawozdanie_Odpady_okno_Dzial_II okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_II(sesja, sprawozdanie, "") { xModel = Dzial_II };
            if (okno.ShowDialog() == DialogResult.OK) Dzial_II.Save();
        }

        private void Dzial_II_Eksport_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_II Dzial_II = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_II_Eksport>(this.Dzial_II_Eksport_WidokListy.GetFocusedRowCellValue("Id"));
            // The question names the row's waste through Odpad.ToString(), and Delete follows only
            // a Yes.
            if (dsMessageBox.Show("Czy usunąć wpis o wysyłce odpadu: " + Dzial_II.Odpad.ToString(), "Usuń wpis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Dzial_II.Delete();
        }

        private void Dzial_XIII_StanMagazynu_Importuj_BDO_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Funkcja niezaimplementowana.");
        }

        private void Dzial_XIII_Recykling_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD IRecykling = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD>(this.Dzial_XIII_Instalacje_Recykling_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja(sesja) { xModel = IRecykling };
            if (okno.ShowDialog() == DialogResult.OK) IRecykling.Save();
        }

        private void Dzial_XIII_Instalacje_Recykling_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD IRecykling = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD>(this.Dzial_XIII_Instalacje_Recykling_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy usunąć ten wpis ze stanu magazynu?", "Usuń wpis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) IRecykling.Delete();
        }

        private void Dzial_II_Import_Dodaj_Click(object sender, EventArgs e)
        {
            // The same flow as the export Dodaj, with TypDzialu2_6 as the type and Dzial_II_Import
            // as the target collection.
            BDO_Sprawozdanie_Odpady_okno_Dzial_II okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_II(this.sesja, this.sprawozdanie, Allemex.Dodatki.BDO.Narzedzia.Sprawozdania.TypDzialu2_6);
            if (okno.ShowDialog() != DialogResult.OK) return;
            Dane.Sesja.Save(okno.xModel);
            okno.Okno_Wywolujace.Dzial_II_Import.Add((BDO_Sprawozdanie_Odpady_Dzial_II_Import)okno.xModel);

            foreach (BDO_Sprawozdanie_Odpady_Dzial_II_Import xOdpad in okno.xModel.Odpady)
            {
                using (BDO_Sprawozdanie_Odpady_okno_Dzial_II_Odpad okno_xOdpad = new BDO_Sprawozdanie_Odpady_okno_Dzial_II_Odpad(this.sesja) { xModel = xOdpad })
                {
                    if (okno_xOdpad.ShowDialog() == DialogResult.OK)
                        Dane.Sesja.Save(okno_xOdpad.xModel);
                }
            }
        }

        private void Dzial_II_Import_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_II Dzial_II = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_II_Import>(this.Dzial_II_Import_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_okno_Dzial_II okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_II(sesja, sprawozdanie, "") { xModel = Dzial_II };
            if (okno.ShowDialog() == DialogResult.OK) Dzial_II.Save();
        }

        private void Dzial_II_Import_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_II Dzial_II = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_II_Import>(this.Dzial_II_Import_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy usunąć wpis o przyjęciu odpadu: " + Dzial_II.Odpad.ToString(), "Usuń wpis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Dzial_II.Delete();
        }

        private void Przycisk_Token_Odswiez_Click(object sender, EventArgs e)
        {
            // A new Dane supplies BDO_Firma_Repoziom, whose Id is stored in the report below.
            Dane dane = new Dane();

            // The token box may hold URL-encoded HTML. It is decoded and parsed, and the text of
            // every h1 heading, joined in document order with no separator, becomes the new token.
            // A decoded page with the headings ab and cd gives abcd.
            string html = WebUtility.UrlDecode(this.TokenDostepowy.Text);
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);

            HtmlNodeCollection naglowki = doc.DocumentNode.SelectNodes("//h1");
            // SelectNodes returns null when the page has no h1. The box then keeps its original,
            // still-encoded text; the decoded version is not written back.
            if (naglowki != null)
                this.TokenDostepowy.Text = string.Join("", naglowki.Select(x => x.InnerText));

            sprawozdanie.FirmaRepoziomID = dane.BDO_Firma_Repoziom.Id;

            // FirmaRepoziomID is set and the report saved whether or not a heading was found.
            sprawozdanie.Save();
        }

        private void Dzial_II_Import_Importuj_Click(object sender, EventArgs e)
        {
            // Import.Dzial_II builds the candidate rows, and str starts empty and goes to the
            // review dialog by ref.
            List<BDO_Sprawozdanie_Odpady_Dzial_II> part = Import.Dzial_II(this.sesja, sprawozdanie);
            string str = "";
            BDO_Sprawozdanie_Odpady_okno_Dzial_II_kody okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_II_kody("Import odpadów według kodów", part, ref str);
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // Only on OK are the rows added to Dzial_II_Import and the report saved, with
                // foreach casting each to the import class. On cancel none is added.
                foreach (BDO_Sprawozdanie_Odpady_Dzial_II_Import dzialIi in part) this.xModel.Dzial_II_Import.Add(dzialIi);
                this.xModel.Save();
            }
            else
                GC.Collect();
        }

        private void Dzial_III_Importuj_Click(object sender, EventArgs e)
        {
            List<BDO_Sprawozdanie_Odpady_Dzial_III> part = null;
            string str = null;
            // Import.Dzial_III returns true with rows in part, or false with a message in str.
            // True leads to the same kind of review dialog as the section II import.
            if (Import.Dzial_III(this.sesja, sprawozdanie, ref part, out str))
            {
                BDO_Sprawozdanie_Odpady_okno_Dzial_III_kody okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_III_kody("Import odpadów według kodów", part, ref str);

                if (okno.ShowDialog() == DialogResult.OK)
                {
                    foreach (BDO_Sprawozdanie_Odpady_Dzial_III dzialIii in part)
                        this.xModel.Dzial_III.Add(dzialIii);
                    this.xModel.Save();
                }
                else
                    GC.Collect();
            }
            else
            {
                // On false, str is shown as a Yes/No question. No ends the handler; Yes opens
                // manual section III entry through Nowy.
                if (dsMessageBox.Show(str, "Wczytaj", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                BDO_Sprawozdanie_Odpady_Okno_Dzial_III.Nowy(this);
            }
        }

        private void Dzial_XIII_OsobyFizyczne_Dodaj_Click(object sender, EventArgs e)
        {
            // The dialog gets the session and the report and makes the row itself. On OK the row
            // is saved with Dane.Sesja.Save.
            BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobaFizyczna okno = new BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobaFizyczna(sesja, sprawozdanie);
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        /// <summary>
        /// Natural-person rows are looked up by their "Id" cell value, the object key.
        /// </summary>
        private void Dzial_XIII_OsobyFizyczne_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD osoba = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD>(this.Dzial_XIII_OsobyFizyczne_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobaFizyczna okno = new BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobaFizyczna(sesja, sprawozdanie) { xModel = osoba };
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        private void Dzial_XIII_OsobyFizyczne_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD osoba = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD>(this.Dzial_XIII_OsobyFizyczne_WidokListy.GetFocusedRowCellValue("Id"));
            // The row is reloaded by its Id cell, and after Yes it is removed with
            // Dane.Sesja.Delete, just as these dialogs save with Dane.Sesja.Save.
            if (dsMessageBox.Show("Czy usunąć ten wpis?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Dane.Sesja.Delete(osoba);
        }

        private void Dzial_XIII_PonowneUzycie_Dodaj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_PonowneUzycie okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_PonowneUzycie(sesja, sprawozdanie);
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        /// <summary>
        /// Reuse rows are also keyed by the "Id" cell value.
        /// </summary>
        private void Dzial_XIII_PonowneUzycie_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD PonowneUzycie = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>(this.Dzial_XIII_PonowneUzycie_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_PonowneUzycie okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_PonowneUzycie(sesja, sprawozdanie) { xModel = PonowneUzycie };
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        private void Dzial_XIII_PonowneUzycie_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD PonowneUzycie = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>(this.Dzial_XIII_PonowneUzycie_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy usunąć ten wpis?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Dane.Sesja.Delete(PonowneUzycie);
        }

        /// <summary>
        /// The section VI dialog gets a fresh Guid and its report before Sekcja() runs, which
        /// prepares its row with those values. The dialog's row is what gets saved.
        /// </summary>
        private void Dzial_VI_Dodaj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_VI okno = new BDO_Sprawozdanie_Odpady_Dzial_VI() { Oid = Guid.NewGuid(), Sesja = this.sesja, Sprawozdanie = this.xModel };
            okno.Sekcja();
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        private void Dzial_VI_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja Wiersz = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(this.Dzial_VI_WidokListy.GetFocusedRowCellValue("Id"));

            // An existing row keeps its own Oid, and Sekcja is not called, so the dialog works on
            // the looked-up row instead of preparing a new one.
            BDO_Sprawozdanie_Odpady_Dzial_VI okno = new BDO_Sprawozdanie_Odpady_Dzial_VI() { xModel = Wiersz, Sesja = this.sesja, Sprawozdanie = this.xModel, Oid = Wiersz.Oid };
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        private void Dzial_VI_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja Wiersz = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(this.Dzial_VI_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy usunąć ten wpis?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Dane.Sesja.Delete(Wiersz);
        }

        private void Dzial_XIII_Tabela6_Dodaj_Click(object sender, EventArgs e)
        {
            // The new row is made in sesja and handed to the dialog along with the report. On OK
            // it is saved through Dane.Sesja.
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD Wiersz = new BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD(sesja);
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Tabela6 okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Tabela6(sesja) { xModel = Wiersz, Sprawozdanie = this.sprawozdanie };
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        private void Dzial_XIII_Tabela6_Modyfikuj_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD Wiersz = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD>(this.Dzial_XIII_Tabela6_WidokListy.GetFocusedRowCellValue("Id"));
            BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Tabela6 okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Tabela6(sesja) { xModel = Wiersz, Sprawozdanie = this.sprawozdanie };
            if (okno.ShowDialog() == DialogResult.OK) Dane.Sesja.Save(okno.xModel);
        }

        private void Dzial_XIII_Tabela6_Usun_Click(object sender, EventArgs e)
        {
            BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD Wiersz = sesja.GetObjectByKey<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD>(this.Dzial_XIII_Tabela6_WidokListy.GetFocusedRowCellValue("Id"));
            if (dsMessageBox.Show("Czy usunąć ten wpis?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Dane.Sesja.Delete(Wiersz);
        }

        private void Pelnomocnictwo_WybierzPlik_Click(object sender, EventArgs e)
        {
            // PDF files are the default filter (FilterIndex 1), with all files as the second
            // choice. RestoreDirectory restores the working directory after the dialog closes.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = "",
                Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            // Stores the full path from FileName. Cancelling leaves the report's stored path as it
            // was.
            this.sprawozdanie.Pelnomocnictwo_NazwaPliku = openFileDialog.FileName;
        }

        /// <summary>
        /// Visibility follows this checkbox's own state. Token and
        /// authorisation fields are shown first and hidden again unless Ustawienia_BDO_Wyslij is
        /// checked.
        /// </summary>
        private void Ustawienia_BDO_Wyslij_CheckedChanged(object sender, EventArgs e)
        {
            this.Pelnomocnictwo_Aktywne.Visible = true;
            this.TokenDostepowy.Visible = true;
            this.layoutControlItem95.Visibility = LayoutVisibility.Always;
            this.layoutControlItem4.Visibility = LayoutVisibility.Always;
            if (this.Ustawienia_BDO_Wyslij.Checked) return;
            this.Pelnomocnictwo_Aktywne.Visible = false;
            this.TokenDostepowy.Visible = false;
            this.layoutControlItem95.Visibility = LayoutVisibility.Never;
            this.layoutControlItem4.Visibility = LayoutVisibility.Never;
        }

        private void cmbUrzadMarszalkowski_SelectedValueChanged(object sender, EventArgs e)
        {
            // Decides by position: the third entry (index 2) sets MPD_Sprawozdajacy to false, and
            // every other index, including -1 for no selection, sets it to true. The order of the
            // list from GenerujListe therefore decides which office clears the flag.
            if (this.cmbUrzadMarszalkowski.SelectedIndex == 2)
                this.xModel.MPD_Sprawozdajacy = false;
            else
                this.xModel.MPD_Sprawozdajacy = true;
        }

        private void Dzial_IX_Zbieranie_Importuj_Click(object sender, EventArgs e)
        {
        }

        private void Dzial_IX_Przetwarzanie_Importuj_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer; then only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, pairs each grid with its view and wires the handlers, then builds
        /// the layout in code. Each Dzialy entry is one tab: title, list, then the Dodaj,
        /// Modyfikuj, Usuń, Importuj and approval slots. A control's caption is the Przyciski entry
        /// at its slot minus two, and null slots add nothing. Dzial_III_Importuj, in slot 5, is
        /// labelled "Importuj z BDO", so moving a control to another slot changes its caption.
        /// Settings get their own tab, and the report buttons are added to the root group after the
        /// tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbUrzadMarszalkowski = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dzial_I_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_I_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dzial_I_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.OsobaSporzadzajaca_Email = new DevExpress.XtraEditors.TextEdit();
            this.OsobaSporzadzajaca_Telefon = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_Dzial_I_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dzial_I_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TokenDostepowy = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dzial_XI_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dzial_XI_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XI_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_Dzial_XI_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Dzial_VIII_Tabela_1_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_VII_Tabela_1_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_VII_Tabela_1_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dzial_VIII_Tabela_1_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_VIII_Tabela_1_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbUrzadMarszalkowski_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dzial_I_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dzial_XI_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_Dzial_XII_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dzial_XII_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dzial_XII_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XII_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XII_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dzial_XII_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_IX_Przetwarzanie_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_IX_Przetwarzanie_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_IX_Przetwarzanie_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_IX_Przetwarzanie_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_IX_Przetwarzanie_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dzial_IX_Zbieranie_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_IX_Zbieranie_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_IX_Zbieranie_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_IX_Zbieranie_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_IX_Zbieranie_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbWojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_UtworzSprawozdanie = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Dzial_XI_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_PodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_VIII_Tabela_1_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_BDO_WybierzSprawozdanie = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dzial_III_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_III_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_III_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_III_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_III_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_III_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_ImportujSprawozdanie = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dzial_XIII_Instalacje_Recykling_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XIII_Instalacje_Recykling_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XIII_Instalacje_Recykling_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_Instalacje_Recykling_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_Instalacje_Recykling_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dzial_XIII_Instalacje_Odzysk_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XIII_Instalacje_Odzysk_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XIII_Instalacje_Odzysk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_Instalacje_Odzysk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_Instalacje_Odzysk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dzial_XIII_StanMagazynu_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XIII_StanMagazynu_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XIII_StanMagazynu_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_StanMagazynu_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_StanMagazynu_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Historia_Lista = new DevExpress.XtraGrid.GridControl();
            this.Historia_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Dzial_II_Eksport_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_II_Eksport_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_II_Eksport_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_II_Eksport_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_II_Eksport_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XIII_StanMagazynu_Importuj_BDO = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabbedControlGroup4 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dzial_II_Import_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_II_Import_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_II_Import_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_II_Import_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_II_Import_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_Token_Odswiez = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_Przycisk_OdswiezToken = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_II_Import_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_StacjaDemontazu_OdliczajPaliwo = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_BDO_Wyslij = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_I_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_II_Import_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.Dzial_II_Eksport_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_III_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_IX_Zbieranie_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.Dzial_IX_Przetwarzanie_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XI_Wytwarzanie_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.Dzial_XII_Zbieranie_Zatwierdzony = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dzial_XIII_OsobyFizyczne_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_OsobyFizyczne_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_OsobyFizyczne_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XIII_OsobyFizyczne_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XIII_OsobyFizyczne_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Dzial_XIII_PonowneUzycie_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XIII_PonowneUzycie_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_XIII_PonowneUzycie_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_PonowneUzycie_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_PonowneUzycie_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_VI_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_VI_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dzial_VI_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_VI_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_VI_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup22 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Dzial_XIII_Tabela6_Lista = new DevExpress.XtraGrid.GridControl();
            this.Dzial_XIII_Tabela6_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dzial_XIII_Tabela6_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_Tabela6_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Dzial_XIII_Tabela6_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Pelnomocnictwo_Aktywne = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup24 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Pelnomocnictwo_NazwaPliku = new DevExpress.XtraEditors.TextEdit();
            this.Pelnomocnictwo_WybierzPlik = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_Dzial_XIII_7_KEO = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Ustawienia_Dzial_XII_EwidencjaOdpadow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ustawienia_Dzial_XI_EwidencjaOdpadow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_IX_Zbieranie_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dzial_IX_Przetwarzanie_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();

            this.Dzial_I_Lista.MainView = this.Dzial_I_WidokListy;
            this.Dzial_I_WidokListy.GridControl = this.Dzial_I_Lista;
            this.Dzial_XI_Lista.MainView = this.Dzial_XI_WidokListy;
            this.Dzial_XI_WidokListy.GridControl = this.Dzial_XI_Lista;
            this.Dzial_VIII_Tabela_1_Lista.MainView = this.Dzial_VIII_Tabela_1_WidokListy;
            this.Dzial_VIII_Tabela_1_WidokListy.GridControl = this.Dzial_VIII_Tabela_1_Lista;
            this.Dzial_XII_Lista.MainView = this.Dzial_XII_WidokListy;
            this.Dzial_XII_WidokListy.GridControl = this.Dzial_XII_Lista;
            this.Dzial_IX_Przetwarzanie_Lista.MainView = this.Dzial_IX_Przetwarzanie_WidokListy;
            this.Dzial_IX_Przetwarzanie_WidokListy.GridControl = this.Dzial_IX_Przetwarzanie_Lista;
            this.Dzial_IX_Zbieranie_Lista.MainView = this.Dzial_IX_Zbieranie_WidokListy;
            this.Dzial_IX_Zbieranie_WidokListy.GridControl = this.Dzial_IX_Zbieranie_Lista;
            this.Dzial_III_Lista.MainView = this.Dzial_III_WidokListy;
            this.Dzial_III_WidokListy.GridControl = this.Dzial_III_Lista;
            this.Dzial_XIII_Instalacje_Recykling_Lista.MainView = this.Dzial_XIII_Instalacje_Recykling_WidokListy;
            this.Dzial_XIII_Instalacje_Recykling_WidokListy.GridControl = this.Dzial_XIII_Instalacje_Recykling_Lista;
            this.Dzial_XIII_Instalacje_Odzysk_Lista.MainView = this.Dzial_XIII_Instalacje_Odzysk_WidokListy;
            this.Dzial_XIII_Instalacje_Odzysk_WidokListy.GridControl = this.Dzial_XIII_Instalacje_Odzysk_Lista;
            this.Dzial_XIII_StanMagazynu_Lista.MainView = this.Dzial_XIII_StanMagazynu_WidokListy;
            this.Dzial_XIII_StanMagazynu_WidokListy.GridControl = this.Dzial_XIII_StanMagazynu_Lista;
            this.Historia_Lista.MainView = this.Historia_WidokListy;
            this.Historia_WidokListy.GridControl = this.Historia_Lista;
            this.Dzial_II_Eksport_Lista.MainView = this.Dzial_II_Eksport_WidokListy;
            this.Dzial_II_Eksport_WidokListy.GridControl = this.Dzial_II_Eksport_Lista;
            this.Dzial_II_Import_Lista.MainView = this.Dzial_II_Import_WidokListy;
            this.Dzial_II_Import_WidokListy.GridControl = this.Dzial_II_Import_Lista;
            this.Dzial_XIII_OsobyFizyczne_Lista.MainView = this.Dzial_XIII_OsobyFizyczne_WidokListy;
            this.Dzial_XIII_OsobyFizyczne_WidokListy.GridControl = this.Dzial_XIII_OsobyFizyczne_Lista;
            this.Dzial_XIII_PonowneUzycie_Lista.MainView = this.Dzial_XIII_PonowneUzycie_WidokListy;
            this.Dzial_XIII_PonowneUzycie_WidokListy.GridControl = this.Dzial_XIII_PonowneUzycie_Lista;
            this.Dzial_VI_Lista.MainView = this.Dzial_VI_WidokListy;
            this.Dzial_VI_WidokListy.GridControl = this.Dzial_VI_Lista;
            this.Dzial_XIII_Tabela6_Lista.MainView = this.Dzial_XIII_Tabela6_WidokListy;
            this.Dzial_XIII_Tabela6_WidokListy.GridControl = this.Dzial_XIII_Tabela6_Lista;

            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Dzial_I_Dodaj.Click += new System.EventHandler(this.Przycisk_Dzial_I_Dodaj_Click);
            this.Przycisk_Dzial_I_Importuj.Click += new System.EventHandler(this.Przycisk_Dzial_I_Importuj_Click);
            this.Przycisk_Dzial_I_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Dzial_I_Modyfikuj_Click);
            this.Przycisk_Dzial_I_Usun.Click += new System.EventHandler(this.Przycisk_Dzial_I_Usun_Click);
            this.Dzial_I_WidokListy.DoubleClick += new System.EventHandler(this.Dzial_I_WidokListy_DoubleClick);
            this.Przycisk_Dzial_XI_Dodaj.Click += new System.EventHandler(this.Przycisk_Dzial_XI_Dodaj_Click);
            this.Przycisk_Dzial_XI_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Dzial_XI_Modyfikuj_Click);
            this.Przycisk_Dzial_XI_Importuj.Click += new System.EventHandler(this.Przycisk_Dzial_XI_Importuj_Click);
            this.Przycisk_Dzial_XI_Usun.Click += new System.EventHandler(this.Przycisk_Dzial_XI_Usun_Click);
            this.Dzial_XI_WidokListy.DoubleClick += new System.EventHandler(this.Dzial_XI_WidokListy_DoubleClick);
            this.Dzial_VII_Tabela_1_Dodaj.Click += new System.EventHandler(this.Dzial_VIII_Tabela_1_Dodaj_Click);
            this.Dzial_VII_Tabela_1_Modyfikuj.Click += new System.EventHandler(this.Dzial_VIII_Tabela_1_Modyfikuj_Click);
            this.Dzial_VIII_Tabela_1_Usun.Click += new System.EventHandler(this.Dzial_VIII_Tabela_1_Usun_Click);
            this.Dzial_VIII_Tabela_1_Importuj.Click += new System.EventHandler(this.Dzial_VIII_Tabela_1_Importuj_Click);
            this.cmbUrzadMarszalkowski_Wybierz.Click += new System.EventHandler(this.cmbUrzadMarszalkowski_Wybierz_Click);
            this.cmbUrzadMarszalkowski.SelectedValueChanged += new System.EventHandler(this.cmbUrzadMarszalkowski_SelectedValueChanged);
            this.Przycisk_Dzial_XII_Dodaj.Click += new System.EventHandler(this.Przycisk_Dzial_XII_Dodaj_Click);
            this.Przycisk_Dzial_XII_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Dzial_XII_Modyfikuj_Click);
            this.Przycisk_Dzial_XII_Importuj.Click += new System.EventHandler(this.Przycisk_Dzial_XII_Importuj_Click);
            this.Przycisk_Dzial_XII_Usun.Click += new System.EventHandler(this.Przycisk_Dzial_XII_Usun_Click);
            this.Dzial_XII_WidokListy.DoubleClick += new System.EventHandler(this.Dzial_XII_WidokListy_DoubleClick);
            this.Dzial_IX_Przetwarzanie_Dodaj.Click += new System.EventHandler(this.Dzial_IX_Przetwarzanie_Dodaj_Click);
            this.Dzial_IX_Przetwarzanie_Modyfikuj.Click += new System.EventHandler(this.Dzial_IX_Przetwarzanie_Modyfikuj_Click);
            this.Dzial_IX_Przetwarzanie_Usun.Click += new System.EventHandler(this.Dzial_IX_Przetwarzanie_Usun_Click);
            this.Dzial_IX_Przetwarzanie_Importuj.Click += new System.EventHandler(this.Dzial_IX_Przetwarzanie_Importuj_Click);
            this.Dzial_IX_Zbieranie_Dodaj.Click += new System.EventHandler(this.Dzial_IX_Zbieranie_Dodaj_Click);
            this.Dzial_IX_Zbieranie_Modyfikuj.Click += new System.EventHandler(this.Dzial_IX_Zbieranie_Modyfikuj_Click);
            this.Dzial_IX_Zbieranie_Usun.Click += new System.EventHandler(this.Dzial_IX_Zbieranie_Usun_Click);
            this.Dzial_IX_Zbieranie_Importuj.Click += new System.EventHandler(this.Dzial_IX_Zbieranie_Importuj_Click);
            this.Przycisk_UtworzSprawozdanie.Click += new System.EventHandler(this.Przycisk_UtworzSprawozdanie_Click);
            this.Przycisk_PodgladWydruku.Click += new System.EventHandler(this.Przycisk_PodgladWydruku_Click);
            this.Przycisk_BDO_WybierzSprawozdanie.Click += new System.EventHandler(this.Przycisk_BDO_WybierzSprawozdanie_Click);
            this.Przycisk_ImportujSprawozdanie.Click += new System.EventHandler(this.Przycisk_ImportujSprawozdanie_Click);
            this.Dzial_III_Dodaj.Click += new System.EventHandler(this.Dzial_III_Dodaj_Click);
            this.Dzial_III_Modyfikuj.Click += new System.EventHandler(this.Dzial_III_Modyfikuj_Click);
            this.Dzial_III_Usun.Click += new System.EventHandler(this.Dzial_III_Usun_Click);
            this.Dzial_III_Importuj.Click += new System.EventHandler(this.Dzial_III_Importuj_Click);
            this.Dzial_XIII_Instalacje_Recykling_Dodaj.Click += new System.EventHandler(this.Dzial_XIII_Recykling_Dodaj_Click);
            this.Dzial_XIII_Instalacje_Recykling_Modyfikuj.Click += new System.EventHandler(this.Dzial_XIII_Recykling_Modyfikuj_Click);
            this.Dzial_XIII_Instalacje_Recykling_Usun.Click += new System.EventHandler(this.Dzial_XIII_Instalacje_Recykling_Usun_Click);
            this.Dzial_XIII_Instalacje_Odzysk_Dodaj.Click += new System.EventHandler(this.Dzial_XIII_Instalacje_Odzysk_Dodaj_Click);
            this.Dzial_XIII_Instalacje_Odzysk_Modyfikuj.Click += new System.EventHandler(this.Dzial_XIII_Instalacje_Odzysk_Modyfikuj_Click);
            this.Dzial_XIII_Instalacje_Odzysk_Usun.Click += new System.EventHandler(this.Dzial_XIII_Instalacje_Odzysk_Usun_Click);
            this.Dzial_XIII_StanMagazynu_Dodaj.Click += new System.EventHandler(this.Dzial_XIII_StanMagazynu_Dodaj_Click);
            this.Dzial_XIII_StanMagazynu_Modyfikuj.Click += new System.EventHandler(this.Dzial_XIII_StanMagazynu_Modyfikuj_Click);
            this.Dzial_XIII_StanMagazynu_Usun.Click += new System.EventHandler(this.Dzial_XIII_StanMagazynu_Usun_Click);
            this.Dzial_XIII_StanMagazynu_Importuj_BDO.Click += new System.EventHandler(this.Dzial_XIII_StanMagazynu_Importuj_BDO_Click);
            this.Dzial_II_Eksport_Dodaj.Click += new System.EventHandler(this.Dzial_II_Eksport_Dodaj_Click);
            this.Dzial_II_Eksport_Modyfikuj.Click += new System.EventHandler(this.Dzial_II_Eksport_Modyfikuj_Click);
            this.Dzial_II_Eksport_Usun.Click += new System.EventHandler(this.Dzial_II_Eksport_Usun_Click);
            this.Dzial_II_Import_Dodaj.Click += new System.EventHandler(this.Dzial_II_Import_Dodaj_Click);
            this.Dzial_II_Import_Modyfikuj.Click += new System.EventHandler(this.Dzial_II_Import_Modyfikuj_Click);
            this.Dzial_II_Import_Usun.Click += new System.EventHandler(this.Dzial_II_Import_Usun_Click);
            this.Dzial_II_Import_Importuj.Click += new System.EventHandler(this.Dzial_II_Import_Importuj_Click);
            this.Przycisk_Token_Odswiez.Click += new System.EventHandler(this.Przycisk_Token_Odswiez_Click);
            this.Dzial_XIII_OsobyFizyczne_Dodaj.Click += new System.EventHandler(this.Dzial_XIII_OsobyFizyczne_Dodaj_Click);
            this.Dzial_XIII_OsobyFizyczne_Modyfikuj.Click += new System.EventHandler(this.Dzial_XIII_OsobyFizyczne_Modyfikuj_Click);
            this.Dzial_XIII_OsobyFizyczne_Usun.Click += new System.EventHandler(this.Dzial_XIII_OsobyFizyczne_Usun_Click);
            this.Dzial_XIII_PonowneUzycie_Dodaj.Click += new System.EventHandler(this.Dzial_XIII_PonowneUzycie_Dodaj_Click);
            this.Dzial_XIII_PonowneUzycie_Modyfikuj.Click += new System.EventHandler(this.Dzial_XIII_PonowneUzycie_Modyfikuj_Click);
            this.Dzial_XIII_PonowneUzycie_Usun.Click += new System.EventHandler(this.Dzial_XIII_PonowneUzycie_Usun_Click);
            this.Dzial_VI_Dodaj.Click += new System.EventHandler(this.Dzial_VI_Dodaj_Click);
            this.Dzial_VI_Modyfikuj.Click += new System.EventHandler(this.Dzial_VI_Modyfikuj_Click);
            this.Dzial_VI_Usun.Click += new System.EventHandler(this.Dzial_VI_Usun_Click);
            this.Dzial_XIII_Tabela6_Dodaj.Click += new System.EventHandler(this.Dzial_XIII_Tabela6_Dodaj_Click);
            this.Dzial_XIII_Tabela6_Modyfikuj.Click += new System.EventHandler(this.Dzial_XIII_Tabela6_Modyfikuj_Click);
            this.Dzial_XIII_Tabela6_Usun.Click += new System.EventHandler(this.Dzial_XIII_Tabela6_Usun_Click);
            this.Pelnomocnictwo_WybierzPlik.Click += new System.EventHandler(this.Pelnomocnictwo_WybierzPlik_Click);
            this.Ustawienia_BDO_Wyslij.CheckedChanged += new System.EventHandler(this.Ustawienia_BDO_Wyslij_CheckedChanged);

            // The report's header, a tab for each section (its list, its buttons Dodaj, Modyfikuj,
            // Usuń, Importuj where it has them, and its approval), the settings, and the report's buttons.
            this.layoutControlGroup1.AddItem("Rok:", this.Rok);
            this.layoutControlGroup1.AddItem("Numer:", this.Numer);
            this.layoutControlGroup1.AddItem("Województwo:", this.cmbWojewodztwo);
            this.layoutControlGroup1.AddItem("Urząd marszałkowski:", this.cmbUrzadMarszalkowski);
            this.layoutControlGroup1.AddItem("", this.cmbUrzadMarszalkowski_Wybierz);
            this.layoutControlGroup1.AddItem("E-mail sporządzającego:", this.OsobaSporzadzajaca_Email);
            this.layoutControlGroup1.AddItem("Telefon sporządzającego:", this.OsobaSporzadzajaca_Telefon);
            this.layoutControlGroup1.AddItem("Token dostępowy:", this.TokenDostepowy);
            this.layoutControlGroup1.AddItem("", this.Przycisk_Token_Odswiez);
            this.layoutControlGroup1.AddTabbedGroup(this.tabbedControlGroup1);
            object[][] Dzialy = {
                new object[] { "Dział I", this.Dzial_I_Lista, this.Przycisk_Dzial_I_Dodaj, this.Przycisk_Dzial_I_Modyfikuj, this.Przycisk_Dzial_I_Usun, this.Przycisk_Dzial_I_Importuj, this.Dzial_I_Zatwierdzony },
                new object[] { "Dział II - wywóz", this.Dzial_II_Eksport_Lista, this.Dzial_II_Eksport_Dodaj, this.Dzial_II_Eksport_Modyfikuj, this.Dzial_II_Eksport_Usun, null, this.Dzial_II_Eksport_Zatwierdzony },
                new object[] { "Dział II - przywóz", this.Dzial_II_Import_Lista, this.Dzial_II_Import_Dodaj, this.Dzial_II_Import_Modyfikuj, this.Dzial_II_Import_Usun, this.Dzial_II_Import_Importuj, this.Dzial_II_Import_Zatwierdzony },
                new object[] { "Dział III", this.Dzial_III_Lista, this.Dzial_III_Dodaj, this.Dzial_III_Modyfikuj, this.Dzial_III_Usun, this.Dzial_III_Importuj, this.Dzial_III_Zatwierdzony },
                new object[] { "Dział VI", this.Dzial_VI_Lista, this.Dzial_VI_Dodaj, this.Dzial_VI_Modyfikuj, this.Dzial_VI_Usun, null, null },
                new object[] { "Dział VIII", this.Dzial_VIII_Tabela_1_Lista, this.Dzial_VII_Tabela_1_Dodaj, this.Dzial_VII_Tabela_1_Modyfikuj, this.Dzial_VIII_Tabela_1_Usun, this.Dzial_VIII_Tabela_1_Importuj, null },
                new object[] { "Dział IX - zbieranie", this.Dzial_IX_Zbieranie_Lista, this.Dzial_IX_Zbieranie_Dodaj, this.Dzial_IX_Zbieranie_Modyfikuj, this.Dzial_IX_Zbieranie_Usun, this.Dzial_IX_Zbieranie_Importuj, this.Dzial_IX_Zbieranie_Zatwierdzony },
                new object[] { "Dział IX - przetwarzanie", this.Dzial_IX_Przetwarzanie_Lista, this.Dzial_IX_Przetwarzanie_Dodaj, this.Dzial_IX_Przetwarzanie_Modyfikuj, this.Dzial_IX_Przetwarzanie_Usun, this.Dzial_IX_Przetwarzanie_Importuj, this.Dzial_IX_Przetwarzanie_Zatwierdzony },
                new object[] { "Dział XI", this.Dzial_XI_Lista, this.Przycisk_Dzial_XI_Dodaj, this.Przycisk_Dzial_XI_Modyfikuj, this.Przycisk_Dzial_XI_Usun, this.Przycisk_Dzial_XI_Importuj, this.Dzial_XI_Wytwarzanie_Zatwierdzony },
                new object[] { "Dział XII", this.Dzial_XII_Lista, this.Przycisk_Dzial_XII_Dodaj, this.Przycisk_Dzial_XII_Modyfikuj, this.Przycisk_Dzial_XII_Usun, this.Przycisk_Dzial_XII_Importuj, this.Dzial_XII_Zbieranie_Zatwierdzony },
                new object[] { "Dział XIII - recykling", this.Dzial_XIII_Instalacje_Recykling_Lista, this.Dzial_XIII_Instalacje_Recykling_Dodaj, this.Dzial_XIII_Instalacje_Recykling_Modyfikuj, this.Dzial_XIII_Instalacje_Recykling_Usun, null, null },
                new object[] { "Dział XIII - odzysk", this.Dzial_XIII_Instalacje_Odzysk_Lista, this.Dzial_XIII_Instalacje_Odzysk_Dodaj, this.Dzial_XIII_Instalacje_Odzysk_Modyfikuj, this.Dzial_XIII_Instalacje_Odzysk_Usun, null, null },
                new object[] { "Dział XIII - stan magazynu", this.Dzial_XIII_StanMagazynu_Lista, this.Dzial_XIII_StanMagazynu_Dodaj, this.Dzial_XIII_StanMagazynu_Modyfikuj, this.Dzial_XIII_StanMagazynu_Usun, this.Dzial_XIII_StanMagazynu_Importuj_BDO, null },
                new object[] { "Dział XIII - osoby fizyczne", this.Dzial_XIII_OsobyFizyczne_Lista, this.Dzial_XIII_OsobyFizyczne_Dodaj, this.Dzial_XIII_OsobyFizyczne_Modyfikuj, this.Dzial_XIII_OsobyFizyczne_Usun, null, null },
                new object[] { "Dział XIII - ponowne użycie", this.Dzial_XIII_PonowneUzycie_Lista, this.Dzial_XIII_PonowneUzycie_Dodaj, this.Dzial_XIII_PonowneUzycie_Modyfikuj, this.Dzial_XIII_PonowneUzycie_Usun, null, null },
                new object[] { "Dział XIII - tabela 6", this.Dzial_XIII_Tabela6_Lista, this.Dzial_XIII_Tabela6_Dodaj, this.Dzial_XIII_Tabela6_Modyfikuj, this.Dzial_XIII_Tabela6_Usun, null, null },
                new object[] { "Historia", this.Historia_Lista, null, null, null, null, null } };
            string[] Przyciski = { "Dodaj", "Modyfikuj", "Usuń", "Importuj z BDO", "Zatwierdzony" };
            foreach (object[] Dzial in Dzialy)
            {
                DevExpress.XtraLayout.LayoutControlGroup Zakladka = this.tabbedControlGroup1.AddTabPage((string)Dzial[0]);
                Zakladka.AddItem("", (System.Windows.Forms.Control)Dzial[1]);
                for (int i = 2; i < Dzial.Length; i++)
                {
                    if (Dzial[i] == null) continue;
                    ((System.Windows.Forms.Control)Dzial[i]).Text = Przyciski[i - 2];
                    Zakladka.AddItem("", (System.Windows.Forms.Control)Dzial[i]);
                }
            }
            DevExpress.XtraLayout.LayoutControlGroup Ustawienia = this.tabbedControlGroup1.AddTabPage("Ustawienia");
            this.Ustawienia_StacjaDemontazu_OdliczajPaliwo.Text = "Stacja demontażu: odliczaj paliwo";
            this.Ustawienia_BDO_Wyslij.Text = "Wysyłaj do BDO";
            this.Ustawienia_Dzial_XIII_7_KEO.Text = "Dział XIII tabela 7 z KEO";
            this.Ustawienia_Dzial_XII_EwidencjaOdpadow.Text = "Dział XII z ewidencji odpadów";
            this.Ustawienia_Dzial_XI_EwidencjaOdpadow.Text = "Dział XI z ewidencji odpadów";
            this.Pelnomocnictwo_Aktywne.Text = "Pełnomocnictwo";
            this.Pelnomocnictwo_WybierzPlik.Text = "Wybierz plik";
            foreach (System.Windows.Forms.Control Pole in new System.Windows.Forms.Control[] { this.Ustawienia_StacjaDemontazu_OdliczajPaliwo, this.Ustawienia_BDO_Wyslij, this.Ustawienia_Dzial_XIII_7_KEO, this.Ustawienia_Dzial_XII_EwidencjaOdpadow, this.Ustawienia_Dzial_XI_EwidencjaOdpadow, this.Pelnomocnictwo_Aktywne, this.Pelnomocnictwo_NazwaPliku, this.Pelnomocnictwo_WybierzPlik })
                Ustawienia.AddItem("", Pole);
            this.cmbUrzadMarszalkowski_Wybierz.Text = "Wybierz urząd";
            this.Przycisk_Token_Odswiez.Text = "Odśwież token";
            this.Przycisk_UtworzSprawozdanie.Text = "Utwórz sprawozdanie";
            this.Przycisk_ImportujSprawozdanie.Text = "Importuj sprawozdanie z BDO";
            this.Przycisk_BDO_WybierzSprawozdanie.Text = "Wczytaj z pliku XLS";
            this.Przycisk_PodgladWydruku.Text = "Podgląd wydruku";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            foreach (System.Windows.Forms.Control Przycisk in new System.Windows.Forms.Control[] { this.Przycisk_UtworzSprawozdanie, this.Przycisk_ImportujSprawozdanie, this.Przycisk_BDO_WybierzSprawozdanie, this.Przycisk_PodgladWydruku, this.Przycisk_OK, this.Przycisk_Anuluj })
                this.layoutControlGroup1.AddItem("", Przycisk);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Name = "layoutControl1";
            this.Controls.Add(this.layoutControl1);
            this.Name = "BDO_Sprawozdanie_Odpady_Okno";
            this.Load += new System.EventHandler(this.BDO_Sprawozdanie_Odpady_Okno_Load);
        }
    }
}
