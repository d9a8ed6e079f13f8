/*
 * Stores one DPO document as an XPO object in the dokumenty_dpo table, with optimistic locking.
 * The document holds a header (series, company stamp, issue date, number, decision, contractor,
 * enterer, comment, year and household flag) and two aggregated line collections, one for received
 * items and one for recovery items. It also stores the recovery amounts for the multi-material and
 * "other" rows. OnSaving gives the document a Guid the first time it is stored. KodSeria resolves
 * a series code through the document's session. Drukuj builds a printout from the header, the
 * received lines and the two stored recovery rows, then previews or prints it.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock column for each record and rejects a save when
    /// another session has changed the same row since it was loaded, so concurrent edits of one
    /// document fail instead of silently overwriting each other.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_dpo")]
    public class DPO : XPLiteObject
    {
        #region Fields

        /// <summary>
        /// Backing fields are written only through SetPropertyValue in their properties, so XPO
        /// sees every change and saves only modified objects.
        /// </summary>
        int fId;
        DPOSeria fSeria;
        Allemex.Ustawienia.xPieczatka fFirma;
        DateTime fDataWystawienia;
        string fNumer;
        string fDecyzja;
        Decyzja fAktywnaDecyzja;
        Kontrahenci.xKontrahent fKontrahent;
        Kontrahenci.xKontrahent fWprowadzajacy;
        string fKomentarz;
        string fRok;
        bool fTylkoGospodarstwoDomowe;

        #endregion

        #region Constructors

        /// <summary>
        /// Without a session argument XPO binds the object to its default session, so lookups such
        /// as KodSeria and saves go through that session.
        /// </summary>
        public DPO()
            : base()
        {
        }

        /// <summary>
        /// The object belongs to the given session; KodSeria's lookup, the line collections and the
        /// save all run through it, so objects from different sessions must not be mixed in
        /// references.
        /// </summary>
        public DPO(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        #endregion

        #region XPLiteObject

        /// <summary>
        /// XPO calls this only for objects newly created in code, not for ones loaded from the
        /// database, so defaults set here never overwrite stored values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region Funkcje statyczne

        /// <summary>
        /// Loads every DPO through Sesja.Instancja with no filter; the XPCollection fetches on
        /// first enumeration, and the objects it yields belong to that session, so changes made by
        /// Sprawdz must be saved through it.
        /// </summary>
        public static void SprawdzWydruki()
        {
            foreach (DPO d in new XPCollection<DPO>(Sesja.Instancja))
                d.Sprawdz();
        }

        #endregion

        #region Methods

        public void Sprawdz()
        {
        }

        #region Wyliczane pola

        public decimal PobierzWartoscOdzysku(int typ_odpadu, int typ_odzysku)
        {
            return 0;
        }

        /// <summary>
        /// NonPersistent keeps these per-material amounts out of the dokumenty_dpo table; Drukuj
        /// does not read them and prints the stored Wielomaterialowe_ and Pozostale_ amounts
        /// instead.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public decimal Szklo_Przyjete
        {
            get
            {
                return 0;
            }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_LacznyOdzysk
        {
            get { return 0; }
        }

        /// <summary>
        /// The Razem_ row repeats the same eight columns as each material above: received, material
        /// recycling, other recycling, total recycling, co-incineration, incineration, other
        /// recovery, total recovery.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public decimal Razem_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_LacznyOdzysk
        {
            get { return 0; }
        }

        #endregion

        #region Wyliczane pola typu Wielomaterialowe

        /// <summary>
        /// These private fields are not mapped themselves; XPO stores the public properties that
        /// wrap them.
        /// </summary>
        string fWielomaterialowe_Nazwa;
        /// <summary>
        /// The eight amounts follow the column order of the recovery table in Drukuj, from Przyjęte
        /// to Łączny odzysk.
        /// </summary>
        decimal fWielomaterialowe_Przyjete, fWielomaterialowe_RecyklingMaterialu, fWielomaterialowe_InneFormyRecyklingu, fWielomaterialowe_LacznyRecykling, fWielomaterialowe_Wspolspalarnie, fWielomaterialowe_Spalarnie, fWielomaterialowe_InnyOdzysk, fWielomaterialowe_LacznyOdzysk;
        /// <summary>
        /// Same eight columns, for the row Drukuj prints as Pozostałe.
        /// </summary>
        decimal fPozostale_Przyjete, fPozostale_RecyklingMaterialu, fPozostale_InneFormyRecyklingu, fPozostale_LacznyRecykling, fPozostale_Wspolspalarnie, fPozostale_Spalarnie, fPozostale_InnyOdzysk, fPozostale_LacznyOdzysk;

        /// <summary>
        /// Unlike the per-material amounts above, the multi-material and other entries are stored
        /// with the document (the DPO window writes them).
        /// </summary>
        [Size(255)]
        public string Wielomaterialowe_Nazwa
        {
            get
            {
                return fWielomaterialowe_Nazwa;
            }
            set
            {
                // SetPropertyValue assigns through the ref only when the value differs, then marks
                // the object changed and raises the change notification that bound editors rely
                // on.
                SetPropertyValue(nameof(Wielomaterialowe_Nazwa), ref fWielomaterialowe_Nazwa, value);
            }
        }

        /// <summary>
        /// NonPersistent means this name lives only in memory; it is lost when the document is
        /// reloaded, and Drukuj prints Wielomaterialowe_Nazwa, not this value.
        /// </summary>
        [Delayed]
        [NonPersistent]
        public string Wielomaterialowe_NazwaRodzaju
        {
            get { return fWielomaterialowe_NazwaRodzaju; }
            set { SetPropertyValue(nameof(Wielomaterialowe_NazwaRodzaju), ref fWielomaterialowe_NazwaRodzaju, value); }
        }
        /// <summary>
        /// The backing field may sit after its property because C# member order has no effect.
        /// </summary>
        private string fWielomaterialowe_NazwaRodzaju;

        /// <summary>
        /// Each amount is a stored decimal column that the caller sets directly; nothing in this
        /// class recomputes it.
        /// </summary>
        public decimal Wielomaterialowe_Przyjete
        {
            get { return fWielomaterialowe_Przyjete; }
            set { SetPropertyValue(nameof(Wielomaterialowe_Przyjete), ref fWielomaterialowe_Przyjete, value); }
        }

        public decimal Wielomaterialowe_RecyklingMaterialu
        {
            get { return fWielomaterialowe_RecyklingMaterialu; }
            set { SetPropertyValue(nameof(Wielomaterialowe_RecyklingMaterialu), ref fWielomaterialowe_RecyklingMaterialu, value); }
        }

        public decimal Wielomaterialowe_InneFormyRecyklingu
        {
            get { return fWielomaterialowe_InneFormyRecyklingu; }
            set { SetPropertyValue(nameof(Wielomaterialowe_InneFormyRecyklingu), ref fWielomaterialowe_InneFormyRecyklingu, value); }
        }

        /// <summary>
        /// The total recycling amount is stored as given and is never summed from
        /// RecyklingMaterialu and InneFormyRecyklingu here, so whoever sets the parts must keep it
        /// consistent.
        /// </summary>
        public decimal Wielomaterialowe_LacznyRecykling
        {
            get { return fWielomaterialowe_LacznyRecykling; }
            set { SetPropertyValue(nameof(Wielomaterialowe_LacznyRecykling), ref fWielomaterialowe_LacznyRecykling, value); }
        }

        public decimal Wielomaterialowe_Wspolspalarnie
        {
            get { return fWielomaterialowe_Wspolspalarnie; }
            set { SetPropertyValue(nameof(Wielomaterialowe_Wspolspalarnie), ref fWielomaterialowe_Wspolspalarnie, value); }
        }

        public decimal Wielomaterialowe_Spalarnie
        {
            get { return fWielomaterialowe_Spalarnie; }
            set { SetPropertyValue(nameof(Wielomaterialowe_Spalarnie), ref fWielomaterialowe_Spalarnie, value); }
        }

        public decimal Wielomaterialowe_InnyOdzysk
        {
            get { return fWielomaterialowe_InnyOdzysk; }
            set { SetPropertyValue(nameof(Wielomaterialowe_InnyOdzysk), ref fWielomaterialowe_InnyOdzysk, value); }
        }

        /// <summary>
        /// The total recovery is likewise stored, not derived from the recycling and incineration
        /// columns.
        /// </summary>
        public decimal Wielomaterialowe_LacznyOdzysk
        {
            get { return fWielomaterialowe_LacznyOdzysk; }
            set { SetPropertyValue(nameof(Wielomaterialowe_LacznyOdzysk), ref fWielomaterialowe_LacznyOdzysk, value); }
        }

        /// <summary>
        /// The Pozostale_ amounts mirror the Wielomaterialowe_ set column for column but have no
        /// name field; Drukuj labels the row with a fixed text.
        /// </summary>
        public decimal Pozostale_Przyjete
        {
            get { return fPozostale_Przyjete; }
            set { SetPropertyValue(nameof(Pozostale_Przyjete), ref fPozostale_Przyjete, value); }
        }

        public decimal Pozostale_RecyklingMaterialu
        {
            get { return fPozostale_RecyklingMaterialu; }
            set { SetPropertyValue(nameof(Pozostale_RecyklingMaterialu), ref fPozostale_RecyklingMaterialu, value); }
        }

        public decimal Pozostale_InneFormyRecyklingu
        {
            get { return fPozostale_InneFormyRecyklingu; }
            set { SetPropertyValue(nameof(Pozostale_InneFormyRecyklingu), ref fPozostale_InneFormyRecyklingu, value); }
        }

        public decimal Pozostale_LacznyRecykling
        {
            get { return fPozostale_LacznyRecykling; }
            set { SetPropertyValue(nameof(Pozostale_LacznyRecykling), ref fPozostale_LacznyRecykling, value); }
        }

        public decimal Pozostale_Wspolspalarnie
        {
            get { return fPozostale_Wspolspalarnie; }
            set { SetPropertyValue(nameof(Pozostale_Wspolspalarnie), ref fPozostale_Wspolspalarnie, value); }
        }

        public decimal Pozostale_Spalarnie
        {
            get { return fPozostale_Spalarnie; }
            set { SetPropertyValue(nameof(Pozostale_Spalarnie), ref fPozostale_Spalarnie, value); }
        }

        public decimal Pozostale_InnyOdzysk
        {
            get { return fPozostale_InnyOdzysk; }
            set { SetPropertyValue(nameof(Pozostale_InnyOdzysk), ref fPozostale_InnyOdzysk, value); }
        }

        public decimal Pozostale_LacznyOdzysk
        {
            get { return fPozostale_LacznyOdzysk; }
            set { SetPropertyValue(nameof(Pozostale_LacznyOdzysk), ref fPozostale_LacznyOdzysk, value); }
        }

        #endregion

        public void PrzypiszWartoscOdzysku(int typ_odpadu, int typ_odzysku, decimal wartosc)
        {
        }

        #region Opcje rejestru

        /// <summary>
        /// Key(true) lets the database generate the integer key, so Id stays 0 on a new document
        /// until it is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // These older properties pass their names as string literals, unlike the nameof calls
            // below, so renaming a property means updating the string too.
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// The series reference is stored in column id_serii as the key of the DPOSeria row.
        /// </summary>
        [Persistent("id_serii")]
        public DPOSeria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// With no Persistent attribute, the column takes the property's name.
        /// </summary>
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue("Firma", ref fFirma, value); }
        }

        /// <summary>
        /// Stored in data_wystawienia; Drukuj prints only the date part, in the current culture's
        /// short format.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        /// <summary>
        /// Inside this class the name Decyzja is both this string property and the Decyzja type,
        /// and C# picks one by context. This text is separate from AktywnaDecyzja, and Drukuj
        /// prints only the text.
        /// </summary>
        [Size(255)]
        public string Decyzja
        {
            get { return fDecyzja; }
            set { SetPropertyValue("Decyzja", ref fDecyzja, value); }
        }

        public Decyzja AktywnaDecyzja
        {
            get { return fAktywnaDecyzja; }
            set { SetPropertyValue("AktywnaDecyzja", ref fAktywnaDecyzja, value); }
        }

        /// <summary>
        /// The contractor reference is stored in kontrahent_id; KOntrahentKod holds the typed code
        /// separately, so the two can disagree.
        /// </summary>
        [Persistent("kontrahent_id")]
        public Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        /// <summary>
        /// This is a contractor reference; the enterer's login and info text are kept in separate
        /// string properties.
        /// </summary>
        public Kontrahenci.xKontrahent Wprowadzajacy
        {
            get { return fWprowadzajacy; }
            set { SetPropertyValue("Wprowadzajacy", ref fWprowadzajacy, value); }
        }

        /// <summary>
        /// Like the fields above, these are persisted only through their public properties.
        /// </summary>
        string fKOntrahentKod;
        string fWprowadzajacyLogin;
        string fWprowadzajacyInfo;
        Guid fOid;

        /// <summary>
        /// The code of the document's series (DPOSeria.Seria); setting it takes the series of that
        /// code from the document's session (none when no series has it).
        /// </summary>
        [NonPersistent]
        public string KodSeria
        {
            // Returns null when the document has no series.
            get { return Seria?.Seria; }
            // A null or empty code clears the series. Otherwise, for example, "A" builds the
            // criterion Seria = 'A' and FindObject returns a matching series or null; it needs the
            // object to have a session.
            set { Seria = string.IsNullOrEmpty(value) ? null : Session.FindObject<DPOSeria>(new DevExpress.Data.Filtering.BinaryOperator(nameof(DPOSeria.Seria), value)); }
        }

        /// <summary>The contractor's code as typed in the DPO window, kept even when no contractor has it.</summary>
        [Size(100)]
        public string KOntrahentKod
        {
            get { return fKOntrahentKod; }
            set { SetPropertyValue(nameof(KOntrahentKod), ref fKOntrahentKod, value); }
        }

        /// <summary>The login of the program user who entered the document (the DPO window's enterer).</summary>
        [Size(100)]
        public string WprowadzajacyLogin
        {
            get { return fWprowadzajacyLogin; }
            set { SetPropertyValue(nameof(WprowadzajacyLogin), ref fWprowadzajacyLogin, value); }
        }

        /// <summary>The enterer's name and contact as the DPO window shows them.</summary>
        [Size(SizeAttribute.Unlimited)]
        public string WprowadzajacyInfo
        {
            get { return fWprowadzajacyInfo; }
            set { SetPropertyValue(nameof(WprowadzajacyInfo), ref fWprowadzajacyInfo, value); }
        }

        /// <summary>The document's identity, given when it is first stored (empty until then).</summary>
        public Guid Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        protected override void OnSaving()
        {
            base.OnSaving();
            // Checking the field keeps an existing Guid on later saves. Assigning through the
            // property marks the change, so the new Guid goes out in the same write as the rest of
            // the document.
            if (fOid == Guid.Empty) Oid = Guid.NewGuid();
        }

        [Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// Rok is a free string of up to 10 characters, set independently of DataWystawienia.
        /// </summary>
        [Size(10)]
        public string Rok
        {
            get { return fRok; }
            set { SetPropertyValue("Rok", ref fRok, value); }
        }

        /// <summary>
        /// A stored flag; a new document starts with false.
        /// </summary>
        [DisplayName("TylkoGospodarstwoDomowe")]
        public bool TylkoGospodarstwoDomowe
        {
            get { return fTylkoGospodarstwoDomowe; }
            set { SetPropertyValue("TylkoGospodarstwoDomowe", ref fTylkoGospodarstwoDomowe, value); }
        }

        #endregion

        #region Przyjęcia

        /// <summary>
        /// Aggregated makes the received lines part of the document, so they are saved and deleted
        /// with it. The association name must match the one declared on DPOPozycjaPrzyjecie's side.
        /// </summary>
        [Aggregated, Association("DPO-DPOPozycjaPrzyjecie")]
        public XPCollection<DPOPozycjaPrzyjecie> Przyjecia { get { return GetCollection<DPOPozycjaPrzyjecie>("Przyjecia"); } }

        #endregion
        #region Odzyski

        /// <summary>
        /// The recovery lines are aggregated the same way through their own association, but Drukuj
        /// does not print them.
        /// </summary>
        [Aggregated, Association("DPO-DPOPozycjaOdzysk")]
        public XPCollection<DPOPozycjaOdzysk> PozycjeOdzysku { get { return GetCollection<DPOPozycjaOdzysk>("PozycjeOdzysku"); } }

        #endregion

        #region Metody statyczne

        //STATIC
        public static void Popraw()
        {
        }

        //INSTANCE
        /// <summary>
        /// The document's copy named Przeznaczenie (e.g. the target copy): number, date, parties and
        /// decision, then its received lines and the multi-material and other recovery amounts;
        /// previewed or printed.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID, string Oznaczenie, string Przeznaczenie)
        {
            // Oznaczenie takes precedence. For example, with an empty Oznaczenie and UUID "u1" the
            // title is "Dokument DPO u1", while with Oznaczenie "S/1" it is "Dokument DPO S/1".
            string Tytul = "Dokument DPO " + (string.IsNullOrEmpty(Oznaczenie) ? UUID : Oznaczenie);
            // The title also becomes the report's display name, shown in the preview and print
            // job.
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            // string.Join treats a null Przeznaczenie or Komentarz as an empty line. A missing
            // contractor or enterer still prints its label with nothing after it.
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, Tytul, Przeznaczenie, "Data wystawienia: " + DataWystawienia.ToShortDateString(),
                "Kontrahent: " + Kontrahent?.Nazwa, "Wprowadzający: " + Wprowadzajacy?.Nazwa, "Decyzja: " + Decyzja, Komentarz);
            // The first table has six columns and one row per received line.
            wydruk.DodajWiersz("Kod odpadu", "Rodzaj odpadu", "Numer KPO", "Ilość", "Jednostka", "Proces");
            // Quantities use N4, four decimals with current-culture group separators, so 1234.5
            // prints as 1,234.5000 under an English culture.
            foreach (DPOPozycjaPrzyjecie p in Przyjecia) wydruk.DodajWiersz(p.KodOdpadu, p.RodzajOdpadu, p.NumerKPO, p.Ilosc.ToString("N4"), p.Jednostka, p.Proces);
            // The second table has nine columns: the row label, then the eight stored amounts in
            // their field order.
            wydruk.DodajWiersz("Odpady", "Przyjęte", "Recykling materiału", "Inne formy recyklingu", "Łączny recykling", "Współspalarnie", "Spalarnie", "Inny odzysk", "Łączny odzysk");
            // The multi-material row appends the stored name to its label, which stays bare when
            // the name is null.
            wydruk.DodajWiersz("Wielomateriałowe " + Wielomaterialowe_Nazwa, Wielomaterialowe_Przyjete.ToString("N4"), Wielomaterialowe_RecyklingMaterialu.ToString("N4"), Wielomaterialowe_InneFormyRecyklingu.ToString("N4"), Wielomaterialowe_LacznyRecykling.ToString("N4"),
                Wielomaterialowe_Wspolspalarnie.ToString("N4"), Wielomaterialowe_Spalarnie.ToString("N4"), Wielomaterialowe_InnyOdzysk.ToString("N4"), Wielomaterialowe_LacznyOdzysk.ToString("N4"));
            // The "other" row uses a fixed label and the same N4 formatting.
            wydruk.DodajWiersz("Pozostałe", Pozostale_Przyjete.ToString("N4"), Pozostale_RecyklingMaterialu.ToString("N4"), Pozostale_InneFormyRecyklingu.ToString("N4"), Pozostale_LacznyRecykling.ToString("N4"),
                Pozostale_Wspolspalarnie.ToString("N4"), Pozostale_Spalarnie.ToString("N4"), Pozostale_InnyOdzysk.ToString("N4"), Pozostale_LacznyOdzysk.ToString("N4"));
            // With Podglad true the report opens in a preview dialog; otherwise it goes straight
            // to the printer.
            if (Podglad) wydruk.ShowPreviewDialog(); else wydruk.Print();
        }
        #endregion
        #endregion
    }
}
