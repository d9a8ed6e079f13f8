/*
 * Stores one PKD code and its description for a branch as an XPO object. Each row points back to
 * its branch through Oddzial, and that association name must match the one on DefinicjaOddzialu's
 * side.
 */
using DevExpress.Xpo;

namespace Allemex.Kontrahenci.Model
{
    /// <summary>A PKD code of a branch as it was fetched from the GUS register (DefinicjaOddzialu.GUS_PKD_Pobranie).</summary>
    [OptimisticLocking(true)]
    public class DefinicjaOddzialu_GUS_PKD_Pobranie : XPLiteObject
    {
        public DefinicjaOddzialu_GUS_PKD_Pobranie() : base() { }
        public DefinicjaOddzialu_GUS_PKD_Pobranie(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) makes the database generate Id on save, so a new row holds 0 until it is
        /// committed.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        DefinicjaOddzialu fOddzial;
        [Association("DefinicjaOddzialu-DefinicjaOddzialu_GUS_PKD_Pobranie")]
        public DefinicjaOddzialu Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }

        string fPKD;
        [Size(20)]
        public string PKD { get => fPKD; set => SetPropertyValue(nameof(PKD), ref fPKD, value); }

        string fOpis;
        [Size(512)]
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }
    }
}
