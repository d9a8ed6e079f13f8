using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A year of rates for the DPO documents: its basic rate and the contractors it applies to.</summary>
    [Persistent("RokStawki")]
    public class RokStawki : XPLiteObject
    {
        int fId;
        string fRok;
        decimal fStawkaPodstawowa;

        public RokStawki() : base() { }
        public RokStawki(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(10)]
        public string Rok { get => fRok; set => SetPropertyValue(nameof(Rok), ref fRok, value); }

        public decimal StawkaPodstawowa { get => fStawkaPodstawowa; set => SetPropertyValue(nameof(StawkaPodstawowa), ref fStawkaPodstawowa, value); }

        /// <summary>
        /// XPO pairs the two ends of this relation by the association name, so the contractor side
        /// must use the same name.
        /// </summary>
        [Association("RokStawki-Kontrahent")]
        public XPCollection<Kontrahenci.xKontrahent> Kontrahent => GetCollection<Kontrahenci.xKontrahent>(nameof(Kontrahent));
    }
}
