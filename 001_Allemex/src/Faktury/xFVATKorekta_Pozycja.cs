/*
 * Persistent XPO row for one line of a VAT correction document, mapped to table FVATKorektaPozycja
 * and linked to its xFVATKorekta through the Dokument association. Many attributes come in pairs:
 * a Nowa_ or Nowy_ field next to a plain field of the same meaning, and several read-only
 * properties add the two halves together. Przelicz derives the stored net, VAT and gross amounts
 * of both halves from price, quantity and rate. It then computes the corrected net value and its
 * difference (Zwrot) against the plain net value. Prices, quantities and rates must be set before
 * Przelicz runs, since no setter recalculates anything.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Faktury
{
    /// <summary>
    /// OptimisticLocking makes XPO detect concurrent edits of the same row on save; Persistent sets
    /// the table name.
    /// </summary>
    [OptimisticLocking(true), Persistent("FVATKorektaPozycja")]
    public class xFVATKorekta_Pozycja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the Id be generated when the row is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        xFVATKorekta fDokument;
        /// <summary>
        /// Stored in column IdDokumentu; the association name must match the one used on the
        /// collection side in xFVATKorekta.
        /// </summary>
        [Persistent("IdDokumentu"), Association("xFVATKorekta-xFVATKorekta_Pozycja")]
        public xFVATKorekta Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        #region Nowa
        /// <summary>
        /// Every freshly created row starts as true; values loaded from the database replace it.
        /// </summary>
        bool fNowa = true;
        public bool Nowa
        {
            get { return fNowa; }
            set { SetPropertyValue(nameof(Nowa), ref fNowa, value); }
        }
        #endregion
        #region IdDokumentuZrodlowego
        /// <summary>
        /// Plain integers rather than references, so no association ties this row to the source
        /// document or its line.
        /// </summary>
        int fIdDokumentuZrodlowego;
        public int IdDokumentuZrodlowego
        {
            get { return fIdDokumentuZrodlowego; }
            set { SetPropertyValue(nameof(IdDokumentuZrodlowego), ref fIdDokumentuZrodlowego, value); }
        }
        #endregion
        #region IdPozycjiDokumentuZrodlowego
        int fIdPozycjiDokumentuZrodlowego;
        public int IdPozycjiDokumentuZrodlowego
        {
            get { return fIdPozycjiDokumentuZrodlowego; }
            set { SetPropertyValue(nameof(IdPozycjiDokumentuZrodlowego), ref fIdPozycjiDokumentuZrodlowego, value); }
        }
        #endregion
        #region Nowa_DataWystawienia
        DateTime fNowa_DataWystawienia;
        public DateTime Nowa_DataWystawienia
        {
            get { return fNowa_DataWystawienia; }
            set { SetPropertyValue(nameof(Nowa_DataWystawienia), ref fNowa_DataWystawienia, value); }
        }
        #endregion
        #region DataWystawienia
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }
        #endregion

        #region Nowa_NazwaTowaru
        string fNowa_NazwaTowaru;
        /// <summary>
        /// Size(255) sets the column length XPO uses for this string; every text field in this
        /// class has the same limit.
        /// </summary>
        [Size(255)]
        public string Nowa_NazwaTowaru
        {
            get { return fNowa_NazwaTowaru; }
            set { SetPropertyValue(nameof(Nowa_NazwaTowaru), ref fNowa_NazwaTowaru, value); }
        }
        #endregion
        #region NazwaTowaru
        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }
        #endregion

        #region Nowy_OpisTowaru
        string fNowy_OpisTowaru;
        [Size(255)]
        public string Nowy_OpisTowaru
        {
            get { return fNowy_OpisTowaru; }
            set { SetPropertyValue(nameof(Nowy_OpisTowaru), ref fNowy_OpisTowaru, value); }
        }
        #endregion
        #region OpisTowaru
        string fOpisTowaru;
        [Size(255)]
        public string OpisTowaru
        {
            get { return fOpisTowaru; }
            set { SetPropertyValue(nameof(OpisTowaru), ref fOpisTowaru, value); }
        }
        #endregion

        #region Nowy_KodOdpadu
        string fNowy_KodOdpadu;
        [Size(255)]
        public string Nowy_KodOdpadu
        {
            get { return fNowy_KodOdpadu; }
            set { SetPropertyValue(nameof(Nowy_KodOdpadu), ref fNowy_KodOdpadu, value); }
        }
        #endregion
        #region KodOdpadu
        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        #endregion

        #region Nowy_PKWIU
        string fNowy_PKWIU;
        [Size(255)]
        public string Nowy_PKWIU
        {
            get { return fNowy_PKWIU; }
            set { SetPropertyValue(nameof(Nowy_PKWIU), ref fNowy_PKWIU, value); }
        }
        #endregion
        #region PKWIU
        string fPKWIU;
        [Size(255)]
        public string PKWIU
        {
            get { return fPKWIU; }
            set { SetPropertyValue(nameof(PKWIU), ref fPKWIU, value); }
        }
        #endregion

        #region Nowa_Ilosc
        decimal fNowa_Ilosc;
        public decimal Nowa_Ilosc
        {
            get { return fNowa_Ilosc; }
            set { SetPropertyValue(nameof(Nowa_Ilosc), ref fNowa_Ilosc, value); }
        }
        #endregion
        #region Ilosc
        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }
        }
        #endregion

        #region PoKorekcie_Ilosc
        /// <summary>
        /// NonPersistent keeps this out of the table; the value is computed from the two quantities
        /// on each read, e.g. Ilosc 5 and Nowa_Ilosc -2 give 3.
        /// </summary>
        [NonPersistent, Delayed]
        public decimal PoKorekcie_Ilosc
        {
            get { return Nowa_Ilosc + Ilosc; }
        }
        #endregion

        #region Nowa_CenaNetto
        decimal fNowa_CenaNetto;
        public decimal Nowa_CenaNetto
        {
            get { return fNowa_CenaNetto; }
            set { SetPropertyValue(nameof(Nowa_CenaNetto), ref fNowa_CenaNetto, value); }
        }
        #endregion
        #region CenaNetto
        decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }
        #endregion

        #region PoKorekcie_Cena
        [NonPersistent, Delayed]
        public decimal PoKorekcie_Cena
        {
            // Same sum as Korekta_CenaNetto and PoKorekcie_CenaNetto; all three read the live
            // price fields.
            get { return Nowa_CenaNetto + CenaNetto; }
        }
        #endregion

        #region Nowa_CenaBrutto
        decimal fNowa_CenaBrutto;
        public decimal Nowa_CenaBrutto
        {
            get { return fNowa_CenaBrutto; }
            set { SetPropertyValue(nameof(Nowa_CenaBrutto), ref fNowa_CenaBrutto, value); }
        }
        #endregion
        #region CenaBrutto
        decimal fCenaBrutto;
        public decimal CenaBrutto
        {
            get { return fCenaBrutto; }
            set { SetPropertyValue(nameof(CenaBrutto), ref fCenaBrutto, value); }
        }
        #endregion

        #region Nowa_WartoscNetto
        decimal fNowa_WartoscNetto;
        public decimal Nowa_WartoscNetto
        {
            get { return fNowa_WartoscNetto; }
            set { SetPropertyValue(nameof(Nowa_WartoscNetto), ref fNowa_WartoscNetto, value); }
        }
        #endregion
        #region WartoscNetto
        decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }
        #endregion

        #region WartoscKorekty
        [NonPersistent, Delayed]
        public decimal WartoscKorekty
        {
            // Sum of the two stored net values, so it is only current after Przelicz has refreshed
            // both; PoKorekcie_WartoscNetto returns the same sum.
            get { return Nowa_WartoscNetto + WartoscNetto; }
        }
        #endregion
        #region Korekta_CenaNetto
        [NonPersistent, Delayed]
        public decimal Korekta_CenaNetto
        {
            get { return Nowa_CenaNetto + CenaNetto; }
        }
        #endregion
        #region Korekta_Ilosc
        [NonPersistent, Delayed]
        public decimal Korekta_Ilosc
        {
            get { return Nowa_Ilosc + Ilosc; }
        }
        #endregion
        #region Korekta_WartoscVAT
        [NonPersistent, Delayed]
        public decimal Korekta_WartoscVAT
        {
            // Reads the VAT amounts that Przelicz stores, so it lags behind price, quantity or
            // rate edits until Przelicz runs again.
            get { return Nowa_WartoscVAT + WartoscVAT; }
        }
        #endregion

        #region Korekta_WartoscNetto
        /// <summary>
        /// Unlike the neighbouring Korekta_ properties this one is stored, and Przelicz is the only
        /// code here that writes it.
        /// </summary>
        decimal fKorekta_WartoscNetto;
        public decimal Korekta_WartoscNetto
        {
            get { return fKorekta_WartoscNetto; }
            set { SetPropertyValue(nameof(Korekta_WartoscNetto), ref fKorekta_WartoscNetto, value); }
        }
        #endregion
        #region PoKorekcie_CenaNetto
        /// <summary>
        /// XPO does not map a property that has only a getter, so this stays computed like the
        /// NonPersistent ones above.
        /// </summary>
        public decimal PoKorekcie_CenaNetto
        {
            get { return Nowa_CenaNetto + CenaNetto; }
        }
        #endregion
        #region PoKorekcie_WartoscNetto
        public decimal PoKorekcie_WartoscNetto
        {
            get { return Nowa_WartoscNetto + WartoscNetto; }
        }
        #endregion

        #region Nowa_WartoscBrutto
        decimal fNowa_WartoscBrutto;
        public decimal Nowa_WartoscBrutto
        {
            get { return fNowa_WartoscBrutto; }
            set { SetPropertyValue(nameof(Nowa_WartoscBrutto), ref fNowa_WartoscBrutto, value); }
        }
        #endregion
        #region WartoscBrutto
        decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
        }
        #endregion
        #region PoKorekcie_WartoscBrutto
        public decimal PoKorekcie_WartoscBrutto
        {
            get { return Nowa_WartoscBrutto + WartoscBrutto; }
        }
        #endregion

        #region Nowa_WartoscVAT
        decimal fNowa_WartoscVAT;
        public decimal Nowa_WartoscVAT
        {
            get { return fNowa_WartoscVAT; }
            set { SetPropertyValue(nameof(Nowa_WartoscVAT), ref fNowa_WartoscVAT, value); }
        }
        #endregion
        #region WartoscVAT
        decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }
        #endregion
        #region PoKorekcie_WartoscVAT
        public decimal PoKorekcie_WartoscVAT
        {
            get { return Nowa_WartoscVAT + WartoscVAT; }
        }
        #endregion

        #region Nowa_JM
        string fNowa_JM;
        [Size(255)]
        public string Nowa_JM
        {
            get { return fNowa_JM; }
            set { SetPropertyValue(nameof(Nowa_JM), ref fNowa_JM, value); }
        }
        #endregion
        #region JM
        string fJM;
        [Size(255)]
        public string JM
        {
            get { return fJM; }
            set { SetPropertyValue(nameof(JM), ref fJM, value); }
        }
        #endregion

        #region Nowa_NazwaStawkiVat
        string fNowa_NazwaStawkiVat;
        [Size(255)]
        public string Nowa_NazwaStawkiVat
        {
            get { return fNowa_NazwaStawkiVat; }
            set { SetPropertyValue(nameof(Nowa_NazwaStawkiVat), ref fNowa_NazwaStawkiVat, value); }
        }
        #endregion
        #region NazwaStawkiVat
        string fNazwaStawkiVat;
        [Size(255)]
        public string NazwaStawkiVat
        {
            get { return fNazwaStawkiVat; }
            set { SetPropertyValue(nameof(NazwaStawkiVat), ref fNazwaStawkiVat, value); }
        }
        #endregion

        #region Nowa_WartoscStawkiVat
        /// <summary>
        /// Rate held as a percentage; Przelicz divides it by 100, so 23 means 23 %.
        /// </summary>
        decimal fNowa_WartoscStawkiVat;
        public decimal Nowa_WartoscStawkiVat
        {
            get { return fNowa_WartoscStawkiVat; }
            set { SetPropertyValue(nameof(Nowa_WartoscStawkiVat), ref fNowa_WartoscStawkiVat, value); }
        }
        #endregion
        #region WartoscStawkiVat
        decimal fWartoscStawkiVat;
        public decimal WartoscStawkiVat
        {
            get { return fWartoscStawkiVat; }
            set { SetPropertyValue(nameof(WartoscStawkiVat), ref fWartoscStawkiVat, value); }
        }
        #endregion

        #region Zwrot_WartoscNetto
        /// <summary>
        /// Written by Przelicz as the corrected net value minus the plain net value.
        /// </summary>
        decimal fZwrot_WartoscNetto;
        public decimal Zwrot_WartoscNetto
        {
            get { return fZwrot_WartoscNetto; }
            set { SetPropertyValue(nameof(Zwrot_WartoscNetto), ref fZwrot_WartoscNetto, value); }
        }
        #endregion
        #region Zwrot_WartoscVAT
        decimal fZwrot_WartoscVAT;
        public decimal Zwrot_WartoscVAT
        {
            get { return fZwrot_WartoscVAT; }
            set { SetPropertyValue(nameof(Zwrot_WartoscVAT), ref fZwrot_WartoscVAT, value); }
        }

        #endregion

        /// <summary>
        /// DisplayName gives this reference the caption GTU in bound editors.
        /// </summary>
        Allemex.Dodatki.ViewModel.Slownik_KlasaGTU fGTU;
        [DisplayName("GTU")]
        public Allemex.Dodatki.ViewModel.Slownik_KlasaGTU GTU
        {
            get { return fGTU; }
            set { SetPropertyValue(nameof(GTU), ref fGTU, value); }
        }

        /// <summary>
        /// XPO uses the session constructor to create or load rows; the parameterless one below
        /// binds to XPO's default session.
        /// </summary>
        public xFVATKorekta_Pozycja(Session session) : base(session) { }
        public xFVATKorekta_Pozycja() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Recomputes the stored amounts in a fixed order, where each step reads values written by
        /// the step before, so reordering lines changes results. All rounding is to two places with
        /// midpoints away from zero. Example: CenaNetto 10, Ilosc 5 and rate 23 give WartoscNetto
        /// 50, WartoscVAT 11.50 and WartoscBrutto 61.50.
        /// </summary>
        public void Przelicz()
        {
            // Example: Nowa_CenaNetto 0.125 and Nowa_Ilosc 1 give 0.125, which rounds to 0.13
            // here, where MidpointRounding.ToEven would give 0.12.
            Nowa_WartoscNetto = Math.Round((Nowa_CenaNetto * Nowa_Ilosc), 2, MidpointRounding.AwayFromZero);
            // Uses the net value just rounded above, not the raw product, so VAT is computed on
            // the amount that is stored.
            Nowa_WartoscVAT =   Math.Round((Nowa_WartoscNetto * (Nowa_WartoscStawkiVat / 100)), 2, MidpointRounding.AwayFromZero);
            // Both addends already have two decimals, so this rounding leaves their sum unchanged.
            Nowa_WartoscBrutto = Math.Round(Nowa_WartoscNetto + Nowa_WartoscVAT, 2, MidpointRounding.AwayFromZero);

            WartoscNetto = Math.Round((CenaNetto * Ilosc), 2, MidpointRounding.AwayFromZero);
            WartoscVAT = Math.Round((WartoscNetto * (WartoscStawkiVat / 100)), 2, MidpointRounding.AwayFromZero);
            WartoscBrutto = Math.Round(WartoscNetto + WartoscVAT, 2, MidpointRounding.AwayFromZero);

            // Uses the summed price and quantity, giving the net value of the line after
            // correction: CenaNetto 10, Ilosc 5, Nowa_CenaNetto 0 and Nowa_Ilosc -2 give 10 × 3 =
            // 30.
            Korekta_WartoscNetto = Math.Round(Korekta_CenaNetto * Korekta_Ilosc, 2, MidpointRounding.AwayFromZero);

            // Must follow both assignments above; with those numbers it gives 30 − 50 = −20.
            Zwrot_WartoscNetto = Korekta_WartoscNetto - WartoscNetto;
            // Uses the plain WartoscStawkiVat, not Nowa_WartoscStawkiVat; with rate 23, the −20
            // above gives −4.60.
            Zwrot_WartoscVAT = Math.Round(Zwrot_WartoscNetto * (WartoscStawkiVat / 100), 2, MidpointRounding.AwayFromZero);
        }
    }
}
