/*
 * Defines the XPO persistent classes behind section VIII of a waste report, with one entry per
 * dismantling station. The main entry class links to its report and to a station, and owns
 * aggregated child lists: vehicles, parts, companies, takers, recyclers and handed-on waste. A
 * single vehicle-row class is reused for vehicles, parts and companies, and the association its
 * back reference belongs to decides which list a row is in. Vehicle rows own the wastes they
 * started as and became, while takers and recyclers own the wastes they took over. The entry works
 * out its station's places of business from the report, and stamps ModifiedOn on every save.
 */
using DevExpress.Xpo;

// Dodatki.BDO – obiekty pomocnicze dla Sprawozdan_Odpady.
namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Optimistic locking is switched on here even though XPLiteObject leaves it off, so XPO checks
    /// for a concurrent change when it updates a row of this class. The class is one station's
    /// section VIII entry in a report, and everything listed under it is held in aggregated
    /// collections.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        /// <summary>
        /// Key(true) makes the key generated by the database, so Id stays 0 on a new entry until
        /// its first commit assigns it.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set
            {
                // The older properties in this file store straight into their field, while the
                // later ones go through SetPropertyValue, which also raises XPO's property-changed
                // notification.
                fId = value;
            }
        }

        private string fUUID;
        /// <summary>
        /// Size(40) sets the length of the text column XPO creates for the UUID.
        /// </summary>
        [Size(40), DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                fUUID = value;
            }
        }

        private BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// XPO pairs this reference with the collection on BDO_Sprawozdanie_Odpady that carries the
        /// same association name, so both ends must keep exactly this string.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP"), DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set
            {
                // Going through SetPropertyValue lets XPO keep the report's collection in step, so
                // assigning a report adds the entry to that report's list and clears it from the
                // previous one.
                SetPropertyValue("Sprawozdanie", ref fSprawozdanie, value);
            }
        }

        /// <summary>
        /// MiejsceDzialalnosci is a plain reference with no association, and nothing here checks
        /// that it is one of the places MiejscaDzialalnosciStacji returns.
        /// </summary>
        private BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;
        [DisplayName("MiejsceDzialalnosci")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set
            {
                fMiejsceDzialalnosci = value;
            }
        }

        /// <summary>
        /// The value is stored exactly as set; the Mg unit appears only in the caption and nothing
        /// here converts it.
        /// </summary>
        private decimal fMasaCzesci;
        [DisplayName("Masa częsci [Mg]")]
        public decimal MasaCzesci
        {
            get { return fMasaCzesci; }
            set
            {
                fMasaCzesci = value;
            }
        }

        /// <summary>
        /// None of the three achieved-level values is calculated in this class; each one holds
        /// whatever the caller or the import assigned to it.
        /// </summary>
        private decimal fOsiagnietyPoziom_Recykling;
        [DisplayName("OsiagnietyPoziom_Recykling")]
        public decimal OsiagnietyPoziom_Recykling
        {
            get { return fOsiagnietyPoziom_Recykling; }
            set
            {
                fOsiagnietyPoziom_Recykling = value;
            }
        }

        private decimal fOsiagnietyPoziom_Odzysk;
        [DisplayName("OsiagnietyPoziom_Odzysk")]
        public decimal OsiagnietyPoziom_Odzysk
        {
            get { return fOsiagnietyPoziom_Odzysk; }
            set
            {
                fOsiagnietyPoziom_Odzysk = value;
            }
        }

        private decimal fOsiagnietyPoziom_WysokoscOplaty;
        [DisplayName("OsiagnietyPoziom_WysokoscOplaty")]
        public decimal OsiagnietyPoziom_WysokoscOplaty
        {
            get { return fOsiagnietyPoziom_WysokoscOplaty; }
            set
            {
                fOsiagnietyPoziom_WysokoscOplaty = value;
            }
        }

        /// <summary>
        /// Each flag in this block is paired with a UUID property, but the code does not tie them
        /// together, so a flag may be false while its UUID is filled, or the other way round.
        /// </summary>
        private bool fPrzekazanoOdpady;
        [DisplayName("PrzekazanoOdpady")]
        public bool PrzekazanoOdpady
        {
            get { return fPrzekazanoOdpady; }
            set
            {
                fPrzekazanoOdpady = value;
            }
        }

        private string fPrzekazanoOdpady_UUID;
        [Size(40), DisplayName("Przekazano odpady (UUID)")]
        public string PrzekazanoOdpady_UUID
        {
            get { return fPrzekazanoOdpady_UUID; }
            set
            {
                fPrzekazanoOdpady_UUID = value;
            }
        }

        private bool fPrzekazanoPozaRP;
        [DisplayName("Przekazano do innego kraju")]
        public bool PrzekazanoPozaRP
        {
            get { return fPrzekazanoPozaRP; }
            set
            {
                fPrzekazanoPozaRP = value;
            }
        }

        private string fPrzekazanoPozaRP_UUID;
        [Size(40), DisplayName("PrzekazanoPozaRP_UUID")]
        public string PrzekazanoPozaRP_UUID
        {
            get { return fPrzekazanoPozaRP_UUID; }
            set
            {
                fPrzekazanoPozaRP_UUID = value;
            }
        }

        private bool fWytwarzanieNaStrzepiarce;
        [DisplayName("Wytwarzanie na strzępiarce")]
        public bool WytwarzanieNaStrzepiarce
        {
            get { return fWytwarzanieNaStrzepiarce; }
            set
            {
                fWytwarzanieNaStrzepiarce = value;
            }
        }

        private string fWytwarzanieNaStrzepiarce_UUID;
        [Size(40), DisplayName("WytwarzanieNaStrzepiarce_UUID")]
        public string WytwarzanieNaStrzepiarce_UUID
        {
            get { return fWytwarzanieNaStrzepiarce_UUID; }
            set
            {
                fWytwarzanieNaStrzepiarce_UUID = value;
            }
        }


        /// <summary>
        /// The four shredder percentages are stored independently, and nothing in this class checks
        /// their range or their sum.
        /// </summary>
        private decimal fStrzepiarka_Wytworzone_Recykling_Procent;
        [DisplayName("Strzepiarka_Wytworzone_Recykling_Procent")]
        public decimal Strzepiarka_Wytworzone_Recykling_Procent
        {
            get { return fStrzepiarka_Wytworzone_Recykling_Procent; }
            set
            {
                fStrzepiarka_Wytworzone_Recykling_Procent = value;
            }
        }

        private decimal fStrzepiarka_Wytworzone_OdzyskEnergii_Procent;
        [DisplayName("Strzepiarka_Wytworzone_OdzyskEnergii_Procent")]
        public decimal Strzepiarka_Wytworzone_OdzyskEnergii_Procent
        {
            get { return fStrzepiarka_Wytworzone_OdzyskEnergii_Procent; }
            set
            {
                fStrzepiarka_Wytworzone_OdzyskEnergii_Procent = value;
            }
        }

        private decimal fStrzepiarka_Wytworzone_Odzysk_Procent;
        [DisplayName("Strzepiarka_Wytworzone_Odzysk_Procent")]
        public decimal Strzepiarka_Wytworzone_Odzysk_Procent
        {
            get { return fStrzepiarka_Wytworzone_Odzysk_Procent; }
            set
            {
                fStrzepiarka_Wytworzone_Odzysk_Procent = value;
            }
        }

        private decimal fStrzepiarka_Wytworzone_Unieszkodliwianie_Procent;
        [DisplayName("Strzepiarka_Wytworzone_Unieszkodliwianie_Procent")]
        public decimal Strzepiarka_Wytworzone_Unieszkodliwianie_Procent
        {
            get { return fStrzepiarka_Wytworzone_Unieszkodliwianie_Procent; }
            set
            {
                fStrzepiarka_Wytworzone_Unieszkodliwianie_Procent = value;
            }
        }

        /// <summary>
        /// Aggregated means that deleting the station entry also deletes its vehicle rows. The
        /// association name pairs this list with StacjaDemontazu on the vehicle-row class.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd"), Aggregated()]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd> Pojazdy
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd>("Pojazdy"); }
        }

        /// <summary>
        /// These takers are owned by the entry, and each one points back through its
        /// StacjaDemontazu reference.
        /// </summary>
        [Aggregated(), Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy> Przejmujacy
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy>("Przejmujacy"); }
        }

        /// <summary>
        /// Domestic handovers; PrzekazaneOdpady_Kraj reads the same association under the name the
        /// import uses.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe"), Aggregated()]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe> PrzekazanieKrajowe
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe>("PrzekazanieKrajowe"); }
        }
        // Poza RP
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica"), Aggregated()]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica> PrzekazanieZagranica
        {
            // Handovers abroad, also reachable through PrzekazaneOdpady_Zagranica.
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica>("PrzekazanieZagranica"); }
        }
        /// <summary>
        /// Shredder handovers, which the import reaches as PrzekazaneOdpady_Nadawa.
        /// </summary>
        [Aggregated(), Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka> PrzekazanieStrzepiarka
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka>("PrzekazanieStrzepiarka"); }
        }

        /// <summary>
        /// XPO uses the Session constructor when it loads or creates an entry in a given session;
        /// the parameterless one falls back to XPO's default session.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP(Session session) : base(session) { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP() : base() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Stacja is the key MiejscaDzialalnosciStacji uses to choose this entry's places of
        /// business from the report.
        /// </summary>
        BDO_StacjaDemontazu_Stacja fStacja;
        [DevExpress.Xpo.DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja
        {
            get { return fStacja; }
            // Using nameof keeps the change-notification name in step with the property if it is
            // ever renamed.
            set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
        }

        /// <summary>
        /// The station's vehicles, parts and companies, recyclers and handed-on waste under the names the
        /// report's import gives them.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd> Pojazdy_SDP => Pojazdy;

        /// <summary>
        /// Vehicle rows and part rows share one class. A row is in this list when its
        /// StacjaDemontazu_Czesci points here, not its StacjaDemontazu, so one row object can be a
        /// part, a vehicle or both, depending on which references are set.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-Czesci"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd> Czesci_SDP
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd>(nameof(Czesci_SDP)); }
        }

        /// <summary>
        /// Company rows use the same vehicle-row class too, and they are linked through
        /// StacjaDemontazu_Przedsiebiorcy.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-Przedsiebiorcy"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd> Przedsiebiorcy_SDP
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd>(nameof(Przedsiebiorcy_SDP)); }
        }

        /// <summary>
        /// Recyclers are owned by the entry and are deleted along with it.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling> Recykling
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling>(nameof(Recykling)); }
        }

        /// <summary>
        /// This alias has no storage of its own. Reads and adds go through PrzekazanieKrajowe and
        /// that association.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe> PrzekazaneOdpady_Kraj => PrzekazanieKrajowe;

        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica> PrzekazaneOdpady_Zagranica => PrzekazanieZagranica;

        /// <summary>
        /// The alias name differs from the one it wraps: PrzekazaneOdpady_Nadawa returns the
        /// shredder handovers.
        /// </summary>
        [NonPersistent]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka> PrzekazaneOdpady_Nadawa => PrzekazanieStrzepiarka;

        /// <summary>
        /// The places of business of the report that belong to this station: the ones a vehicle, part,
        /// company, recycler or level row of the station may be reported under.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.List<BDO_Sprawozdanie_Odpady_MPD> Pojazdy_MPD => MiejscaDzialalnosciStacji();

        /// <summary>
        /// Every getter of these five properties calls MiejscaDzialalnosciStacji again and gets a
        /// fresh list, so adding to or removing from the returned list changes nothing in the
        /// report.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.List<BDO_Sprawozdanie_Odpady_MPD> Czesci_MPD => MiejscaDzialalnosciStacji();

        [NonPersistent]
        public System.Collections.Generic.List<BDO_Sprawozdanie_Odpady_MPD> Przedsiebiorcy_MPD => MiejscaDzialalnosciStacji();

        [NonPersistent]
        public System.Collections.Generic.List<BDO_Sprawozdanie_Odpady_MPD> Recykling_MPD => MiejscaDzialalnosciStacji();

        [NonPersistent]
        public System.Collections.Generic.List<BDO_Sprawozdanie_Odpady_MPD> Poziomy_MPD => MiejscaDzialalnosciStacji();

        /// <summary>
        /// The method filters the report's Dzial_I places by station. For example, if Dzial_I holds
        /// three places and two of them have Stacja equal to this entry's Stacja, the result is a
        /// new list holding those two, in Dzial_I order.
        /// </summary>
        private System.Collections.Generic.List<BDO_Sprawozdanie_Odpady_MPD> MiejscaDzialalnosciStacji()
        {
            // When either the report or the station is missing, the method returns an empty list
            // rather than null, so callers can bind or enumerate it without a check.
            if (Sprawozdanie == null || Stacja == null)
                return new System.Collections.Generic.List<BDO_Sprawozdanie_Odpady_MPD>();
            // The station is matched with the == operator, and the whole of Dzial_I is enumerated
            // on every call.
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(Sprawozdanie.Dzial_I, p => p.Stacja == Stacja));
        }

        /// <summary>
        /// The record the entry was made for (a taken-in vehicle's UUID) and its text, kept for when
        /// that record is gone.
        /// </summary>
        string fOwnerUUID;
        /// <summary>
        /// OwnerUUID keeps the identifier as text, not as a reference, so deleting the record it
        /// names does not touch this value.
        /// </summary>
        [Size(40), DevExpress.Xpo.DisplayName("OwnerUUID")]
        public string OwnerUUID
        {
            get { return fOwnerUUID; }
            set { SetPropertyValue<string>(nameof(OwnerUUID), ref fOwnerUUID, value); }
        }

        string fOwnerTekst;
        /// <summary>
        /// Up to 255 characters of the owner's description are kept, so it can still be shown after
        /// the owner is gone.
        /// </summary>
        [Size(255), DevExpress.Xpo.DisplayName("OwnerTekst")]
        public string OwnerTekst
        {
            get { return fOwnerTekst; }
            set { SetPropertyValue<string>(nameof(OwnerTekst), ref fOwnerTekst, value); }
        }

        /// <summary>When the entry was last saved; set on each save.</summary>
        System.DateTime fModifiedOn;
        /// <summary>
        /// This field is not set by hand; OnSaving overwrites it on every save.
        /// </summary>
        [DevExpress.Xpo.DisplayName("ModifiedOn")]
        public System.DateTime ModifiedOn
        {
            get { return fModifiedOn; }
            set { SetPropertyValue<System.DateTime>(nameof(ModifiedOn), ref fModifiedOn, value); }
        }

        /// <summary>
        /// XPO calls OnSaving for each entry being saved, before it writes the row.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            // The stamp uses local time rather than UTC, and it is assigned after the base call
            // through the property, so the new value is written in the same save.
            ModifiedOn = System.DateTime.Now;
        }

        /// <summary>
        /// The waste-kind dictionary entry is a plain reference, and the file does not check it
        /// against KatalogowyNrOdpadu.
        /// </summary>
        BDO_Slownik_RodzajOdpadu_Dzial_VIII fRodzajOdpadu_Dzial_VIII;
        [DevExpress.Xpo.DisplayName("RodzajOdpadu_Dzial_VIII")]
        public BDO_Slownik_RodzajOdpadu_Dzial_VIII RodzajOdpadu_Dzial_VIII
        {
            get { return fRodzajOdpadu_Dzial_VIII; }
            set { SetPropertyValue<BDO_Slownik_RodzajOdpadu_Dzial_VIII>(nameof(RodzajOdpadu_Dzial_VIII), ref fRodzajOdpadu_Dzial_VIII, value); }
        }

        BDO_Odpad fKatalogowyNrOdpadu;
        [DevExpress.Xpo.DisplayName("KatalogowyNrOdpadu")]
        public BDO_Odpad KatalogowyNrOdpadu
        {
            get { return fKatalogowyNrOdpadu; }
            set { SetPropertyValue<BDO_Odpad>(nameof(KatalogowyNrOdpadu), ref fKatalogowyNrOdpadu, value); }
        }
    }

    /// <summary>
    /// A company that took waste over from a station's entry, with its identity stored as copied
    /// text and the wastes it received owned in StanPoczatkowy.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set
            {
                fId = value;
            }
        }

        private string fUUID;
        [Size(40), DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                fUUID = value;
            }
        }

        private BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        /// <summary>
        /// The association name must match the Przejmujacy collection on the station entry, because
        /// the two ends are paired by that string.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy"), DisplayName("StacjaDemontazu")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set
            {
                SetPropertyValue("StacjaDemontazu", ref fStacjaDemontazu, value);
            }
        }

        /// <summary>
        /// The company's details are copied in as separate text fields rather than as a reference,
        /// so later changes to the company's own record are not reflected here.
        /// </summary>
        private string fFirma_UUID;
        [Size(40), DisplayName("Firma_UUID")]
        public string Firma_UUID
        {
            get { return fFirma_UUID; }
            set
            {
                fFirma_UUID = value;
            }
        }

        private string fFirma_Nazwa;
        [Size(255), DisplayName("Firma_Nazwa")]
        public string Firma_Nazwa
        {
            get { return fFirma_Nazwa; }
            set
            {
                fFirma_Nazwa = value;
            }
        }

        private string fFirma_NumerRejestrowy;
        [Size(100), DisplayName("Numer rejestrowy")]
        public string Firma_NumerRejestrowy
        {
            get { return fFirma_NumerRejestrowy; }
            set
            {
                fFirma_NumerRejestrowy = value;
            }
        }

        private string fFirma_NIP;
        [Size(20), DisplayName("NIP")]
        public string Firma_NIP
        {
            get { return fFirma_NIP; }
            set
            {
                fFirma_NIP = value;
            }
        }

        private string fFirma_Adres;
        /// <summary>
        /// Size(-1) gives an unlimited-length text column, so the address is not cut short at a
        /// fixed width.
        /// </summary>
        [Size(-1), DisplayName("Adres")]
        public string Firma_Adres
        {
            get { return fFirma_Adres; }
            set
            {
                fFirma_Adres = value;
            }
        }

        /// <summary>
        /// Odzysk and Unieszkodliwianie are separate flags, and nothing here stops both being true
        /// or both being false.
        /// </summary>
        private bool fOdzysk;
        [DisplayName("Odzysk")]
        public bool Odzysk
        {
            get { return fOdzysk; }
            set
            {
                fOdzysk = value;
            }
        }

        private bool fUnieszkodliwianie;
        [DisplayName("Unieszkodliwianie")]
        public bool Unieszkodliwianie
        {
            get { return fUnieszkodliwianie; }
            set
            {
                fUnieszkodliwianie = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy(Session session) : base(session) { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy() : base() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The place of business here is not restricted to the ones the station entry's *_MPD lists
        /// return.
        /// </summary>
        BDO_Sprawozdanie_Odpady_MPD fMPD;
        [DevExpress.Xpo.DisplayName("MPD")]
        public BDO_Sprawozdanie_Odpady_MPD MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MPD), ref fMPD, value); }
        }

        BDO_Slownik_PKD fMPD_PKD;
        [DevExpress.Xpo.DisplayName("MPD_PKD")]
        public BDO_Slownik_PKD MPD_PKD
        {
            get { return fMPD_PKD; }
            set { SetPropertyValue<BDO_Slownik_PKD>(nameof(MPD_PKD), ref fMPD_PKD, value); }
        }

        /// <summary>
        /// The wastes taken over by this company are owned here; each one points back through its
        /// Przejmujacy reference, and they are deleted with the company.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy-BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP> StanPoczatkowy
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP>(nameof(StanPoczatkowy)); }
        }
    }

    /// <summary>
    /// This single row class stands for a vehicle, a part or a company of a station, depending on
    /// which of its three station references is set: StacjaDemontazu, StacjaDemontazu_Czesci or
    /// StacjaDemontazu_Przedsiebiorcy. That reference decides whether the row appears in Pojazdy,
    /// Czesci_SDP or Przedsiebiorcy_SDP.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set
            {
                fId = value;
            }
        }

        private string fUUID;
        [Size(40), DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                fUUID = value;
            }
        }

        private BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        /// <summary>
        /// Setting this reference puts the row in the station entry's Pojazdy list.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd"), DisplayName("StacjaDemontazu")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set
            {
                SetPropertyValue("StacjaDemontazu", ref fStacjaDemontazu, value);
            }
        }

        private string fNumerRejestracyjny;
        [Size(255), DisplayName("NumerRejestracyjny")]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set
            {
                fNumerRejestracyjny = value;
            }
        }

        private string fMarka;
        [Size(255), DisplayName("Marka")]
        public string Marka
        {
            get { return fMarka; }
            set
            {
                fMarka = value;
            }
        }

        /// <summary>
        /// The own mass and the weighed mass are two stored values, and neither one is derived from
        /// the other here.
        /// </summary>
        private decimal fMasaWlasna;
        [DisplayName("MasaWlasna")]
        public decimal MasaWlasna
        {
            get { return fMasaWlasna; }
            set
            {
                fMasaWlasna = value;
            }
        }

        private decimal fMasaZwazona;
        [DisplayName("MasaZwazona")]
        public decimal MasaZwazona
        {
            get { return fMasaZwazona; }
            set
            {
                fMasaZwazona = value;
            }
        }

        /// <summary>
        /// The production year is a plain int, so a row without a known year holds 0.
        /// </summary>
        private int fRokProdukcji;
        [DisplayName("RokProdukcji")]
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set
            {
                fRokProdukcji = value;
            }
        }

        /// <summary>
        /// Kompletny is stored as given and affects nothing else in this file.
        /// </summary>
        private bool fKompletny;
        [DisplayName("Kompletny")]
        public bool Kompletny
        {
            get { return fKompletny; }
            set
            {
                fKompletny = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd(Session session) : base(session) { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd() : base() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu_Czesci;
        /// <summary>
        /// Setting this reference lists the row in the station entry's Czesci_SDP; it is
        /// independent of StacjaDemontazu.
        /// </summary>
        [DevExpress.Xpo.DisplayName("StacjaDemontazu_Czesci"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-Czesci")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu_Czesci
        {
            get { return fStacjaDemontazu_Czesci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(StacjaDemontazu_Czesci), ref fStacjaDemontazu_Czesci, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu_Przedsiebiorcy;
        /// <summary>
        /// Setting this reference lists the row in the station entry's Przedsiebiorcy_SDP.
        /// </summary>
        [DevExpress.Xpo.DisplayName("StacjaDemontazu_Przedsiebiorcy"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-Przedsiebiorcy")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu_Przedsiebiorcy
        {
            get { return fStacjaDemontazu_Przedsiebiorcy; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(StacjaDemontazu_Przedsiebiorcy), ref fStacjaDemontazu_Przedsiebiorcy, value); }
        }

        /// <summary>
        /// The row's link to the shared vehicle record is an ordinary reference with no
        /// association, so deleting this row leaves that vehicle record in place.
        /// </summary>
        BDO_Pojazd fPojazd;
        [DevExpress.Xpo.DisplayName("Pojazd")]
        public BDO_Pojazd Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue<BDO_Pojazd>(nameof(Pojazd), ref fPojazd, value); }
        }

        BDO_Sprawozdanie_Odpady_MPD fMPD;
        [DevExpress.Xpo.DisplayName("MPD")]
        public BDO_Sprawozdanie_Odpady_MPD MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MPD), ref fMPD, value); }
        }

        BDO_Slownik_PKD fMPD_PKD;
        [DevExpress.Xpo.DisplayName("MPD_PKD")]
        public BDO_Slownik_PKD MPD_PKD
        {
            get { return fMPD_PKD; }
            set { SetPropertyValue<BDO_Slownik_PKD>(nameof(MPD_PKD), ref fMPD_PKD, value); }
        }

        /// <summary>
        /// The waste the vehicle or part was at the start (StanPoczatkowy, StanPoczatkowyCzesci) and the
        /// waste it became (StanKoncowy).
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP> StanPoczatkowy
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP>(nameof(StanPoczatkowy)); }
        }

        /// <summary>
        /// Both start-state lists hold the same row type. A start-state row belongs to this one
        /// when its Czesc reference points here, and to StanPoczatkowy when its Pojazd reference
        /// does.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP-Czesci"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP> StanPoczatkowyCzesci
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP>(nameof(StanPoczatkowyCzesci)); }
        }

        /// <summary>
        /// The end-state wastes are kept apart from the start-state ones in their own type, which
        /// stores a text code instead of a waste reference.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP> StanKoncowy
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP>(nameof(StanKoncowy)); }
        }
    }

    /// <summary>
    /// A recycler a dismantling station handed waste to (section VIII, import from the register).
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling : BDO_Sprawozdanie_Odpady_ObiektBDO
    {

        /// <summary>
        /// This is the back reference behind the station entry's Recykling collection. The class
        /// declares only its links and its start state, and everything else comes from
        /// BDO_Sprawozdanie_Odpady_ObiektBDO.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        [DevExpress.Xpo.DisplayName("StacjaDemontazu"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }

        /// <summary>
        /// As with the takers, the place of business here is not checked against the station's
        /// *_MPD lists.
        /// </summary>
        BDO_Sprawozdanie_Odpady_MPD fMPD;
        [DevExpress.Xpo.DisplayName("MPD")]
        public BDO_Sprawozdanie_Odpady_MPD MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MPD), ref fMPD, value); }
        }

        BDO_Slownik_PKD fMPD_PKD;
        [DevExpress.Xpo.DisplayName("MPD_PKD")]
        public BDO_Slownik_PKD MPD_PKD
        {
            get { return fMPD_PKD; }
            set { SetPropertyValue<BDO_Slownik_PKD>(nameof(MPD_PKD), ref fMPD_PKD, value); }
        }

        /// <summary>
        /// This uses the same waste type the takers use, linked here through its Recykling
        /// reference rather than its Przejmujacy one.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling-BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP> StanPoczatkowy
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP>(nameof(StanPoczatkowy)); }
        }

        /// <summary>
        /// Unlike the classes above, these constructors carry no attributes, and the class does not
        /// override AfterConstruction.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling() : base() { }
    }

    /// <summary>
    /// A waste a vehicle or part of a dismantling station was at the start (section VIII): the waste
    /// and its mass.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP : BDO_Sprawozdanie_Odpady_ObiektBDO
    {

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd fPojazd;
        /// <summary>
        /// When Pojazd is set, the row appears in that vehicle row's StanPoczatkowy list.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Pojazd"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd>(nameof(Pojazd), ref fPojazd, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd fCzesc;
        /// <summary>
        /// When Czesc is set, the row appears in that row's StanPoczatkowyCzesci list instead.
        /// Nothing stops both being set, and a row with both set appears in both lists.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Czesc"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP-Czesci")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd Czesc
        {
            get { return fCzesc; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd>(nameof(Czesc), ref fCzesc, value); }
        }

        /// <summary>
        /// The waste is a reference to the waste catalogue, unlike the end-state and taken-over
        /// rows, which keep a text Kod.
        /// </summary>
        BDO_Odpad fOdpad;
        [DevExpress.Xpo.DisplayName("Odpad")]
        public BDO_Odpad Odpad
        {
            get { return fOdpad; }
            set { SetPropertyValue<BDO_Odpad>(nameof(Odpad), ref fOdpad, value); }
        }

        /// <summary>
        /// The mass is stored as given, and nothing here converts it or adds it up.
        /// </summary>
        decimal fMasa;
        [DevExpress.Xpo.DisplayName("Masa")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane_SDP() : base() { }

    }

    /// <summary>
    /// A waste a vehicle or part of a dismantling station became (section VIII): its code and mass.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP : BDO_Sprawozdanie_Odpady_ObiektBDO
    {

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd fPojazd;
        /// <summary>
        /// This is the only back reference of the end-state row, and it pairs with StanKoncowy on
        /// the vehicle row.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Pojazd"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd-BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd>(nameof(Pojazd), ref fPojazd, value); }
        }

        string fKod;
        /// <summary>
        /// The waste code is plain text limited to 20 characters, and it is not checked against the
        /// waste catalogue.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Kod"), Size(20)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }

        decimal fMasa;
        /// <summary>
        /// Each end-state row carries its own mass, and nothing here checks the total against the
        /// vehicle's masses.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Masa")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetworzone_SDP() : base() { }

    }

    /// <summary>
    /// A waste a company or recycler of a dismantling station took over (section VIII): its code and
    /// mass.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP : BDO_Sprawozdanie_Odpady_ObiektBDO
    {

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy fPrzejmujacy;
        /// <summary>
        /// A taken-over waste row belongs to a company through this reference, or to a recycler
        /// through Recykling below. The two can be set independently.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Przejmujacy"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy-BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy Przejmujacy
        {
            get { return fPrzejmujacy; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy>(nameof(Przejmujacy), ref fPrzejmujacy, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling fRecykling;
        /// <summary>
        /// This pairs with StanPoczatkowy on the recycler class.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Recykling"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling-BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling Recykling
        {
            get { return fRecykling; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Recykling>(nameof(Recykling), ref fRecykling, value); }
        }

        string fKod;
        /// <summary>
        /// As in the end-state rows, the code is free text limited to 20 characters.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Kod"), Size(20)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }

        decimal fIlosc;
        /// <summary>
        /// The amount here is named Ilosc, while the sibling waste rows name it Masa.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Ilosc")]
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone_SDP() : base() { }

    }
}
