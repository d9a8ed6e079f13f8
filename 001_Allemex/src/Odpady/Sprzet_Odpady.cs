/*
 * Maps one waste definition of an equipment record to the definicje_sprzetu_odpady table through
 * XPO, with optimistic locking. Each setter goes through SetPropertyValue so XPO tracks the
 * change. The Sprzet reference ties the definition to its equipment, whose InstancjeDefinicji list
 * holds it, and the XmlIgnore marks keep XML serialization from following references. The
 * Persistent column names are the ones the equipment list's XML import reads.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Xpo;

using System.Xml.Serialization;

namespace Allemex.Odpady
{
    [Persistent("definicje_sprzetu_odpady")]
    [OptimisticLocking(true)]
    public class Sprzet_Odpady : XPLiteObject
    {
        int fId;
        /// <summary>
        /// The database generates the key on save, so a new definition has no meaningful Id before
        /// that.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fNazwa;
        [Size(255)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        string fKodOdpadu;
        [Size(255)]
        [Persistent("kod_odpadu")]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
        }

        string fRodzajOdpadu;
        /// <summary>
        /// Unlimited size; the container forms write a document kind, number and date here.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("rodzaj_odpadu")]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        [Persistent("masa_odpadu")]
        public decimal MasaOdpadu
        {
            get { return fMasaOdpadu; }
            set { SetPropertyValue("MasaOdpadu", ref fMasaOdpadu, value); }
        } 
        decimal fMasaOdpadu;

        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        } 
        decimal fCenaNetto;

        [Persistent("typ_pozycji")]
        public int TypPozycji
        {
            get { return fTypPozycji; }
            set { SetPropertyValue("TypPozycji", ref fTypPozycji, value); }
        } 
        int fTypPozycji;

        /// <summary>
        /// Not stored: it is computed on each read from TypPozycji through
        /// Opcje.KodTypuPozycjiDokumentu, and the equipment list's detail grid shows it.
        /// </summary>
        [NonPersistent]
        public string TypPozycji_Opis { get { return Allemex.Opcje.KodTypuPozycjiDokumentu(TypPozycji); } }

        /// <summary>
        /// The id_definicji column holds the key of the equipment this definition belongs to.
        /// </summary>
        [XmlIgnore]
        [Persistent("id_definicji")]
        [Association("Sprzet-Sprzet_Odpady")]
        public Sprzet Sprzet
        {
            get
            {
                return fSprzet;
            }
            set
            {
                SetPropertyValue("Sprzet", ref fSprzet, value);
            }
        }
        Sprzet fSprzet;

        /// <summary>The container pick-up appointments this definition is on (the other side of TerminarzOdbioruKontenerow.Odpady).</summary>
        [XmlIgnore]
        [Association("TerminarzOdbioruKontenerow-Odpady")]
        public XPCollection<TerminarzOdbioruKontenerow> TerminarzeOdbioru => GetCollection<TerminarzOdbioruKontenerow>(nameof(TerminarzeOdbioru));

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Sprzet_Odpady()
            : base() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Sprzet_Odpady(Session session)
            : base(session)
        { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
