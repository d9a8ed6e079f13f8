using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>A contractor as the reports pick it: its number in the list (Lp).</summary>
    public interface IF_Kontrahent
    {
        int Lp { get; }
    }

    /// <summary>
    /// The contractors' data the reports' supplier lists show, read from the contractors' table:
    /// the number (the contractor's key), name, town, street and tax number.
    /// </summary>
    [Persistent("kontrahenci")]
    public class DaneKontrahenta : XPLiteObject, IF_Kontrahent
    {
        public DaneKontrahenta() : base() { }
        public DaneKontrahenta(Session session) : base(session) { }

        int fLp;
        [Key(true), Persistent("id")]
        public int Lp { get => fLp; set => SetPropertyValue(nameof(Lp), ref fLp, value); }

        string fNazwa;
        [Persistent("nazwa")]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        string fMiasto;
        [Persistent("adres_miasto")]
        public string Miasto { get => fMiasto; set => SetPropertyValue(nameof(Miasto), ref fMiasto, value); }

        string fUlica;
        [Persistent("adres_ulica")]
        public string Ulica { get => fUlica; set => SetPropertyValue(nameof(Ulica), ref fUlica, value); }

        string fNIP;
        [Persistent("nip")]
        public string NIP { get => fNIP; set => SetPropertyValue(nameof(NIP), ref fNIP, value); }

        /// <summary>The contractor of the number Lp from the program's database; null for none.</summary>
        public static DaneKontrahenta ZnajdźKontrahentaZBazyDanych(int Lp)
        {
            return Lp <= 0 ? null : XpoDefault.Session.GetObjectByKey<DaneKontrahenta>(Lp);
        }
    }
}
