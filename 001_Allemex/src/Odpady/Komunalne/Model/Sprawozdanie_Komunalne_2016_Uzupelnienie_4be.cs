/*
 * Stores one 4be entry of the supplementary report: waste code and kind, mass, year and half-year.
 * DodajPozycje_4be on the 2d entry creates these from 7b rows, reusing the row's GUID and setting
 * Pobrano. It checks GUID and GUID_Zrodlo to skip rows already copied. Dokument ties the entry to
 * its report through Dzial_4b_4e. PozycjaZrodlowa2d links it to the 2d entry whose Wydania4be
 * lists it and whose Zagospodarowano sums its Masa.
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
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie_4be : XPLiteObject
    {

        #region Atrybuty

        private int fId;
        private String fGUID;
        private String fKodOdpadu;
        private String fRodzajOdpadu;
        private Decimal fMasa;
        private String fOkres;
        private int fRok;
        private int fPolrocze;
        private Sprawozdanie_Komunalne_2016_Uzupelnienie fDokument;
        private bool fPobrano;
        private String fGUID_Zrodlo;
        private Sprawozdanie_Komunalne_2016_Uzupelnienie_2d fPozycjaZrodlowa2d;

        #endregion

        #region Konstruktory

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_4be(Session session)
            : base(session)
        {

        }

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_4be()
        {

        }

        /// <summary>
        /// No GUID is generated for new entries; DodajPozycje_4be supplies the source row's GUID
        /// instead.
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
        /// Shared with the source 7b row. The duplicate check in DodajPozycje_4be looks only at 4be
        /// entries for it.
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
        public String Okres
        {
            get
            {
                return fPolrocze == 1 ? "I półrocze" : "II półrocze"; 
            }
        }

        /// <summary>
        /// A stored copy of the source row's year, set by DodajPozycje_4be together with Polrocze.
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
        /// Dzial_4b_4e must match the Association on the report's Pozycje_Dzial_4b_4e. That
        /// collection is aggregated, so the entry is deleted with its report.
        /// </summary>
        [Association("Dzial_4b_4e")]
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
        /// Set to true by DodajPozycje_4be and false on entries made any other way.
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
        /// A 7b row whose GUID equals this value counts as already present for DodajPozycje_4be.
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
        /// DodajPozycje_4be does not set this. Once set, the entry appears in that 2d entry's
        /// Wydania4be, counts toward its Zagospodarowano and maps to 3 in UstawDzialDocelowy.
        /// </summary>
        [Association("Sprawozdanie_Komunalne_2016_Uzupelnienie_2d-Sprawozdanie_Komunalne_2016_Uzupelnienie_4be")]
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

        private int? fStanFizyczny;
        /// <summary>
        /// The code of the waste's physical state; null until the edit window opens the item,
        /// which makes it 60.
        /// </summary>
        public int? StanFizyczny
        {
            get
            {
                return fStanFizyczny;
            }
            set
            {
                SetPropertyValue("StanFizyczny", ref fStanFizyczny, value);
            }
        }

        private Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Odpad fxModelOdpadu;
        /// <summary>
        /// The waste of the item in the code list of its section; its Kod is the code the edit
        /// window shows.
        /// </summary>
        public Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Odpad xModelOdpadu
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

        #endregion
    }

}
