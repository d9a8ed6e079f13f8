/*
 * Stores one per-code summary row of an equipment intake protocol through XPO, linked to its
 * protocol by Dokument. The protocol's methods write to it: PrzeliczKody sets Masa to the total of
 * the waste rows with the same KodOdpadu, WeryfikujKody deletes the row when no waste row has its
 * code, and SzukajKPO sets KPO and saves the row. The rates, invoice numbers and KEZSEiE/KEO
 * values are only stored here.
 */
using DevExpress.Xpo;
using System;
namespace Allemex.Odpady {
    [DevExpress.Xpo.Persistent("ProtokolPrzyjeciaSprzetu_PozycjaKodow")]
    [OptimisticLocking(true)]
    public class xProtokolPrzyjeciaSprzetu_PozycjaKodow: XPLiteObject {
        /// <summary>
        /// Objects built this way live in the default session, not a UnitOfWork.
        /// </summary>
        public xProtokolPrzyjeciaSprzetu_PozycjaKodow() : base(Session.DefaultSession) { }
        public xProtokolPrzyjeciaSprzetu_PozycjaKodow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        xProtokolPrzyjeciaSprzetu fDokument;
        /// <summary>
        /// This is the reference end of the association behind the protocol's KodyOdpadow, so the
        /// association name must stay identical on both sides; the protocol's key is stored in
        /// IdDokumentu.
        /// </summary>
        [Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaKodow")]
        [DevExpress.Xpo.Persistent("IdDokumentu")]
        public xProtokolPrzyjeciaSprzetu Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xProtokolPrzyjeciaSprzetu>(nameof(Dokument), ref fDokument, value); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        /// <summary>
        /// The column is named IdKPO, but SzukajKPO writes either the count of wynikKPO or 0 here.
        /// </summary>
        int fKPO;
        [DevExpress.Xpo.Persistent("IdKPO")]
        public int KPO
        {
            get { return fKPO; }
            set { SetPropertyValue<int>(nameof(KPO), ref fKPO, value); }
        }

        /// <summary>
        /// Matching against waste rows uses exact string equality on this value, so spelling and
        /// case must be the same on both sides.
        /// </summary>
        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        string fRodzajOdpadu;
        [Size(SizeAttribute.Unlimited)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }

        /// <summary>
        /// PrzeliczKody overwrites this value with the sum for the code, so a value set by hand is
        /// lost at the next recalculation.
        /// </summary>
        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }

        decimal fStawkaKlient;
        public decimal StawkaKlient
        {
            get { return fStawkaKlient; }
            set { SetPropertyValue<decimal>(nameof(StawkaKlient), ref fStawkaKlient, value); }
        }

        decimal fStawkaOdbiorca;
        public decimal StawkaOdbiorca
        {
            get { return fStawkaOdbiorca; }
            set { SetPropertyValue<decimal>(nameof(StawkaOdbiorca), ref fStawkaOdbiorca, value); }
        }

        string fFakturaVAT_Odbiorca;
        [Size(255)]
        public string FakturaVAT_Odbiorca
        {
            get { return fFakturaVAT_Odbiorca; }
            set { SetPropertyValue<string>(nameof(FakturaVAT_Odbiorca), ref fFakturaVAT_Odbiorca, value); }
        }

        string fFakturaVAT_Klient;
        [Size(255)]
        public string FakturaVAT_Klient
        {
            get { return fFakturaVAT_Klient; }
            set { SetPropertyValue<string>(nameof(FakturaVAT_Klient), ref fFakturaVAT_Klient, value); }
        }

        /// <summary>
        /// KEZSEiE and KEO are stored as plain int ids, not as XPO references.
        /// </summary>
        int fKEZSEiE;
        [DevExpress.Xpo.Persistent("IdKEZSEIE")]
        public int KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue<int>(nameof(KEZSEiE), ref fKEZSEiE, value); }
        }

        int fKEO;
        [DevExpress.Xpo.Persistent("IdKEO")]
        public int KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<int>(nameof(KEO), ref fKEO, value); }
        }
    }
}
