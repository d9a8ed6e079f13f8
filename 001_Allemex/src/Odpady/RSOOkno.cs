/*
 * A WinForms dialog that builds waste-report figures per company branch, section by section, for a
 * chosen year, report type and decision mode. RSOOkno_Load loads the branches into the grid on the
 * second tab and creates nine empty installation records that live as long as the form.
 * typ_raportu_SelectedIndexChanged turns the section checkboxes on or off for the chosen report
 * type. PrzyciskGeneruj_Click then runs the Bilans queries for each branch and merges the rows
 * into per-branch lists keyed by waste code and process. It folds those lists into the first
 * installation record, so that record's totals carry over between clicks until they are reset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace Allemex.Odpady
{
    public class RSOOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Branch list built by LadujOddzialy and bound to the grid; PrzyciskGeneruj_Click walks it
        /// in order and reads each branch's Id and Wybrany flag.
        /// </summary>
        List<Oddzial>           Oddzialy;
        /// <summary>
        /// Rows searched by Znajdz, which matches on the exact waste code.
        /// </summary>
        List<Dzial3_Pozycja>    Raport_Dzial3;
        /// <summary>
        /// Nine installation records created in RSOOkno_Load. They are kept between clicks, and
        /// section 9 of PrzyciskGeneruj_Click writes only into the first of them.
        /// </summary>
        List<Instalacja>        Instalacje;

        private IContainer      components;
        private SimpleButton    PrzyciskGeneruj;
        private LabelControl    labelControl1;
        /// <summary>
        /// Report year as text; PrzyciskGeneruj_Click converts its EditValue with Convert.ToInt32
        /// for every query, so a non-numeric entry throws FormatException.
        /// </summary>
        private TextEdit        rok;
        /// <summary>
        /// Section checkboxes; typ_raportu_SelectedIndexChanged sets their Enabled state, while
        /// PrzyciskGeneruj_Click reads only Dzial2, Dzial4, Dzial6 and Dzial8.
        /// </summary>
        private CheckEdit       Dzial1;
        private CheckEdit       Dzial2;
        private CheckEdit       Dzial3;
        private CheckEdit       Dzial4;
        private CheckEdit       Dzial5;
        private CheckEdit       Dzial6;
        private CheckEdit       Dzial7;
        private CheckEdit       Dzial8;
        private CheckEdit       Dzial9;
        private LabelControl    labelControl2;
        private SimpleButton    PrzyciskZamknij;
        /// <summary>
        /// Report type radio group with item values 0 to 5. Its SelectedIndex picks which section
        /// blocks run and which Bilans query variant is used.
        /// </summary>
        private RadioGroup      typ_raportu;
        /// <summary>
        /// Kept as the opposite of Dzial2 by Dzial2_CheckedChanged.
        /// </summary>
        private CheckEdit       Dzial2_KPO;
        /// <summary>
        /// Grid on the second tab showing Oddzialy. Several section blocks set its DataSource to
        /// null while generating.
        /// </summary>
        private GridControl     Lista;
        private GridView        WidokListy;
        private GridColumn      gridColumn1;
        private GridColumn      gridColumn2;
        private XtraTabControl  xtraTabControl1;
        private XtraTabPage     xtraTabPage1;
        private XtraTabPage     xtraTabPage2;
        /// <summary>
        /// Index 0 ("Używaj decyzji") or 1 ("Nie używaj decyzji"), passed unchanged as the second
        /// argument of every section query.
        /// </summary>
        private RadioGroup      UzywanieDecyzji;
        /// <summary>
        /// Its OpenLink handler replaces the link target with a fixed path.
        /// </summary>
        private HyperLinkEdit   Link_DecyzjeOdpadowe;

        /// <summary>
        /// Klasa - odział firmy.
        /// </summary>
        private class Oddzial
        {
            /// <summary>
            /// Passed as the first argument of every Bilans section query for this branch.
            /// </summary>
            public int      Id              { get; set; }
            /// <summary>
            /// Starts true, so every loaded branch is included until it is unticked; each section
            /// block in PrzyciskGeneruj_Click checks it together with the section checkbox.
            /// </summary>
            public bool     Wybrany         { get; set; } = true;
            public string   NazwaOddzialu   { get; set; }
            /// <summary>
            /// Holds "Główny" for the main branch instead of the stored description (see
            /// LadujOddzialy).
            /// </summary>
            public string   OpisOddzialu    { get; set; }
            public string   PelnyAdres      { get; set; }
            public string   Gmina           { get; set; }
        }

        /// <summary>
        /// Row of Raport_Dzial3: a waste code with masses and property counts, in total and for
        /// households, looked up by exact code in Znajdz.
        /// </summary>
        private class Dzial3_Pozycja
        {
            public int      Lp          { get; set; }       
            public string   KodOdpadu   { get; set; }  
            public string   RodzajOdpadu { get; set; }
            /// <summary>
            /// Decimal, so summed masses keep their fractional digits without binary rounding.
            /// </summary>
            public decimal  Masa_Wszystkie           {get;set;}
            public decimal  Masa_GospodarstwaDomowe  {get;set;}   
            public int      IloscNieruchomosci_Wszystkie { get; set; }  
            public int      IloscNieruchomosci_GospodarstwaDomowe { get; set; }
        }

        /// <summary>
        /// Klasa - pojedyncza pozycja w sekcjach 2-8.
        /// </summary>
        private class PozycjaRaportu
        {
            /// <summary>
            /// Waste code; every lookup in PrzyciskGeneruj_Click compares it with exact string
            /// equality.
            /// </summary>
            public string    KodOdpadu      { get; set; }
            public string    RodzajOdpadu   { get; set; }
            public decimal   Masa           { get; set; }
            /// <summary>
            /// Stays null on rows from the plain "poddane" and "wytworzone" queries and on section
            /// 6/7 disposal rows. It is "" on the negative balancing rows and holds the row's
            /// process on positive recycling rows. Section 9 groups by code and this value, and
            /// null and "" count as different groups.
            /// </summary>
            public string    TypProcesuR    { get; set; }
            /// <summary>
            /// Filled only by the section 6/7 disposal rows and searched by ZnajdzPozycje_D;
            /// section 9 does not carry it into the installation.
            /// </summary>
            public string    TypProcesuD    { get; set; }
            /// <summary>
            /// The row's condition text followed by either its year column or a fixed suffix;
            /// section 9 does not copy it.
            /// </summary>
            public string    Warunek        { get; set; }
        }

        /// <summary>
        /// Klasa - pojedyncza instalacja w sekcjach 9-11.
        /// </summary>
        private class Instalacja
        {
            /// <summary>
            /// Together with Metoda this is the key that ZnajdzInstalacje matches on; every record
            /// made in RSOOkno_Load has Id 0 and Metoda "".
            /// </summary>
            public int       Id                  {get;set;}
            public  string   NazwaInstalacji     {get;set;}
            public  string   RodzajInstalacji    {get;set;}
            public  decimal  MocPrzerobowa       {get;set;}
            public  string   Metoda              {get;set;}
            /// <summary>
            /// Plain fields with no initializer, so they stay null until the creator assigns them;
            /// RSOOkno_Load gives each record seven empty entries in both lists.
            /// </summary>
            public  List<PozycjaInstalacji> OdpadyPrzetworzone;
            public  List<PozycjaInstalacji> OdpadyWytworzone;

            /// <summary>
            /// Returns the first entry whose code is a prefix of KodOdpadu and whose method is
            /// equal. For example, "170101" matches an entry with code "17" and the same method,
            /// and an earlier entry in the list wins over a longer, later one. It returns null when
            /// nothing matches.
            /// </summary>
            private PozycjaInstalacji Znajdz (string KodOdpadu,string Metoda,List<PozycjaInstalacji> Lista)
            {
                PozycjaInstalacji P;

                for (int i=0;i<Lista.Count;i++)
                {    
                    P=(PozycjaInstalacji) Lista[i];

                    if (KodOdpadu.StartsWith(P.KodOdpadu)) 
                        if (Metoda==P.Metoda) return P;
                }

                return null;
            }

            /// <summary>
            /// Appends without checking for duplicates; section 9 looks the code and method up
            /// first and only calls this when the lookup returns null.
            /// </summary>
            public void DodajPrzetworzone (PozycjaInstalacji NowaPozycja)
            {
                OdpadyPrzetworzone.Add(NowaPozycja);
            }

            /// <summary>
            /// Appends to OdpadyWytworzone with no duplicate check, as DodajPrzetworzone does.
            /// </summary>
            public void DodajWytworzone (PozycjaInstalacji NowaPozycja)
            {
                OdpadyWytworzone.Add(NowaPozycja);
            }


        }

        /// <summary>
        /// Klasa - pojedynczy odpad poddany/wytworzony w ramach instalacji w sekcjach 9-11.
        /// </summary>
        private class PozycjaInstalacji
        {
            /// <summary>
            /// Section 9 sets only Id, NazwaInstalacji, RodzajInstalacji, KodOdpadu, RodzajOdpadu,
            /// Masa and Metoda; the placeholder entries from RSOOkno_Load leave every field at its
            /// default.
            /// </summary>
            public int      Id                  {get;set;}
            public  string  NazwaInstalacji     {get;set;}
            public  string  RodzajInstalacji    {get;set;}
            public  decimal MocPrzerobowa       {get;set;}   
            /// <summary>
            /// The OdpadyPoddane_ and OdpadyWytworzone_ fields are the keys searched by
            /// ZnajdzPozycjeInstalacji_Poddane and ZnajdzPozycjeInstalacji_Wytworzone.
            /// </summary>
            public  string  OdpadyPoddane_KodOdpadu       {get;set;}
            public  string  OdpadyPoddane_RodzajOdpadu    {get;set;}
            public  decimal OdpadyPoddane_MasaOdpadow     {get;set;}
            public  string  OdpadyWytworzone_KodOdpadu    {get;set;}
            public  string  OdpadyWytworzone_RodzajOdpadu {get;set;}
            public  decimal OdpadyWytworzone_MasaOdpadow  {get;set;}
            public  string  Metoda                        {get;set;}
            /// <summary>
            /// Code, method and mass are the fields section 9 keys on and adds to.
            /// </summary>
            public  string  KodOdpadu     {get;set;}
            public  string  RodzajOdpadu  {get;set;}
            public  decimal Masa          {get;set;}
        }        

        /// <summary>
        /// Only builds the controls; branches and installations are loaded in RSOOkno_Load, so
        /// Oddzialy and Instalacje stay null until the form's Load event has run.
        /// </summary>
        public RSOOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Linear search of Raport_Dzial3 by exact code, returning the first match or null.
        /// </summary>
        private Dzial3_Pozycja Znajdz (string KodOdpadu)
        {
            for (int i=0;i<Raport_Dzial3.Count;i++)
            {
                var P=Raport_Dzial3[i];
                if (P.KodOdpadu==KodOdpadu) return P;
            }

            return null;
        }

        /// <summary>
        /// Rebuilds Oddzialy from scratch on each call, so any earlier Wybrany choices are lost.
        /// </summary>
        private void LadujOddzialy () 
        {
            Oddzialy=new List<Oddzial>();

            // Each returned item is read by column name below; a missing column or a failed query
            // stops the whole load.
            var Dane=new Bilans().PobierzOddzialy();
            
            for (int i=0;i<Dane.Count;i++)
            {
                var Wiersz_Wejscie=Dane[i];

                var Wiersz_Wyjscie=new Oddzial(); 
                    
                    // Convert.ToInt32 throws on a database null, so every branch row needs an ID.
                    Wiersz_Wyjscie.Id=            Convert.ToInt32(Wiersz_Wejscie["ID"]);
                    // Convert.ToString turns a database null into an empty string, so the Trim
                    // calls here and below do not fail on a null column.
                    Wiersz_Wyjscie.NazwaOddzialu= Convert.ToString(Wiersz_Wejscie["NazwaOddzialu"]).Trim();
                     
                    // A true GlownaPlacowka replaces the description with "Główny"; other branches
                    // keep their description untrimmed.
                    if (Convert.ToBoolean(Wiersz_Wejscie["GlownaPlacowka"])) Wiersz_Wyjscie.OpisOddzialu="Główny";
                    else    Wiersz_Wyjscie.OpisOddzialu=Convert.ToString(Wiersz_Wejscie["OpisOddzialu"]); 
                        
                    Wiersz_Wyjscie.PelnyAdres=        Convert.ToString(Wiersz_Wejscie["PelnyAdres"]).Trim();
                    Wiersz_Wyjscie.Gmina=             Convert.ToString(Wiersz_Wejscie["Gmina"]).Trim();
                    
                // List order follows the source order, and PrzyciskGeneruj_Click processes
                // branches in this same order.
                Oddzialy.Add(Wiersz_Wyjscie); 
            }          
        }

        /// <summary>
        /// Runs every enabled section for each ticked branch. Each branch starts with fresh
        /// Wytworzone and Przetworzone lists, but section 9 adds their rows into the same shared
        /// installation. Its masses are set back to zero at the start, so pressing the button again
        /// does not add them twice.
        /// </summary>
        private void PrzyciskGeneruj_Click (object sender,EventArgs e)
        {

            // One Bilans instance serves every query of this click.
            Bilans B=new Bilans();

            foreach (var Inst in Instalacje)
            {
                // Entries added by earlier clicks stay in these lists with their mass at zero;
                // only the masses are reset, not the entries.
                foreach (var Poz in Inst.OdpadyPrzetworzone) Poz.Masa=0;
                foreach (var Poz in Inst.OdpadyWytworzone) Poz.Masa=0;
            }

            //_________________________________________________________________________________ 
            // dodaj dzialy
            //_________________________________________________________________________________ 

            for (int l=0;l<Oddzialy.Count;l++)
            {
                // A branch with Wybrany false skips every query. It still reaches section 9, but
                // with empty lists, so it adds nothing.
                var O=Oddzialy[l];

                // Wytworzone is an ArrayList and goes to ZnajdzPozycje as it is, while
                // Przetworzone is a typed list that is copied into an ArrayList for that call.
                // Both are new for each branch.
                var Wytworzone=new ArrayList();
                var Przetworzone=new List<PozycjaRaportu>();

                //_________________________________________________________________________________ 
                //  DZIAL 2 i 3
                //_________________________________________________________________________________ 
                if ((typ_raportu.SelectedIndex==2)||(typ_raportu.SelectedIndex==4))
                {
                    // Dzial 2/3 - wytworzone 
                    if (Dzial2.Checked&&O.Wybrany)
                    {  
                        // Runs only for report indexes 2 ("Działy 2 i 3 (KPO)") and 4 ("Działy 1,
                        // 2, 3, 6, 7"). Its arguments are the branch id, the decision mode index
                        // and the year.
                        DataTable Dane = B.Pobierz_Dzial2_Wytworzone(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            // Merges rows by code. For example, two rows with code K and Suma_Masa
                            // 3 and 2 give one entry K with mass 5.
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),Wytworzone);

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                Wytworzone.Add(P);
                            }
                            
                            // Rewrites the same code on a found entry, so only the mass changes
                            // when an entry is merged.
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Suma_Masa"]);
                        }
                    }

                    // Dzial 2/3 - poddane 

                    if (Dzial2.Checked&&O.Wybrany)
                    {  
                        // Produces untyped "poddane" rows that the process-split block below works
                        // against.
                        DataTable Dane = B.Pobierz_Dzial2_Poddane(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            // The ArrayList copy holds the same item references, so adding mass to
                            // the found item changes the entry in Przetworzone. It matches on code
                            // alone, whatever the item's process.
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),new ArrayList(Przetworzone));

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                // TypProcesuR stays null here, which keeps these totals apart from
                                // the "" balancing rows in section 9.
                                Przetworzone.Add(P);
                            }
                            
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Suma_Masa"]);
                        }
                    }
                
                    // Dzial 2/3TR - poddane        

                    if (Dzial2.Checked&&O.Wybrany) 
                    {  
                        DataTable Dane;
                        
                        // Detaches the branch grid; the Oddzialy list itself is unchanged and the
                        // loop keeps reading it.
                        Lista.DataSource=null;
                        
                        // Index 2 uses the section 2 process query; the only other index that
                        // reaches this block is 4, which uses the section 3 query.
                        if (typ_raportu.SelectedIndex==2) Dane = B.Pobierz_Dzial2_Poddane_TR(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                        else Dane = B.Pobierz_Dzial3_Poddane_TR(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));

                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];

                            // Looks up by both code and recycling process, so the same code under
                            // two processes gives two entries.
                            var Pozycja_w_Bazie=ZnajdzPozycje_R(Convert.ToString(R["KodOdpadu"]),Convert.ToString(R["ProcesyRecyclingowe"]),Przetworzone);

                            if (Pozycja_w_Bazie==null)
                            {
                                // Each new row adds a pair of entries. With code K, process "R3"
                                // and mass 4, it adds +4 under "R3" and −4 under "". A second
                                // K/"R3" row with mass 1 makes the first entry 5 and appends
                                // another −1, and section 9 later sums the "" entries to −5.
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        Convert.ToString(R["ProcesyRecyclingowe"]);
                                Pozycja_w_Bazie.Masa=               Convert.ToDecimal(R["Masa"]);  

                                Przetworzone.Add(Pozycja_w_Bazie);
                                                                
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                // The negative twin is appended without a lookup, so each row adds
                                // its own "" entry rather than merging into an earlier one.
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               

                            }
                            else
                            {
                                // When the pair already exists, the row's mass is added to it and
                                // a matching negative entry is added under the empty process.
                                Pozycja_w_Bazie.Masa+=              Convert.ToDecimal(R["Masa"]);

                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               
                            }
                        }
                    }
                }

                //_________________________________________________________________________________ 
                //  DZIAL 4 i 5
                //_________________________________________________________________________________
                if ((typ_raportu.SelectedIndex==3)||(typ_raportu.SelectedIndex==5))
                { 

                    // Dzial 4/5 - wytworzone 

                    if (Dzial4.Checked&&O.Wybrany)
                    {  
                        // Runs only for report indexes 3 ("Działy 1, 4, 6") and 5 ("Działy 1, 2,
                        // 4, 5, 7, 8").
                        DataTable Dane = B.Pobierz_Dzial4_Wytworzone(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            // Same merge by code as in the section 2 block; for index 3 the later
                            // section 6 block adds into these same entries.
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),Wytworzone);

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                Wytworzone.Add(P);
                            }
                            
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Suma_Masa"]);
                        }
                    }

                    // Dzial 4/5 - poddane 

                    if (Dzial4.Checked&&O.Wybrany)
                    {  
                        // Untyped "poddane" totals for section 4; they merge by code with any
                        // entry already in Przetworzone.
                        DataTable Dane = B.Pobierz_Dzial4_Poddane(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            // The match is by code only, so a code already present from an earlier
                            // block of this branch can absorb this mass, including an entry that
                            // carries a process.
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),new ArrayList(Przetworzone));

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                Przetworzone.Add(P);
                            }
                            
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Suma_Masa"]);
                        }
                    }
                                   
                    // Dzial 4R/5R - poddane        

                    if (Dzial4.Checked&&O.Wybrany) 
                    {  
                        DataTable Dane;
                        
                        Lista.DataSource=null;

                        // Index 3 uses the section 4 process query; index 5 uses the section 5
                        // one.
                        if (typ_raportu.SelectedIndex==3) Dane = B.Pobierz_Dzial4_Poddane_TR(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                        else Dane = B.Pobierz_Dzial5_Poddane_TR(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));

                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];

                            // Same pairing as the section 2/3 block: each row adds a positive
                            // entry under its process and a negative one under "".
                            var Pozycja_w_Bazie=ZnajdzPozycje_R(Convert.ToString(R["KodOdpadu"]),Convert.ToString(R["ProcesyRecyclingowe"]),Przetworzone);

                            if (Pozycja_w_Bazie==null)
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        Convert.ToString(R["ProcesyRecyclingowe"]);
                                Pozycja_w_Bazie.Masa=               Convert.ToDecimal(R["Masa"]);  

                                Przetworzone.Add(Pozycja_w_Bazie);
                                                                
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               

                            }
                            else
                            {
                                Pozycja_w_Bazie.Masa+=              Convert.ToDecimal(R["Masa"]);

                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               
                            }
                        }
                    }
                }

                //_________________________________________________________________________________ 
                //  DZIAL 6 i 7
                //_________________________________________________________________________________
                if ((typ_raportu.SelectedIndex==3)||(typ_raportu.SelectedIndex==4)||(typ_raportu.SelectedIndex==5)) 
                {
                    // Dzial 6/7 - wytworzone 
                    if (Dzial6.Checked&&O.Wybrany)
                    {  
                        // Runs for report indexes 3, 4 and 5. Rows merge by code into Wytworzone,
                        // so a code already added by section 2 or 4 grows instead of being
                        // duplicated.
                        DataTable Dane = B.Pobierz_Dzial6_Wytworzone(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),Wytworzone);

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                Wytworzone.Add(P);
                            }
                            
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Suma_Masa"]);
                        }
                    }

                    // Dzial 6/7 - poddane 

                    if (Dzial6.Checked&&O.Wybrany)
                    {  
                        // Untyped section 6 "poddane" totals, merged by code as in the blocks
                        // above.
                        DataTable Dane = B.Pobierz_Dzial6_Poddane(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),new ArrayList(Przetworzone));

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                Przetworzone.Add(P);
                            }
                            
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Suma_Masa"]);
                        }
                    }
                
                    // Dzial 6D/7D - poddane        

                    if (Dzial6.Checked&&O.Wybrany) 
                    {  
                        DataTable Dane;
                        
                        Lista.DataSource=null;
                        
                        // Indexes 3 and 4 both use the section 6 disposal query; index 5 uses the
                        // section 7 one.
                        if (typ_raportu.SelectedIndex==3) Dane = B.Pobierz_Dzial6_Poddane_TD(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                        else if (typ_raportu.SelectedIndex==4) Dane = B.Pobierz_Dzial6_Poddane_TD(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                        else Dane = B.Pobierz_Dzial7_Poddane_TD(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));

                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        { 
                            DataRow R=Dane.Rows[wiersz];

                            // Matches on code and disposal process. These entries leave
                            // TypProcesuR null, so section 9 adds them into the same (code, null)
                            // group as the untyped totals.
                            var Pozycja_w_Bazie=ZnajdzPozycje_D(Convert.ToString(R["KodOdpadu"]),Convert.ToString(R["Proces"]),Przetworzone);
                            
                            if (Pozycja_w_Bazie==null)
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuD=        Convert.ToString(R["Proces"]);
                                // The condition text and the year column are joined as strings
                                // with no separator.
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               Convert.ToDecimal(R["Masa"]);  

                                Przetworzone.Add(Pozycja_w_Bazie);
                                                                
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuD=        Convert.ToString(R["Proces"]);
                                // The negative twin carries a fixed suffix in place of the year,
                                // so the pair differs in Warunek but not in code or process.
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+"D45";
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               

                            }
                            else
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuD=        Convert.ToString(R["Proces"]);
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               
                            }
                        }
                    }
                    
                    if (Dzial6.Checked&&O.Wybrany) // Dzial 7 - odpady uszkodzone oraz uszkodzone kwalifikujące się do poddanie procesom przygotowania do ponownego użycia          
                    {  
                        Lista.DataSource=null;
                        
                        // Query for section 7 items that have qualified. The lookup below uses the
                        // row's own process, but new entries are stored under "R3".
                        DataTable Dane = B.Pobierz_Dzial7_KwalifikacjaDone(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));

                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        { 
                            DataRow R=Dane.Rows[wiersz];
                            var Pozycja_w_Bazie=ZnajdzPozycje_R(Convert.ToString(R["KodOdpadu"]),Convert.ToString(R["ProcesyRecyclingowe"]),Przetworzone);

                            if (Pozycja_w_Bazie==null)
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                // The positive entry is stored under "R3" whatever process the row
                                // reports; the negative twin goes under "".
                                Pozycja_w_Bazie.TypProcesuR=        "R3";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               Convert.ToDecimal(R["Masa"]);  

                                Przetworzone.Add(Pozycja_w_Bazie);
                                                                
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+"D45";
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               

                            }
                            else
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "R3";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               
                            }
                        }
                        
                    }
                    if (Dzial6.Checked&&O.Wybrany) // Dzial 7 - odpady uszkodzone oraz uszkodzone kwalifikujące się do poddanie procesom przygotowania do ponownego użycia          
                    {  
                        Lista.DataSource=null;
                        
                        // Same shape as the block above, but its negative twin uses a different
                        // fixed suffix.
                        DataTable Dane = B.Pobierz_Dzial7_KwalifikacjaNiedone(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));

                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        { 
                            DataRow R=Dane.Rows[wiersz];
                            var Pozycja_w_Bazie=ZnajdzPozycje_R(Convert.ToString(R["KodOdpadu"]),Convert.ToString(R["ProcesyRecyclingowe"]),Przetworzone);

                            if (Pozycja_w_Bazie==null)
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "R3";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               Convert.ToDecimal(R["Masa"]);  

                                Przetworzone.Add(Pozycja_w_Bazie);
                                                                
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+"D4";
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               

                            }
                            else
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "R3";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               
                            }
                        }
                    }
                    if (Dzial6.Checked&&O.Wybrany) // Dzial 7 - odpady pochodzące z demontażu                        
                    {  

                        Lista.DataSource=null;
                        
                        // Dismantling rows for section 7, looked up by code and the row's
                        // recycling process.
                        DataTable Dane = B.Pobierz_Dzial7_Demontaz(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));

                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        { 
                            DataRow R=Dane.Rows[wiersz];
                            var Pozycja_w_Bazie=ZnajdzPozycje_R(Convert.ToString(R["KodOdpadu"]),Convert.ToString(R["ProcesyRecyclingowe"]),Przetworzone);

                            if (Pozycja_w_Bazie==null)
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               Convert.ToDecimal(R["Masa"]);  

                                Przetworzone.Add(Pozycja_w_Bazie);
                                                                
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+"D45";
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 
 
                                Przetworzone.Add(Pozycja_w_Bazie);                               

                            }
                            else
                            {
                                Pozycja_w_Bazie=new PozycjaRaportu();
                                Pozycja_w_Bazie.KodOdpadu=          Convert.ToString(R["KodOdpadu"]);
                                Pozycja_w_Bazie.TypProcesuR=        "R12";
                                Pozycja_w_Bazie.Warunek=            Convert.ToString(R["Warunek"])+Convert.ToString(R["Rok"]);
                                Pozycja_w_Bazie.Masa=               -1*Convert.ToDecimal(R["Masa"]); 

                                Przetworzone.Add(Pozycja_w_Bazie);                               
                            }
                        }
                    }

                }

                //_________________________________________________________________________________ 
                //  DZIAL 8
                //_________________________________________________________________________________
                if ((typ_raportu.SelectedIndex==5)) 
                {
                     // Dzial 8 - wytworzone 
                    if (Dzial8.Checked&&O.Wybrany)
                    {  
                        // Runs only for report index 5. This query's mass column is "Masa", not
                        // "Suma_Masa" as in the other "wytworzone" queries.
                        DataTable Dane = B.Pobierz_Dzial8_Wytworzone(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),Wytworzone);

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                Wytworzone.Add(P);
                            }
                            
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Masa"]);
                        }
                    }
                    
                    // Dzial 8 - poddane 
                    if (Dzial8.Checked&&O.Wybrany)
                    {  
                        // Untyped section 8 "poddane" totals, merged by code into Przetworzone.
                        DataTable Dane = B.Pobierz_Dzial8_Poddane(O.Id,UzywanieDecyzji.SelectedIndex,Convert.ToInt32(rok.EditValue));
                            
                        for (int wiersz=0;wiersz<Dane.Rows.Count;wiersz++) 
                        {
                            DataRow R=Dane.Rows[wiersz];
                        
                            var P=ZnajdzPozycje(Convert.ToString(R["KodOdpadu"]),new ArrayList(Przetworzone));

                            if (P==null)  
                            {
                                P=new PozycjaRaportu();
                                Przetworzone.Add(P);
                            }
                            
                            P.KodOdpadu=            Convert.ToString(R["KodOdpadu"]);
                            P.Masa+=                Convert.ToDecimal(R["Masa"]);
                        }
                    }
                }

                //_________________________________________________________________________________ 
                // sekcja 9 (instalacje odpady przetworzone)
                //_________________________________________________________________________________
                for (int i1=0;i1<Przetworzone.Count;i1++)
                {
                    // Folds this branch's processed entries into the first installation, grouped
                    // by code and TypProcesuR.
                    var Pozycja9=(PozycjaRaportu) Przetworzone[i1];

                    // ZnajdzInstalacje(0,"") returns the first record, since RSOOkno_Load gives
                    // all nine Id 0 and Metoda "". The ArrayList copy holds the same entry
                    // references, so the returned entry can be updated in place.
                    var Pozycja10=ZnajdzPozycjeInstalacji(0,Pozycja9.KodOdpadu,Pozycja9.TypProcesuR,new ArrayList(ZnajdzInstalacje(0,"").OdpadyPrzetworzone));
                    
                    if (Pozycja10==null)
                    {
                        Pozycja10=new PozycjaInstalacji();
                        
                        // The new entry takes its code, mass and method from the report row;
                        // installation name, type and waste type are left empty.
                        Pozycja10.Id=               0;
                        Pozycja10.RodzajInstalacji= "";
                        Pozycja10.NazwaInstalacji=  "";

                        Pozycja10.KodOdpadu=            Pozycja9.KodOdpadu;
                        Pozycja10.RodzajOdpadu=         ""; 
                        Pozycja10.Masa=                 Pozycja9.Masa;
                        // The report's recycling process becomes the installation entry's Metoda,
                        // which is the second key for later lookups.
                        Pozycja10.Metoda=               Pozycja9.TypProcesuR;

                        // Added to the shared record, so later branches and later clicks add into
                        // this same entry.
                        ZnajdzInstalacje(0,"").DodajPrzetworzone(Pozycja10);
                    }
                    else
                    {
                        // Adds across branches. For example, branches adding 5 and 3 under the
                        // same code and process give 8 in one entry.
                        Pozycja10.Masa+=            Pozycja9.Masa;
                    }
                }

                //_________________________________________________________________________________ 
                // sekcja 9 (instalacje odpady wytworzone)
                //_________________________________________________________________________________
                for (int i1=0;i1<Wytworzone.Count;i1++)
                {
                    // The explicit cast is needed because Wytworzone is an untyped ArrayList.
                    var Pozycja9=(PozycjaRaportu) Wytworzone[i1];

                    // Wytworzone entries never get a process, so their Metoda key is always null
                    // and the match comes down to the code.
                    var Pozycja11=ZnajdzPozycjeInstalacji(0,Pozycja9.KodOdpadu,Pozycja9.TypProcesuR,new ArrayList(ZnajdzInstalacje(0,"").OdpadyWytworzone));
                    if (Pozycja11==null)
                    {
                        Pozycja11=new PozycjaInstalacji();
                        
                        Pozycja11.Id=               0;
                        Pozycja11.RodzajInstalacji= "";
                        Pozycja11.NazwaInstalacji=  "";

                        Pozycja11.KodOdpadu=            Pozycja9.KodOdpadu;
                        Pozycja11.RodzajOdpadu=         "";
                        Pozycja11.Masa=                 Pozycja9.Masa;
                        Pozycja11.Metoda=               Pozycja9.TypProcesuR;

                        // Appended to the first record's produced list, where it persists between
                        // clicks with its mass reset at the start of each click.
                        ZnajdzInstalacje(0,"").DodajWytworzone(Pozycja11);
                    }
                    else
                    {
                        Pozycja11.Masa+=            Pozycja9.Masa;
                    }
                }


            } 
        }

        /// <summary>
        /// Returns the first item with an exactly equal code, whatever its process, or null. Each
        /// item is cast to PozycjaRaportu, so the list must hold only that type.
        /// </summary>
        private PozycjaRaportu ZnajdzPozycje (string kod,ArrayList lista)
        {
            for (int i=0;i<lista.Count;i++)
            {
                var p=(PozycjaRaportu) lista[i];
                if (p.KodOdpadu==kod) return p;
            }

            return null;
        }

        /// <summary>
        /// Matches on both code and recycling process with string equality, so null and "" are
        /// different keys.
        /// </summary>
        private PozycjaRaportu ZnajdzPozycje_R (string kod,string proces_r,List<PozycjaRaportu> lista)
        {
            for (int i=0;i<lista.Count;i++)
            {
                var p=(PozycjaRaportu) lista[i];
                if ((p.KodOdpadu==kod)&&(p.TypProcesuR==proces_r)) return p;
            }

            return null;
        }

        /// <summary>
        /// Same as ZnajdzPozycje_R but keyed on the disposal process field.
        /// </summary>
        private PozycjaRaportu ZnajdzPozycje_D (string kod,string proces_d,List<PozycjaRaportu> lista)
        {
            for (int i=0;i<lista.Count;i++)
            {
                var p=(PozycjaRaportu) lista[i];
                if ((p.KodOdpadu==kod)&&(p.TypProcesuD==proces_d)) return p;
            }

            return null;
        }

        /// <summary>
        /// Returns the first installation with this exact Id and Metoda, or null. It needs
        /// Instalacje built by RSOOkno_Load, and a lookup that fails would make the section 9 calls
        /// throw on the null result.
        /// </summary>
        private Instalacja ZnajdzInstalacje (int Id,string Metoda)
        {
            for (int a=0;a<Instalacje.Count;a++)
            {
                var Instalacja=(Instalacje[a]);
                if (Instalacja.Id==Id) if (Instalacja.Metoda==Metoda) return Instalacja;
            }

            return null;  
        }


        /// <summary>
        /// Returns the first entry whose KodOdpadu and Metoda both equal the arguments, or null.
        /// The seven placeholders have null code and method, so they only match a null code.
        /// </summary>
        private PozycjaInstalacji ZnajdzPozycjeInstalacji (int Instalacja,string KodOdpadu,string Metoda,ArrayList Lista)
        {

            for (int i=0;i<Lista.Count;i++)
            {
                var p=(PozycjaInstalacji) Lista[i];

                if (p.KodOdpadu==KodOdpadu) if (p.Metoda==Metoda) return p; 
            }

            return null;
        }

        /// <summary>
        /// Like ZnajdzPozycjeInstalacji but compares the OdpadyPoddane_KodOdpadu field instead of
        /// KodOdpadu.
        /// </summary>
        private PozycjaInstalacji ZnajdzPozycjeInstalacji_Poddane (int Instalacja,string KodOdpadu,string Metoda,ArrayList Lista)
        {

            for (int i=0;i<Lista.Count;i++)
            {
                var p=(PozycjaInstalacji) Lista[i];

                if (p.OdpadyPoddane_KodOdpadu==KodOdpadu) if (p.Metoda==Metoda) return p;   
            }

            return null;
        }

        /// <summary>
        /// Like ZnajdzPozycjeInstalacji but compares the OdpadyWytworzone_KodOdpadu field.
        /// </summary>
        private PozycjaInstalacji ZnajdzPozycjeInstalacji_Wytworzone (int Instalacja,string KodOdpadu,string Metoda,ArrayList Lista)
        {

            for (int i=0;i<Lista.Count;i++)
            {
                var p=(PozycjaInstalacji) Lista[i];

                if (p.OdpadyWytworzone_KodOdpadu==KodOdpadu) if (p.Metoda==Metoda) return p;   
            }

            return null;
        }

        /// <summary>
        /// Sets the defaults and builds the form state that PrzyciskGeneruj_Click relies on; the
        /// branches and installations must exist before the button can work.
        /// </summary>
        private void RSOOkno_Load(object sender, EventArgs e)
        {
            // The default year is the current year minus one.
            rok.Text=Convert.ToString(DateTime.Now.Year-1); 
            // Index 3 is the "Działy 1, 4, 6" item defined in InitializeComponent.
            typ_raportu.SelectedIndex=3;

            // Must run before the grid binding below, which binds whatever list Oddzialy holds at
            // that moment.
            LadujOddzialy();

            Lista.DataSource=            Oddzialy;
            // Adds a checkbox editor to the grid's repository; nothing in this class assigns it to
            // a column.
            Lista.RepositoryItems.Add(new RepositoryItemCheckEdit());

            // A new list on each Load; the records persist across clicks, and only their masses
            // are reset by PrzyciskGeneruj_Click.
            Instalacje=new List <Instalacja>();

            // Nine records, all with Id 0 and Metoda "", so ZnajdzInstalacje(0,"") always returns
            // the first.
            for (int i=0;i<9;i++)
            {
                var I=new Instalacja();
                    I.Id=                   0;
                    I.NazwaInstalacji=      "";
                    I.RodzajInstalacji=     "";
                    I.MocPrzerobowa=        0;
                    I.Metoda=               "";
                    I.OdpadyPrzetworzone=   new List <PozycjaInstalacji>();
                    I.OdpadyWytworzone=     new List <PozycjaInstalacji>();
                // Seven default entries per record. Each one is the same object in both lists, so
                // setting its mass through one list also shows in the other.
                for (int i1=0;i1<7;i1++)
                {
                    var P=new PozycjaInstalacji();
                    I.OdpadyPrzetworzone.Add(P);
                    I.OdpadyWytworzone.Add(P);
                }
                Instalacje.Add(I);
            }
        }

        /// <summary>
        /// Maps each report index to the section checkboxes it allows; for example, index 3 enables
        /// Dzial1, Dzial4 and Dzial6 to match its label. Only Enabled changes here; Checked values
        /// stay as they were, and PrzyciskGeneruj_Click reads Checked together with the report
        /// index.
        /// </summary>
        private void typ_raportu_SelectedIndexChanged(object sender,EventArgs e)
        {
            if (typ_raportu.SelectedIndex==0)
            {
                Dzial1.Enabled=false;

                Dzial2.Enabled=false;
                Dzial2_KPO.Enabled=false;                
            
                Dzial4.Enabled=false;
                Dzial5.Enabled=false;

                Dzial6.Enabled=false;
                Dzial7.Enabled=false;

                Dzial8.Enabled=false;
            }
            else if (typ_raportu.SelectedIndex==1)
            {
                Dzial1.Enabled=false;

                Dzial2.Enabled=true;
                Dzial2_KPO.Enabled=false;

                Dzial4.Enabled=false;
                Dzial5.Enabled=false;

                Dzial6.Enabled=false;
                Dzial7.Enabled=false;

                Dzial8.Enabled=false;
            }
            else if (typ_raportu.SelectedIndex==2)
            {
                Dzial1.Enabled=false;

                Dzial2.Enabled=true;
                Dzial2_KPO.Enabled=true;

                Dzial4.Enabled=false;
                Dzial5.Enabled=false;

                Dzial6.Enabled=false;
                Dzial7.Enabled=false;

                Dzial8.Enabled=false;
            }
            else if (typ_raportu.SelectedIndex==3)
            {
                Dzial1.Enabled=true;

                Dzial2.Enabled=false;
                Dzial2_KPO.Enabled=false;

                Dzial4.Enabled=true;
                Dzial5.Enabled=false;

                Dzial6.Enabled=true;
                Dzial7.Enabled=false;

                Dzial8.Enabled=false;
            }
            else if (typ_raportu.SelectedIndex==4)
            {
                Dzial1.Enabled=true;

                Dzial2.Enabled=true;
                Dzial2_KPO.Enabled=true;

                Dzial4.Enabled=false;
                Dzial5.Enabled=false;

                Dzial6.Enabled=true;
                Dzial7.Enabled=true;

                Dzial8.Enabled=false;
            }
            else if (typ_raportu.SelectedIndex==5)
            {
                Dzial1.Enabled=true;

                Dzial2.Enabled=true;
                Dzial2_KPO.Enabled=true;

                Dzial4.Enabled=true;
                Dzial5.Enabled=true;

                Dzial6.Enabled=false;
                Dzial7.Enabled=true;

                Dzial8.Enabled=true;
            }
        }

        /// <summary>
        /// Keeps Dzial2_KPO the opposite of Dzial2: ticking Dzial2 clears it and unticking Dzial2
        /// ticks it. Changing Dzial2_KPO directly does not affect Dzial2.
        /// </summary>
        private void Dzial2_CheckedChanged(object sender,EventArgs e)
        {
            if (Dzial2.Checked) Dzial2_KPO.Checked=false;
            else                Dzial2_KPO.Checked=true; 
        }

        /// <summary>
        /// Closes the active cell editor as soon as a value changes, so a toggled cell such as a
        /// Wybrany tick is committed at once.
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            WidokListy.CloseEditor();
        }

        /// <summary>
        /// Replaces the link's target with a fixed path before the link is opened.
        /// </summary>
        private void Link_DecyzjeOdpadowe_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.EditValue=@"A:\DZIALO\NOVE.SK0";
        }

        /// <summary>
        /// Standard designer disposal; components is created in InitializeComponent, and the null
        /// check covers disposal before that has run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing&&(components!=null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, fills both radio groups, sets up the grid, wires the event
        /// handlers and docks the controls. The controls are added to the first tab in reverse
        /// array order with Dock Top, so they stack from top to bottom in the array's order. The
        /// grid sits alone on the second tab.
        /// </summary>
        private void InitializeComponent()
        {
            components=             new Container();
            PrzyciskGeneruj=        new SimpleButton();
            labelControl1=          new LabelControl();
            rok=                    new TextEdit();
            Dzial1=                 new CheckEdit();
            Dzial2=                 new CheckEdit();
            Dzial3=                 new CheckEdit();
            Dzial4=                 new CheckEdit();
            Dzial5=                 new CheckEdit();
            Dzial6=                 new CheckEdit();
            Dzial7=                 new CheckEdit();
            Dzial8=                 new CheckEdit();
            Dzial9=                 new CheckEdit();
            labelControl2=          new LabelControl();
            PrzyciskZamknij=        new SimpleButton();
            typ_raportu=            new RadioGroup();
            Dzial2_KPO=             new CheckEdit();
            Lista=                  new GridControl();
            WidokListy=             new GridView();
            gridColumn1=            new GridColumn();
            gridColumn2=            new GridColumn();
            xtraTabControl1=        new XtraTabControl();
            xtraTabPage1=           new XtraTabPage();
            xtraTabPage2=           new XtraTabPage();
            UzywanieDecyzji=        new RadioGroup();
            Link_DecyzjeOdpadowe=   new HyperLinkEdit();

            typ_raportu.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(0,"Bez działów"),new RadioGroupItem(1,"Dział 2"),new RadioGroupItem(2,"Działy 2 i 3 (KPO)"),
                new RadioGroupItem(3,"Działy 1, 4, 6"),new RadioGroupItem(4,"Działy 1, 2, 3, 6, 7"),new RadioGroupItem(5,"Działy 1, 2, 4, 5, 7, 8")});
            UzywanieDecyzji.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(0,"Używaj decyzji"),new RadioGroupItem(1,"Nie używaj decyzji")});

            Lista.MainView=WidokListy;
            Lista.ViewCollection.Add(WidokListy);
            Lista.Dock=DockStyle.Fill;
            WidokListy.GridControl=Lista;
            WidokListy.Columns.AddRange(new GridColumn[] {gridColumn1,gridColumn2});
            WidokListy.CellValueChanged+=WidokListy_CellValueChanged;

            PrzyciskGeneruj.Click+=PrzyciskGeneruj_Click;
            typ_raportu.SelectedIndexChanged+=typ_raportu_SelectedIndexChanged;
            Dzial2.CheckedChanged+=Dzial2_CheckedChanged;
            Link_DecyzjeOdpadowe.OpenLink+=Link_DecyzjeOdpadowe_OpenLink;

            Control[] Kontrolki=new Control[]
            {
                labelControl1,rok,labelControl2,typ_raportu,UzywanieDecyzji,
                Dzial1,Dzial2,Dzial2_KPO,Dzial3,Dzial4,Dzial5,Dzial6,Dzial7,Dzial8,Dzial9,
                Link_DecyzjeOdpadowe,PrzyciskGeneruj,PrzyciskZamknij
            };

            for (int i=Kontrolki.Length-1;i>=0;i--)
            {
                Kontrolki[i].Dock=DockStyle.Top;
                xtraTabPage1.Controls.Add(Kontrolki[i]);
            }

            xtraTabPage2.Controls.Add(Lista);
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {xtraTabPage1,xtraTabPage2});
            xtraTabControl1.Dock=DockStyle.Fill;

            Controls.Add(xtraTabControl1);
            Name="RSOOkno";
            Load+=RSOOkno_Load;
        }

        /// <summary>
        /// Sortowanie rosnące odpadów.
        /// </summary>
        public class SortowanieRSO : IComparer
        {
            /// <summary>
            /// Compares two strings by the integer value of their first two characters. For
            /// example, "170101" and "150102" give 17 &gt; 15, so it returns 1, and "15…" against
            /// "15…" returns 0. A string shorter than two characters makes Substring throw, a
            /// non-digit prefix makes Convert.ToInt32 throw, and non-string arguments fail the
            /// cast.
            /// </summary>
            public int Compare(Object pierwszy,Object drugi)
            {
                string sp=((string)pierwszy).Substring(0,2);
                string sd=((string)drugi).Substring(0,2);

                if (Convert.ToInt32(sp)>Convert.ToInt32(sd)) return  1;
                if (Convert.ToInt32(sp)<Convert.ToInt32(sd)) return -1;

                return 0;
            }

        }
    }

}
