/*
 * Persistent XPO record for a document series, holding a display name, a Seria string, a numeric
 * Typ, a KolejnyNumer counter and a Domyslna flag, with static helpers that work over all series.
 * GenerujListe loads the series in a session and calls UtworzDomyslne when none is flagged
 * Domyslna.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Linq;
namespace Allemex.Odpady.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class ZlomowanieCzesci_SeriaDokumentow : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fSeria;
        private int fTyp;
        private int fKolejnyNumer;
        private bool fDomyslna;

        public ZlomowanieCzesci_SeriaDokumentow(Session session) : base(session)
        {
        }

        public ZlomowanieCzesci_SeriaDokumentow() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        [Size(255)]
        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }

        [Size(255)]
        public string Seria
        {
            get => fSeria;
            set => SetPropertyValue(nameof(Seria), ref fSeria, value);
        }

        public int Typ
        {
            get => fTyp;
            set => SetPropertyValue(nameof(Typ), ref fTyp, value);
        }

        public int KolejnyNumer
        {
            get => fKolejnyNumer;
            set => SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value);
        }

        public bool Domyslna
        {
            get => fDomyslna;
            set => SetPropertyValue(nameof(Domyslna), ref fDomyslna, value);
        }

        /// <summary>
        /// Lists and editors that show the object as text display Nazwa through this override.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Not stored: each read asks Connector.GetTypDokumentu for the text of the current Typ.
        /// </summary>
        [NonPersistent]
        public string Typ_Opis => Connector.GetTypDokumentu(Typ);

        public static XPCollection<ZlomowanieCzesci_SeriaDokumentow> GenerujListe(Session Sesja)
        {

            using (XPCollection<ZlomowanieCzesci_SeriaDokumentow> seriaDokumentow = new XPCollection<ZlomowanieCzesci_SeriaDokumentow>(Sesja))
            {
                // The filter runs in memory over the loaded collection, so every series in the
                // session is fetched before Domyslna is checked.
                var lista = seriaDokumentow.Where(p => p.Domyslna == true).ToList();

                // An empty result, whether the table has no rows or just no series flagged
                // Domyslna, leads to UtworzDomyslne.
                if (lista.Count == 0)
                {
                    UtworzDomyslne();
                }
            }
            return null;
        }
        public static void Wybierz(ComboBoxEdit Lista, ZlomowanieCzesci_SeriaDokumentow xModel)
        {
        }
        public static void GenerujNumer(ZlomowanieCzesci xDokument)
        {
        }

        public static void UtworzDomyslne()
        {
        }
    }
}
