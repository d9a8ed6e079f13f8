/*
 * An XPO-persisted quality certificate for a solid fuel. Its measured values are stored as
 * decimals, each with a separate descriptive text, alongside grain-size texts, a supplier, a
 * creation date, a fuel type and a number. Every property setter goes through SetPropertyValue, so
 * XPO records each change and the next Save writes it. Weryfikuj checks the required fields and
 * returns the missing ones as a message; nothing in the class calls it on its own.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Akcyza {
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock column. Saving an object that another session
    /// changed after it was loaded fails instead of silently overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class CertyfikatJakosci : XPLiteObject { 
        /// <summary>
        /// Backing fields. Change them only through the matching properties; assigning a field
        /// directly skips SetPropertyValue, and XPO would not see the change.
        /// </summary>
        private int fId;
        private string fNazwa;
        private string fSystemCertyfikacji;
        /// <summary>
        /// Each decimal measurement has a matching _Opis text field further down. The two are
        /// stored independently and nothing here keeps them consistent.
        /// </summary>
        private decimal fZawartoscPopiolu;
        private decimal fZawartoscSiarkiCalkowitej;
        private decimal fWartoscOpalowa;
        private decimal fZdolnoscSpiekania;
        private string fWymiarZiarna;
        private string fZawartoscPodziarna;
        private string fZawartoscNadziarna;
        private decimal fZawartoscWilgociCalkowitej;
        private decimal fZawartoscCzesciLotnych;
        private string fZawartoscPopiolu_Opis;
        private string fZawartoscSiarkiCalkowitej_Opis;
        private string fWartoscOpalowa_Opis;
        private string fZdolnoscSpiekania_Opis;
        private string fZawartoscWilgociCalkowitej_Opis;
        private string fZawartoscCzesciLotnych_Opis;
        /// <summary>
        /// Stored as a reference to the supplier record. Weryfikuj rejects a certificate where it
        /// is null.
        /// </summary>
        private Allemex.Kontrahenci.xKontrahent fKontrahent;
        private DateTime fDataUtworzenia;
        private TypPaliwaStalego fTypPaliwaStalego;
        private string fNumer;

        /// <summary>
        /// Used when the object is created or loaded inside a given session or unit of work; the
        /// parameterless constructor below falls back to XPO's default session.
        /// </summary>
        public CertyfikatJakosci(Session session) : base(session) { }
        public CertyfikatJakosci() { }
        /// <summary>
        /// Runs only for newly created objects, not for ones loaded from the database. It sets no
        /// defaults, so DataUtworzenia stays DateTime.MinValue unless the caller assigns it.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// A certificate needs its name, its number and its supplier; the missing ones are named in
        /// Komunikat, one per line.
        /// </summary>
        public bool Weryfikuj(ref string Komunikat)
        {
            // Cleared first so text passed in by the caller can never make the check fail.
            Komunikat = "";
            // Whitespace counts as missing. For example, Nazwa "  " together with a null
            // Kontrahent appends two lines, and the method returns false.
            if (string.IsNullOrWhiteSpace(Nazwa)) Komunikat += "Podaj nazwę certyfikatu.\n";
            if (string.IsNullOrWhiteSpace(Numer)) Komunikat += "Podaj numer certyfikatu.\n";
            if (Kontrahent == null) Komunikat += "Wybierz kontrahenta.\n";
            // Valid exactly when no line was appended; the message is then empty.
            return Komunikat.Length == 0;
        }

        #region Właściwości tabeli

        /// <summary>
        /// Key(true) lets the database generate the value on the first save, so a new object still
        /// reads 0 until it is committed.
        /// </summary>
        [Key(true)] public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        /// <summary>
        /// Size sets the column length; longer strings cannot be stored in it.
        /// </summary>
        [DisplayName("Nazwa"), Size(255)] public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        /// <summary>
        /// The only string column sized 512 rather than 255.
        /// </summary>
        [DisplayName("System certyfikacji"), Size(512)] public string SystemCertyfikacji { get { return fSystemCertyfikacji; } set { SetPropertyValue(nameof(SystemCertyfikacji), ref fSystemCertyfikacji, value); } }

        [DisplayName("ZawartoscPopiolu")] public decimal ZawartoscPopiolu { get { return fZawartoscPopiolu; } set { SetPropertyValue(nameof(ZawartoscPopiolu), ref fZawartoscPopiolu, value); } }

        [DisplayName("ZawartoscSiarkiCalkowitej")] public decimal ZawartoscSiarkiCalkowitej { get { return fZawartoscSiarkiCalkowitej; } set { SetPropertyValue(nameof(ZawartoscSiarkiCalkowitej), ref fZawartoscSiarkiCalkowitej, value); } }

        [DisplayName("WartoscOpalowa")] public decimal WartoscOpalowa { get { return fWartoscOpalowa; } set { SetPropertyValue(nameof(WartoscOpalowa), ref fWartoscOpalowa, value); } }

        [DisplayName("ZdolnoscSpiekania")] public decimal ZdolnoscSpiekania { get { return fZdolnoscSpiekania; } set { SetPropertyValue(nameof(ZdolnoscSpiekania), ref fZdolnoscSpiekania, value); } }

        [DisplayName("WymiarZiarna"), Size(255)] public string WymiarZiarna { get { return fWymiarZiarna; } set { SetPropertyValue(nameof(WymiarZiarna), ref fWymiarZiarna, value); } }

        [DisplayName("Zawartość podziarna"), Size(255)] public string ZawartoscPodziarna { get { return fZawartoscPodziarna; } set { SetPropertyValue(nameof(ZawartoscPodziarna), ref fZawartoscPodziarna, value); } }

        [DisplayName("Zawartosc nadziarna"), Size(255)] public string ZawartoscNadziarna { get { return fZawartoscNadziarna; } set { SetPropertyValue(nameof(ZawartoscNadziarna), ref fZawartoscNadziarna, value); } }

        [DisplayName("ZawartoscWilgociCalkowitej")] public decimal ZawartoscWilgociCalkowitej { get { return fZawartoscWilgociCalkowitej; } set { SetPropertyValue(nameof(ZawartoscWilgociCalkowitej), ref fZawartoscWilgociCalkowitej, value); } }

        [DisplayName("ZawartoscCzesciLotnych")] public decimal ZawartoscCzesciLotnych { get { return fZawartoscCzesciLotnych; } set { SetPropertyValue(nameof(ZawartoscCzesciLotnych), ref fZawartoscCzesciLotnych, value); } }

        [DisplayName("ZawartoscPopiolu_Opis"), Size(255)] public string ZawartoscPopiolu_Opis { get { return fZawartoscPopiolu_Opis; } set { SetPropertyValue(nameof(ZawartoscPopiolu_Opis), ref fZawartoscPopiolu_Opis, value); } }

        [DisplayName("ZawartoscSiarkiCalkowitej_Opis"), Size(255)] public string ZawartoscSiarkiCalkowitej_Opis { get { return fZawartoscSiarkiCalkowitej_Opis; } set { SetPropertyValue(nameof(ZawartoscSiarkiCalkowitej_Opis), ref fZawartoscSiarkiCalkowitej_Opis, value); } }

        [DisplayName("WartoscOpalowa_Opis"), Size(255)] public string WartoscOpalowa_Opis { get { return fWartoscOpalowa_Opis; } set { SetPropertyValue(nameof(WartoscOpalowa_Opis), ref fWartoscOpalowa_Opis, value); } }

        [DisplayName("ZdolnoscSpiekania_Opis"), Size(255)] public string ZdolnoscSpiekania_Opis { get { return fZdolnoscSpiekania_Opis; } set { SetPropertyValue(nameof(ZdolnoscSpiekania_Opis), ref fZdolnoscSpiekania_Opis, value); } }

        [DisplayName("ZawartoscWilgociCalkowitej_Opis"), Size(255)] public string ZawartoscWilgociCalkowitej_Opis { get { return fZawartoscWilgociCalkowitej_Opis; } set { SetPropertyValue(nameof(ZawartoscWilgociCalkowitej_Opis), ref fZawartoscWilgociCalkowitej_Opis, value); } }

        [DisplayName("ZawartoscCzesciLotnych_Opis"), Size(255)] public string ZawartoscCzesciLotnych_Opis { get { return fZawartoscCzesciLotnych_Opis; } set { SetPropertyValue(nameof(ZawartoscCzesciLotnych_Opis), ref fZawartoscCzesciLotnych_Opis, value); } }

        [DisplayName("Kontrahent")] public Allemex.Kontrahenci.xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); } }

        [DisplayName("DataUtworzenia")] public DateTime DataUtworzenia { get { return fDataUtworzenia; } set { SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value); } }

        [DisplayName("Typ paliwa stałego")] public TypPaliwaStalego TypPaliwaStalego { get { return fTypPaliwaStalego; } set { SetPropertyValue(nameof(TypPaliwaStalego), ref fTypPaliwaStalego, value); } }

        /// <summary>
        /// Kept as text, so it may contain letters and separators. Weryfikuj requires it to be
        /// non-blank.
        /// </summary>
        [DisplayName("Numer"), Size(255)] public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        #endregion


    }
}
