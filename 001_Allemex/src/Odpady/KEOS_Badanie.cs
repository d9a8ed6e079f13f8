/*
 * Persists one set of test results through XPO as a row tied to a single KEOS document by the
 * "KEOS-KEOS_Badanie" association. Each decimal reading has a stored property and a read-only
 * companion ending in _Format that turns it into text with two decimals for display. Wyizolowano
 * has an inverted companion, and none of the companions is stored. Every stored setter goes
 * through SetPropertyValue, so XPO records the change and notifies bound editors before the object
 * is saved.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using System.Net.Http;
using Newtonsoft.Json;
using HtmlAgilityPack;
using System.Net.Http.Headers;
using Refit;
using Allemex.Kontrahenci;
using Allemex.Utils;
using DevExpress.Xpo.DB;
using System.Xml.Serialization;
using System.Timers;
using System.Security.Cryptography;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;

namespace Allemex.Odpady
{
    /// <summary>
    /// Turns on XPO optimistic locking for this lite object, so saving fails when another session
    /// has changed the row since it was loaded; a concurrent editor must reload before saving
    /// again.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEOS_Badanie : XPLiteObject
    {
        /// <summary>
        /// Backing fields: in this class each is written only through its property's
        /// SetPropertyValue call, so XPO sees every change.
        /// </summary>
        private int fId;
        private DateTime fDataBadania;
        private KEOS fDokument;
        private decimal fOdczynPH;
        private decimal fZawartoscSuchejMasy;
        private decimal fZawartoscSubstancjiOrganicznych;
        private decimal fZawartoscAzotu;
        private decimal fZawartoscAzotuAmonowego;
        private decimal fZawartoscFosforu;
        private decimal fZawartoscWapnia;
        private decimal fZawartoscMagnezu;
        private decimal fLiczbaJajPasozytow;
        private decimal fKadm;
        private decimal fMiedz;
        private decimal fNikiel;
        private decimal fOlow;
        private decimal fCynk;
        private decimal fRtec;
        private decimal fChrom;
        private bool fWyizolowano;
        private bool fPlynna;
        private bool fZiemista;
        private bool fMazista;

        /// <summary>
        /// Use this constructor to create or load the object in a given session; the parameterless
        /// one uses XPO's default session instead, which matters when the result must be saved in
        /// the same session as its KEOS document.
        /// </summary>
        public KEOS_Badanie(Session session) : base(session) { }
        public KEOS_Badanie() : base() { }
        /// <summary>
        /// XPO calls this only for objects newly created in code, not for rows loaded from the
        /// database, so defaults for a new result belong here; none are set now.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) lets XPO generate Id on first save; until then it holds the int default of 0.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
        public DateTime DataBadania { get { return fDataBadania; } set { SetPropertyValue("DataBadania", ref fDataBadania, value); } }
        /// <summary>
        /// XPO keeps this reference in step with the KEOS collection declared under the same
        /// association name, so setting Dokument moves the result into that document's list.
        /// </summary>
        [Association("KEOS-KEOS_Badanie")]
        public KEOS Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }
        public decimal OdczynPH { get { return fOdczynPH; } set { SetPropertyValue("OdczynPH", ref fOdczynPH, value); } }
        /// <summary>
        /// Computed on each read from OdczynPH and never stored; "0.00" pads and rounds to two
        /// places, so 7.2 shows as 7.20 and 6.456 as 6.46, with the decimal separator of the
        /// current culture.
        /// </summary>
        [NonPersistent, Delayed]
        public string OdczynPH_Format { get { return OdczynPH.ToString("0.00"); } }
        public decimal ZawartoscSuchejMasy { get { return fZawartoscSuchejMasy; } set { SetPropertyValue("ZawartoscSuchejMasy", ref fZawartoscSuchejMasy, value); } }
        /// <summary>
        /// Same pattern as OdczynPH_Format; every _Format property below repeats it, so changing
        /// the display precision means editing each format string.
        /// </summary>
        [NonPersistent, Delayed]
        public string ZawartoscSuchejMasy_Format { get { return ZawartoscSuchejMasy.ToString("0.00"); } }
        public decimal ZawartoscSubstancjiOrganicznych { get { return fZawartoscSubstancjiOrganicznych; } set { SetPropertyValue("ZawartoscSubstancjiOrganicznych", ref fZawartoscSubstancjiOrganicznych, value); } }
        [NonPersistent, Delayed]
        public string ZawartoscSubstancjiOrganicznych_Format { get { return ZawartoscSubstancjiOrganicznych.ToString("0.00"); } }
        public decimal ZawartoscAzotu { get { return fZawartoscAzotu; } set { SetPropertyValue("ZawartoscAzotu", ref fZawartoscAzotu, value); } }
        [NonPersistent, Delayed]
        public string ZawartoscAzotu_Format { get { return ZawartoscAzotu.ToString("0.00"); } }
        public decimal ZawartoscAzotuAmonowego { get { return fZawartoscAzotuAmonowego; } set { SetPropertyValue("ZawartoscAzotuAmonowego", ref fZawartoscAzotuAmonowego, value); } }
        [NonPersistent, Delayed]
        public string ZawartoscAzotuAmonowego_Format { get { return ZawartoscAzotuAmonowego.ToString("0.00"); } }
        public decimal ZawartoscFosforu { get { return fZawartoscFosforu; } set { SetPropertyValue("ZawartoscFosforu", ref fZawartoscFosforu, value); } }
        [NonPersistent, Delayed]
        public string ZawartoscFosforu_Format { get { return ZawartoscFosforu.ToString("0.00"); } }
        public decimal ZawartoscWapnia { get { return fZawartoscWapnia; } set { SetPropertyValue("ZawartoscWapnia", ref fZawartoscWapnia, value); } }
        [NonPersistent, Delayed]
        public string ZawartoscWapnia_Format { get { return ZawartoscWapnia.ToString("0.00"); } }
        public decimal ZawartoscMagnezu { get { return fZawartoscMagnezu; } set { SetPropertyValue("ZawartoscMagnezu", ref fZawartoscMagnezu, value); } }
        [NonPersistent, Delayed]
        public string ZawartoscMagnezu_Format { get { return ZawartoscMagnezu.ToString("0.00"); } }
        /// <summary>
        /// LiczbaJajPasozytow is a decimal like the other readings, so its _Format also shows two
        /// decimals, e.g. 3 as 3.00.
        /// </summary>
        public decimal LiczbaJajPasozytow { get { return fLiczbaJajPasozytow; } set { SetPropertyValue("LiczbaJajPasozytow", ref fLiczbaJajPasozytow, value); } }
        [NonPersistent, Delayed]
        public string LiczbaJajPasozytow_Format { get { return LiczbaJajPasozytow.ToString("0.00"); } }
        public decimal Kadm { get { return fKadm; } set { SetPropertyValue("Kadm", ref fKadm, value); } }
        [NonPersistent, Delayed]
        public string Kadm_Format { get { return Kadm.ToString("0.00"); } }
        public decimal Miedz { get { return fMiedz; } set { SetPropertyValue("Miedz", ref fMiedz, value); } }
        [NonPersistent, Delayed]
        public string Miedz_Format { get { return Miedz.ToString("0.00"); } }
        public decimal Nikiel { get { return fNikiel; } set { SetPropertyValue("Nikiel", ref fNikiel, value); } }
        [NonPersistent, Delayed]
        public string Nikiel_Format { get { return Nikiel.ToString("0.00"); } }
        public decimal Olow { get { return fOlow; } set { SetPropertyValue("Olow", ref fOlow, value); } }
        [NonPersistent, Delayed]
        public string Olow_Format { get { return Olow.ToString("0.00"); } }
        public decimal Cynk { get { return fCynk; } set { SetPropertyValue("Cynk", ref fCynk, value); } }
        [NonPersistent, Delayed]
        public string Cynk_Format { get { return Cynk.ToString("0.00"); } }
        public decimal Rtec { get { return fRtec; } set { SetPropertyValue("Rtec", ref fRtec, value); } }
        [NonPersistent, Delayed]
        public string Rtec_Format { get { return Rtec.ToString("0.00"); } }
        public decimal Chrom { get { return fChrom; } set { SetPropertyValue("Chrom", ref fChrom, value); } }
        [NonPersistent, Delayed]
        public string Chrom_Format { get { return Chrom.ToString("0.00"); } }
        public bool Wyizolowano { get { return fWyizolowano; } set { SetPropertyValue("Wyizolowano", ref fWyizolowano, value); } }
        /// <summary>
        /// True exactly when Wyizolowano is false; it is read-only and not stored, so binding an
        /// editor to it cannot change Wyizolowano.
        /// </summary>
        [NonPersistent, Delayed]
        public bool Wyizolowano_Nie { get { return !Wyizolowano; } }
        /// <summary>
        /// These three flags are stored independently; nothing in this class stops more than one of
        /// them from being true at once.
        /// </summary>
        public bool Plynna { get { return fPlynna; } set { SetPropertyValue("Plynna", ref fPlynna, value); } }
        public bool Ziemista { get { return fZiemista; } set { SetPropertyValue("Ziemista", ref fZiemista, value); } }
        public bool Mazista { get { return fMazista; } set { SetPropertyValue("Mazista", ref fMazista, value); } }
    }
}
