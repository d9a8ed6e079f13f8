/*
 * Persistent XPO record for one contact person of a contractor: names, phone numbers, e-mail, fax,
 * job title and flags. Each setter goes through SetPropertyValue, so XPO sees the change and marks
 * the object modified for the next save. Optimistic locking makes a save fail when the row was
 * changed elsewhere after loading. The Kontrahent reference is the many-side end of the
 * contractor's association of contacts.
 */
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    [OptimisticLocking(true)]
    public class Kontrahent_Kontakt : XPLiteObject
    {
        int fId;
        xKontrahent fKontrahent;
        string fOsobaKontaktowa;
        string fTelefon2;
        string fAdresEmail;
        string fTelefonStacjonarny;
        string fTelefonKomorkowy;
        string fFax;
        string fStanowisko;
        bool fGlowny;
        bool fPowiadamiaj;
        string fInformacjeDodatkowe;

        public Kontrahent_Kontakt(Session session)
          : base(session)
        {
        }
        public Kontrahent_Kontakt()
              : base()
        {
        }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Id is stored in a column named OID rather than Id. Key(true) lets the database generate
        /// it on first save.
        /// </summary>
        [Persistent("OID"), Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        /// <summary>
        /// XPO pairs association ends by this exact name. The collection on xKontrahent must carry
        /// the same string, or the link is not resolved.
        /// </summary>
        [Association("Kontrahent-Kontrahent_Kontakt")]
        public xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); } }
        /// <summary>
        /// OsobaKontaktowa allows 512 characters, while the other text fields here allow 255.
        /// Longer values do not fit the column as declared.
        /// </summary>
        [Size(512)]
        public string OsobaKontaktowa { get { return fOsobaKontaktowa; } set { SetPropertyValue(nameof(OsobaKontaktowa), ref fOsobaKontaktowa, value); } }
        [Size(255)]
        public string Telefon2 { get { return fTelefon2; } set { SetPropertyValue(nameof(Telefon2), ref fTelefon2, value); } }
        [Size(255)]
        public string AdresEmail { get { return fAdresEmail; } set { SetPropertyValue(nameof(AdresEmail), ref fAdresEmail, value); } }
        [Size(255)]
        public string TelefonStacjonarny { get { return fTelefonStacjonarny; } set { SetPropertyValue(nameof(TelefonStacjonarny), ref fTelefonStacjonarny, value); } }
        [Size(255)]
        public string TelefonKomorkowy { get { return fTelefonKomorkowy; } set { SetPropertyValue(nameof(TelefonKomorkowy), ref fTelefonKomorkowy, value); } }
        [Size(255)]
        public string Fax { get { return fFax; } set { SetPropertyValue(nameof(Fax), ref fFax, value); } }
        [Size(255)]
        public string Stanowisko { get { return fStanowisko; } set { SetPropertyValue(nameof(Stanowisko), ref fStanowisko, value); } }
        /// <summary>
        /// The property is Glowny, but it maps to the Glowny_Flaga column. Queries written against
        /// the database must use the column name.
        /// </summary>
        [Persistent("Glowny_Flaga")]
        public bool Glowny { get { return fGlowny; } set { SetPropertyValue(nameof(Glowny), ref fGlowny, value); } }
        public bool Powiadamiaj { get { return fPowiadamiaj; } set { SetPropertyValue(nameof(Powiadamiaj), ref fPowiadamiaj, value); } }
        [DisplayName("Informacje dodatkowe"), Size(255)]
        public string InformacjeDodatkowe { get { return fInformacjeDodatkowe; } set { SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); } }
        bool fOdbiorcaEfakturyPDF;
        /// <summary>This contact takes invoices sent as PDF files by e-mail.</summary>
        public bool OdbiorcaEfakturyPDF { get { return fOdbiorcaEfakturyPDF; } set { SetPropertyValue(nameof(OdbiorcaEfakturyPDF), ref fOdbiorcaEfakturyPDF, value); } }
    }

}
