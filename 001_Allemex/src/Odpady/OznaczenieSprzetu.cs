using System.Collections.Generic;
using System.Linq;

using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A marking of received electrical equipment: the register card entry an intake line
    /// (PZSprzetPozycja.Oznaczenie) is linked to. A collective marking groups the markings entered
    /// under it; a verified marking may be picked for a line of its equipment.
    /// </summary>
    [Persistent("OznaczenieSprzetu")]
    public class OznaczenieSprzetu : XPLiteObject
    {
        int fId;
        string fNazwaSkrocona;
        Magazyn fMagazyn;
        Sprzet fTowar;
        bool fZweryfikowane;
        decimal fPonownieWydano;
        OznaczenieSprzetu fZbiorcze;

        public OznaczenieSprzetu() : base() { }
        public OznaczenieSprzetu(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        /// <summary>The short name of the card entry, shown on the line.</summary>
        [Size(255)]
        public string NazwaSkrocona { get => fNazwaSkrocona; set => SetPropertyValue(nameof(NazwaSkrocona), ref fNazwaSkrocona, value); }

        /// <summary>The warehouse whose register holds the card.</summary>
        public Magazyn Magazyn { get => fMagazyn; set => SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }

        /// <summary>The equipment the marking is for.</summary>
        public Sprzet Towar { get => fTowar; set => SetPropertyValue(nameof(Towar), ref fTowar, value); }

        /// <summary>Whether the marking has been verified (only verified ones are offered for a line).</summary>
        public bool Zweryfikowane { get => fZweryfikowane; set => SetPropertyValue(nameof(Zweryfikowane), ref fZweryfikowane, value); }

        /// <summary>The mass issued again from the marked equipment, beside its stock issues.</summary>
        public decimal PonownieWydano { get => fPonownieWydano; set => SetPropertyValue(nameof(PonownieWydano), ref fPonownieWydano, value); }

        /// <summary>The collective marking this one is entered under; null for none.</summary>
        [Association("OznaczenieSprzetu-Pozycje")]
        public OznaczenieSprzetu Zbiorcze { get => fZbiorcze; set => SetPropertyValue(nameof(Zbiorcze), ref fZbiorcze, value); }

        /// <summary>The markings entered under this collective one.</summary>
        [Association("OznaczenieSprzetu-Pozycje")]
        public XPCollection<OznaczenieSprzetu> Pozycje => GetCollection<OznaczenieSprzetu>(nameof(Pozycje));

        /// <summary>
        /// The card entries of the marking: those entered under it, or the marking itself when it
        /// groups none.
        /// </summary>
        [NonPersistent]
        public ListaOznaczen Oznaczenia => new ListaOznaczen(Session, Pozycje.Count > 0 ? Pozycje.ToList() : new List<OznaczenieSprzetu> { this });

        /// <summary>The stock issues of the receipts of the intake lines linked to the marking.</summary>
        [NonPersistent]
        public List<Allemex.Dodatki.MagazynSprzet_Wydanie> Wydania => new XPCollection<PZSprzetPozycja>(Session, new DevExpress.Data.Filtering.BinaryOperator(nameof(PZSprzetPozycja.Oznaczenie), this))
            .Select(p => p.MagazynPozycja).Where(m => m != null)
            .SelectMany(m => m.Wydania).ToList();
    }

    /// <summary>Card entries of a marking, with the session they were read in.</summary>
    public class ListaOznaczen : List<OznaczenieSprzetu>
    {
        public ListaOznaczen(Session Sesja, IEnumerable<OznaczenieSprzetu> Oznaczenia) : base(Oznaczenia) { this.Sesja = Sesja; }

        public Session Sesja { get; }
    }
}
