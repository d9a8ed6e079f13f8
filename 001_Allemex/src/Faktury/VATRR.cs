/*
 * Maps two tables of the warehouse's object store for XPO. VATRR holds a document's number, dates,
 * buyer and amounts. VATRRDokument is a line that points back to its document through the VATRR
 * reference. Both have integer keys generated by the database. Every setter goes through
 * SetPropertyValue, so the session sees each change and stores it on save.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>A VAT RR document (invoice of a purchase from a flat-rate farmer) of the warehouse's object store.</summary>
    [Persistent("ObiektyDB_VATRR")]
    public class VATRR : XPLiteObject
    {
        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session.
        /// </summary>
        public VATRR() { }
        /// <summary>
        /// Used when an object is created in, or loaded by, a given session.
        /// </summary>
        public VATRR(Session session) : base(session) { }

        private int fId;
        /// <summary>
        /// The database assigns the value on the first save, so a new document's Id is 0 until
        /// then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>The row's key in the object store's tables (the document's Id).</summary>
        [NonPersistent]
        public int Oid => Id;

        private string fNumer;
        /// <summary>
        /// The column holds at most 255 characters.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        /// <summary>
        /// Not nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        private DateTime fDataSprzedazy;
        public DateTime DataSprzedazy
        {
            get { return fDataSprzedazy; }
            set { SetPropertyValue(nameof(DataSprzedazy), ref fDataSprzedazy, value); }
        }

        private DateTime fTerminPlatnosci;
        public DateTime TerminPlatnosci
        {
            get { return fTerminPlatnosci; }
            set { SetPropertyValue(nameof(TerminPlatnosci), ref fTerminPlatnosci, value); }
        }

        private string fNabywca;
        [Size(255)]
        public string Nabywca
        {
            get { return fNabywca; }
            set { SetPropertyValue(nameof(Nabywca), ref fNabywca, value); }
        }

        /// <summary>
        /// The amounts are decimals, so sums in money carry no binary rounding.
        /// </summary>
        private decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        private decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }

        private decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
        }

        private decimal fKwotaRozliczona;
        public decimal KwotaRozliczona
        {
            get { return fKwotaRozliczona; }
            set { SetPropertyValue(nameof(KwotaRozliczona), ref fKwotaRozliczona, value); }
        }
    }

    /// <summary>A line of a VAT RR document: the goods bought, their quantity, prices and values.</summary>
    [Persistent("ObiektyDB_VATRRD")]
    public class VATRRDokument : XPLiteObject
    {
        public VATRRDokument() { }
        public VATRRDokument(Session session) : base(session) { }

        /// <summary>
        /// Here the key is a stored column of its own, generated by the database like VATRR's Id.
        /// </summary>
        private int fOid;
        [Key(true)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        /// <summary>
        /// XPO stores this as a column holding the document's key. With no association declared,
        /// VATRR has no collection of its lines.
        /// </summary>
        private VATRR fVATRR;
        public VATRR VATRR
        {
            get { return fVATRR; }
            set { SetPropertyValue(nameof(VATRR), ref fVATRR, value); }
        }
    }
}
