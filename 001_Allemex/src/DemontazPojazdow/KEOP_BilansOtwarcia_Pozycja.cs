/*
 * Stores one opening-balance line of a KEOP record as an XPO object: a waste code, its mass in Mg,
 * and two flag-and-text pairs, one for the Ex code and one for switching to a safe kind of waste.
 * Each line belongs to one KEOP through a two-way XPO association. Every setter goes through
 * SetPropertyValue, which stores the value and raises change notification so the session marks the
 * object as modified.
 */
using Allemex.Dodatki.Model;
using Allemex.Odpady;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class KEOP_BilansOtwarcia_Pozycja : XPLiteObject, IdsObiekt
    {
        private int fId;
        private string fUUID;

        private KEOP fKEOP;
        private xKodOdpadu fKodOdpadu;
        /// <summary>
        /// The mass is a non-nullable decimal, so a new line starts at 0 Mg and the column cannot
        /// tell a mass that was not entered from a zero mass.
        /// </summary>
        private decimal fMasaOdpadow;
        private bool fKodOdpadu_Ex;
        private string fKodOdpadu_Ex_Opis;
        private bool fKodOdpadu_Bezpieczny;
        private string fKodOdpady_Bezpieczny_Opis;

        public KEOP_BilansOtwarcia_Pozycja(Session session) : base(session)
        {
        }

        /// <summary>
        /// Without a session argument, XPO binds the object to its default session instead of a
        /// caller-supplied one.
        /// </summary>
        public KEOP_BilansOtwarcia_Pozycja() : base()
        {
        }

        public override void AfterConstruction() => base.AfterConstruction();

        /// <summary>
        /// Key(true) has the database generate the key when the object is first saved, so a new
        /// object reads 0 until it is committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            // nameof keeps the name passed to change notification in step with the property if it
            // is renamed.
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }

        [DisplayName("KEOP")]
        [Association("KEOP-KEOP_BilansOtwarcia_Pozycja")]
        public KEOP KEOP
        {
            get => fKEOP;
            set => SetPropertyValue(nameof(KEOP), ref fKEOP, value);
        }

        [DisplayName("KodOdpadu")]
        public xKodOdpadu KodOdpadu
        {
            get => fKodOdpadu;
            set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value);
        }

        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow { get => fMasaOdpadow; set => SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }

        [DisplayName("Kod Ex")]
        public bool KodOdpadu_Ex
        {
            get => fKodOdpadu_Ex;
            set => SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value);
        }

        [Size(255)]
        [DisplayName("Kod Ex (opis)")]
        public string KodOdpadu_Ex_Opis
        {
            get => fKodOdpadu_Ex_Opis;
            set => SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value);
        }

        [DisplayName("Kod odpadu (zamiana na bezpieczny)")]
        public bool KodOdpadu_Bezpieczny
        {
            get => fKodOdpadu_Bezpieczny;
            set => SetPropertyValue(nameof(KodOdpadu_Bezpieczny), ref fKodOdpadu_Bezpieczny, value);
        }

        /// <summary>
        /// The flag and its text are separate columns, and nothing here clears the text when the
        /// flag is set to false.
        /// </summary>
        [DisplayName("Bezpieczny rodzaj odpadu")]
        [Size(512)]
        public string KodOdpady_Bezpieczny_Opis
        {
            get => fKodOdpady_Bezpieczny_Opis;
            set => SetPropertyValue(nameof(KodOdpady_Bezpieczny_Opis), ref fKodOdpady_Bezpieczny_Opis, value);
        }
    }
}
