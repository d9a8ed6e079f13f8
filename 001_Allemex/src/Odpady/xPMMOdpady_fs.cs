/*
 * Persists a waste stock shift document in XPO (table dokumenty_pmm_odpady, with optimistic
 * locking) that moves goods from a source warehouse to a target one, optionally under a new name,
 * waste code or unit. SprawdzMagazyn checks the source stock first. ZapiszMagazyn then withdraws
 * any earlier effect through WycofajSkutekMagazynowy and writes issues from the source and
 * receipts into the target, all in the object's Session, so the caller must commit. Synchronizuj
 * walks every document in its own unit of work, sums the totals again from the lines and flags
 * shifts whose receipts disagree with them. Drukuj refuses to print for a replaced source WZ or a
 * blocked series, then prints through a service, template reports or built-in layouts; a private
 * flag set around the service call is read by GetPF.
 */
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    [DevExpress.Xpo.Persistent("dokumenty_pmm_odpady")]
    [DevExpress.Xpo.OptimisticLocking(true)]
    public partial class xPMMOdpady : DevExpress.Xpo.XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the identity. The stock records of this shift point back to
        /// it by this value in their DokumentId.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fUUID;
        [DevExpress.Xpo.Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// When set, ZapiszMagazyn writes nothing and returns success, and Synchronizuj never flags
        /// the document as invalid.
        /// </summary>
        bool fBezMagazynu;
        [DevExpress.Xpo.DisplayName("Nie wywołuj skutku magazynowego")]
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue<bool>("BezMagazynu", ref fBezMagazynu, value); }
        }

        /// <summary>
        /// Zero means no source document. Any other value is loaded by Drukuj as an xPMMWZ key to
        /// decide whether printing is still allowed.
        /// </summary>
        int fDokumentZrodlowy;
        [DevExpress.Xpo.DisplayName("Dokument źródłowy")]
        public int DokumentZrodlowy
        {
            get { return fDokumentZrodlowy; }
            set { SetPropertyValue<int>("DokumentZrodlowy", ref fDokumentZrodlowy, value); }
        }

        bool fArchiwalny;
        [DevExpress.Xpo.DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue<bool>("Archiwalny", ref fArchiwalny, value); }
        }

        /// <summary>
        /// Aggregated makes the lines part of the document, so XPO deletes them with it. Totals,
        /// the stock check and the stock effect all read from this collection.
        /// </summary>
        [DevExpress.Xpo.Association("xPMMOdpady-xPMMOdpady_Pozycja")]
        [DevExpress.Xpo.Aggregated]
        public DevExpress.Xpo.XPCollection<xPMMOdpady_Pozycja> Pozycje
        {
            get { return GetCollection<xPMMOdpady_Pozycja>("Pozycje"); }
        }

        /// <summary>Files attached to the shift, each by its location.</summary>
        [DevExpress.Xpo.Association("xPMMOdpady-PlikiZLokalizacji")]
        [DevExpress.Xpo.Aggregated]
        public DevExpress.Xpo.XPCollection<PlikiZLokalizacji> PlikiZLokalizacji
        {
            get { return GetCollection<PlikiZLokalizacji>(nameof(PlikiZLokalizacji)); }
        }

        /// <summary>
        /// Not stored in the database; it exists only on the object in memory.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public List<int> DoUsuniecia
        {
            get;
            set;
        }

        string fNumer;
        [DevExpress.Xpo.Persistent("numer")]
        [DevExpress.Xpo.Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        DateTime fDataWystawienia;
        [DevExpress.Xpo.Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        string fKomentarz;
        [DevExpress.Xpo.Persistent("komentarz")]
        [DevExpress.Xpo.Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// Has no Persistent attribute, so XPO maps it to a column named after the property.
        /// </summary>
        bool fIgnorujKodyOdpadow;
        public bool IgnorujKodyOdpadow
        {
            get { return fIgnorujKodyOdpadow; }
            set { SetPropertyValue<bool>("IgnorujKodyOdpadow", ref fIgnorujKodyOdpadow, value); }
        }

        Allemex.Ustawienia.xPieczatka fFirma;
        [DevExpress.Xpo.DisplayName("Firma")]
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<Allemex.Ustawienia.xPieczatka>("Firma", ref fFirma, value); }
        }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        [DevExpress.Xpo.DisplayName("Oddział")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("Oddzial", ref fOddzial, value); }
        }

        /// <summary>
        /// Must be set before ZapiszMagazyn or SprawdzMagazyn can succeed. Drukuj puts 0 in its
        /// print filter when it is null.
        /// </summary>
        Magazyn fMagazynZrodlowy;
        [DevExpress.Xpo.Persistent("magazyn_zrodlowy")]
        public Magazyn MagazynZrodlowy
        {
            get { return fMagazynZrodlowy; }
            set { SetPropertyValue<Magazyn>("MagazynZrodlowy", ref fMagazynZrodlowy, value); }
        }

        Magazyn fMagazynDocelowy;
        [DevExpress.Xpo.Persistent("magazyn_docelowy")]
        public Magazyn MagazynDocelowy
        {
            get { return fMagazynDocelowy; }
            set { SetPropertyValue<Magazyn>("MagazynDocelowy", ref fMagazynDocelowy, value); }
        }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzialZrodlowy;
        public Allemex.Kontrahenci.DefinicjaOddzialu OddzialZrodlowy
        {
            get { return fOddzialZrodlowy; }
            set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("OddzialZrodlowy", ref fOddzialZrodlowy, value); }
        }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzialDocelowy;
        public Allemex.Kontrahenci.DefinicjaOddzialu OddzialDocelowy
        {
            get { return fOddzialDocelowy; }
            set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("OddzialDocelowy", ref fOddzialDocelowy, value); }
        }

        /// <summary>
        /// Stored in column masa_odpadow. Przelicz_Ilosc keeps it equal to the sum of the line
        /// quantities, and Synchronizuj compares it with the written receipts.
        /// </summary>
        decimal fIloscTowaru;
        [DevExpress.Xpo.Persistent("masa_odpadow")]
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); }
        }

        decimal fWartoscNetto;
        [DevExpress.Xpo.Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Drukuj reads Seria.Wystawca, so a document without a series cannot get past the
        /// blocked-series check.
        /// </summary>
        PMMOdpadySeria fSeria;
        [DevExpress.Xpo.Persistent("id_serii")]
        public PMMOdpadySeria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<PMMOdpadySeria>("Seria", ref fSeria, value); }
        }

        string fWystawil;
        [DevExpress.Xpo.Size(150)]
        public string Wystawil
        {
            get { return fWystawil; }
            set { SetPropertyValue<string>("Wystawil", ref fWystawil, value); }
        }

        string fUUID_Polecenia;
        [DevExpress.Xpo.Size(255)]
        public string UUID_Polecenia
        {
            get { return fUUID_Polecenia; }
            set { SetPropertyValue<string>("UUID_Polecenia", ref fUUID_Polecenia, value); }
        }

        /// <summary>
        /// Set by Synchronizuj when the written receipts disagree with the line total. Drukuj
        /// passes it as the first condition of the service print filter.
        /// </summary>
        bool fNieprawidlowy;
        [DevExpress.Xpo.DisplayName("Nieprawidłowy")]
        public bool Nieprawidlowy
        {
            get { return fNieprawidlowy; }
            set { SetPropertyValue<bool>("Nieprawidlowy", ref fNieprawidlowy, value); }
        }

        public xPMMOdpady() : base()
        {
        }

        public xPMMOdpady(DevExpress.Xpo.Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
       
        /// <summary>
        /// A report row keyed by name, waste code, unit and net price. Znajdz matches rows on
        /// exactly these four values.
        /// </summary>
        class PozycjaRaportu
        {
            public String NazwaTowaru { get; set; }

            public String KodOdpadu { get; set; }

            public String Jednostka { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal Ilosc { get; set; }
            public decimal WartoscNetto { get; set; }
        }

        /// <summary>
        /// Prints or previews through the two template reports, the regular and the detailed WZ,
        /// after binding both to this document. A document without a branch is rejected with a
        /// message. The uuid argument is not read.
        /// </summary>
        public void DrukujSzablon(bool Podglad, string uuid)
        {
            if (Oddzial == null)
            {
                MessageBox.Show("Nie podano oddziału - nie będę drukowaćtego dokumentu.");
                return;
            }
            // Both template objects get this document before the branch hints are set, so
            // whichever template runs reports on this shift.
            DostepneWalutyIChoosenOne.UpewnijSieCoZFiltrami();
            Szablon.apmmWZ.Dokument = Szablon.apPMMWZ_Szczegolowy.Dokument = this;
            Kontrahenci.DefinicjaOddzialu tmpOddzial = GetNaglowek().ZlozOddzial();
          
            // Hints are registered for the xPMMWZ code and for its short variant xPMMWZ_krotki,
            // both for the branch taken from the header. For this class the header is the document
            // itself and its branch is Oddzial.
            Dokumenty.PozwolenieOddzialu.UstawWskazowki(GetSession(), "xPMMWZ", tmpOddzial.Inne_GetPozwoleniaOddzialu(GetSession()),(int)Allemex.Dodatki.PozwolenieOddzialu.OdpowiadaOddzialowi,tmpOddzial.Id,"xPMMWZ",1);
            Dokumenty.PozwolenieOddzialu.UstawWskazowki(GetSession(), "xPMMWZ_krotki", tmpOddzial.Inne_GetPozwoleniaOddzialu(GetSession()),(int)Allemex.Dodatki.PozwolenieOddzialu.OdpowiadaOddzialowi,tmpOddzial.Id,"xPMMWZ_krotki",1);
            // The chosen template id (ds.Id) then drives both reports below. Each report runs only
            // when CzyIstniejeMniejszyOKodzie accepts it for that id.
            DefinicjaSzablonu ds = new DefinicjaSzablonu() { Kod = "xPMMWZ" };
            ds.WybierzSzablon(false);
            if (Allemex.Dodatki.DefinicjaSzablonu.CzyIstniejeMniejszyOKodzie(Szablon.apmmWZ, ds.Id))
            {
                Szablon.apmmWZ.ParametryOperacyjne.Id_szablonu = ds.Id;
                // Keeps the shared templates (id 0) plus the chosen one. With ds.Id 12 the filter
                // reads "Id_szablonu = 0 or Id_szablonu = 12".
                Szablon.apmmWZ.FiltrKolekcji = "Id_szablonu = 0 or Id_szablonu = " + Szablon.apmmWZ.ParametryOperacyjne.Id_szablonu.ToString();
                Szablon.apmmWZ.GdzieWywolanoZeSzczegolow = "xPMMOdpady_fs";
                DevExpress.XtraReports.UI.XtraReport xtraReport;

                // Four paths follow. Without a component template (SzablonSkladowy) the report
                // uses its default preview or printer. With one, StworzRaporty builds the reports
                // and its flag tells preview from print.
                if (Podglad)
                    if (Szablon.apmmWZ.SzablonSkladowy == null)
                        xtraReport = Szablon.apmmWZ.PokazPodgladDomyslnie();
                    else
                        xtraReport = Szablon.apmmWZ.StworzRaporty(true)[0];
                else
                    if (Szablon.apmmWZ.SzablonSkladowy == null)
                    xtraReport = Szablon.apmmWZ.DrukujWPrzewidzianejDrukarce();
                else
                    xtraReport = Szablon.apmmWZ.StworzRaporty(false)[0];
            }
            // The detailed report follows the same steps as the regular one and may run as well,
            // so one call can produce two printouts.
            if (Allemex.Dodatki.DefinicjaSzablonu.CzyIstniejeMniejszyOKodzie(Szablon.apPMMWZ_Szczegolowy, ds.Id))
            {
                Szablon.apPMMWZ_Szczegolowy.ParametryOperacyjne.Id_szablonu = ds.Id;
                Szablon.apPMMWZ_Szczegolowy.FiltrKolekcji = "Id_szablonu = 0 or Id_szablonu = " + Szablon.apPMMWZ_Szczegolowy.ParametryOperacyjne.Id_szablonu.ToString();
                Szablon.apPMMWZ_Szczegolowy.GdzieWywolanoZeSzczegolow = "xPMMOdpady_fs";
                DevExpress.XtraReports.UI.XtraReport xtraReport;

                if (Podglad)
                    if (Szablon.apPMMWZ_Szczegolowy.SzablonSkladowy == null)
                        xtraReport = Szablon.apPMMWZ_Szczegolowy.PokazPodgladDomyslnie();
                    else
                        xtraReport = Szablon.apPMMWZ_Szczegolowy.StworzRaporty(true)[0];
                else
                    if (Szablon.apPMMWZ_Szczegolowy.SzablonSkladowy == null)
                    xtraReport = Szablon.apPMMWZ_Szczegolowy.DrukujWPrzewidzianejDrukarce();
                else
                    xtraReport = Szablon.apPMMWZ_Szczegolowy.StworzRaporty(false)[0];
            }

            }
         

        /// <summary>
        /// Entry point for printing. It stops in two cases: when the source WZ was replaced and
        /// awaits a change, and when a series of the same issuer is blocked. After that the license
        /// setting chooses between the detailed service print and the full path of service print
        /// followed by a template or layout print.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            if (this.DokumentZrodlowy != 0)
            {
                // The WZ is loaded by key, so the document must exist whenever DokumentZrodlowy is
                // non-zero.
                xPMMWZ wz = GetSession().GetObjectByKey<xPMMWZ>(this.DokumentZrodlowy);

                if (wz.NieFakturowac && wz.OczekujNaZmiane)
                {
                    MessageBox.Show("Nie można już wydruknąć tego dokumentu, ponieważ został utworzony w zastępstwie przez dokument WZ potwierdzający odbiór odpadów w punkcie przeładunku! Usuń ten dokument i wydrukuj dokument WZ.", "Ostrzeżenie!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // This looks for any blocked series of the same issuer with TypDokumentu 0, not only
            // this document's own series. Finding one stops printing.
            PMMOdpadySeria seria = GetSession().FindObject<PMMOdpadySeria>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Blokada = 1 and TypDokumentu = 0 and Wystawca = ?", this.Seria.Wystawca));
            if (seria != null)
            {
                MessageBox.Show("Seria dokumentów wydań PMM jest zablokowana i tego dokumentu nie można wydrukować!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For any license value other than this one, the detailed print runs alone and nothing
            // below executes.
            if (Allemex.Ustawienia.DaneFirmyAsekuracji.Licencja != "77")
            {
                Drukuj_Szczegolowy(podglad);
                return;
            }
            
            // The service filter matches on validity, number and both warehouses, so other
            // documents with the same values also match.
            DevExpress.Xpo.Metadata.XPClassInfo classInfo = GetSession().GetClassInfo(typeof(xPMMOdpady));
            List<DevExpress.Data.Filtering.CriteriaOperator> props = new List<DevExpress.Data.Filtering.CriteriaOperator>(3);
            props.Add(new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("Nieprawidlowy").Name, this.Nieprawidlowy));
            props.Add(new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("Numer").Name, this.Numer));
            // A missing warehouse is matched as 0 rather than left out of the filter.
            if (this.MagazynZrodlowy != null)
                props.Add(new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("MagazynZrodlowy").Name, this.MagazynZrodlowy));
            else
                props.Add(new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("MagazynZrodlowy").Name, 0));
            if (this.MagazynDocelowy != null)
                props.Add(new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("MagazynDocelowy").Name, this.MagazynDocelowy));
            else
                props.Add(new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("MagazynDocelowy").Name, 0));

            // GetPF copies this flag when it builds the print service, so it has to be set before
            // the call. The finally block clears it even when printing throws, so later prints are
            // not forced into preview.
            PokazNaSwieciePrzyzywZawsze(true);
            try
            {
                GetPF().DrukujNaSwieciePrzyzywNazwaSerwisu("Odpady_wid", new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And, props), "xPMMOdpady");
            }
            finally
            {
                PokazNaSwieciePrzyzywZawsze(false);
            }
                // After the service print, a second print follows. The template path is used
                // unless old templates are enabled. Even then, the old path runs only when no
                // daily record (xPMMOdpadyDokumentOZDziennikowy) refers to this document.
                if (!Printing.UzywacStarychSzablonow)
                    DrukujSzablon(podglad, this.Oddzial.Id.ToString());
                else if (GetSession().FindObject<xPMMOdpadyDokumentOZDziennikowy>(DevExpress.Data.Filtering.CriteriaOperator.Parse("[Id_xPMMOdpady]=?", this.Id)) == null)
                {
                    // A preview uses the built-in report layouts. Printing goes to the
                    // fiscal-printer routine for the branch.
                    if (podglad)
                    {
                        SplashScreenManager.ShowForm(typeof(WaitForm));
                        string Szablon10Metr = "", Szablon7Metr = "";
                        Szablon10Metr = Application.StartupPath + @"\odpady-wz10metr.repx";
                        Szablon7Metr = Application.StartupPath + @"\odpady-wz.repx";
                        // ZnajdzFolder returns one of the two candidate paths, or an empty string
                        // when neither applies. The splash form has to be closed on that early
                        // return.
                        string Szablon = UstawieniaoDDD.DZialNaDokumenty.ZnajdzFolder(Szablon10Metr, Szablon7Metr, this.GetNaglowek().ZlozOddzial(), this.GetSession());
                        if (Szablon == "")
                        {
                            MessageBox.Show("Nie znaleziono pliku szablonu dla oddziału " + this.Oddzial.Nazwa + "!", "Ostrzeżenie!");
                            SplashScreenManager.CloseForm();

                            return;
                        }
                        DevExpress.XtraReports.UI.XtraReport tmpRaport;
                        // The path that was found decides the layout: the 10-metre file gives
                        // odpady_wz10metr and the other gives odpady_wz.
                        if (Szablon == Szablon10Metr)
                        {
                            tmpRaport = new odpady_wz10metr();
                        }
                        else
                        {
                            tmpRaport = new odpady_wz();
                        }
                        DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(tmpRaport);
                        // The _Filter parameter limits the report to this document's Id.
                        DevExpress.XtraReports.Parameters.Parameter P = new DevExpress.XtraReports.Parameters.Parameter();
                        P.Name = "_Filter";
                        P.Type = typeof(DevExpress.Data.Filtering.CriteriaOperator);
                        P.Value = new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("Id").Name, Id);
                        tmpRaport.Parameters.Add(P);
                        EDytor.Programowanie_NadrzednePrawoLewo prawolewo = new EDytor.Programowanie_NadrzednePrawoLewo();
                        SplashScreenManager.CloseForm();
                        // Text direction follows the branch setting from Czy_Rysowac_Od_Prawej.
                        if (prawolewo.Czy_Rysowac_Od_Prawej(GetSession(), this.Oddzial.Id))
                            tmpRaport.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
                        else
                            tmpRaport.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
                        tool.ShowRibbonPreview();
                        tmpRaport.PrintingSystem.PageSettings.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                    }
                    else
                        xPMMOdpadyWZDrukarkaFiskalna.OdpadyWZ.Drukuj(this.Oddzial.Id, this, this);
                }
        }
       

        /// <summary>
        /// Returns the first row that equals all four values, or null when the list has none.
        /// </summary>
        PozycjaRaportu Znajdz(List<PozycjaRaportu> Lista, string NazwaTowaru, string KodOdpadu, string Jednostka, decimal CenaNetto)
        {
            return Lista.Find(delegate(PozycjaRaportu pozycja)
            {
                return pozycja.NazwaTowaru == NazwaTowaru && pozycja.KodOdpadu == KodOdpadu && pozycja.Jednostka == Jednostka && pozycja.CenaNetto == CenaNetto;
            });
        }


        /// <summary>
        /// Computed on every read from WartoscNetto, in Polish words with PLN as the currency, and
        /// never stored.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public string WartoscNetto_Slownie
        {
            get { return Allemex.Kasa.xKonwersja.JezykPolski(WartoscNetto, true, "PLN"); }
        }
        [DevExpress.Xpo.NonPersistent]
        public string Blad
        {
            get;
            set;
        }


        /// <summary>
        /// Both totals are simple sums over the lines, so an empty collection gives 0. They must be
        /// called again after lines change, because nothing here updates them automatically.
        /// </summary>
        public void Przelicz_Ilosc()
        {
            IloscTowaru = Pozycje.Sum(p => p.IloscTowaru);
        }
        public void Przelicz_Wartosc()
        {
            WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
        }
        /// <summary>
        /// Writes the shift's stock effect (WywolajSkutek also for a document marked without one):
        /// each line leaves the source warehouse, taken from its receipts of the same goods and
        /// code oldest first at their prices, and is received into the target warehouse as the new
        /// goods (name, code, unit) at the cost it left with. An effect already written is
        /// withdrawn first. Stays in the session; the caller commits.
        /// </summary>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel ZapiszMagazyn(bool WywolajSkutek = false)
        {
            // Forcing the effect clears the stored flag on the document as well, not just for this
            // call.
            if (WywolajSkutek) BezMagazynu = false;
            // A document marked without a stock effect counts as success and writes nothing.
            if (BezMagazynu) return new Blad_ViewModel(true, "Dokument " + Numer + " nie wywołuje skutku magazynowego.");
            // The check runs before anything is deleted, so a failed check leaves any effect
            // already written untouched.
            Blad_ViewModel sprawdzenie = SprawdzMagazyn();
            if (!sprawdzenie.Powodzenie) return sprawdzenie;
            WycofajSkutekMagazynowy();
            foreach (xPMMOdpady_Pozycja p in Pozycje)
            {
                // Wydaj spreads the line quantity over the source receipts. For each portion taken
                // it creates an issue priced at that receipt's CenaNetto, and it returns the total
                // cost. The issue remembers the line's new name in NazwaDocelowa.
                decimal koszt = MagazynOdpady_Przyjecie.Wydaj(PrzyjeciaTowaru(MagazynZrodlowy, p.NazwaTowaru, p.KodOdpadu), p.IloscTowaru,
                    (przyjecie, masa) => new MagazynOdpady_Wydanie(Session) { MagazynOdpady_Przyjecie = przyjecie, IdMagazynu = MagazynZrodlowy.Id, DokumentId = Id, TypDokumentu = TypPMM, IdPozycjiDokumentu = p.Id, DataWydania = DataWystawienia, WydanaMasa = masa, CenaNetto = przyjecie.CenaNetto, KodOdpadu = p.KodOdpadu, NazwaDocelowa = p.NowaNazwaTowaru });
                // The target receipt uses the new name or code when one is given; null or empty
                // falls back to the old value. The unit changes only when ZmienJednostke is set.
                // Its price is the cost per unit, so a cost of 100 for 3 units gives 33.3333. A
                // zero quantity gives a price of 0 instead of dividing by zero.
                new MagazynOdpady_Przyjecie(Session)
                {
                    IdMagazynu = MagazynDocelowy.Id, DokumentId = Id, TypDokumentu = TypPMM, IdPozycjiDokumentu = p.Id, DataUtworzenia = DateTime.Now, DataPrzyjecia = DataWystawienia,
                    NazwaTowaru = string.IsNullOrEmpty(p.NowaNazwaTowaru) ? p.NazwaTowaru : p.NowaNazwaTowaru, KodOdpadu = string.IsNullOrEmpty(p.NowyKodOdpadu) ? p.KodOdpadu : p.NowyKodOdpadu,
                    Jednostka = p.ZmienJednostke ? p.JednostkaDocelowa : p.Jednostka, Masa = p.IloscTowaru, CenaNetto = p.IloscTowaru == 0 ? 0 : Math.Round(koszt / p.IloscTowaru, 4)
                }.Save();
            }
            Save();
            return new Blad_ViewModel(true, "");
        }

        /// <summary>
        /// Whether the shift can be put on stock: both warehouses given and, unless the effect is
        /// already written, each line's quantity lying in the source warehouse (its receipts of that
        /// goods and code less their issues).
        /// </summary>
        public Blad_ViewModel SprawdzMagazyn()
        {
            // Both warehouses are needed. PrzyjeciaTowaru reads Magazyn.Id and ZapiszMagazyn uses
            // both ids.
            if (MagazynZrodlowy == null || MagazynDocelowy == null)
                return new Blad_ViewModel(false, "Dokument " + Numer + ": wskaż magazyn źródłowy i docelowy.");
            // Lines with the same name and code are checked together. Two lines of 5 need 10 in
            // stock, even if each alone would fit.
            foreach (var towar in Pozycje.GroupBy(p => new { p.NazwaTowaru, p.KodOdpadu }))
            {
                // Stock equals receipts less issues. Deleted issues are ignored, which matters
                // after WycofajSkutekMagazynowy deletes them in the uncommitted session. This
                // shift's own issues count as available again, because saving replaces them.
                // Example: receipts 8 and 4, minus 3 issued elsewhere, leaves 9, so lines
                // totalling 10 fail.
                decimal stan = PrzyjeciaTowaru(MagazynZrodlowy, towar.Key.NazwaTowaru, towar.Key.KodOdpadu).Sum(z => z.Masa - z.Wydania.Where(w => !w.IsDeleted && !(w.DokumentId == Id && w.TypDokumentu == TypPMM)).Sum(w => w.WydanaMasa));
                // Only the first group that falls short is reported; the message gives the stock
                // found and the quantity requested.
                if (stan < towar.Sum(p => p.IloscTowaru))
                    return new Blad_ViewModel(false, "Dokument " + Numer + ": w magazynie " + MagazynZrodlowy.NazwaMagazynu + " jest " + stan + " towaru " + towar.Key.NazwaTowaru + " (" + towar.Key.KodOdpadu + "), a przemieszczasz " + towar.Sum(p => p.IloscTowaru) + ".");
            }
            return new Blad_ViewModel(true, "");
        }

        /// <summary>The document kind under which a shift's receipts and issues are kept.</summary>
        const int TypPMM = (int)Allemex.Dodatki.TypDokumentu.PMMOdpady;

        /// <summary>The receipts of a goods item and waste code in a warehouse, oldest first.</summary>
        IEnumerable<MagazynOdpady_Przyjecie> PrzyjeciaTowaru(Magazyn Magazyn, string NazwaTowaru, string KodOdpadu)
        {
            // The warehouse, name and code are filtered in the query. Receipts of this shift are
            // then dropped in memory, so a shift never takes from its own output, even when source
            // and target are the same warehouse. Ties on DataPrzyjecia are ordered by Id.
            return new DevExpress.Xpo.XPCollection<MagazynOdpady_Przyjecie>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("IdMagazynu = ? And NazwaTowaru = ? And KodOdpadu = ?", Magazyn.Id, NazwaTowaru, KodOdpadu))
                .Where(z => !(z.DokumentId == Id && z.TypDokumentu == TypPMM)).OrderBy(z => z.DataPrzyjecia).ThenBy(z => z.Id);
        }

        /// <summary>The receipts the shift's stock effect wrote into its target warehouse.</summary>
        [DevExpress.Xpo.NonPersistent]
        public List<MagazynOdpady_Przyjecie> PrzyjeciaMagazynowe => new DevExpress.Xpo.XPCollection<MagazynOdpady_Przyjecie>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, TypPMM)).ToList();

        /// <summary>
        /// Brings every shift of the database in line with its lines: its quantity and value summed
        /// again, and marked invalid when its written stock effect (the receipts in its target
        /// warehouse) no longer holds what its lines move.
        /// </summary>
        public static void Synchronizuj()
        {
            // Works in a fresh UnitOfWork on the default data layer, separate from any caller's
            // session. Everything is committed once at the end, so an exception partway through
            // stores nothing.
            using (var sesja = new DevExpress.Xpo.UnitOfWork())
            {
                foreach (xPMMOdpady dokument in new DevExpress.Xpo.XPCollection<xPMMOdpady>(sesja))
                {
                    dokument.Przelicz_Ilosc();
                    dokument.Przelicz_Wartosc();
                    var przyjecia = dokument.PrzyjeciaMagazynowe;
                    // A shift is flagged only when it has a stock effect and that effect has
                    // receipts that differ from the line total; for example, lines of 10 against
                    // receipts of 7. In every other case the flag is reset to false.
                    dokument.Nieprawidlowy = !dokument.BezMagazynu && przyjecia.Count > 0 && przyjecia.Sum(z => z.Masa) != dokument.IloscTowaru;
                    dokument.Save();
                }
                sesja.CommitChanges();
            }
        }

        /// <summary>Creates the folder of the template printouts (Szablon.apmmWZ) when missing.</summary>
        public static void SprawdzWydruki()
        {
            // CreateDirectory does nothing when the folder already exists.
            System.IO.Directory.CreateDirectory(Faktury.Sesje.Urzad.KatalogSzablonow);
        }

        /// <summary>
        /// Prints only this document through the detailed print service. Preview or print is chosen
        /// by the argument together with the current value of the preview flag.
        /// </summary>
        public void Drukuj_Szczegolowy(bool podglad)
        {
            DevExpress.Xpo.Metadata.XPClassInfo classInfo = GetSession().GetClassInfo(typeof(xPMMOdpady));
            List<DevExpress.Data.Filtering.CriteriaOperator> props = new List<DevExpress.Data.Filtering.CriteriaOperator>(1);
            props.Add(new DevExpress.Data.Filtering.BinaryOperator(classInfo.GetMember("Id").Name, this.Id));

            GetPF().DrukujNaSwiecie("Odpady_wid_szczegolowe", new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And, props), "xPMMOdpady", podglad, false);

        }

        /// <summary>
        /// Withdraws the shift's stock effect: its issues from the source warehouse and its
        /// receipts into the target one are deleted (in the session; the caller commits).
        /// </summary>
        public Blad_ViewModel WycofajSkutekMagazynowy()
        {
            // Issues and receipts are both found by this document's id and kind. They are deleted
            // in the session only, and the result is always success.
            var kryterium = DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, TypPMM);
            Session.Delete(new DevExpress.Xpo.XPCollection<MagazynOdpady_Wydanie>(Session, kryterium).ToList());
            Session.Delete(PrzyjeciaMagazynowe);
            return new Blad_ViewModel(true, "");
        }
        
        bool CzyUwzglednicPozycje(Allemex.Dodatki.MagazynOdpady_Wydanie p)
        {
            return true;
        }

        DevExpress.Xpo.Session GetSession()
        {
            return Session;
        }

        /// <summary>The document's header: the document itself, whose branch ZlozOddzial gives.</summary>
        xPMMOdpady GetNaglowek()
        {
            return this;
        }

        /// <summary>
        /// For this class the branch of the header is the document's own Oddzial; DrukujSzablon
        /// uses it for the template hints.
        /// </summary>
        Kontrahenci.DefinicjaOddzialu ZlozOddzial()
        {
            return Oddzial;
        }

        /// <summary>
        /// Read only by GetPF; Drukuj sets it just for the duration of its service call.
        /// </summary>
        bool fPokazNaSwieciePrzyzywZawsze;

        /// <summary>While set, the service print shows its preview instead of printing.</summary>
        void PokazNaSwieciePrzyzywZawsze(bool pokaz)
        {
            fPokazNaSwieciePrzyzywZawsze = pokaz;
        }

        /// <summary>
        /// Each call creates a new print service that holds the current value of the preview flag.
        /// </summary>
        SerwisWydrukow GetPF()
        {
            return new SerwisWydrukow { PokazZawsze = fPokazNaSwieciePrzyzywZawsze };
        }
    }
}
