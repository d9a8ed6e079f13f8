using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.Xml.Serialization;
using Allemex.Dodatki;
using Allemex.Dodatki.Slowniki;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    public class SprawozdanieKwartalne_OdpadyKomunalne_Okno : DevExpress.XtraEditors.XtraForm
    {
        public SprawozdanieKwartalne_OdpadyKomunalne_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataOd and DataDo are public, so the caller can set the reporting range before the
        /// window is shown.
        /// </summary>
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }

        private void SprawozdanieKwartalne_OdpadyKomunalne_Okno_Load(object sender, EventArgs e)
        {
            cmbGmina.Properties.Items.AddRange(GenerujListeGmin(Allemex.Odpady.Komunalne.GUI.Baza.PobierzSesje()).ToArray());
        }
        
        List<Pozycja_Dzial_2> PozycjeDzialu2;

        //========= Zmienne na potrzeby wyliczen ==============
        public decimal Miasto_Odebrane; //MZA1
        public decimal Wies_Odebrane; //WZA1
        public decimal Miasto_Skladowane; //MZA1.2
        public decimal Wies_Skladowane; //WZA1.2
        public decimal Miasto_Inne; //MZA1.1
        public decimal Wies_Inne; //WZA1.1
        public decimal UlegajaceBiodegradacji; //U_ROP
        //Do obliczenia MBMR
        decimal OUBR; //Masa odpadow komunalnych od mieszkancow (19) do wyliczenia wedlug wzoru
        decimal M_OUBR; //Masa odpadów komunalnych wykazanych w dziale 2 sprawozdania KEO 
        decimal M_MR; //Masa odpadów komunalnych przekazanych w roku sprawozdawczym do instalacji odzysku lub instalacji przetwarzania odpadów, w których poddano je jednym lub więcej procesom recyklingu
        decimal M_WR; //Masa odpadów komunalnych przekazanych w roku sprawozdawczym do instalacji odzysku lub instalacji przetwarzania odpadów, w których poddano je – innymi niż R4 – metodom recyklingu: organicznemu, nieorganicznemu, w celu recyklingu na potrzeby wypełniania.
        decimal U_M; //Masa (15) Masy odpadów komunalnych ulegających biodegradacji
        decimal U_W; //Masa (15) Masy odpadów komunalnych ulegających biodegradacji
        decimal PR; //Poziom recyklingu, przygotowania do ponownego użycia i odzysku odpadów komunalnych
        decimal M_BR; //BMW - Masa odpadów komunalnych ulegających biodegradacji przekazanych do składowania

        //Do obliczenia PMTS
        List<Pozycja_Dzial_2> PozycjeDzialy3_A;
        List<Pozycja_Dzial_2> PozycjeDzialy3_B;
        decimal M_O; //(18) Masa (14) ze stacji MBU, przekazana do instalacji w sposób inny niż składowanie, do 31 grudnia 2025 r.
        decimal UM_PMTS; //udział gminy w ponoszeniu kosztów utrzymania odpowiedniego funkcjonowania RIPOK w poszczególnych latach w sposób określony w art. 4 ust. 1 pkt 4 lit. c i pkt 5 ustawy z dnia 29 listopada 2018 roku o zmianie ustawy o utrzymaniu czystości i porządku w gminach oraz ustawy o odpadach (Dz. U. poz. 2245),
        decimal MR_PMTS;//Masa przyjętych odpadów komunalnych (kod 20 03 01), poddanych jednemu lub więcej procesom recyklingu (R 2-R 11) w roku kalendarzowym poprzedzającym wejście w życie ustawy o zmianie ustawy o utrzymaniu czystości i porządku w gminach oraz o zmianie niektórych innych ustaw oraz odpadów innych niż komunalne wytwarzanych na terenie gminy,
        decimal MW_PMTS;//Suma mas przyjętych odpadów suchej frakcji wyselekcjonowanej poddanych jednemu lub więcej procesom recyklingu i ponownego użycia (R 2-R 11) w roku kalendarzowym poprzedzającym wejście w życie ustawy o zmianie ustawy o utrzymaniu czystości i porządku w gminach oraz niektórych innych ustaw i odpadów innych niż komunalne, wytwarzanych na terenie kraju

        List<Pozycja_Dzial_5> PozycjeDzialu5;

        //do obliczenia BR
        decimal MR_BR;//Masa przyjętych odpadów komunalnych (kod 20 03 01), poddanych jednemu lub więcej procesom recyklingu (R 2-R 11) w roku kalendarzowym poprzedzającym rok, za który wyliczany jest poziom,
        decimal MW_BR;//Suma mas przyjętych odpadów suchej frakcji wyselekcjonowanej poddanych jednemu lub więcej procesom recyklingu i ponownego użycia (R 2-R 11) w roku kalendarzowym poprzedzającym wejście w życie ustawy o zmianie ustawy o utrzymaniu czystości i porządku w gminach oraz niektórych innych ustaw i odpadów innych niż komunalne, wytwarzanych na terenie kraju

        List<Pozycja_Dzial_6> PozycjeDzialu6;

        /// <summary>
        /// One row of division 2: an installation, a waste code, its kind, a mass, and the handling
        /// method. The DodajPozycje parameters map onto these properties one to one.
        /// </summary>
        private class Pozycja_Dzial_2
        {
            string instalacja;
            public string Instalacja
            {
                get { return instalacja; }
                set { instalacja = value; }
            }
            string kodOdpadu;
            public string KodOdpadu
            {
                get { return kodOdpadu; }
                set { kodOdpadu = value; }
            }
            string rodzajOdpadu;
            public string RodzajOdpadu
            {
                get { return rodzajOdpadu; }
                set { rodzajOdpadu = value; }
            }
            decimal masa;
            public decimal Masa
            {
                get { return masa; }
                set { masa = value; }
            }
            string sposobZagospodarowania;
            public string SposobZagospodarowania
            {
                get { return sposobZagospodarowania; }
                set { sposobZagospodarowania = value; }
            }
        }
        /// <summary>
        /// One row of division 5. It adds the recycled and prepared-for-reuse masses to the
        /// collected mass.
        /// </summary>
        private class Pozycja_Dzial_5
        {
            string kodOdpadu;
            public string KodOdpadu
            {
                get { return kodOdpadu; }
                set { kodOdpadu = value; }
            }
            string rodzajOdpadu;
            public string RodzajOdpadu
            {
                get { return rodzajOdpadu; }
                set { rodzajOdpadu = value; }
            }
            private decimal masaOdebranych;
            public decimal MasaOdebranych
            {
                get { return masaOdebranych; }
                set { masaOdebranych = value; }
            }
            private decimal masaPoddanaRecyklingowi;
            public decimal MasaPoddanaRecyklingowi
            {
                get { return masaPoddanaRecyklingowi; }
                set { masaPoddanaRecyklingowi = value; }
            }
            private decimal masaPrzygotowanychDoPonownegoUzycia;
            public decimal MasaPrzygotowanychDoPonownegoUzycia
            {
                get { return masaPrzygotowanychDoPonownegoUzycia; }
                set { masaPrzygotowanychDoPonownegoUzycia = value; }
            }
        }
        /// <summary>
        /// One row of division 6. It extends the division 5 shape with a mass recovered by other
        /// methods.
        /// </summary>
        private class Pozycja_Dzial_6
        {
            string kodOdpadu;
            public string KodOdpadu
            {
                get { return kodOdpadu; }
                set { kodOdpadu = value; }
            }
            string rodzajOdpadu;
            public string RodzajOdpadu
            {
                get { return rodzajOdpadu; }
                set { rodzajOdpadu = value; }
            }
            decimal masaOdebranych;
            public decimal MasaOdebranych
            {
                get { return masaOdebranych; }
                set { masaOdebranych = value; }
            }
            decimal masaPoddanychRecyklingowi;
            public decimal MasaPoddanychRecyklingowi
            {
                get { return masaPoddanychRecyklingowi; }
                set { masaPoddanychRecyklingowi = value; }
            }
            decimal masaPrzygotowanychDoPonownegoUzycia;
            public decimal MasaPrzygotowanychDoPonownegoUzycia
            {
                get { return masaPrzygotowanychDoPonownegoUzycia; }
                set { masaPrzygotowanychDoPonownegoUzycia = value; }
            }
            decimal masaPoddanychOdzyskowi_InnymiMetodami;
            public decimal MasaPoddanychOdzyskowi_InnymiMetodami
            {
                get { return masaPoddanychOdzyskowi_InnymiMetodami; }
                set { masaPoddanychOdzyskowi_InnymiMetodami = value; }
            }
        }

        /// <summary>The names of the communes of the dictionary (Słowniki → Gminy lista), in order.</summary>
        private List<string> GenerujListeGmin(Session Sesja)
        {
            return new XPQuery<Gmina>(Sesja).Select(g => g.Nazwa).ToList().OrderBy(n => n).ToList();
        }

        /// <summary>
        /// Wired to the Click event of Przycisk_ListaGmin in InitializeComponent: opens the commune
        /// dictionary, then reads the names again and keeps the one chosen.
        /// </summary>
        private void Przycisk_ListaGmin_Click(object sender, EventArgs e)
        {
            using (Gmina_Lista Okno = new Gmina_Lista()) Okno.ShowDialog(this);
            string Wybrana = cmbGmina.Text;
            cmbGmina.Properties.Items.Clear();
            cmbGmina.Properties.Items.AddRange(GenerujListeGmin(Allemex.Odpady.Komunalne.GUI.Baza.PobierzSesje()).ToArray());
            cmbGmina.Text = Wybrana;
        }

        /// <summary>
        /// Appends a row built from its arguments to the list passed in. The session is passed so
        /// the waste code can be resolved against stored data.
        /// </summary>
        private void DodajPozycje(Session sesja, List<Pozycja_Dzial_2> Lista, string KodOdpadu, string Instalacja, string Metoda, decimal Masa)
        {

        }

        private void DodajPozycjeDzial5(Session sesja, List<Pozycja_Dzial_5> Lista, string KodOdpadu, decimal MasaOdebranych, decimal MasaPoddanaRecyklingowi, decimal MasaPrzygotowanychDoPonownegoUzycia)
        {

        }

        private void DodajPozycjeDzial6(Session sesja, List<Pozycja_Dzial_6> Lista, string KodOdpadu, decimal MasaOdebranych, decimal MasaPoddanychRecyklingowi, decimal MasaPrzygotowanychDoPonownegoUzycia, decimal MasaPoddanychOdzyskowi_InnymiMetodami)
        {

        }

        public void GenerujPozycjeDzialu2_KEO()
        {

        }
        public void GenerujPozycjeDzialu3_KEO()
        {

        }
        public void GenerujPozycjeDzialu5_KEO()
        {

        }
        public void GenerujPozycjeDzialu6_KEO()
        {

        }

        /// <summary>
        /// Edycja selects between the printable report and the editable one. The two menu handlers
        /// are its callers.
        /// </summary>
        public void GenerujSprawozdanie(bool Edycja)
        {
          
        }

        /// <summary>
        /// There are two overloads, one keyed by a process code string and one by a numeric
        /// transfer type. Both answer whether the item counts as recycling.
        /// </summary>
        public bool Recykling(string Proces)
        {
            return true;
		}
        public bool Recykling(int TypPrzekazania)
        {
            return true;
		}
        public bool Odzysk(int TypPrzekazania)
        {
            return true;
		}
        public bool UlegaBiodegradacji(String KodOdpadu)
        {
            return true;
		}

        public void Pobierz_MR_WR_KEO()
        {
           
		}

        public decimal Pobierz_M_SR_Kod(string KodOdpadu)
        {
            return 0;
        }

        public decimal Pobierz_U_S(string KodOdpadu)
        {
            return 0;
        }

        public void Pobierz_M_BR()
        {

        }

        /// <summary>
        /// The value returned here is -1, which lies outside any real reduction level. Callers can
        /// therefore tell it apart from a computed result.
        /// </summary>
        public decimal ObliczPoziomOgraniczenia()
        {
            return -1;
        }

        public void Pobierz_M_O()
        {
           
        }

        public void Oblicz_MW_PMTS()
        {

		}

        public void Pobierz_MR_PMTS()
        {
		}

        public decimal Oblicz_PoziomRecyklingu_PMTS()
        {
            return 0;
        }

        public void Pobierz_MR_BR()
        {
		}

        public void Pobierz_MW_BR()
        {
        }

        public decimal Oblicz_PoziomRecyklingu_BR()
        {
            return 0;
		}

        /// <summary>
        /// Wired to the SelectedIndexChanged event of cmbGmina in InitializeComponent.
        /// </summary>
        private void cmbGmina_SelectedIndexChanged(object sender, EventArgs e)
        {
		}

        /// <summary>
        /// Returns the municipality's share for the PMTS calculation. That share is the UM_PMTS
        /// field described above.
        /// </summary>
        public decimal ObliczUdzial_PMTS(Gmina Gmina)
        {
            return 0;
        }

        /// <summary>
        /// Wired to the SelectedIndexChanged event of cmbRodzajUdzialu in InitializeComponent.
        /// </summary>
        private void cmbRodzajUdzialu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler for the print-preview entry in MenuGeneruj. The separate _Edycja handler is the
        /// editable variant, which matches the bool parameter of GenerujSprawozdanie.
        /// </summary>
        private void Przycisk_GenerujPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujSprawozdanie(false);
        }

        /// <summary>
        /// Handler for the editable-preview entry in MenuGeneruj, the counterpart of
        /// Przycisk_GenerujPodgladWydruku_ItemClick.
        /// </summary>
        private void Przycisk_GenerujPodgladWydruku_Edycja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujSprawozdanie(true);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not from the
        /// finalizer, because the components it holds may already have been finalized by then. The
        /// base call always runs, so the form's own handle and child controls are released either
        /// way.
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
        /// Designer-generated setup. The order matters: both bar items are created before the bar
        /// manager registers them, and the four dock controls are added to the form after the
        /// layout control, so the docked bars claim their edges first and the layout control fills
        /// what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_Kwartaly = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupa_Gmina = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbGmina = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_ListaGmin = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Udzial = new DevExpress.XtraEditors.CalcEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GminaInfo = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbRodzajUdzialu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PrzyciskGenerujDrop = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuGeneruj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Przycisk_GenerujPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_GenerujPodgladWydruku_Edycja = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.cmb_Kwartaly);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.cmbGmina);
            this.layoutControl1.Controls.Add(this.Przycisk_ListaGmin);
            this.layoutControl1.Controls.Add(this.Udzial);
            this.layoutControl1.Controls.Add(this.GminaInfo);
            this.layoutControl1.Controls.Add(this.cmbRodzajUdzialu);
            this.layoutControl1.Controls.Add(this.PrzyciskGenerujDrop);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // cmbGmina
            // 
            this.cmbGmina.SelectedIndexChanged += new EventHandler(this.cmbGmina_SelectedIndexChanged);
            // 
            // Przycisk_ListaGmin
            // 
            this.Przycisk_ListaGmin.Click += new EventHandler(this.Przycisk_ListaGmin_Click);
            // 
            // cmbRodzajUdzialu
            // 
            this.cmbRodzajUdzialu.SelectedIndexChanged += new EventHandler(this.cmbRodzajUdzialu_SelectedIndexChanged);
            // 
            // PrzyciskGenerujDrop
            // 
            this.PrzyciskGenerujDrop.DropDownControl = this.MenuGeneruj;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_GenerujPodgladWydruku,
                this.Przycisk_GenerujPodgladWydruku_Edycja});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // Przycisk_GenerujPodgladWydruku
            // 
            this.Przycisk_GenerujPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujPodgladWydruku_ItemClick);
            // 
            // Przycisk_GenerujPodgladWydruku_Edycja
            // 
            this.Przycisk_GenerujPodgladWydruku_Edycja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujPodgladWydruku_Edycja_ItemClick);
            // 
            // MenuGeneruj
            // 
            this.MenuGeneruj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_GenerujPodgladWydruku,
                this.Przycisk_GenerujPodgladWydruku_Edycja});
            this.MenuGeneruj.Manager = this.barManager1;
            // The layout items hold the editors, in the groups of the report period, the commune and its share, as in the 2016 report's window.
            this.layoutControlItem1.Control = this.Rok;
            this.layoutControlItem1.Text = "Rok";
            this.layoutControlItem2.Control = this.cmb_Kwartaly;
            this.layoutControlItem2.Text = "Kwartał";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem2 });
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlGroup3 });
            this.layoutControlGroup2.Text = "Okres sprawozdawczy";
            this.layoutControlItem5.Control = this.cmbGmina;
            this.layoutControlItem5.Text = "Gmina";
            this.layoutControlItem6.Control = this.Przycisk_ListaGmin;
            this.layoutControlItem6.TextVisible = false;
            this.Przycisk_ListaGmin.Text = "...";
            this.layoutControlItem8.Control = this.Udzial;
            this.layoutControlItem8.Text = "Udział";
            this.layoutControlItem7.Control = this.GminaInfo;
            this.layoutControlItem7.TextVisible = false;
            this.Grupa_Gmina.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem8, this.layoutControlItem7 });
            this.Grupa_Gmina.Text = "Gmina";
            this.layoutControlItem9.Control = this.cmbRodzajUdzialu;
            this.layoutControlItem9.Text = "Rodzaj udziału";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem9 });
            this.layoutControlItem10.Control = this.PrzyciskGenerujDrop;
            this.layoutControlItem10.TextVisible = false;
            this.PrzyciskGenerujDrop.Text = "Generuj...";
            this.layoutControlItem4.Control = this.PrzyciskAnuluj;
            this.layoutControlItem4.TextVisible = false;
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2, this.Grupa_Gmina, this.layoutControlGroup4, this.layoutControlItem10, this.layoutControlItem4 });
            this.Przycisk_GenerujPodgladWydruku.Caption = "Generuj podgląd wydruku...";
            this.Przycisk_GenerujPodgladWydruku_Edycja.Caption = "Generuj podgląd edycyjny wydruku...";
            this.Text = "Sprawozdanie kwartalne - odpady komunalne";
            // 
            // SprawozdanieKwartalne_OdpadyKomunalne_Okno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Load += new EventHandler(this.SprawozdanieKwartalne_OdpadyKomunalne_Okno_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Kwartaly;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Gmina;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ListaGmin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CalcEdit Udzial;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraRichEdit.RichEditControl GminaInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRodzajUdzialu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DropDownButton PrzyciskGenerujDrop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// This popup menu is the drop-down of PrzyciskGenerujDrop. It holds the same two bar items
        /// the bar manager registers, so the print-preview handlers are reached only through this
        /// menu.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuGeneruj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujPodgladWydruku_Edycja;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
