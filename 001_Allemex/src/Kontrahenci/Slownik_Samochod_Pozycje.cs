/*
 * Two XPO persistent classes, each keyed by an integer Id and tied to one vehicle through a named
 * association. That name pairs each class with a collection on Slownik_Samochod. Optimistic
 * locking is on for both classes.
 */
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// An operating record of a vehicle of the vehicle dictionary (Slownik_Samochod.Eksploatacja).
    /// </summary>
    [OptimisticLocking(true)]
    public class Slownik_Samochod_Eksploatacja : XPLiteObject
    {
        public Slownik_Samochod_Eksploatacja() : base() { }
        public Slownik_Samochod_Eksploatacja(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) has the Id generated on save, so new records need no Id set here.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        Slownik_Samochod fSamochod;
        /// <summary>
        /// XPO links this reference to the vehicle's collection by this association name, so the
        /// two names must match.
        /// </summary>
        [Association("Slownik_Samochod-Slownik_Samochod_Eksploatacja")]
        public Slownik_Samochod Samochod { get => fSamochod; set => SetPropertyValue(nameof(Samochod), ref fSamochod, value); }
    }

    /// <summary>
    /// A container the vehicle takes with it (Slownik_Samochod.ZabieraneKontenery).
    /// </summary>
    [OptimisticLocking(true)]
    public class Slownik_Samochod_Kontener : XPLiteObject
    {
        public Slownik_Samochod_Kontener() : base() { }
        public Slownik_Samochod_Kontener(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        Slownik_Samochod fSamochod;
        /// <summary>
        /// This name follows the same rule: it must match the name on the vehicle's container
        /// collection.
        /// </summary>
        [Association("Slownik_Samochod-Slownik_Samochod_Kontener")]
        public Slownik_Samochod Samochod { get => fSamochod; set => SetPropertyValue(nameof(Samochod), ref fSamochod, value); }
    }
}
