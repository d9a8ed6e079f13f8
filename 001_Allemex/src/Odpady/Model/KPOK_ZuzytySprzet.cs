/*
 * Stores one line of used electrical equipment on a KPOK card as an XPO persistent object, tied to
 * the card through the KPOK-KPOK_ZuzytySprzet association. Besides mass, equipment group and kind,
 * unit and prices, it carries the settlement state that KPOK.ZapiszMagazyn updates: Setki,
 * RozliczonaMasa, the booked DokMag and the store. Data and MasaPrzyjeta are computed, not stored,
 * and read the card's take-over date and the line's own Masa. Data falls back to DateTime.MinValue
 * when the line has no card. Every string setter except NumerGrupy throws on a value longer than
 * its Size before the change reaches the session.
 */
using Allemex.Dodatki.Model;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// With optimistic locking XPO compares a lock column on save, so a line changed by another
    /// session since it was loaded fails to save instead of being overwritten.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPOK_ZuzytySprzet : XPLiteObject, IdsObiekt
    {
        private int fId;
        /// <summary>
        /// Generated by the database on first save; until then a new line's Id is 0, so it cannot
        /// yet identify the row.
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
                // A null UUID passes; only a non-null value over 40 characters throws, and it
                // throws before SetPropertyValue, so the old value and the object's modified state
                // stay as they were.
                if (value != null && value.Length > 40)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość UUID nie może zawierać znaków więcej niż 40.");
                SetPropertyValue(nameof(UUID), ref fUUID, value);
            }
        }

        private KPOK fDokument;
        /// <summary>
        /// Setting Dokument also moves the line into the collection on KPOK that declares the same
        /// association name. Data reads the take-over date through this reference.
        /// </summary>
        [DisplayName("Dokument")]
        [Association(@"KPOK-KPOK_ZuzytySprzet")]
        public KPOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        private decimal fMasa;
        /// <summary>
        /// Megagrams per the display name. MasaPrzyjeta returns this value unchanged, and MasaKg
        /// below is stored on its own rather than derived from it.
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

        /// <summary>
        /// Keeps only the text UUID of the equipment card; unlike Zalacznik7_ZuzytySprzet, this
        /// class holds no KEZSEiE object beside it.
        /// </summary>
        private string fBDO_KEZSEiE_UUID;
        [DisplayName("BDO_KEZSEiE_UUID")]
        [Size(40)]
        public string BDO_KEZSEiE_UUID
        {
            get { return fBDO_KEZSEiE_UUID; }
            set
            {
                if (value != null && value.Length > 40)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość BDO_KEZSEiE_UUID nie może zawierać znaków więcej niż 40.");
                SetPropertyValue(nameof(BDO_KEZSEiE_UUID), ref fBDO_KEZSEiE_UUID, value);
            }
        }

        private string fNazwaGrupy;
        [DisplayName("Nazwa grupy")]
        [Size(20)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set
            {
                // Capped at 20 characters, the same limit as NumerRodzaju and Jednostka below, so
                // a group name of 21 characters throws here.
                if (value != null && value.Length > 20)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość NazwaGrupy nie może zawierać znaków więcej niż 20.");
                SetPropertyValue(nameof(NazwaGrupy), ref fNazwaGrupy, value);
            }
        }

        private string fNazwaSprzetu;
        [DisplayName("Nazwa sprzętu")]
        [Size(255)]
        public string NazwaSprzetu
        {
            get { return fNazwaSprzetu; }
            set
            {
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość NazwaSprzetu nie może zawierać znaków więcej niż 255.");
                SetPropertyValue(nameof(NazwaSprzetu), ref fNazwaSprzetu, value);
            }
        }

        /// <summary>
        /// Together with NumerGrupy this kind number selects the equipment record card, so changing
        /// either moves the line to another card.
        /// </summary>
        private string fNumerRodzaju;
        [DisplayName("NumerRodzaju")]
        [Size(20)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set
            {
                if (value != null && value.Length > 20)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość NumerRodzaju nie może zawierać znaków więcej niż 20.");
                SetPropertyValue(nameof(NumerRodzaju), ref fNumerRodzaju, value);
            }
        }

        private string fJednostka;
        [DisplayName("Jednostka")]
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set
            {
                if (value != null && value.Length > 20)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość Jednostka nie może zawierać znaków więcej niż 20.");
                SetPropertyValue(nameof(Jednostka), ref fJednostka, value);
            }
        }

        private string fNazwaRodzaju;
        [DisplayName("NazwaRodzaju")]
        [Size(512)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set
            {
                // At 512 characters this is the longest text column on the line; the check and the
                // Size attribute have to change together to keep values fitting the column.
                if (value != null && value.Length > 512)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość NazwaRodzaju nie może zawierać znaków więcej niż 512.");
                SetPropertyValue(nameof(NazwaRodzaju), ref fNazwaRodzaju, value);
            }
        }

        private decimal fCenaNetto;
        [DisplayName("Cena netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }

        private decimal fKosztMagazynowy;
        [DisplayName("Koszt magazynowy")]
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }

        /// <summary>
        /// Stored as given, like CenaNetto and KosztMagazynowy above; nothing in this class
        /// multiplies price by mass to produce it.
        /// </summary>
        private decimal fWartoscNetto;
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Not persisted and true on every new instance, including one XPO loads from the database,
        /// so it cannot tell a saved line from an unsaved one after a reload.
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

        private Magazyn fMagazyn;
        /// <summary>
        /// The store the equipment was received into; without one the line has no stock to undo.
        /// </summary>
        [DisplayName("Magazyn")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }

        private string fNumerGrupy;
        /// <summary>
        /// The number of the equipment group (with NumerRodzaju it picks the equipment record
        /// card the line counts on).
        /// </summary>
        [Size(50), DisplayName("Numer grupy")]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            // No length check here, unlike the other text setters; Size(50) only sets the column
            // width.
            set { SetPropertyValue(nameof(NumerGrupy), ref fNumerGrupy, value); }
        }

        /// <summary>
        /// The date of the line: the day its card took the waste over.
        /// </summary>
        [NonPersistent]
        public DateTime Data => Dokument != null ? Dokument.DataPrzejecia : DateTime.MinValue;

        /// <summary>
        /// The mass taken over on this line.
        /// </summary>
        [NonPersistent]
        public decimal MasaPrzyjeta => Masa;

        /// <summary>
        /// Runs only when XPO creates a new object, not on load; as it is empty, a new line starts
        /// with zero amounts, null texts and no card.
        /// </summary>
        public override void AfterConstruction()
        {

        }


        public KPOK_ZuzytySprzet(Session session) : base(session) { }
        /// <summary>
        /// An object built without a session is bound to XPO's default session.
        /// </summary>
        public KPOK_ZuzytySprzet() : base() { }
    }
}
