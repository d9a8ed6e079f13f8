/*
 * Holds one line item of a purchase VAT invoice as an XPO persistent object: goods name and
 * description, quantity and unit, prices, VAT rate and amounts, a cost group and the parent
 * invoice. Each setter goes through SetPropertyValue, which records the change in the object's
 * session, so edits are saved only when that session saves or commits. No amount is computed here:
 * WartoscNetto, WartoscVAT and WartoscBrutto are stored exactly as callers set them. The line is
 * tied to its invoice through the Dokument association.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using Allemex.Dodatki;

namespace Allemex.Faktury
{
    /// <summary>
    /// XPO keeps a hidden version column for each row, so when two sessions edit the same line, the
    /// later save fails instead of overwriting the earlier one.
    /// </summary>
    [OptimisticLocking(true)]
    public class FakturaVATZakup_Pozycja : XPLiteObject
    {
        int fId;

        /// <summary>
        /// The database generates the key, so Id stays 0 on a new line until it is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        int fRodzajZakupu;

        /// <summary>
        /// The numeric code and the text in RodzajZakupu_Opis are separate columns, and nothing
        /// here keeps them in step, so callers must set both.
        /// </summary>
        public int RodzajZakupu
        {
            get { return fRodzajZakupu; }
            set { SetPropertyValue<int>(nameof(RodzajZakupu), ref fRodzajZakupu, value); }
        }

        string fRodzajZakupu_Opis;

        /// <summary>
        /// Size(255) sets the column width, and the same limit is used for each text field in this
        /// class.
        /// </summary>
        [Size(255)]
        public string RodzajZakupu_Opis
        {
            get { return fRodzajZakupu_Opis; }
            set { SetPropertyValue<string>(nameof(RodzajZakupu_Opis), ref fRodzajZakupu_Opis, value); }
        }

        string fNazwaTowaru;

        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }

        string fOpisTowaru;

        [Size(255)]
        public string OpisTowaru
        {
            get { return fOpisTowaru; }
            set { SetPropertyValue<string>(nameof(OpisTowaru), ref fOpisTowaru, value); }
        }

        string fKodOdpadu;

        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        decimal fIlosc;

        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }

        string fJednostka;

        [Size(255)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }


        decimal fCenaNetto;

        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>(nameof(CenaNetto), ref fCenaNetto, value); }
        }


        decimal fWaluta_Cena;

        /// <summary>
        /// This is a second price stored beside CenaNetto, and no conversion between the two
        /// happens here.
        /// </summary>
        public decimal Waluta_Cena
        {
            get { return fWaluta_Cena; }
            set { SetPropertyValue<decimal>(nameof(Waluta_Cena), ref fWaluta_Cena, value); }
        }

        decimal fCenaBrutto;

        public decimal CenaBrutto
        {
            get { return fCenaBrutto; }
            set { SetPropertyValue<decimal>(nameof(CenaBrutto), ref fCenaBrutto, value); }
        }

        decimal fWartoscNetto;

        /// <summary>
        /// The stored totals are not derived from Ilosc, CenaNetto or StawkaVAT, so for Ilosc 2 at
        /// CenaNetto 10.00 the caller must set WartoscNetto to 20.00 itself.
        /// </summary>
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        string fNazwaStawkiVAT;

        /// <summary>
        /// The rate's label is kept apart from the numeric StawkaVAT, and neither is checked
        /// against the other.
        /// </summary>
        [Size(255)]
        public string NazwaStawkiVAT
        {
            get { return fNazwaStawkiVAT; }
            set { SetPropertyValue<string>(nameof(NazwaStawkiVAT), ref fNazwaStawkiVAT, value); }
        }

        decimal fStawkaVAT;

        public decimal StawkaVAT
        {
            get { return fStawkaVAT; }
            set { SetPropertyValue<decimal>(nameof(StawkaVAT), ref fStawkaVAT, value); }
        }

        decimal fWartoscVAT;

        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue<decimal>(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }

        decimal fWartoscBrutto;

        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue<decimal>(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
        }

        string fPKWIU;

        [Size(255)]
        public string PKWIU
        {
            get { return fPKWIU; }
            set { SetPropertyValue<string>(nameof(PKWIU), ref fPKWIU, value); }
        }

        DateTime fDataWystawienia;

        /// <summary>
        /// The date is kept on each line and is not copied from Dokument by this class.
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        bool fNieZliczajDoDokumentu;

        /// <summary>The line stays on the invoice but is left out of its totals and VAT summary.</summary>
        public bool NieZliczajDoDokumentu
        {
            get { return fNieZliczajDoDokumentu; }
            set { SetPropertyValue<bool>(nameof(NieZliczajDoDokumentu), ref fNieZliczajDoDokumentu, value); }
        }

        GrupaKosztow fGrupa;

        /// <summary>
        /// A reference to a GrupaKosztow is persisted as that object's key, and null leaves the
        /// line without a cost group.
        /// </summary>
        public GrupaKosztow Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue<GrupaKosztow>(nameof(Grupa), ref fGrupa, value); }
        }


        /// <summary>
        /// This pairs with a collection named by the same association on FakturaVATZakup, and XPO
        /// keeps both sides in sync, so setting Dokument adds the line to that invoice's
        /// collection.
        /// </summary>
        [Association("FakturaVATZakup-FakturaVATZakup_Pozycja")]
        public FakturaVATZakup Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<FakturaVATZakup>(nameof(Dokument), ref fDokument, value); }
        }

        FakturaVATZakup fDokument;

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session rather than to a
        /// caller's unit of work.
        /// </summary>
        public FakturaVATZakup_Pozycja() : base() { }

        public FakturaVATZakup_Pozycja(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database,
        /// which makes it the place for default values.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
