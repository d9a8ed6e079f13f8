/*
 * Stores one 2e entry of the supplementary report: source and target installations, waste code and
 * kind, mass and disposal method for a year and half-year. DodajPozycje_2e on the 2d entry creates
 * these by copying a 4e row, reusing its GUID and setting Pobrano. GUID and GUID_Zrodlo are what
 * that method checks to avoid copying a row twice. Dokument ties the entry to its report, which
 * deletes it along with itself. PozycjaZrodlowa2d links it to the 2d entry whose disposed mass it
 * adds to.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Allemex.Dodatki;
using DevExpress.XtraPivotGrid;
using Allemex.Dodatki.Slowniki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// Concurrent edits of the same entry fail on save instead of overwriting each other.
    /// </summary>
    [OptimisticLocking(true)]
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie_2e : XPLiteObject
    {

        #region Atrybuty

        private int fId;
        private String fGUID;
        private Instalacja fInstalacja;
        private InstalacjaDocelowa fInstalacjaDocelowa;
        private String fNazwaInstalacji;
        private String fKodOdpadu;
        private String fRodzajOdpadu;
        private Decimal fMasa;
        private String fSposobZagospodarowania;
        private int fRok;
        private int fPolrocze;
        private Sprawozdanie_Komunalne_2016_Uzupelnienie fDokument;
        private bool fPobrano;
        private String fGUID_Zrodlo;
        private Sprawozdanie_Komunalne_2016_Uzupelnienie_2d fPozycjaZrodlowa2d;

        #endregion

        #region Konstruktory

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(Session session)
            : base(session)
        {

        }

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2e()
        {

        }

        /// <summary>
        /// Unlike the 2d entry, no GUID is generated here. An entry made outside DodajPozycje_2e
        /// has a null GUID unless its creator sets one.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region Właściwości

        private String fKod;
        /// <summary>The code of the report the entry belongs to.</summary>
        [Size(40)]
        public String Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }

        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue("Id", ref fId, value);
            }
        }

        /// <summary>
        /// DodajPozycje_2e copies this from the source 4e row, so the GUID is shared with that row
        /// rather than unique to this entry.
        /// </summary>
        [Size(255)]
        public String GUID
        {
            get
            {
                return fGUID;
            }
            set
            {
                SetPropertyValue("GUID", ref fGUID, value);
            }
        }

        /// <summary>
        /// DodajPozycje_2e copies this reference from the source row together with
        /// InstalacjaDocelowa.
        /// </summary>
        public Instalacja Instalacja
        {
            get
            {
                return fInstalacja;
            }
            set
            {
                SetPropertyValue("Instalacja", ref fInstalacja, value);
            }
        }

        public InstalacjaDocelowa InstalacjaDocelowa
        {
            get
            {
                return fInstalacjaDocelowa;
            }
            set
            {
                SetPropertyValue("InstalacjaDocelowa", ref fInstalacjaDocelowa, value);
            }
        }

        /// <summary>
        /// Text copied from the source row and stored on its own, so it does not change when the
        /// referenced installation does.
        /// </summary>
        [Size(255)]
        public String NazwaInstalacji
        {
            get
            {
                return fNazwaInstalacji;
            }
            set
            {
                SetPropertyValue("NazwaInstalacji", ref fNazwaInstalacji, value);
            }
        }

        [Size(255)]
        public String KodOdpadu
        {
            get
            {
                return fKodOdpadu;
            }
            set
            {
                SetPropertyValue("KodOdpadu", ref fKodOdpadu, value);
            }
        }

        [Size(1000)]
        public String RodzajOdpadu
        {
            get
            {
                return fRodzajOdpadu;
            }
            set
            {
                SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value);
            }
        }
        /// <summary>
        /// Copied from the source row. The linked 2d entry adds it into its Zagospodarowano when
        /// that is recalculated.
        /// </summary>
        public Decimal Masa
        {
            get
            {
                return fMasa;
            }
            set
            {
                SetPropertyValue("Masa", ref fMasa, value);
            }
        }

        [Size(255)]
        public String SposobZagospodarowania
        {
            get
            {
                return fSposobZagospodarowania;
            }
            set
            {
                SetPropertyValue("SposobZagospodarowania", ref fSposobZagospodarowania, value);
            }
        }

        [NonPersistent]
        public String Okres
        {
            get
            {
                return fPolrocze == 1 ? "I półrocze" : "II półrocze"; 
            }
        }

        /// <summary>
        /// Rok and Polrocze are stored copies from the source row, unlike the 2d entry's, which are
        /// read from its report.
        /// </summary>
        public int Rok
        {
            get
            {
                return fRok;
            }
            set
            {
                SetPropertyValue("Rok", ref fRok, value);
            }
        }
        public int Polrocze
        {
            get
            {
                return fPolrocze;
            }
            set
            {
                SetPropertyValue("Polrocze", ref fPolrocze, value);
            }
        }

        /// <summary>
        /// Dzial_2e pairs this property with the report's aggregated Pozycje_Dzial_2e, so deleting
        /// the report deletes this entry.
        /// </summary>
        [Association("Dzial_2e")]
        public Sprawozdanie_Komunalne_2016_Uzupelnienie Dokument
        {
            get
            {
                return fDokument;
            }
            set
            {
                SetPropertyValue("Dokument", ref fDokument, value);
            }
        }
        /// <summary>
        /// True on entries created by DodajPozycje_2e and false by default otherwise.
        /// </summary>
        public bool Pobrano
        {
            get
            {
                return fPobrano;
            }
            set
            {
                SetPropertyValue("Pobrano", ref fPobrano, value);
            }
        }
        /// <summary>
        /// The second GUID that DodajPozycje_2e checks. A 4e row whose GUID equals this value
        /// counts as already present, so no new entry is made for it.
        /// </summary>
        [Size(255)]
        public String GUID_Zrodlo
        {
            get
            {
                return fGUID_Zrodlo;
            }
            set
            {
                SetPropertyValue("GUID_Zrodlo", ref fGUID_Zrodlo, value);
            }
        }
        /// <summary>
        /// Decides which 2d entry's Wydania2e lists this entry, and therefore whose Zagospodarowano
        /// includes its Masa. DodajPozycje_2e leaves it unset.
        /// </summary>
        [Association("Sprawozdanie_Komunalne_2016_Uzupelnienie_2d-Sprawozdanie_Komunalne_2016_Uzupelnienie_2e")]
        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2d PozycjaZrodlowa2d
        {
            get
            {
                return fPozycjaZrodlowa2d;
            }
            set
            {
                SetPropertyValue("PozycjaZrodlowa2d", ref fPozycjaZrodlowa2d, value);
            }
        }


        private bool? fUlegaIndywidualizacji;
        /// <summary>
        /// Whether the waste is individualised; null until the edit window opens the item, which
        /// makes it false.
        /// </summary>
        public bool? UlegaIndywidualizacji
        {
            get
            {
                return fUlegaIndywidualizacji;
            }
            set
            {
                SetPropertyValue("UlegaIndywidualizacji", ref fUlegaIndywidualizacji, value);
            }
        }

        private Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Odpad fxModelOdpadu;
        /// <summary>
        /// The waste of the item in the code list of its section; its Kod is the code the edit
        /// window shows.
        /// </summary>
        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Odpad xModelOdpadu
        {
            get
            {
                return fxModelOdpadu;
            }
            set
            {
                SetPropertyValue("xModelOdpadu", ref fxModelOdpadu, value);
            }
        }

        private DateTime fOstatniaEdycja;
        /// <summary>When the item was last edited in the list.</summary>
        public DateTime OstatniaEdycja
        {
            get
            {
                return fOstatniaEdycja;
            }
            set
            {
                SetPropertyValue("OstatniaEdycja", ref fOstatniaEdycja, value);
            }
        }

        private int fNr;
        /// <summary>The item's number; a new item from the list starts at 1.</summary>
        public int Nr
        {
            get
            {
                return fNr;
            }
            set
            {
                SetPropertyValue("Nr", ref fNr, value);
            }
        }

        #endregion
    }

}
