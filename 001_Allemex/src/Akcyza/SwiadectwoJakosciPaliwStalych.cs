/*
 * Persists one solid fuel quality certificate through XPO. Each property keeps its value in an
 * f-prefixed field and writes it with SetPropertyValue, which updates the field and lets XPO track
 * the change for the next save. The certificate holds its full number text, an optional series,
 * the issue date, references to fuel type, quality certificate, company stamp, branch, invoice and
 * counterparty, and free texts for fuel kind and certification system. The invoice number is kept
 * as text beside the invoice reference, and the editing form writes both together.
 */
using System;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using DevExpress.XtraPrinting;
using Allemex.Faktury;

namespace Allemex.Akcyza
{
    [OptimisticLocking(true)]
    public class SwiadectwoJakosciPaliwStalych : XPLiteObject
    {
        int fId;
        string fUUID;
        string fNumer;
        SwiadectwoJakosciPaliw_SeriaNumeracji fSeria;
        DateTime fDataWystawienia;
        TypPaliwaStalego fTyp_Paliwa_Stalego;
        CertyfikatJakosci fCertyfikat_Jakosci;
        Stamp fFirma;
        DefinicjaOddzialu fOddzial;
        string fRodzajPaliwaStalego;
        string fSystemCertyfikacji;
        FakturaVAT fFaktura;
        string fNumerFaktury;
        xKontrahent fKontrahent;

        /// <summary>
        /// An object built with a session belongs to that session and is saved through it; the
        /// parameterless constructor uses XPO's default session.
        /// </summary>
        public SwiadectwoJakosciPaliwStalych(Session session) : base(session) {  }
        public SwiadectwoJakosciPaliwStalych() : base() {    }     

        public override void AfterConstruction() { base.AfterConstruction(); }

        public static void SprawdzWydruki()
        {
           
        }

        /// <summary>
        /// The key is generated on save, so a new certificate has Id 0 until then; the forms test
        /// Id &gt; 0 to tell saved certificates from new ones.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        /// <summary>
        /// Size sets the stored length of the string column.
        /// </summary>
        [Size(40), DisplayName("UUID")]
        public string UUID { get { return fUUID; } set { SetPropertyValue<string>("UUID", ref fUUID, value); } }

        [Size(255), DisplayName("Numer")]
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>("Numer", ref fNumer, value); } }

        [DisplayName("Seria")]
        public SwiadectwoJakosciPaliw_SeriaNumeracji Seria { get { return fSeria; } set { SetPropertyValue<SwiadectwoJakosciPaliw_SeriaNumeracji>("Seria", ref fSeria, value); } }

        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }

        
        [DisplayName("Typ paliwa stałego")]
        public TypPaliwaStalego Typ_Paliwa_Stalego { get { return fTyp_Paliwa_Stalego; } set { SetPropertyValue<TypPaliwaStalego>("Typ_Paliwa_Stalego", ref fTyp_Paliwa_Stalego, value); } }

        [DisplayName("Certyfikat jakosci")]
        public CertyfikatJakosci Certyfikat_Jakosci { get { return fCertyfikat_Jakosci; } set { SetPropertyValue<CertyfikatJakosci>("Certyfikat_Jakosci", ref fCertyfikat_Jakosci, value); } }

        
        [DisplayName("Firma")]
        public Stamp Firma { get { return fFirma; } set { SetPropertyValue<Stamp>("Firma", ref fFirma, value); } }

       
        [DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue<DefinicjaOddzialu>("Oddzial", ref fOddzial, value); } }

        [Size(255)]
        [DisplayName("Rodzaj paliwa stałego")]
        public string RodzajPaliwaStalego { get { return fRodzajPaliwaStalego; } set { SetPropertyValue<string>("RodzajPaliwaStalego", ref fRodzajPaliwaStalego, value); } }

        
        [Size(255)]
        [DisplayName("System certyfikacji")]
        public string SystemCertyfikacji { get { return fSystemCertyfikacji; } set { SetPropertyValue<string>("SystemCertyfikacji", ref fSystemCertyfikacji, value); } }

        
        [DisplayName("Faktura")]
        public FakturaVAT Faktura { get { return fFaktura; } set { SetPropertyValue<FakturaVAT>("Faktura", ref fFaktura, value); } }

        [DisplayName("Numer faktury"), Size(255)]
        public string NumerFaktury { get { return fNumerFaktury; } set { SetPropertyValue<string>("NumerFaktury", ref fNumerFaktury, value); } }

        [DisplayName("Kontrahent")]
        public xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); } }
    }
}
