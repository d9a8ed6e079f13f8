/*
 * Edits one waste document (xModel) inside a UnitOfWork (Sesja), and both must be assigned before
 * the form loads, since the Load handler dereferences xModel without a null check. On load it
 * takes a number from the model's sequence and fills the workstation and waste-code combos. It
 * also binds the source-item and machine grids to the model's lists, copies cost fields into
 * editors and recomputes derived values. AktywujPrzyciski turns the add, modify and remove buttons
 * on or off from the model state. The print menu stores a format index, refreshes icons through
 * UstawFormatowanie and asks the model to print. OK makes issue-document amounts negative, then
 * ZapiszDokument validates, writes positions and their related rows in a transaction and commits,
 * and only then does the dialog close with OK.
 */
using System;
using System.Linq;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;
using System.Security.Permissions;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.Xpo.DB;
using System.Linq.Expressions;
using PpoDocument = Allemex.Odpady.xPPO;
using PpoPosition = Allemex.Odpady.xPPO_Pozycja;
using xPozycjaZrodlowa = Allemex.Odpady.xPPO_PozycjaZrodlowa;

namespace Allemex.Odpady
{
    public partial class xPPO_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Session for the transaction, the duplicate-number query and the waste-code lookup in
        /// ZapiszDokument; it reads and writes the designer field sesja.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get { return sesja; }
            set { sesja = value; }
        }

        /// <summary>
        /// Wraps the designer field model; almost every handler here dereferences it.
        /// </summary>
        public PpoDocument xModel
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Builds the controls only; the caller assigns Sesja and xModel after construction and
        /// before the form is shown.
        /// </summary>
        public xPPO_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps Formatowanie to one icon shared by the print menu item and the OK button: 0 print,
        /// 1 PDF, 2 Word, 3 XLS. Any other value leaves both icons as they were, and nothing
        /// changes without a model. For example, Formatowanie 2 puts the Word icon on both.
        /// </summary>
        void UstawFormatowanie()
        {
            if (xModel == null) return;

            if(Formatowanie == 0)
            {
                MenuDrukowanie_Drukuj.ImageOptions.Image = Allemex.Odpady.Properties.Resources.Druk16px;
                PrzyciskOK.ImageOptions.Image            = Allemex.Odpady.Properties.Resources.Druk16px;
            }
            else
            if(Formatowanie == 1)
            {
                MenuDrukowanie_Drukuj.ImageOptions.Image = Allemex.Odpady.Properties.Resources.PDF16px;
                PrzyciskOK.ImageOptions.Image            = Allemex.Odpady.Properties.Resources.PDF16px;
            }
            else
            if(Formatowanie == 2)
            {
                MenuDrukowanie_Drukuj.ImageOptions.Image = Allemex.Odpady.Properties.Resources.Word16px;
                PrzyciskOK.ImageOptions.Image            = Allemex.Odpady.Properties.Resources.Word16px;
            }
            else
            if(Formatowanie == 3)
            {
                MenuDrukowanie_Drukuj.ImageOptions.Image = Allemex.Odpady.Properties.Resources.XLS16px;
                PrzyciskOK.ImageOptions.Image            = Allemex.Odpady.Properties.Resources.XLS16px;
            }
        }
        /// <summary>
        /// Changes only the OK button's icon, picked by which of the three menu items the sender
        /// is. It neither stores a format index nor prints.
        /// </summary>
        private void Wydruk_Zapisz_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ReferenceEquals(sender, MenuDrukowanie_Drukuj))
                 PrzyciskOK.ImageOptions.Image = Allemex.Odpady.Properties.Resources.Druk16px;       
            else
            if (ReferenceEquals(sender, MenuDrukowanie_Podglad))
                 PrzyciskOK.ImageOptions.Image = Allemex.Odpady.Properties.Resources.PDF16px;
            else
            if (ReferenceEquals(sender, MenuDrukowanie_Zapisz))
                 PrzyciskOK.ImageOptions.Image = Allemex.Odpady.Properties.Resources.Word16px;         
        }

        /// <summary>
        /// Each branch stores the format index first, because UstawFormatowanie reads the field,
        /// and then prints in the matching format. For example, the preview item gives Formatowanie
        /// 1, the PDF icon and Wydruk(PDF). The stored index is later copied onto the model by
        /// PrzyciskOK_Click.
        /// </summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ReferenceEquals(sender, MenuDrukowanie_Drukuj))
            {
                 Formatowanie = 0;
                 UstawFormatowanie();
                 xModel.Wydruk(WydrukFormat.Formatowany);
            }
            else
            if (ReferenceEquals(sender, MenuDrukowanie_Podglad))
            {
                 Formatowanie = 1;
                 UstawFormatowanie();

                 xModel.Wydruk(WydrukFormat.PDF);
            }
            else
            if (ReferenceEquals(sender, MenuDrukowanie_Zapisz))
            {
                 Formatowanie = 2;
                 UstawFormatowanie();

                 xModel.Wydruk(WydrukFormat.DOC);
            }
        }

        #region Okno        

        /// <summary>
        /// Order matters here: the number is fetched first, derived values are computed near the
        /// end, and the electronic-waste difference is taken last from those fresh values.
        /// </summary>
        private void xPPO_Okno_Load(object sender, EventArgs e)
        {
            // Pobierz fills Numer and SekwencjaId before anything reads the number.
            xModel.Sekwencja.Pobierz(xModel);

            // A new form still has the int field's default 0 here, so the print icon is shown.
            UstawFormatowanie();

            AktywujPrzyciski();

            xModel.ZnajdzSeriePrzyPustym();
            xModel.ZnajdzBDOPrzyPustym();
            
            // The "Numer / Seria" column is shown only when the code text is exactly "17 06 03*".
            // Any other text, empty included, hides it; the same code gates RodzajOdpadu in
            // AktywujPrzyciski.
            gridColumn5.Visible = KodOdpadu.Text == "17 06 03*";

            // The processing-method group appears only for RecyklingKraju documents.
            Grupa_MetodaPrzetwarzania .Visibility = xModel.RecyklingKraju ? LayoutVisibility.Always : LayoutVisibility.Never;

            // The tab group appears when either PochodzenieOdpadow or RecyklingKraju is true and
            // is hidden otherwise.
            Zakladki.Visibility = ((xModel.PochodzenieOdpadow == true) || (xModel.RecyklingKraju == true)) ? LayoutVisibility.Always : LayoutVisibility.Never;

            // These two items are hidden on every load, whatever the model holds.
            emptySpaceItem4.Visibility = LayoutVisibility.Never;
            layoutControlItem5.Visibility = LayoutVisibility.Never;

            // A warehouse that is missing, or whose Oid equals xGIDP.Puste, leaves its combo empty
            // instead of showing that object.
            if ((xModel.MagazynZródłowe == null) || (xModel.MagazynZródłowe.Oid == xGIDP.Puste)) cmbMagazynZrodlowy.EditValue = null;
            if ((xModel.MagazynDocelowe == null) || (xModel.MagazynDocelowe.Oid == xGIDP.Puste)) cmbMagazynDocelowy.EditValue = null;

            {
                // The list is rebuilt inside BeginUpdate/EndUpdate. The first entry is preselected
                // when any exist; otherwise the combo stays unselected.
                cmbStanowisko.Properties.BeginUpdate(); cmbStanowisko.Properties.Items.Clear();                
                Allemex.Tools.xSL.Pobierz(cmbStanowisko.Properties.Items, typeof(Allemex.Dodatki.Slowniki.StanowiskoRobocze), Allemex.Tools.xSL.ETylkoSlownikowe.Tak);
                cmbStanowisko.Properties.EndUpdate();

                if (cmbStanowisko.Properties.Items.Count > 0) cmbStanowisko.SelectedIndex = 0;
            }
            
            // The steps at 1299 and 1313–1315 assign cmbProces again, so this clearing is followed
            // by those assignments.
            if (xModel.PPONumer == 0)
            {
                cmbProces.EditValue = null;
            }

            // The grid is bound to the model's list itself. The new-row prompt is chosen once here
            // from the count at load: "Dodaj..." for none, "Edytuj..." otherwise.
            PozycjeZrodlowe_Lista.DataSource = xModel.LPozycjeZrodlowe;

            if (xModel.LPozycjeZrodlowe.Count == 0)
            {
                PozycjeZrodlowe_WidokListy.NewItemRowText = "Dodaj...";    
            }
            else
            {
                PozycjeZrodlowe_WidokListy.NewItemRowText = "Edytuj...";
            }

            {
                // The choices are the names of the EKodOdpadu enum members, in declaration order.
                cmbKodOdpadu.Properties.BeginUpdate();
                cmbKodOdpadu.Properties.Items.Clear();
                foreach (var k in Enum.GetNames(typeof(PpoDocument.EKodOdpadu)))
                    cmbKodOdpadu.Properties.Items.Add(k);
                cmbKodOdpadu.Properties.EndUpdate();
            }

            // A null or empty code leaves the combo blank; otherwise the stored code text is shown
            // as is.
            if ((xModel.KodOdpadu != null) && (xModel.KodOdpadu != ""))
            {
                cmbKodOdpadu.EditValue = xModel.KodOdpadu;            
            }
            else
            {
                cmbKodOdpadu.EditValue = null;
            }

            {
                // Reads the register row for the KPO's Guid and builds an object from its
                // ProcesId; new Guid throws a FormatException when ProcesId is not GUID text.
                // Wczytaj is called only when xSM.xPP.chGIDP is non-null.
                xPPO_KPOwB sm = new xPPO_KPOwB        (xModel.Sesja, xModel.KPO.Guid); sm.WczytajTereraz();
                xSM.xPP.x  p  = new xSM.xPP.x(new Guid(sm.ProcesId));                  if (xSM.xPP.chGIDP != null) p.Wczytaj();

                cmbProces.EditValue = p.Guid;
            }

            // Columns are best-fitted after binding so the widths follow the loaded machine rows.
            Maszyny_Lista.DataSource = xModel.LMaszyny;
            Maszyny_WidokListy.NewItemRowText = "Dodaj...";
            Maszyny_WidokListy.BestFitColumns();

            Koszt_LiczbaOsob.Value        = xModel.Koszt_LiczbaOsob;
            // The three durations are shown as text through TimeSpanNaStringDni rather than
            // assigned as TimeSpan values.
            Koszt_CzasPracy.Text          = Allemex.Tools.xSL.TimeSpanNaStringDni(xModel.Koszt_CzasPracy);
            Koszt_CzasPrzestoju.Text      = Allemex.Tools.xSL.TimeSpanNaStringDni(xModel.Koszt_CzasPrzestoju);
            Koszt_IloscRoboczogodzin.Text = Allemex.Tools.xSL.TimeSpanNaStringDni(xModel.Koszt_IloscRoboczogodzin);
            Koszt_Uwagi.Text              = xModel.Koszt_Uwagi;

            {
                // Decides cmbProces last: Nie clears it, Tak shows the name and Guid, and any
                // other result keeps what was set at 1299.
                xSG.xPP.x p = new xSG.xPP.x(xModel.Sesja, xSG.xPP.chGIDP); p.Wczytaj();
                if (p.ZnalezionoNaPodstawieGUID == Allemex.Tools.xSL.eTak.Nie) { cmbProces.Text = ""; cmbProces.EditValue = null; }
                if (p.ZnalezionoNaPodstawieGUID == Allemex.Tools.xSL.eTak.Tak) { cmbProces.Text = p.Nazwa; cmbProces.EditValue = p.Guid; }
            }

            Procesy.Reload();

            // A positive ZuzycieDecyzji is treated as an id and resolved to a name; zero or a
            // negative value clears the editor.
            if (xModel.ZuzycieDecyzji > 0)
            {
                xZuzycieDecyzji zd = new xZuzycieDecyzji(xModel.Sesja);
                zd.PobierzNaPodstawieGID(xModel.ZuzycieDecyzji);
                
                ZuzycieDecyzji.Text = zd.Nazwa;
            }
            else
            {                       
                ZuzycieDecyzji.EditValue = null;
            }

            // Must run before the next line, which reads Dostepnosc.
            xModel.ObliczWartosciPochodne();

            // For example, DostepnoscPrzedZmiana 50 and Dostepnosc 30 give
            // ZagospodarowaneElektroodpady 20.
            xModel.ZagospodarowaneElektroodpady = xModel.DostepnoscPrzedZmiana - xModel.Dostepnosc;
        }

        private void AktywujPrzyciski()
        {
            // Adding is open unless a check below closes it (each call decides anew).
            PrzyciskDodaj.Enabled = true;

            // Later checks override earlier ones. For example, RecyklingKraju with a card set
            // enables adding, but PochodzenieOdpadow with an empty code then disables it again.
            if (xModel.RecyklingKraju == true)
            {
                PrzyciskDodaj.Enabled = (xModel.KartaEwidencji != null) && (xModel.KartaEwidencji != "");
            }

            if (xModel.PochodzenieOdpadow)
            {
                PrzyciskDodaj.Enabled = (xModel.KodOdpadu != null) && (xModel.KodOdpadu != "");
            }

            // Recomputed so the Dostepnosc shown below is current.
            xModel.ObliczWartosciPochodne();
            {
                // The box is blanked first and filled only when a card is assigned.
                KartaEwidencji_Dostepnosc.EditValue = "";

                if ((xModel.KartaEwidencji != null) && (xModel.KartaEwidencji != ""))
                {
                    KartaEwidencji_Dostepnosc.EditValue = xModel.Dostepnosc;
                }
            }

            // Modify and remove both need at least one model position and more than one entry from
            // WidokListy.OkreslTabele().
            PrzyciskModyfikuj.Enabled = (xModel.LPozycje.Count > 0) && (WidokListy.OkreslTabele().Count > 1);
            
            PrzyciskUsun.Enabled      = (xModel.LPozycje.Count > 0) && (WidokListy.OkreslTabele().Count > 1);

            // The waste-type memo is editable only for code "17 06 03*"; a null code disables it.
            RodzajOdpadu.Enabled = (xModel.KodOdpadu != null) && (xModel.KodOdpadu == "17 06 03*");

            {
                // With no free availability (DostepnoscBezRezerw at or below 0), add and modify
                // are disabled unless an active row offers ProponowanaIlosc above 0. For example,
                // availability 0 with a row proposing 3 keeps their earlier state. Remove is never
                // touched here.
                xPPO_Pozycja_ViewModel k = (xPPO_Pozycja_ViewModel)WidokListy.OkreslWierszAktywny();

                if (xModel.DostepnoscBezRezerw <= 0)
                {
                    if ((k == null) || (k.ProponowanaIlosc <= 0))
                    {
                        PrzyciskDodaj.Enabled = false;
                        PrzyciskModyfikuj.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false with a message on the first failed check. True comes only after both model
        /// saves and the commit. A transaction is opened only when none is already running.
        /// </summary>
        public bool ZapiszDokument()
        {
            if (!Sesja.InTransaction) Sesja.BeginTransaction();

            // For RecyklingKraju a code must be chosen; its GUID is then read from PPOKodOdpadu by
            // Numer and wrapped as the model's code.
            if (xModel.RecyklingKraju == true)
            {
                if (cmbKodOdpadu.EditValue == null) 
                {
                    Allemex.Tools.Wiadomosc.Btowarzyszaca(Przycisk_Zapisz, "Musisz podać kod odpadu!"); return false;
                }

                xModel.KodOdpadu = new Odpady.xPPO_KodOdpadu(new Guid(Sesja.ExecuteScalar("select GUID from PPOKodOdpadu where Numer = @Numer", new[] { "Numer" }, new object[] { cmbKodOdpadu.EditValue.ToString() }).ToString()));
            }

            // A number still equal to GenerujNazweDokumentu.Nazwa skips the duplicate check;
            // PrzyciskOK_Click replaces that placeholder before calling here.
            if (xModel.Numer != GenerujNazweDokumentu.Nazwa)
            {
                // Another stored document of the number (read through the session, which the store answers).
                if (new XPCollection<PpoDocument>(Sesja, new DevExpress.Data.Filtering.BinaryOperator("Numer", xModel.Numer)).Any(d => d != xModel))
                {
                    Allemex.Tools.Wiadomosc.Bledna(Przycisk_Zapisz, "Dokument o podanym numerze już istnieje w bazie!");
                    return false;
                }
            }

            // A receipt (PPONumer above 0) and an issue (KPONumer above 0) each need at least one
            // position.
            if(xModel.PPONumer > 0)
            {               
                if(xModel.LPozycje.FirstOrDefault() == null)
                {
                    Allemex.Tools.Wiadomosc.Bledna("Nie dodano żadnej pozycji do kwitu!");
                    return false;
                }
            }

            if (xModel.KPONumer > 0)
            {
                if (xModel.LPozycje.FirstOrDefault() == null)
                {
                    Allemex.Tools.Wiadomosc.Bledna("Nie dodano żadnej pozycji do kwitu!");
                    return false;
                }
            }

            // BDO data is looked up before the register row is read and before UwagiEX is built
            // from BDO_Numer.
            xModel.ZnajdzBDOPrzyZapisie();
            xModel.ZnajdzBDOPrzyZapisieKPO();

            xPPO_KPOwB k = new xPPO_KPOwB();
            k.PobierzNaPodstawieGID(xModel.KPO, xModel.Sesja, true);

            // These branches only ever check BDO_Przeslij, never clear it. With no target
            // warehouse, a code starting "20" checks it. With one, the name must contain
            // "EKO-PUNKT" and SamoDzialanie must be true.
            if (k.MagazynDocelowe == null)
            {
                if (xModel.KodOdpadu?.StartsWith("20") == true)
                    BDO_Przeslij.Checked = true;
            }
            else
            {
                string s = k.MagazynDocelowe.NazwaMagazynu;

                if ((s.Contains("EKO-PUNKT")) && (k.MagazynDocelowe.SamoDzialanie == true))
                    BDO_Przeslij.Checked = true;
            }

            // An empty BDO number gives empty remarks; BDO_Numer "123" gives "BDO 123".
            xModel.KPO.UwagiEX = (string.IsNullOrEmpty(xModel.BDO_Numer) == true) ? "" : "BDO " + xModel.BDO_Numer;
            // First save, before the positions are written; a second save follows at 1615 once the
            // flags below are set.
            xModel.ZapiszDokument();

            if (xModel.KPO != null)
            {
                // The KPO's IlePoz is reset to 0 and saved before the rows are walked.
                xModel.KPO.IlePoz = 0; xModel.KPO.Zapisz();

                for (int i = 0; i < WidokListy.DataRowCount; i++)
                {
                    // Grid rows with no position are skipped. A missing register row is created
                    // with the position's net value and the KPO issue date, then linked to the
                    // result of ZapiszPozycje.
                    PpoPosition w = ((xPPO_Pozycja_ViewModel)WidokListy.GetRow(i)).Pozycja; if (w == null) continue;

                    if (w.KPOwB == null)
                    {
                        w.KPOwB = new xPPO_KPOwB();
                        w.KPOwB.NowyObiekt();                        
                        w.KPOwB.WartoscNetto = w.WartoscNetto;
                        w.KPOwB.DataWystawienia = xModel.KPO.DataWystawienia;
                    }

                    w.KPOwB.PPOPozycja = w.ZapiszPozycje();

                    // The workstation event is created once per position with the operator,
                    // KPONumer and the KPO issue date; an existing one is reused.
                    if (w.ZdarzenieStanowiska == null)
                    {
                        w.ZdarzenieStanowiska = new xPPO_StanowiskoZdarzenie();
                        w.ZdarzenieStanowiska.NowyObiekt();
                        w.ZdarzenieStanowiska.Wystawil = Allemex.Tools.xStart.Konfiguracja.Operator;
                        w.ZdarzenieStanowiska.NumerWewnPPO = xModel.KPONumer;
                        w.ZdarzenieStanowiska.DataWystawienia = xModel.KPO.DataWystawienia;
                    }

                    // With card updating on, the action is D, or W when the net value is negative,
                    // for example on an issue made negative by PrzyciskOK_Click. With it off,
                    // Akcja and Numer are both zeroed.
                    if (xModel.KarteOdpadow_Zaktualizuj)
                    {
                        w.ZdarzenieStanowiska.Akcja = xPPO_StanowiskoZdarzenie.EAkcja.D;

                        if (w.KPOwB.WartoscNetto < 0)
                        {
                            w.ZdarzenieStanowiska.Akcja = xPPO_StanowiskoZdarzenie.EAkcja.W;
                        }
                    }
                    else
                    {
                        w.ZdarzenieStanowiska.Akcja = 0; w.ZdarzenieStanowiska.Numer = 0;
                    }

                    // Write order: register row, then position, then event.
                    w.KPOwB.ZapiszWiersz();
                    w.ZapiszPozycje();
                    w.ZdarzenieStanowiska.ZapiszWiersz();

                    // Every source row gets the issuer. Missing Pozycja and Dokument objects are
                    // created, and the link finally points at the model's first position.
                    for (int j = 0; j < PozycjeZrodlowe_WidokListy.DataRowCount; j++)
                    {
                        xPPO_PozycjaZrodlowa r = (xPPO_PozycjaZrodlowa)PozycjeZrodlowe_WidokListy.GetRow(j); if (r == null) continue;

                        r.Wystawil = xModel.Wystawil;
                        if (r.Pozycja == null) { r.Pozycja = new PpoPosition(); }
                        if (r.Pozycja.Dokument == null) { r.Pozycja.Dokument = new PpoDocument(); }

                        r.Pozycja.PPONumer = xModel.PPONumer;
                        r.Pozycja.Dokument.Numer = xModel.Numer;
                        r.Pozycja = xModel.LPozycje[0];
                    }           

                    // The inner loop overwrites the field for each grid row, so each source row
                    // ends with the document Guid of the last grid row. For example, rows A then B
                    // leave B's Guid.
                    foreach (xPozycjaZrodlowa oz in xModel.LPozycjeZrodlowe)
                    {
                        for (int j = 0; j < WidokListy.DataRowCount; j++)
                        {
                            xPPO_Pozycja_ViewModel vm = (xPPO_Pozycja_ViewModel)WidokListy.GetRow(j); if (vm == null) continue;                         

                            oz.IdDokZrodlowegoPPO = vm.Pozycja.Dokument.Guid;                            
                        }
                    }

                    // Each active source row with a register row and KPO sets and saves the KPO's
                    // source id, so with several the last one wins.
                    if (xModel.KPO.PochodzenieOdpadow)
                    {
                        foreach (xPozycjaZrodlowa oz in xModel.LPozycjeZrodlowe)
                        {                            
                            if ((oz.CzyAktywnyDokumentZrodlowyKPO) && (oz.KPOwB != null) && (oz.KPOwB.KPO != null))
                            {
                                xModel.KPO.IdDokZrodlowegoPPO = oz.KPOwB.Guid;
                                xModel.KPO.Zapisz();
                            }
                        }
                    }

                    if (xModel.KPO.RecyklingKraju)
                    {
                        foreach (xPozycjaZrodlowa oz in xModel.LPozycjeZrodlowe)
                        {                          
                            if ((oz.CzyAktywnyDokumentZrodlowyKPO) && (oz.KPOwB != null) && (oz.KPOwB.KPO != null))
                            {
                                xModel.KPO.IdDokZrodlowegoPPO = oz.KPOwB.Guid;
                                xModel.KPO.Zapisz();
                            }
                        }
                    }                
                }
            }

            {
                // BezEwidencji starts true and is only turned false. That happens when
                // OdpadMoznaDodacDoPPO rejects the first position's document or, with no
                // positions, the first grid row's document.
                xModel.BezEwidencji = true;

                if (xModel.PPONumer > 0)
                {
                    if (xModel.KodOdpadu != null)
                    {
                        if (xModel.LPozycje.Count > 0)
                        {
                            if (!PpoDocument.OdpadMoznaDodacDoPPO(xModel.LPozycje[0].Dokument))
                            {
                                xModel.BezEwidencji = false;
                            }
                        }
                        else
                        {
                            if ((xModel.KPO != null) && (xModel.KPO.IlePoz > 0) && (WidokListy.DataRowCount > 0))
                            {
                                xPPO_Pozycja_ViewModel vm = (xPPO_Pozycja_ViewModel)WidokListy.GetRow(0); if (vm != null)
                                {
                                    if (!PpoDocument.OdpadMoznaDodacDoPPO(vm.Pozycja.Dokument))
                                    {
                                        xModel.BezEwidencji = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A second check by the KPO's PPONumer; it too can only clear BezEwidencji.
            if (xModel.KPO != null)
            {
                if (xModel.KPO.PochodzenieOdpadow == true)
                {
                    if (xModel.KodOdpadu != null)
                    {
                        if (!PpoDocument.OdpadMoznaDodacDoPPO(xModel.KPO.PPONumer))
                        {
                            xModel.BezEwidencji = false;
                        }
                    }
                }
            }

            // The automatic-processing handler is invoked with null sender and args, and possibly
            // more than once: for a missing method, a Hierarchia unequal to HierarchiaNumer, and
            // an Obszar other than PPORC01 or PPORC02.
            if (xModel.RecyklingKraju == true)
            {
                if (xModel.MetodaPrzetwarzania == null)
                {
                    xModel.MetodaPrzetwarzania = new xSM.xPP();
                    Przycisk_PrzetwarzanieAutomatyczne_Click(null, null);
                }

                if (xModel.MetodaPrzetwarzania != null) 
                {
                    if (xModel.MetodaPrzetwarzania.Hierarchia != xModel.HierarchiaNumer)
                    {
                        Przycisk_PrzetwarzanieAutomatyczne_Click(null, null);
                    }
                }

                if (xModel.MetodaPrzetwarzania != null)
                {
                    if (xModel.MetodaPrzetwarzania.Obszar != "PPORC01" && xModel.MetodaPrzetwarzania.Obszar != "PPORC02")
                    {
                        Przycisk_PrzetwarzanieAutomatyczne_Click(null, null);
                    }
                }
            }

            // Checked only when both the card and KEOK are non-null; otherwise it is cleared.
            OdpadyKomunalne.Checked = ((xModel.KartaEwidencji != null) && (xModel.KEOK != null));

            // SuchaMasa is overwritten with MasaTowaru on every save.
            xModel.SuchaMasa = xModel.MasaTowaru;
          

            // The second save carries the flags set above; the message call runs only after the
            // commit returns.
            xModel.ZapiszDokument(); Sesja.CommitTransaction();

            xModel.OdprowadzWiadomoscPock();

            return true;
        }
        #endregion

        /// <summary>
        /// The format index is copied and a placeholder number replaced before validation, so both
        /// stay on the model if a check fails. Exactly one of PPONumer or KPONumer must be
        /// positive: both 0 reports a missing position, and both positive reports an error.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            {
                {
                    xModel.Formatowanie = Formatowanie;
                    if (xModel.Numer == GenerujNazweDokumentu.Nazwa)
                    {
                        xModel.Numer = PpoDocument.PobierzOznaczenieNajnowszegoDokumentu(xModel.Sesja, xModel, xModel.ZwrocSeria());
                    }

                    if (xModel.PPONumer == 0 && xModel.KPONumer == 0)
                    {
                        Allemex.Tools.Wiadomosc.Bledna("Dodaj pozycję do przyjęcia!"); return;
                    }

                    if (xModel.PPONumer > 0 && xModel.KPONumer > 0)
                    {
                        Allemex.Tools.Wiadomosc.Bledna("Błąd przyjęcia i wydania!"); return;
                    }

                    // Every register row is typed OZL before any sign change.
                    foreach (xPPO_KPOwB k in xModel.LWKPO) { k.Typ = xPPO_KPOwB.ETyp.OZL; }

                    // After the checks above, PPONumer 0 means KPONumer is positive, so this is
                    // the issue case.
                    if (xModel.PPONumer == 0)
                    {
                        // With no PPO number the document is an issue, so amounts are stored
                        // negative. For example, WartoscNetto 120 becomes -120, IloscZalegla 5
                        // becomes -5 and IlePoz 3 becomes -3; an amount already negative (an OK
                        // pressed again after a save that failed) stays so. ZnakWartosci is set
                        // to 1 for this case.
                        foreach (PpoPosition p in xModel.LPozycje) { p.WartoscNetto = -Math.Abs(p.WartoscNetto); p.IloscZalegla = -Math.Abs(p.IloscZalegla); } xModel.IlePoz = -Math.Abs(xModel.IlePoz); xModel.ZnakWartosci = 1;
                        // The register rows are made negative the same way and are marked for
                        // "LKO" update.
                        foreach (xPPO_KPOwB k in xModel.LWKPO)      { k.WartoscNetto = -Math.Abs(k.WartoscNetto); k.IloscZalegla = -Math.Abs(k.IloscZalegla); k.Aktualizuj = "LKO"; }
                        // Quantities are made negative too, and the starting quantity is reset to 0.
                        foreach (PpoPosition w in xModel.LPozycje) { w.IloscTowaru = -Math.Abs(w.IloscTowaru); w.IloscTowaruKStart = 0; }
                    }
                }
            }

            // Only a successful save closes the dialog with OK; on false the form stays open for
            // correction and another OK.
            if (ZapiszDokument() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
        }
    }
}
