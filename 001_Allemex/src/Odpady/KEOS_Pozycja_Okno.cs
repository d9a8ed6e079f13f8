/*
 * Edits one sludge-use entry (KEOS_Pozycja_2) in a dialog whose behaviour depends on the Rok year
 * set by the caller. Load first finds or creates the entry and disables the form if the entry is
 * confirmed. It then fills the series combo and binds the contractor lookup to its table, and in
 * 2020 also the plot lookup. The two hyperlinks open pickers that write the chosen contractor or
 * KPO card straight onto Pozycja, and changing the plot lookup rebuilds Moduly.KontrahenciNowe
 * from the matching holders. Save confirms the entry and then swaps Pozycja for a fresh
 * unconfirmed one, so Rok and Pozycja must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Allemex;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraRichEdit;

namespace Allemex.Odpady
{
   public class KEOS_Pozycja_Okno : DevExpress.XtraEditors.XtraForm   
   {
      /// <summary>
      /// Year the entry belongs to, which must be set before Load. Only 2020 and 2021 are checked
      /// for: 2021 keeps the designer plot-column mapping, 2020 changes the lookup bindings and
      /// adds the save check, and any other year takes the remaining branch of each test.
      /// </summary>
      public int Rok { get; set; }
      /// <summary>
      /// Entry being edited. Load replaces it when it is null or has Id 0, and a successful save
      /// replaces it with the next new entry, so once the dialog closes with OK this property no
      /// longer holds the entry that was confirmed.
      /// </summary>
      public KEOS_Pozycja_2  Pozycja { get; set; }

      private System.ComponentModel.IContainer components;
      private DevExpress.XtraLayout.LayoutControl layoutControl1;
      private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
      private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
      private DevExpress.XtraEditors.DateEdit DataWystawienia;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
      private DevExpress.XtraEditors.CalcEdit MasaZastosowanychOsadow_MgSM;
      private DevExpress.XtraEditors.CalcEdit MasaZastosowanychOsadow_Mg;
      private DevExpress.XtraEditors.CalcEdit MasaWytworzonychOsadow_MgSM;
      private DevExpress.XtraEditors.CalcEdit MasaWytworzonychOsadow_Mg;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
      private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
      private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Kontrahent_Szukaj;
      private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
      private DevExpress.XtraEditors.ComboBoxEdit cmb_CelZastosowaniaOsadow;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
      private DevExpress.XtraEditors.TextEdit NumerKPO;
      private DevExpress.XtraEditors.ComboBoxEdit cmb_TypGleby;
      private DevExpress.XtraEditors.CalcEdit PowierzchniaZastosowaniaOsadow;
      private DevExpress.XtraEditors.TextEdit MiejsceZastosowaniaOsadow;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
      private DevExpress.Xpo.XPCollection Kontrahenci;
      private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
      private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
      private DevExpress.XtraGrid.Columns.GridColumn colUlica;
      private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
      private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKontrahenta;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
      private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Dzialka_Szukaj;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
      private DevExpress.Xpo.XPCollection DzialkiKontrahenta;
      private DevExpress.XtraGrid.Columns.GridColumn colNumerDzialki;
      private DevExpress.XtraGrid.Columns.GridColumn colObrebGeodezyjny;
      private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
      private DevExpress.XtraGrid.Columns.GridColumn colPowiat;
      private DevExpress.XtraGrid.Columns.GridColumn colGmina;
      private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKPO;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

        public KEOS_Pozycja_Okno()
        {
         InitializeComponent();

            // Both lookups get their grid-view wrappers here, before Load assigns their tables and
            // calls dsInicjujEdytor on them.
            Kontrahent_Szukaj.dsInicjuj(new KontrahenciGridView(Kontrahent_Szukaj));
            Dzialka_Szukaj.dsInicjuj(new KEOS_DzialkiKontrahenta_GridView(Dzialka_Szukaj));
            
      }

      private void KEOS_Pozycja_Okno_Load(object sender, EventArgs e)
      {
         {
            // Runs on every opening, before the entry is resolved and the collections reload;
            // DodajPierwszy is called only when gmina.wykonalne returns true for that command
            // text.
            new sPosiadaczeKEOS().CutOut_Import();
            if (gmina.wykonalne($"aktualizuj_kolumne posiadaczeKEOS numer")) sPosiadaczeKEOS.DodajPierwszy();
         }

         // The caption shows the current operator code and the short name of the user's company.
         this.Text = $"KEOS - obieg [{Moduly.MojKodOperatora()} :: {Moduly.MojFirmaUzytkownika().Skrot}]";
         this.Icon = Properties.Resources.KEOS2;


         // Only 2021 keeps the designer mapping. For any other year, e.g. 2022, the column
         // captioned "Obręb geodezyjny" shows the Miejscowosc field and the one captioned "Gmina"
         // shows ObrebGeodezyjny.
         if (Rok == 2021)
         {
            this.colObrebGeodezyjny.FieldName = "ObrebGeodezyjny";
            this.colGmina.FieldName = "Gmina";
         }
         else
         {
            this.colObrebGeodezyjny.FieldName = "Miejscowosc";
            this.colGmina.FieldName = "ObrebGeodezyjny";
         }






         // An Id of 0 counts as not yet stored, the same as null. In that case the entry is taken
         // from the session lookup, or created when none matches, and committed before anything
         // binds to it.
         if (Pozycja == null || Pozycja.Id==0)
         {
            Pozycja = XP.Session.FindObject<KEOS_Pozycja_2>(XP.Bin.Csto(sKEOS.zNowySkrot));
            if (Pozycja == null)
            {
               Pozycja = new KEOS_Pozycja_2(XP.Session);
               Pozycja.Utworz();
            }
            XP.Commit();
         }
         // A confirmed entry (Zatwierdzony true) opens with the whole form disabled, so neither
         // its fields nor Save can be used.
         this.Enabled = (Pozycja.Zatwierdzony == false);
         // Both designer collections are reloaded only after the entry has been resolved and
         // committed, so they read the data as it stands at that point.
         Kontrahenci.Reload();
         DzialkiKontrahenta.Reload();





         // Series are read through the entry's own session. The combo shows each series by
         // ToString, that is its Nazwa, and items are appended to whatever the combo already
         // holds.
         XPCollection<KEOS_SeriaNumeracji> seriaNumeracji = KEOS_SeriaNumeracji.GenerujListe(Pozycja.Session);

         foreach (KEOS_SeriaNumeracji seria in seriaNumeracji)
         {
            cmb_CelZastosowaniaOsadow.Properties.Items.Add(seria);
         }

         //Link do wybrania kontrahenta
         LinkWybierzKontrahenta.Properties.Caption = "Wybierz kontrahenta";

         //Link do wybrania działki
         LinkWybierzKPO.Properties.Caption = "Wybierz KPO";

         // In 2020 the contractor lookup lists Moduly.XpKontrahenci ordered by contractor code and
         // may propose a key. The table, the bound entry and the attribute name are all set before
         // dsInicjujEdytor, whose result goes to Pozycja.DeBaza.
         if (Rok == 2020)
         {

            Moduly.XpKontrahenci.Reload();
            Moduly.XpKontrahenci.Sorting.Add(new SortProperty(XP.Z.sKontrahent.KodKontrahenta, DevExpress.Xpo.DB.SortingDirection.Ascending));

            Kontrahent_Szukaj.dsTabela = Moduly.XpKontrahenci;
            Kontrahent_Szukaj.dsProponujKey = true;
            Kontrahent_Szukaj.dsTabelaTen = Pozycja;
            Kontrahent_Szukaj.dsTabelaTenAttrKontrahent = KEOS_Pozycja_2.zBase64ZmienKontrahenta;
            Pozycja.DeBaza(Kontrahent_Szukaj.dsInicjujEdytor());

            // In 2020 the plot lookup is bound only when Pozycja.Kontrahent is set.
            if (Pozycja.Kontrahent != null)
            {
               // The plot list is the selected contractor's Posiadacze2020 and writes through
               // KEOS_Pozycja_2.zBase64ZmienPosiadacza, with the same setup order as the
               // contractor lookup.
               Dzialka_Szukaj.dsTabela = Pozycja.Kontrahent.Posiadacze2020;
               Dzialka_Szukaj.dsProponujKey = true;
               Dzialka_Szukaj.dsTabelaTen = Pozycja;
               Dzialka_Szukaj.dsTabelaTenAttrKontrahent = KEOS_Pozycja_2.zBase64ZmienPosiadacza;
               Pozycja.DeBaza(Dzialka_Szukaj.dsInicjujEdytor());
            }

         }
         else
         {
            Moduly.XpKontrahenci.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));

            // Other years search the KEOS holder table instead, without key proposals, and leave
            // the plot lookup on its designer source DzialkiKontrahenta.
            Kontrahent_Szukaj.dsTabela = Moduly.XpPosiadaczeKEOS;
            Kontrahent_Szukaj.dsProponujKey = false;
            Kontrahent_Szukaj.dsTabelaTen = Pozycja;
            Kontrahent_Szukaj.dsTabelaTenAttrKontrahent = KEOS_Pozycja_2.zBase64ZmienKontrahenta;
            Pozycja.DeBaza(Kontrahent_Szukaj.dsInicjujEdytor());                                    
         }



      
      }

      private void PrzyciskZapisz_Click(object sender, EventArgs e)
      {
         


         // Only 2020 insists on a plot. Without one, a message is shown, focus moves to the KPO
         // link and nothing is confirmed; other years save without this check.
         if (Rok == 2020)
         {
            if (Pozycja.DzialkaKontrahenta == null)
            {
               XtraMessageBox.Show($"Wybierz działkę z listy!", "KEOS", MessageBoxButtons.OK, MessageBoxIcon.None);
               LinkWybierzKPO.Focus();
               return;
            }
         }

         // DialogResult is set first. For a modally shown form it closes the dialog once this
         // handler returns, after all the steps below have run.
         DialogResult = DialogResult.OK;
         Pozycja.Zatwierdz();

         //Tworzenie nowej pozycji


         Pozycja = XP.Session.FindObject<KEOS_Pozycja_2>(XP.Bin.Csto(sKEOS.zNowySkrot));
         // The next entry is looked up the same way as in Load and created when none matches. It
         // is then marked Nowy and left unconfirmed, while both lookups are reset through KutSet.
         if (Pozycja == null)
         {
            Pozycja = new KEOS_Pozycja_2(XP.Session);
            Pozycja.Utworz();
         }
         Pozycja.Nowy = true;

         Kontrahent_Szukaj.KutSet(1);
         Dzialka_Szukaj.KutSet(0);
         Pozycja.Zatwierdzony = false;
      }

      private void Kontrahent_Szukaj_EditValueChanged(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// The entity holding the land, picked in the contractor list as the KPO card picks its
      /// contractor: the entry keeps it and its name is shown.
      /// </summary>
      private void LinkWybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
      {
         // The picker works in the entry's session and is disposed when the block ends. On any
         // result other than OK, the entry and the info box are left unchanged.
         using (var okno = new xKontrahent_Wybierz { Text = "Wybór kontrahenta", PowodOtwarciaOkna = GlobalEnums.PowodOtwarciaOkna.KONTRAHENT, Sesja = Pozycja.Session })
         {
            if (okno.ShowDialog(this) != DialogResult.OK) return;
            // The focused row's Id cell is cast to int, so the picker needs a focused row with an
            // integer Id. The contractor is then fetched by that key in the entry's own session.
            Pozycja.Kontrahent = Pozycja.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>((int)okno.GridView1.GetRowCellValue(okno.GridView1.FocusedRowHandle, "Id"));
         }
         // A null contractor shows as empty text.
         Kontrahent_Info.Text = Pozycja.Kontrahent?.Nazwa;
      }

      /// <summary>
      /// Keeps Moduly.KontrahenciNowe in step with the plot lookup. An empty value gives a tree
      /// built from two empty lists; otherwise the tree holds at most the first holder found for
      /// the chosen contractor.
      /// </summary>
      private void Dzialka_Szukaj_EditValueChanged(object sender, EventArgs e)
      {
         XpColleQP<KontrahenciPosidacze> pustePosiadacze = new XpColleQP<KontrahenciPosidacze>();
         XpColleQP<xKontrahentNomenklatura> pusteNomenklatury = new XpColleQP<xKontrahentNomenklatura>();
         if (Dzialka_Szukaj.EditValue == null)
         {
            Moduly.KontrahenciNowe = XpColleQP<Allemex.Kontrahenci.xKontrahent>.Dodrzewa(pustePosiadacze, pusteNomenklatury);
         }
         else
         {
            // The "!nowy" value fills the focused row of the plot grid from the entry's own
            // NumerDzialki, ObrebGeodezyjny, Gmina, Powiat and Wojewodztwo.
            if (Dzialka_Szukaj.EditValue.ToString() == "!nowy")
            {
               gridView1.SetFocusedRowCellValue(colNumerDzialki, Pozycja.NumerDzialki);
               gridView1.SetFocusedRowCellValue(colObrebGeodezyjny, Pozycja.ObrebGeodezyjny);
               gridView1.SetFocusedRowCellValue(colGmina, Pozycja.Gmina);
               gridView1.SetFocusedRowCellValue(colPowiat, Pozycja.Powiat);
               gridView1.SetFocusedRowCellValue(colWojewodztwo, Pozycja.Wojewodztwo);
            }
            XPCollection<sPosiadaczeKEOS> Dzialki = new XPCollection<sPosiadaczeKEOS>(Pozycja.Session);
            // Holders are matched by comparing Kontrahent.Oid with the contractor lookup's value,
            // not with the plot lookup's value.
            Dzialki.Criteria = (CriteriaOperator.Parse("Kontrahent.Oid = ?", Kontrahent_Szukaj.EditValue));
            if (Dzialki.Count > 0)
            {
               // In 2020 the plot list is narrowed to holders whose contractor name equals the
               // contractor lookup's value, and the first holder found becomes the entry's plot.
               if (Rok == 2020)
               {
                  DzialkiKontrahenta.Criteria = CriteriaOperator.Parse("Kontrahent.Kontrahent._Nazwa = ?", Kontrahent_Szukaj.EditValue);
                  KontrahenciPosidacze pierwszy = Dzialki.First<KontrahenciPosidacze>();
                  Pozycja.DzialkaKontrahenta = pierwszy;
               }
               // Only the first holder goes into the tree, and the nomenclature list starts from
               // the empty collection.
               List<KontrahenciPosidacze> listaPosiadaczy = new List<KontrahenciPosidacze>();
               List<xKontrahentNomenklatura> listaNomenklatur = new List<xKontrahentNomenklatura>();
               listaNomenklatur.AddRange(pusteNomenklatury);
               if (Dzialki.Count > 0)
               {
                  listaPosiadaczy.Add(Dzialki.FirstOrDefault());
               }
               Moduly.KontrahenciNowe = XpColleQP<Allemex.Kontrahenci.xKontrahent>.Dodrzewa(listaPosiadaczy, listaNomenklatur);
            }
            else
            {
               Moduly.KontrahenciNowe = XpColleQP<Allemex.Kontrahenci.xKontrahent>.Dodrzewa(pustePosiadacze, pusteNomenklatury);
            }
         }
      }

      /// <summary>The KPO card the sludge was handed over on, picked from the cards: the entry keeps it and its number.</summary>
      private void LinkWybierzKPO_OpenLink(object sender, OpenLinkEventArgs e)
      {
         xKPO Karta = null;
         // The dictionary picker leaves Karta null when nothing is chosen, and the method then
         // returns without touching the entry.
         Obsluga.WyborSlownika(typeof(xKPO), null, ref Karta, null, null, "Numer");
         if (Karta == null) return;
         // The card is fetched again by Id in the entry's session, so the stored reference belongs
         // to the same session as Pozycja.
         Pozycja.KPO = Pozycja.Session.GetObjectByKey<xKPO>(Karta.Id);
         // A single assignment writes the card number to both the entry and the NumerKPO box.
         NumerKPO.EditValue = Pozycja.NumerKPO = Karta.Numer;
      }

      /// <summary>
      /// Disposes the designer container, which owns both XPCollections.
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
      /// Builds the controls and layout. Both lookups start with the designer collections as
      /// DataSource, the plot grid columns get field names that Load remaps by year, and Anuluj
      /// returns DialogResult.Cancel as the form's CancelButton.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
         this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
         this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
         this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
         this.MasaWytworzonychOsadow_Mg = new DevExpress.XtraEditors.CalcEdit();
         this.MasaWytworzonychOsadow_MgSM = new DevExpress.XtraEditors.CalcEdit();
         this.MasaZastosowanychOsadow_Mg = new DevExpress.XtraEditors.CalcEdit();
         this.MasaZastosowanychOsadow_MgSM = new DevExpress.XtraEditors.CalcEdit();
         this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
         this.Kontrahent_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
         this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
         this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
         this.LinkWybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
         this.Dzialka_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
         this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.DzialkiKontrahenta = new DevExpress.Xpo.XPCollection(this.components);
         this.colNumerDzialki = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colObrebGeodezyjny = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colWojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colPowiat = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
         this.LinkWybierzKPO = new DevExpress.XtraEditors.HyperLinkEdit();
         this.cmb_CelZastosowaniaOsadow = new DevExpress.XtraEditors.ComboBoxEdit();
         this.NumerKPO = new DevExpress.XtraEditors.TextEdit();
         this.cmb_TypGleby = new DevExpress.XtraEditors.ComboBoxEdit();
         this.PowierzchniaZastosowaniaOsadow = new DevExpress.XtraEditors.CalcEdit();
         this.MiejsceZastosowaniaOsadow = new DevExpress.XtraEditors.TextEdit();
         this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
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
         this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.layoutControl1.SuspendLayout();
         this.SuspendLayout();
         // 
         // layoutControl1
         // 
         this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
         this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
         this.layoutControl1.Controls.Add(this.DataWystawienia);
         this.layoutControl1.Controls.Add(this.MasaWytworzonychOsadow_Mg);
         this.layoutControl1.Controls.Add(this.MasaWytworzonychOsadow_MgSM);
         this.layoutControl1.Controls.Add(this.MasaZastosowanychOsadow_Mg);
         this.layoutControl1.Controls.Add(this.MasaZastosowanychOsadow_MgSM);
         this.layoutControl1.Controls.Add(this.Kontrahent_Info);
         this.layoutControl1.Controls.Add(this.Kontrahent_Szukaj);
         this.layoutControl1.Controls.Add(this.LinkWybierzKontrahenta);
         this.layoutControl1.Controls.Add(this.Dzialka_Szukaj);
         this.layoutControl1.Controls.Add(this.LinkWybierzKPO);
         this.layoutControl1.Controls.Add(this.cmb_CelZastosowaniaOsadow);
         this.layoutControl1.Controls.Add(this.NumerKPO);
         this.layoutControl1.Controls.Add(this.cmb_TypGleby);
         this.layoutControl1.Controls.Add(this.PowierzchniaZastosowaniaOsadow);
         this.layoutControl1.Controls.Add(this.MiejsceZastosowaniaOsadow);
         this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.layoutControl1.Name = "layoutControl1";
         this.layoutControl1.Root = this.layoutControlGroup1;
         // 
         // PrzyciskAnuluj
         // 
         this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
         this.PrzyciskAnuluj.StyleController = this.layoutControl1;
         this.PrzyciskAnuluj.Text = "Anuluj";
         // 
         // PrzyciskZapisz
         // 
         this.PrzyciskZapisz.Name = "PrzyciskZapisz";
         this.PrzyciskZapisz.StyleController = this.layoutControl1;
         this.PrzyciskZapisz.Text = "Zapisz";
         this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
         // 
         // DataWystawienia
         // 
         this.DataWystawienia.Name = "DataWystawienia";
         this.DataWystawienia.StyleController = this.layoutControl1;
         // 
         // MasaWytworzonychOsadow_Mg
         // 
         this.MasaWytworzonychOsadow_Mg.Name = "MasaWytworzonychOsadow_Mg";
         this.MasaWytworzonychOsadow_Mg.StyleController = this.layoutControl1;
         // 
         // MasaWytworzonychOsadow_MgSM
         // 
         this.MasaWytworzonychOsadow_MgSM.Name = "MasaWytworzonychOsadow_MgSM";
         this.MasaWytworzonychOsadow_MgSM.StyleController = this.layoutControl1;
         // 
         // MasaZastosowanychOsadow_Mg
         // 
         this.MasaZastosowanychOsadow_Mg.Name = "MasaZastosowanychOsadow_Mg";
         this.MasaZastosowanychOsadow_Mg.StyleController = this.layoutControl1;
         // 
         // MasaZastosowanychOsadow_MgSM
         // 
         this.MasaZastosowanychOsadow_MgSM.Name = "MasaZastosowanychOsadow_MgSM";
         this.MasaZastosowanychOsadow_MgSM.StyleController = this.layoutControl1;
         // 
         // Kontrahent_Info
         // 
         this.Kontrahent_Info.Name = "Kontrahent_Info";
         // 
         // Kontrahenci
         // 
         this.Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
         // 
         // colKodKontrahenta
         // 
         this.colKodKontrahenta.Caption = "Kod";
         this.colKodKontrahenta.FieldName = "KodKontrahenta";
         this.colKodKontrahenta.Name = "colKodKontrahenta";
         this.colKodKontrahenta.Visible = true;
         this.colKodKontrahenta.VisibleIndex = 0;
         // 
         // colNazwa
         // 
         this.colNazwa.Caption = "Nazwa";
         this.colNazwa.FieldName = "Nazwa";
         this.colNazwa.Name = "colNazwa";
         this.colNazwa.Visible = true;
         this.colNazwa.VisibleIndex = 1;
         // 
         // colPeselNip
         // 
         this.colPeselNip.Caption = "PESEL / NIP";
         this.colPeselNip.FieldName = "PeselNip";
         this.colPeselNip.Name = "colPeselNip";
         this.colPeselNip.Visible = true;
         this.colPeselNip.VisibleIndex = 2;
         // 
         // colUlica
         // 
         this.colUlica.Caption = "Ulica";
         this.colUlica.FieldName = "Ulica";
         this.colUlica.Name = "colUlica";
         this.colUlica.Visible = true;
         this.colUlica.VisibleIndex = 3;
         // 
         // colMiasto
         // 
         this.colMiasto.Caption = "Miasto";
         this.colMiasto.FieldName = "Miasto";
         this.colMiasto.Name = "colMiasto";
         this.colMiasto.Visible = true;
         this.colMiasto.VisibleIndex = 4;
         // 
         // dsSearchLookUpEdit1View
         // 
         this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodKontrahenta,
            this.colNazwa,
            this.colPeselNip,
            this.colUlica,
            this.colMiasto});
         this.dsSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
         this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
         this.dsSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
         // 
         // Kontrahent_Szukaj
         // 
         this.Kontrahent_Szukaj.Name = "Kontrahent_Szukaj";
         this.Kontrahent_Szukaj.Properties.DataSource = this.Kontrahenci;
         this.Kontrahent_Szukaj.Properties.PopupView = this.dsSearchLookUpEdit1View;
         this.Kontrahent_Szukaj.StyleController = this.layoutControl1;
         this.Kontrahent_Szukaj.EditValueChanged += new System.EventHandler(this.Kontrahent_Szukaj_EditValueChanged);
         // 
         // LinkWybierzKontrahenta
         // 
         this.LinkWybierzKontrahenta.Name = "LinkWybierzKontrahenta";
         this.LinkWybierzKontrahenta.StyleController = this.layoutControl1;
         this.LinkWybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.LinkWybierzKontrahenta_OpenLink);
         // 
         // DzialkiKontrahenta
         // 
         this.DzialkiKontrahenta.ObjectType = typeof(sPosiadaczeKEOS);
         // 
         // colNumerDzialki
         // 
         this.colNumerDzialki.Caption = "Numer działki";
         this.colNumerDzialki.FieldName = "NumerDzialki";
         this.colNumerDzialki.Name = "colNumerDzialki";
         this.colNumerDzialki.Visible = true;
         this.colNumerDzialki.VisibleIndex = 0;
         // 
         // colObrebGeodezyjny
         // 
         this.colObrebGeodezyjny.Caption = "Obręb geodezyjny";
         this.colObrebGeodezyjny.FieldName = "ObrebGeodezyjny";
         this.colObrebGeodezyjny.Name = "colObrebGeodezyjny";
         this.colObrebGeodezyjny.Visible = true;
         this.colObrebGeodezyjny.VisibleIndex = 1;
         // 
         // colGmina
         // 
         this.colGmina.Caption = "Gmina";
         this.colGmina.FieldName = "Gmina";
         this.colGmina.Name = "colGmina";
         this.colGmina.Visible = true;
         this.colGmina.VisibleIndex = 2;
         // 
         // colPowiat
         // 
         this.colPowiat.Caption = "Powiat";
         this.colPowiat.FieldName = "Powiat";
         this.colPowiat.Name = "colPowiat";
         this.colPowiat.Visible = true;
         this.colPowiat.VisibleIndex = 3;
         // 
         // colWojewodztwo
         // 
         this.colWojewodztwo.Caption = "Województwo";
         this.colWojewodztwo.FieldName = "Wojewodztwo";
         this.colWojewodztwo.Name = "colWojewodztwo";
         this.colWojewodztwo.Visible = true;
         this.colWojewodztwo.VisibleIndex = 4;
         // 
         // gridView1
         // 
         this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerDzialki,
            this.colObrebGeodezyjny,
            this.colGmina,
            this.colPowiat,
            this.colWojewodztwo});
         this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
         this.gridView1.Name = "gridView1";
         this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.gridView1.OptionsView.ShowGroupPanel = false;
         // 
         // Dzialka_Szukaj
         // 
         this.Dzialka_Szukaj.Name = "Dzialka_Szukaj";
         this.Dzialka_Szukaj.Properties.DataSource = this.DzialkiKontrahenta;
         this.Dzialka_Szukaj.Properties.PopupView = this.gridView1;
         this.Dzialka_Szukaj.StyleController = this.layoutControl1;
         this.Dzialka_Szukaj.EditValueChanged += new System.EventHandler(this.Dzialka_Szukaj_EditValueChanged);
         // 
         // LinkWybierzKPO
         // 
         this.LinkWybierzKPO.Name = "LinkWybierzKPO";
         this.LinkWybierzKPO.StyleController = this.layoutControl1;
         this.LinkWybierzKPO.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.LinkWybierzKPO_OpenLink);
         // 
         // cmb_CelZastosowaniaOsadow
         // 
         this.cmb_CelZastosowaniaOsadow.Name = "cmb_CelZastosowaniaOsadow";
         this.cmb_CelZastosowaniaOsadow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.cmb_CelZastosowaniaOsadow.StyleController = this.layoutControl1;
         // 
         // NumerKPO
         // 
         this.NumerKPO.Name = "NumerKPO";
         this.NumerKPO.StyleController = this.layoutControl1;
         // 
         // cmb_TypGleby
         // 
         this.cmb_TypGleby.Name = "cmb_TypGleby";
         this.cmb_TypGleby.StyleController = this.layoutControl1;
         // 
         // PowierzchniaZastosowaniaOsadow
         // 
         this.PowierzchniaZastosowaniaOsadow.Name = "PowierzchniaZastosowaniaOsadow";
         this.PowierzchniaZastosowaniaOsadow.StyleController = this.layoutControl1;
         // 
         // MiejsceZastosowaniaOsadow
         // 
         this.MiejsceZastosowaniaOsadow.Name = "MiejsceZastosowaniaOsadow";
         this.MiejsceZastosowaniaOsadow.StyleController = this.layoutControl1;
         // 
         // layoutControlGroup1
         // 
         this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
         this.layoutControlGroup1.GroupBordersVisible = false;
         this.layoutControlGroup1.Name = "Root";
         this.layoutControlGroup1.TextVisible = false;
         // 
         // layoutControlGroup2
         // 
         this.layoutControlGroup2.Name = "layoutControlGroup2";
         this.layoutControlGroup2.Text = "Dokument";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
         // 
         // layoutControlItem3
         // 
         this.layoutControlItem3.Control = this.DataWystawienia;
         this.layoutControlItem3.Name = "layoutControlItem3";
         this.layoutControlItem3.Text = "Data wystawienia";
         this.layoutControlGroup2.AddItem(this.layoutControlItem3);
         // 
         // layoutControlGroup5
         // 
         this.layoutControlGroup5.Name = "layoutControlGroup5";
         this.layoutControlGroup5.Text = "Kontrahent";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup5);
         // 
         // layoutControlItem8
         // 
         this.layoutControlItem8.Control = this.Kontrahent_Szukaj;
         this.layoutControlItem8.Name = "layoutControlItem8";
         this.layoutControlItem8.Text = "Kontrahent";
         this.layoutControlGroup5.AddItem(this.layoutControlItem8);
         // 
         // layoutControlItem11
         // 
         this.layoutControlItem11.Control = this.LinkWybierzKontrahenta;
         this.layoutControlItem11.Name = "layoutControlItem11";
         this.layoutControlItem11.TextVisible = false;
         this.layoutControlGroup5.AddItem(this.layoutControlItem11, this.layoutControlItem8, InsertType.Right);
         // 
         // layoutControlItem9
         // 
         this.layoutControlItem9.Control = this.Kontrahent_Info;
         this.layoutControlItem9.Name = "layoutControlItem9";
         this.layoutControlItem9.TextVisible = false;
         this.layoutControlGroup5.AddItem(this.layoutControlItem9, this.layoutControlItem8, InsertType.Bottom);
         // 
         // layoutControlItem10
         // 
         this.layoutControlItem10.Control = this.Dzialka_Szukaj;
         this.layoutControlItem10.Name = "layoutControlItem10";
         this.layoutControlItem10.Text = "Działka";
         this.layoutControlGroup5.AddItem(this.layoutControlItem10, this.layoutControlItem9, InsertType.Bottom);
         // 
         // layoutControlItem17
         // 
         this.layoutControlItem17.Control = this.LinkWybierzKPO;
         this.layoutControlItem17.Name = "layoutControlItem17";
         this.layoutControlItem17.TextVisible = false;
         this.layoutControlGroup5.AddItem(this.layoutControlItem17, this.layoutControlItem10, InsertType.Right);
         // 
         // emptySpaceItem3
         // 
         this.emptySpaceItem3.Name = "emptySpaceItem3";
         this.layoutControlGroup5.AddItem(this.emptySpaceItem3, this.layoutControlItem10, InsertType.Bottom);
         // 
         // layoutControlGroup3
         // 
         this.layoutControlGroup3.Name = "layoutControlGroup3";
         this.layoutControlGroup3.Text = "Osady wytworzone";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
         // 
         // layoutControlItem4
         // 
         this.layoutControlItem4.Control = this.MasaWytworzonychOsadow_Mg;
         this.layoutControlItem4.Name = "layoutControlItem4";
         this.layoutControlItem4.Text = "Masa [Mg]";
         this.layoutControlGroup3.AddItem(this.layoutControlItem4);
         // 
         // layoutControlItem5
         // 
         this.layoutControlItem5.Control = this.MasaWytworzonychOsadow_MgSM;
         this.layoutControlItem5.Name = "layoutControlItem5";
         this.layoutControlItem5.Text = "Masa [Mg s.m.]";
         this.layoutControlGroup3.AddItem(this.layoutControlItem5, this.layoutControlItem4, InsertType.Right);
         // 
         // layoutControlGroup4
         // 
         this.layoutControlGroup4.Name = "layoutControlGroup4";
         this.layoutControlGroup4.Text = "Osady zastosowane";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup4);
         // 
         // layoutControlItem6
         // 
         this.layoutControlItem6.Control = this.MasaZastosowanychOsadow_Mg;
         this.layoutControlItem6.Name = "layoutControlItem6";
         this.layoutControlItem6.Text = "Masa [Mg]";
         this.layoutControlGroup4.AddItem(this.layoutControlItem6);
         // 
         // layoutControlItem7
         // 
         this.layoutControlItem7.Control = this.MasaZastosowanychOsadow_MgSM;
         this.layoutControlItem7.Name = "layoutControlItem7";
         this.layoutControlItem7.Text = "Masa [Mg s.m.]";
         this.layoutControlGroup4.AddItem(this.layoutControlItem7, this.layoutControlItem6, InsertType.Right);
         // 
         // layoutControlGroup6
         // 
         this.layoutControlGroup6.Name = "layoutControlGroup6";
         this.layoutControlGroup6.Text = "Cel zastosowania osadów";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup6);
         // 
         // layoutControlItem12
         // 
         this.layoutControlItem12.Control = this.cmb_CelZastosowaniaOsadow;
         this.layoutControlItem12.Name = "layoutControlItem12";
         this.layoutControlItem12.TextVisible = false;
         this.layoutControlGroup6.AddItem(this.layoutControlItem12);
         // 
         // layoutControlGroup7
         // 
         this.layoutControlGroup7.Name = "layoutControlGroup7";
         this.layoutControlGroup7.Text = "Numer KPO";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup7);
         // 
         // layoutControlItem13
         // 
         this.layoutControlItem13.Control = this.NumerKPO;
         this.layoutControlItem13.Name = "layoutControlItem13";
         this.layoutControlItem13.TextVisible = false;
         this.layoutControlGroup7.AddItem(this.layoutControlItem13);
         // 
         // layoutControlGroup8
         // 
         this.layoutControlGroup8.Name = "layoutControlGroup8";
         this.layoutControlGroup8.Text = "Typ gleby";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup8, this.layoutControlGroup7, InsertType.Right);
         // 
         // layoutControlItem14
         // 
         this.layoutControlItem14.Control = this.cmb_TypGleby;
         this.layoutControlItem14.Name = "layoutControlItem14";
         this.layoutControlItem14.TextVisible = false;
         this.layoutControlGroup8.AddItem(this.layoutControlItem14);
         // 
         // layoutControlGroup9
         // 
         this.layoutControlGroup9.Name = "layoutControlGroup9";
         this.layoutControlGroup9.Text = "Powierzchnia zastosowania osadów";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup9, this.layoutControlGroup7, InsertType.Bottom);
         // 
         // layoutControlItem15
         // 
         this.layoutControlItem15.Control = this.PowierzchniaZastosowaniaOsadow;
         this.layoutControlItem15.Name = "layoutControlItem15";
         this.layoutControlItem15.TextVisible = false;
         this.layoutControlGroup9.AddItem(this.layoutControlItem15);
         // 
         // layoutControlGroup10
         // 
         this.layoutControlGroup10.Name = "layoutControlGroup10";
         this.layoutControlGroup10.Text = "Miejsce zastosowania osadów";
         this.layoutControlGroup1.AddItem(this.layoutControlGroup10, this.layoutControlGroup9, InsertType.Right);
         // 
         // layoutControlItem16
         // 
         this.layoutControlItem16.Control = this.MiejsceZastosowaniaOsadow;
         this.layoutControlItem16.Name = "layoutControlItem16";
         this.layoutControlItem16.TextVisible = false;
         this.layoutControlGroup10.AddItem(this.layoutControlItem16);
         // 
         // emptySpaceItem1
         // 
         this.emptySpaceItem1.Name = "emptySpaceItem1";
         this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlGroup9, InsertType.Bottom);
         // 
         // emptySpaceItem2
         // 
         this.emptySpaceItem2.Name = "emptySpaceItem2";
         this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.emptySpaceItem1, InsertType.Bottom);
         // 
         // layoutControlItem1
         // 
         this.layoutControlItem1.Control = this.PrzyciskZapisz;
         this.layoutControlItem1.Name = "layoutControlItem1";
         this.layoutControlItem1.TextVisible = false;
         this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.emptySpaceItem2, InsertType.Right);
         // 
         // layoutControlItem2
         // 
         this.layoutControlItem2.Control = this.PrzyciskAnuluj;
         this.layoutControlItem2.Name = "layoutControlItem2";
         this.layoutControlItem2.TextVisible = false;
         this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Right);
         // 
         // KEOS_Pozycja_Okno
         // 
         this.CancelButton = this.PrzyciskAnuluj;
         this.ClientSize = new System.Drawing.Size(760, 640);
         this.Controls.Add(this.layoutControl1);
         this.Name = "KEOS_Pozycja_Okno";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "KEOS";
         this.Load += new System.EventHandler(this.KEOS_Pozycja_Okno_Load);
         this.layoutControl1.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   }
}
