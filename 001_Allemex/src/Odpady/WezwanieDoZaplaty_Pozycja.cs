/*
 * Holds one line of a demand-for-payment letter, stored through XPO: an invoice's number, dates
 * and amounts, what was left to pay, and the days and interest worked out from them. Every setter
 * goes through SetPropertyValue, which records the change in the object's session. The letter
 * window fills these lines from sales invoices or by hand, and writes LiczbaDni and Odsetki when
 * interest is recalculated. Dokument links the line to its letter.
 */
using Allemex.Dodatki;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes a save fail, rather than overwrite, when the row was changed
    /// elsewhere after this copy was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class WezwanieDoZaplaty_Pozycja : XPLiteObject
    {
        private int fId;
        private int fIdFaktury;
        private string fNumerFaktury;
        private DateTime fDataWystawieniaFaktury;
        private decimal fKwotaNetto;
        private decimal fKwotaBrutto;
        private DateTime fDataPlatnosci;
        private decimal fPozostaloDoZaplaty;
        private decimal fOdsetki;
        private int fLiczbaDni;
        private TypDokumentu fDokument_Typ;
        private string fDokument_UUID;
        private WezwanieDoZaplaty fDokument;

        public WezwanieDoZaplaty_Pozycja(Session session) : base(session) { }

        /// <summary>
        /// Without a session argument XPO puts the object in its default session.
        /// </summary>
        public WezwanieDoZaplaty_Pozycja() { }

        public override void AfterConstruction() { }

        /// <summary>
        /// Generated by the database, and 0 until the line is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue("Id", ref fId, value);
        }

        /// <summary>
        /// Id of the source invoice; the add-invoices command compares it to skip invoices already
        /// on the letter.
        /// </summary>
        public int IdFaktury
        {
            get => fIdFaktury;
            set => SetPropertyValue("IdFaktury", ref fIdFaktury, value);
        }

        [Size(255)]
        public string NumerFaktury
        {
            get => fNumerFaktury;
            set => SetPropertyValue("NumerFaktury", ref fNumerFaktury, value);
        }

        public DateTime DataWystawieniaFaktury
        {
            get => fDataWystawieniaFaktury;
            set => SetPropertyValue("DataWystawieniaFaktury", ref fDataWystawieniaFaktury, value);
        }

        public decimal KwotaNetto
        {
            get => fKwotaNetto;
            set => SetPropertyValue("KwotaNetto", ref fKwotaNetto, value);
        }

        public decimal KwotaBrutto
        {
            get => fKwotaBrutto;
            set => SetPropertyValue("KwotaBrutto", ref fKwotaBrutto, value);
        }

        public DateTime DataPlatnosci
        {
            get => fDataPlatnosci;
            set => SetPropertyValue("DataPlatnosci", ref fDataPlatnosci, value);
        }

        /// <summary>
        /// Gross minus the settled amount at the time the line was added; interest is charged on
        /// this amount.
        /// </summary>
        public decimal PozostaloDoZaplaty
        {
            get => fPozostaloDoZaplaty;
            set => SetPropertyValue("PozostaloDoZaplaty", ref fPozostaloDoZaplaty, value);
        }

        public decimal Odsetki
        {
            get => fOdsetki;
            set => SetPropertyValue("Odsetki", ref fOdsetki, value);
        }

        [DisplayName("Liczba dni")]
        public int LiczbaDni
        {
            get => fLiczbaDni;
            set => SetPropertyValue("LiczbaDni", ref fLiczbaDni, value);
        }

        [DisplayName("Dokument_Typ")]
        public TypDokumentu Dokument_Typ
        {
            get => fDokument_Typ;
            // Whatever value is assigned, the stored value is always
            // Odpady_WezwanieDoZaplaty_Pozycja.
            set => SetPropertyValue("Dokument_Typ", ref fDokument_Typ, TypDokumentu.Odpady_WezwanieDoZaplaty_Pozycja);
        }

        [Size(255)]
        [DisplayName("Dokument_UUID")]
        public string Dokument_UUID
        {
            get => fDokument_UUID;
            set => SetPropertyValue("Dokument_UUID", ref fDokument_UUID, value);
        }

        /// <summary>
        /// One end of an XPO association; adding a line to the letter's Pozycje collection sets
        /// this reference.
        /// </summary>
        [Association("WezwanieDoZaplaty-WezwanieDoZaplaty_Pozycja")]
        public WezwanieDoZaplaty Dokument
        {
            get => fDokument;
            set => SetPropertyValue("Dokument", ref fDokument, value);
        }
    }
}
