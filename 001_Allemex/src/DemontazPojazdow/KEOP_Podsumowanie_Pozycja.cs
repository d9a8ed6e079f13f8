/*
 * Stores one summary row of a KEOP record for a single waste code, with four masses in Mg:
 * MasaWytworzona, MasaPrzetworzona, MasaPrzekazana and MasaPozostala. The class keeps the figures
 * exactly as they are set and computes none of them, so whatever fills the row has to keep them
 * consistent with each other. Rows attach to KEOP through a named XPO association, and both ends
 * must use the same name.
 */
using Allemex.Dodatki.Model;
using Allemex.Odpady;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class KEOP_Podsumowanie_Pozycja : XPLiteObject, IdsObiekt
    {
        private int fId;
        private KEOP fKEOP;
        private string fUUID;

        private xKodOdpadu fKodOdpadu;
        private decimal fMasaWytworzona;
        private decimal fMasaPrzetworzona;
        private decimal fMasaPrzekazana;
        private decimal fMasaPozostala;

        public KEOP_Podsumowanie_Pozycja(Session session)
            : base(session)
        {
        }

        public KEOP_Podsumowanie_Pozycja()
            : base()
        {
        }

        /// <summary>
        /// AfterConstruction runs only for newly created objects, not for objects loaded from the
        /// database, so default values for new rows would go here.
        /// </summary>
        public override void AfterConstruction() => base.AfterConstruction();

        /// <summary>
        /// The database generates the key on first save, so the value is 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        /// <summary>
        /// This association name has to match the one on the KEOP collection side, or XPO cannot
        /// pair the two ends.
        /// </summary>
        [Association("KEOP-KEOP_Podsumowanie_Pozycja")]
        [DisplayName("KEOP")]
        public KEOP KEOP
        {
            get => fKEOP;
            set => SetPropertyValue(nameof(KEOP), ref fKEOP, value);
        }

        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }

        [DisplayName("KodOdpadu")]
        public xKodOdpadu KodOdpadu
        {
            get => fKodOdpadu;
            set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value);
        }

        /// <summary>
        /// All four masses are plain decimals, so a row nobody has filled in reports 0 Mg rather
        /// than a missing value.
        /// </summary>
        [DisplayName("Masa wytworzona [Mg]")]
        public decimal MasaWytworzona { get => fMasaWytworzona; set => SetPropertyValue(nameof(MasaWytworzona), ref fMasaWytworzona, value); }

        [DisplayName("Masa przetworzona [Mg]")]
        public decimal MasaPrzetworzona { get => fMasaPrzetworzona; set => SetPropertyValue(nameof(MasaPrzetworzona), ref fMasaPrzetworzona, value); }

        [DisplayName("Masa przekazana [Mg]")]
        public decimal MasaPrzekazana { get => fMasaPrzekazana; set => SetPropertyValue(nameof(MasaPrzekazana), ref fMasaPrzekazana, value); }

        [DisplayName("Masa pozostała [Mg]")]
        public decimal MasaPozostala { get => fMasaPozostala; set => SetPropertyValue(nameof(MasaPozostala), ref fMasaPozostala, value); }
    }
}
