using System.Linq;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the transfer protocol window (ProtokolPrzekazania_OF_Okno) reads and sets on a card: it
    /// hands the card's equipment over as one item, of the card's (first) group.
    /// </summary>
    public partial class KEZSEiE
    {
        /// <summary>The card's equipment group: the first of GrupySprzetu, null when it has none.</summary>
        [NonPersistent]
        public Model.KEZSEiE_GrupaSprzetu KEZSEiE_GrupaSprzetu => GrupySprzetu.FirstOrDefault();

        decimal fAktulnaLiczbaSztuk;
        /// <summary>The pieces of equipment on the card now.</summary>
        public decimal AktulnaLiczbaSztuk { get => fAktulnaLiczbaSztuk; set => SetPropertyValue(nameof(AktulnaLiczbaSztuk), ref fAktulnaLiczbaSztuk, value); }

        decimal fIlosc;
        public decimal Ilosc { get => fIlosc; set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }

        string fOpis;
        [Size(255)]
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }

        Towar fTowar;
        public Towar Towar { get => fTowar; set => SetPropertyValue(nameof(Towar), ref fTowar, value); }

        bool fPodlegaOddaniuWProtokole;
        /// <summary>The equipment is still due to be handed over in a transfer protocol.</summary>
        public bool PodlegaOddaniuWProtokole { get => fPodlegaOddaniuWProtokole; set => SetPropertyValue(nameof(PodlegaOddaniuWProtokole), ref fPodlegaOddaniuWProtokole, value); }

        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        string fKontrahentNazwa;
        [Size(255)]
        public string KontrahentNazwa { get => fKontrahentNazwa; set => SetPropertyValue(nameof(KontrahentNazwa), ref fKontrahentNazwa, value); }

        bool fMagajduBudowa1_KodOdpadu;
        public bool MagajduBudowa1_KodOdpadu { get => fMagajduBudowa1_KodOdpadu; set => SetPropertyValue(nameof(MagajduBudowa1_KodOdpadu), ref fMagajduBudowa1_KodOdpadu, value); }

        bool fMagajduBudowa2_KodOdpadu;
        public bool MagajduBudowa2_KodOdpadu { get => fMagajduBudowa2_KodOdpadu; set => SetPropertyValue(nameof(MagajduBudowa2_KodOdpadu), ref fMagajduBudowa2_KodOdpadu, value); }
    }
}
