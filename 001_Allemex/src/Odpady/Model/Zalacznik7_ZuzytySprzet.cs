/*
 * Stores one used-equipment line of a Zalacznik7 document as an XPO persistent object, attached
 * through the Zalacznik7-Zalacznik7_ZuzytySprzet association. It records the mass, the group and
 * equipment names and a BDO_Ewidencja_Przyjeto flag. It also records the equipment card twice: as
 * the BDO_KEZSEiE_UUID text and as a KEZSEiE reference. Nothing in the class keeps those two in
 * step. The setters only check text lengths and pass changes to the session.
 */
using Allemex.Dodatki.Model;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Optimistic locking makes a save fail on a row another session changed first.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zalacznik7_ZuzytySprzet : XPLiteObject, IdsObiekt
    {
        private int fId;
        /// <summary>
        /// Database-generated key; a new line keeps Id 0 until it is saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private string fUUID;
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                if (value != null && value.Length > 40)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość UUID nie może zawierać znaków więcej niż 40.");
                SetPropertyValue(nameof(UUID), ref fUUID, value);
            }
        }

        private Zalacznik7 fDokument;
        /// <summary>
        /// Setting Dokument also moves the line into the Zalacznik7 collection that declares the
        /// same association name.
        /// </summary>
        [DisplayName("Dokument")]
        [Association(@"Zalacznik7-Zalacznik7_ZuzytySprzet")]
        public Zalacznik7 Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        private decimal fMasa;
        /// <summary>
        /// The display name gives no unit, unlike the Mg-labelled masses on the KPOK lines; nothing
        /// here converts it.
        /// </summary>
        [DisplayName("Masa")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue(nameof(Masa), ref fMasa, value); }
        }

        private string fBDO_KEZSEiE_UUID;
        [Size(40)]
        [DisplayName("BDO_KEZSEiE_UUID")]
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

        /// <summary>
        /// A stored flag that starts false; nothing in this class sets it.
        /// </summary>
        private bool fBDO_Ewidencja_Przyjeto;
        [DisplayName("BDO (przyjęto)")]
        public bool BDO_Ewidencja_Przyjeto
        {
            get { return fBDO_Ewidencja_Przyjeto; }
            set { SetPropertyValue(nameof(BDO_Ewidencja_Przyjeto), ref fBDO_Ewidencja_Przyjeto, value); }
        }

        private string fNazwaGrupy;
        [Size(20)]
        [DisplayName("NazwaGrupy")]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set
            {
                // Values over 20 characters throw before the field changes, matching Size(20);
                // null is allowed.
                if (value != null && value.Length > 20)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość NazwaGrupy nie może zawierać znaków więcej niż 20.");
                SetPropertyValue(nameof(NazwaGrupy), ref fNazwaGrupy, value);
            }
        }

        private string fNazwaSprzetu;
        [Size(255)]
        [DisplayName("NazwaSprzetu")]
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

        private KEZSEiE fKEZSEiE;
        /// <summary>
        /// A direct reference to the equipment card, kept apart from BDO_KEZSEiE_UUID above;
        /// setting one leaves the other unchanged.
        /// </summary>
        [DisplayName("KEZSEiE")]
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue(nameof(KEZSEiE), ref fKEZSEiE, value); }
        }

        public Zalacznik7_ZuzytySprzet(Session session) : base(session) { }
        public Zalacznik7_ZuzytySprzet() : base() { }
        /// <summary>
        /// Runs only for newly created lines and sets nothing, so the flag starts false and the
        /// references null.
        /// </summary>
        public override void AfterConstruction() { }
    }
}
