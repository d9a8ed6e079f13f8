/*
 * Holds one waste handover protocol as an XPO persistent record. The record covers its series and
 * number, issue date, waste code and kind, quantity and unit, method, contractor, branch,
 * construction site, warehouse, and links to register cards (KEO, KEOK, KEOP, KEZSEiE). New
 * objects get their defaults in AfterConstruction. GenerujNumer draws the number from the series
 * for the issue date, and KartaEwidencji builds the card label from whichever card is linked. The
 * editing window sets these properties and reads them back when it builds the PZ document, and
 * Drukuj hands printing to a report view model keyed by an identifier string.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using Allemex.Kontrahenci;
using System.Runtime.Remoting.Contexts;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes XPO detect, when saving, that another session changed the same row
    /// since it was loaded, instead of silently overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolPrzekazania_OF : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the integer key when the record is first saved, so a new
        /// protocol has Id 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        /// <summary>
        /// Numbering series: GenerujNumer does nothing while it is null, and the window's save
        /// raises its counter from 0 to 1 before saving it.
        /// </summary>
        ProtokolPrzekazania_OF_SeriaNumeracji fSeria;
        public ProtokolPrzekazania_OF_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<ProtokolPrzekazania_OF_SeriaNumeracji>(nameof(Seria), ref fSeria, value); }
        }
        /// <summary>
        /// Kept as plain text rather than a reference; the window fills it from a group's
        /// NazwaGrupy, and a group matches only when the names are equal.
        /// </summary>
        string fZrodlowaGrupaSprzetu;
        [DisplayName("ZrodlowaGrupaSprzetu")]
        [Size(50)]
        public string ZrodlowaGrupaSprzetu
        {
            get { return fZrodlowaGrupaSprzetu; }
            set { SetPropertyValue<string>(nameof(ZrodlowaGrupaSprzetu), ref fZrodlowaGrupaSprzetu, value); }
        }
        string fOpisMetody;
        [Size(255)]
        public string OpisMetody
        {
            get { return fOpisMetody; }
            set { SetPropertyValue<string>(nameof(OpisMetody), ref fOpisMetody, value); }
        }
        string fBDO_UUID;
        [DisplayName("BDO (identyfikator)")]
        [Size(40)]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue<string>(nameof(BDO_UUID), ref fBDO_UUID, value); }
        }
        bool fBDO_Ewidencja_Przyjeto;
        [DisplayName("BDO")]
        public bool BDO_Ewidencja_Przyjeto
        {
            get { return fBDO_Ewidencja_Przyjeto; }
            set { SetPropertyValue<bool>(nameof(BDO_Ewidencja_Przyjeto), ref fBDO_Ewidencja_Przyjeto, value); }
        }
        bool fBezMagazynu;
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue<bool>(nameof(BezMagazynu), ref fBezMagazynu, value); }
        }
        Magazyn fMagazyn;
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
        }
        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }
        string fPrzeznaczenie;
        [Size(255)]
        public string Przeznaczenie
        {
            get { return fPrzeznaczenie; }
            set { SetPropertyValue<string>(nameof(Przeznaczenie), ref fPrzeznaczenie, value); }
        }
        int fLp;
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>(nameof(Lp), ref fLp, value); }
        }
        string fMetoda;
        /// <summary>
        /// The column holds at most 5 characters, which the default method code set in
        /// AfterConstruction fits.
        /// </summary>
        [Size(5)]
        public string Metoda
        {
            get { return fMetoda; }
            set { SetPropertyValue<string>(nameof(Metoda), ref fMetoda, value); }
        }
        KEZSEiE fKEZSEiE;
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref fKEZSEiE, value); }
        }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); }
        }
        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }
        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }
        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }
        DefinicjaOddzialu fOddzial;
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<DefinicjaOddzialu>(nameof(Oddzial), ref fOddzial, value); }
        }
        bool fOdpadyKomunalne;
        public bool OdpadyKomunalne
        {
            get { return fOdpadyKomunalne; }
            set { SetPropertyValue<bool>(nameof(OdpadyKomunalne), ref fOdpadyKomunalne, value); }
        }
        bool fWytworzone;
        public bool Wytworzone
        {
            get { return fWytworzone; }
            set { SetPropertyValue<bool>(nameof(Wytworzone), ref fWytworzone, value); }
        }
        bool fEksploatacjaInstalacji;
        public bool EksploatacjaInstalacji
        {
            get { return fEksploatacjaInstalacji; }
            set { SetPropertyValue<bool>(nameof(EksploatacjaInstalacji), ref fEksploatacjaInstalacji, value); }
        }
        Budowa fBudowa;
        public Budowa Budowa
        {
            get { return fBudowa; }
            set { SetPropertyValue<Budowa>(nameof(Budowa), ref fBudowa, value); }
        }
        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
        }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }
        string fKodOdpadu;
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }

        xKEO fKEO;
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<xKEO>(nameof(KEO), ref fKEO, value); }
        }

        Allemex.DemontazPojazdow.KEOP fKEOP;
        public Allemex.DemontazPojazdow.KEOP KEOP
        {
            get => fKEOP;
            set => SetPropertyValue(nameof(KEOP), ref fKEOP, value);
        }

        Allemex.Odpady.Model.KEOK fKEOK;
        [DisplayName("KEOK")]
        public Allemex.Odpady.Model.KEOK KEOK
        {
            get => fKEOK;
            set => SetPropertyValue(nameof(KEOK), ref fKEOK, value);
        }

        bool fArchiwalny;
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue<bool>(nameof(Archiwalny), ref fArchiwalny, value); }
        }
        /// <summary>
        /// Computed on every read and never stored. Without a card it is just "K". A KEO gives "F"
        /// + number + "/" + year + series name. A KEZSEiE is checked last and overrides that with
        /// "K" + number + "-" + the whole part of its mass. KEOK is not consulted.
        /// </summary>
        [NonPersistent]
        public string KartaEwidencji
        {
            get
            {
                string ret = "K";
                if (KEO != null)
                {
                    ret = "F";
                    ret += KEO.Numer + "/" + KEO.Rok.ToString() + KEO.Seria?.Seria;
                }
                if (KEZSEiE != null)
                {
                    // The whole part is the text before the first comma: a mass of 15.75 printed
                    // as "15,75" gives length 2, then "15", so card 7 reads "K7-15". Where the
                    // culture prints "15.75" there is no comma and the whole text is kept.
                    int i = KEZSEiE.Masa.ToString().Split(',')[0].Length;
                    ret = "K" + KEZSEiE.Numer + "-" + KEZSEiE.Masa.ToString().Substring(0, i);
                }
                return ret;
            }
        }

        /// <summary>
        /// Not persisted; every instance starts as true, whether created new or loaded from the
        /// database.
        /// </summary>
        [NonPersistent]
        public bool Nowy { get; set; } = true;
        [NonPersistent]
        public string Blad { get; set; }
        public ProtokolPrzekazania_OF() { }
        public ProtokolPrzekazania_OF(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this for objects created in code, not for ones loaded from the database. So
        /// these defaults reach only new protocols: current date and time, method R13, no
        /// warehouse, produced waste, zero warehouse cost.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.DataWystawienia = DateTime.Now;
            this.Metoda = "R13";
            this.OdpadyKomunalne = false;
            this.BezMagazynu = true;
            this.Wytworzone = true;
            this.KosztMagazynowy = 0;
        }

        /// <summary>
        /// The number depends on DataWystawienia, so the date should be set first; with no series,
        /// the current Numer is left untouched.
        /// </summary>
        public void GenerujNumer()
        {
            if (this.Seria == null) return;
            Numer = Seria.Pobierz(DataWystawienia);
        }


        public Allemex.Dodatki.ViewModel.Blad_ViewModel BDO_Wyslij()
        {
            return null;
        }

        public Allemex.Dodatki.ViewModel.Blad_ViewModel BDO_Wycofaj()
        {
            return null;
        }
  
        /// <summary>
        /// Podglad is passed unchanged to ExportToDocument; the window passes true for its preview
        /// menu item and BDO_UUID as the identifier.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            ViewModel.TworegisterReportDataViewModel ReportData = new ViewModel.TworegisterReportDataViewModel(UUID);
            ReportData.ExportToDocument(Podglad);
            return;
        }

        public static void SprawdzWydruki()
        {
        
        }

        /// <summary>The Id of the KEZSEiE card whose equipment the protocol hands over (0 without one).</summary>
        [NonPersistent]
        public int KEWDSEiE => KEZSEiE == null ? 0 : KEZSEiE.Id;

        public bool Zapisz()
        {
    
            return true;
        }

        private bool ZnajdźKEZSEiEGrupa(Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu chX) { return chX.NazwaGrupy == this.ZrodlowaGrupaSprzetu; }
    }
}
