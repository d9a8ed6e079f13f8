/*
 * A persisted XPO record for one goods or waste entry. It holds a document number, series, issue
 * date, warehouse, branch, target installation, goods and waste codes, quantity, prices and two
 * xKEO links. Every stored property writes through SetPropertyValue, so XPO tracks the change and
 * notifies bound controls. Blad and Nowy live only in memory. The list form loads these records
 * into a read-only grid and can delete them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Allemex.Dodatki;


using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a version field for the row and refuses a save when
    /// another session changed the same row after it was loaded.
    /// </summary>
    [OptimisticLocking( true )]
    public class PWSkladowisko : XPLiteObject 
    {
        #region - Pola proste

        /// <summary>
        /// Backing fields for the properties below. Assign them only through the properties,
        /// otherwise XPO does not see the change and does not save it.
        /// </summary>
        int fId;
        string fUUID;
        string fNumer;
        PWSkladowisko_Seria fSeria;
        DateTime fDataWystawienia;
        Magazyn fMagazyn;
        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        InstalacjaDocelowa fInstalacjaDocelowa;
        string fNazwaTowaru;
        string fKodTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        string fJednostka;
        decimal fIlosc;
        decimal fCenaNetto;
        decimal fWartoscNetto;
        decimal fKosztMagazynowy;
        int fRodzajTowaru;
        string fNumerGrupy;
        string fNazwaGrupy;
        string fNumerRodzaju;
        string fNazwaRodzaju;
        int fZrodloPochodzenia;
        bool fBezMagazynu;

        xKEO fKEO_Zrodlowa;
        xKEO fKEO_Docelowa;

        /// <summary>
        /// XPO uses the session constructor when it loads rows. The parameterless one binds the
        /// object to the default session.
        /// </summary>
        public PWSkladowisko(Session session) : base(session) { }
        public PWSkladowisko() : base() { }
        
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Not mapped to a column, so a value assigned here is lost when the object is loaded
        /// again.
        /// </summary>
        [NonPersistent]
        public string Blad { get; set; }

        /// <summary>
        /// Returns true unconditionally, so a caller cannot learn from the result whether anything
        /// was written.
        /// </summary>
        public bool ZapiszMagazyn()
        {
            return true;
        }

        //================================================================================

        [Key( true )]
        public int Id
        { get { return fId; } set { SetPropertyValue( "Id", ref fId, value ); } }

        /// <summary>
        /// Size sets the database column length for the string. The other string properties use
        /// 255, 50 or 512 in the same way.
        /// </summary>
        [Size(255)]
        public string UUID
        { get { return fUUID; } set { SetPropertyValue( "UUID", ref fUUID, value ); } }

        [Size( 255 )]
        public string Numer
        { get { return fNumer; } set { SetPropertyValue( "Numer", ref fNumer, value ); } }

        public PWSkladowisko_Seria Seria
        { get { return fSeria; } set { SetPropertyValue( "Seria", ref fSeria, value ); } }

        public DateTime DataWystawienia
        { get { return fDataWystawienia; } set { SetPropertyValue( "DataWystawienia", ref fDataWystawienia, value ); } }

        public Magazyn Magazyn
        { get { return fMagazyn; } set { SetPropertyValue( "Magazyn", ref fMagazyn, value ); } }

        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        { get { return fOddzial; } set { SetPropertyValue( "Oddzial", ref fOddzial, value ); } }

        public InstalacjaDocelowa InstalacjaDocelowa
        { get { return fInstalacjaDocelowa; } set { SetPropertyValue( "InstalacjaDocelowa", ref fInstalacjaDocelowa, value ); } }

        [Size( 255 )]
        public string NazwaTowaru
        { get { return fNazwaTowaru; } set { SetPropertyValue( "NazwaTowaru", ref fNazwaTowaru, value ); } }

        [Size( 255 )]
        public string KodTowaru
        { get { return fKodTowaru; } set { SetPropertyValue( "KodTowaru", ref fKodTowaru, value ); } }

        [Size( 255 )]
        public string KodOdpadu
        { get { return fKodOdpadu; } set { SetPropertyValue( "KodOdpadu", ref fKodOdpadu, value ); } }

        [Size( 255 )]
        public string RodzajOdpadu
        { get { return fRodzajOdpadu; } set { SetPropertyValue( "RodzajOdpadu", ref fRodzajOdpadu, value ); } }

        [Size( 255 )]
        public string Jednostka
        { get { return fJednostka; } set { SetPropertyValue( "Jednostka", ref fJednostka, value ); } }

        /// <summary>
        /// Ilosc, CenaNetto and WartoscNetto are stored independently. Nothing in this class
        /// derives WartoscNetto from the other two, so changing quantity or price leaves the stored
        /// value unchanged.
        /// </summary>
        public decimal Ilosc
        { get { return fIlosc; } set { SetPropertyValue( "Ilosc", ref fIlosc, value ); } }

        public decimal CenaNetto
        { get { return fCenaNetto; } set { SetPropertyValue( "CenaNetto", ref fCenaNetto, value ); } }

        public decimal WartoscNetto
        { get { return fWartoscNetto; } set { SetPropertyValue( "WartoscNetto", ref fWartoscNetto, value ); } }

        public decimal KosztMagazynowy
        { get { return fKosztMagazynowy; } set { SetPropertyValue( "KosztMagazynowy", ref fKosztMagazynowy, value ); } }

        public int RodzajTowaru
        { get { return fRodzajTowaru; } set { SetPropertyValue( "RodzajTowaru", ref fRodzajTowaru, value ); } }

        [Size( 50 )]
        public string NumerGrupy
        { get { return fNumerGrupy; } set { SetPropertyValue( "NumerGrupy", ref fNumerGrupy, value ); } }

        [Size( 512 )]
        public string NazwaGrupy
        { get { return fNazwaGrupy; } set { SetPropertyValue( "NazwaGrupy", ref fNazwaGrupy, value ); } }

        [Size( 50 )]
        public string NumerRodzaju
        { get { return fNumerRodzaju; } set { SetPropertyValue( "NumerRodzaju", ref fNumerRodzaju, value ); } }

        [Size( 512 )]
        public string NazwaRodzaju
        { get { return fNazwaRodzaju; } set { SetPropertyValue( "NazwaRodzaju", ref fNazwaRodzaju, value ); } }

        /// <summary>
        /// Stored as an integer code; ZrodloPochodzenia_Opis turns it into display text.
        /// </summary>
        public int ZrodloPochodzenia
        { get { return fZrodloPochodzenia; } set { SetPropertyValue( "ZrodloPochodzenia", ref fZrodloPochodzenia, value ); } }

        [NonPersistent]
        public string ZrodloPochodzenia_Opis
        {
            get
            {
                // Only code 1 has its own text. Code 0 and every other value, including negatives,
                // give the same text, so an unknown code looks like 0 on screen.
                switch( ZrodloPochodzenia )
                {
                    case 0: return "zwyk³E";
                    case 1: return "Wytworzone w firmie";
                    default: return "zwyk³E";
                }
            }
        }


        public bool BezMagazynu
        { get { return fBezMagazynu; } set { SetPropertyValue( "BezMagazynu", ref fBezMagazynu, value ); } }


        /// <summary>
        /// Two independent references to xKEO records, one per role. Each stays null until it is
        /// assigned.
        /// </summary>
        public xKEO KEO_Zrodlowa
        { get { return fKEO_Zrodlowa; } set { SetPropertyValue( "KEO_Zrodlowa", ref fKEO_Zrodlowa, value ); } }

        public xKEO KEO_Docelowa
        { get { return fKEO_Docelowa; } set { SetPropertyValue( "KEO_Docelowa", ref fKEO_Docelowa, value ); } }
        #endregion

        
        #region - Transport

        /// <summary>
        /// Not persisted, and starts as true for every instance, including instances loaded from
        /// the database, because nothing in this class resets it.
        /// </summary>
        [NonPersistent]
        public bool Nowy { get; set; } = true;

        #endregion


        #region - Kontrole

        /// <summary>
        /// Each of these checks returns true whatever its argument, so a condition built on them
        /// always passes.
        /// </summary>
        bool okMagazynOdpady( MagazynOdpady_Wydanie p )
        {
            return true;
        }

        bool okMagazynSprzet( MagazynSprzet_Wydanie p )
        {
            return true;
        }

        bool nieMagazynSprzet( MagazynSprzet_Wydanie p )
        {
            return true;
        }

        bool nieMagazynOdpady( MagazynOdpady_Wydanie p )
        {
            return true;
        }

        #endregion
    }
}
