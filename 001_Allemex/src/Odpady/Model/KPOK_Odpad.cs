/*
 * Stores one waste line of a KPOK card as an XPO persistent object: its mass in megagrams and in
 * kilograms, goods name, prices, store, and the settlement state (Setki, RozliczonaMasa, DokMag)
 * that KPOK.ZapiszMagazyn works on. The line belongs to its card through the KPOK-KPOK_Odpad
 * association. Optimistic locking makes a save fail when another session has changed the same row
 * first. Waga_Uproszczona is the only logic. The rest are properties that pass each change to the
 * session through SetPropertyValue, so the session marks the object modified.
 */
using Allemex.Dodatki.Model;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// OptimisticLocking(true) makes XPO keep a lock column and compare it on save, so two sessions
    /// editing the same line cannot silently overwrite each other's changes.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPOK_Odpad : XPLiteObject, IdsObiekt
    {
        private int fId;
        /// <summary>
        /// Key(true) lets the database generate the value, so Id stays 0 on a new line until its
        /// first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private string fUUID;
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                // The check mirrors Size(40): a longer value throws before the field changes, null
                // passes, and exactly 40 characters is accepted.
                if (value != null && value.Length > 40)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość UUID nie może zawierać znaków więcej niż 40.");
                SetPropertyValue(nameof(UUID), ref fUUID, value);
            }
        }

        private KPOK fDokument;
        /// <summary>
        /// The association name has to match the collection on KPOK; setting Dokument also moves
        /// the line into that card's collection and out of the previous one.
        /// </summary>
        [DisplayName("Dokument")]
        [Association(@"KPOK-KPOK_Odpad")]
        public KPOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        private decimal fMasa;
        /// <summary>
        /// Masa and MasaKg are separate columns and nothing here converts one into the other, so
        /// for 1.5 Mg a caller sets Masa to 1.5 and MasaKg to 1500 itself.
        /// </summary>
        [DisplayName("Masa [Mg]")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue(nameof(Masa), ref fMasa, value); }
        }

        private decimal fMasaKg;
        [DisplayName("MasaKg")]
        public decimal MasaKg
        {
            get { return fMasaKg; }
            set { SetPropertyValue(nameof(MasaKg), ref fMasaKg, value); }
        }

        private string fNazwaTowaru;
        [Size(255)]
        [DisplayName("NazwaTowaru")]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set
            {
                // Same rule as UUID at 255 characters, matching Size(255), so the value always
                // fits its column.
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość NazwaTowaru nie może zawierać znaków więcej niż 255.");
                SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value);
            }
        }

        private decimal fCenaNetto;
        [DisplayName("CenaNetto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }

        private string fJednostka;
        /// <summary>
        /// Unlike the other text columns here, Jednostka has neither a Size attribute nor a setter
        /// check, so its column gets XPO's default string length.
        /// </summary>
        [DisplayName("Jednostka")]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
        }

        private decimal fKosztMagazynowy;
        [DisplayName("KosztMagazynowy")]
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }

        /// <summary>
        /// WartoscNetto is stored as given; nothing in this class computes it from CenaNetto,
        /// KosztMagazynowy or the mass.
        /// </summary>
        private decimal fWartoscNetto;
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        private Magazyn fMagazyn;
        [DisplayName("Magazyn")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }

        /// <summary>
        /// Not stored: every instance starts as true, including one XPO loads from the database, so
        /// the flag only holds for the life of one object in memory.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; } = true;

        private decimal fSetki;
        /// <summary>
        /// The part of the line still to be settled on the record, in hundreds of kilograms;
        /// KPOK.ZapiszMagazyn takes up to Setki * 100 of the received mass from it.
        /// </summary>
        public decimal Setki
        {
            get { return fSetki; }
            set { SetPropertyValue(nameof(Setki), ref fSetki, value); }
        }

        private decimal fRozliczonaMasa;
        /// <summary>
        /// The received mass settled on this line by KPOK.ZapiszMagazyn.
        /// </summary>
        [DisplayName("Rozliczona masa")]
        public decimal RozliczonaMasa
        {
            get { return fRozliczonaMasa; }
            set { SetPropertyValue(nameof(RozliczonaMasa), ref fRozliczonaMasa, value); }
        }

        private KPOK_DokMag fDokMag;
        /// <summary>
        /// The stock movement booked for this line (its warehouse documents); removing the line
        /// removes it.
        /// </summary>
        public KPOK_DokMag DokMag
        {
            get { return fDokMag; }
            set { SetPropertyValue(nameof(DokMag), ref fDokMag, value); }
        }

        /// <summary>
        /// The mass of a card as the simplified attachment lists it: rounded to whole kilograms
        /// (three decimals of a megagram).
        /// </summary>
        public static decimal Waga_Uproszczona(decimal Masa)
        {
            // AwayFromZero sends exact halves away from zero: 0.0125 Mg becomes 0.013 (13 kg),
            // where the default banker's rounding would give 0.012, while 0.0124 becomes 0.012
            // either way.
            return Math.Round(Masa, 3, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not loaded ones; it sets nothing, so a
        /// new line starts with zero amounts and null references.
        /// </summary>
        public override void AfterConstruction()
        {

        }


        public KPOK_Odpad(Session session) : base(session) { }
        /// <summary>
        /// An object built without a session is bound to XPO's default session.
        /// </summary>
        public KPOK_Odpad() : base() { }
    }
}
