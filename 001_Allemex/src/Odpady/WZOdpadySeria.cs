/*
 * Stores numbering series for warehouse issue documents as XPO persistent objects in the
 * dokumenty_wz_odpady_ustawienia table. Each series has a prefix, a numbering type, account and
 * register strings, and an invoice-number posting flag. Static helpers load every series in a
 * session, return the first one or create and save a default when none exist, select a series by
 * id in a ComboBoxEdit, and assign a document number through GeneratorNumeru unless the series
 * uses manual numbering. Property setters go through SetPropertyValue, so XPO tracks every change
 * before saving.
 */
namespace Allemex.Odpady
{
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.XtraEditors;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// OptimisticLocking(true) makes XPO compare a lock field on save. Saving a series that another
    /// session changed in the meantime then fails instead of silently overwriting it.
    /// </summary>
    [PersistentAttribute("dokumenty_wz_odpady_ustawienia"), OptimisticLocking(true)]
    public class WZOdpadySeria : XPLiteObject
    {
        private int fId;
        private int fKolejnyNumer;
        private string fNazwa;
        private string fSeria;
        private int fTypNumeracji;
        private string fKonto_WN;
        private string fKonto_MA;
        private string fKonto_WN2;
        private string fKonto_MA2;
        private string fRejestrKsiegowy;
        private bool fDekretacja_NumerFaktury;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected WZOdpadySeria(Session session, XPClassInfo classInfo) : base(session, classInfo)
        {
        }

        /// <summary>
        /// The base parameterless constructor works with XPO's default session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WZOdpadySeria()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WZOdpadySeria(Session session) : base(session)
        {
        }

        /// <summary>
        /// Runs for newly created objects, so every new series starts with Dekretacja_NumerFaktury
        /// set to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Dekretacja_NumerFaktury = true;
        }

        [Key(true)]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        [PersistentAttribute("kolejny_numer")]
        public int KolejnyNumer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fKolejnyNumer;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value);
            }
        }

        /// <summary>
        /// Size(0xff) gives a 255-character column, and Nazwa is stored in the column opis rather
        /// than under its own name.
        /// </summary>
        [Size(0xff), PersistentAttribute("opis")]
        public string Nazwa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fNazwa;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
            }
        }

        [Size(0xff), PersistentAttribute("seria")]
        public string Seria
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fSeria;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Seria), ref fSeria, value);
            }
        }

        /// <summary>
        /// Without a Persistent attribute, these account properties map to columns named after the
        /// property.
        /// </summary>
        [Size(0xff)]
        public string Konto_WN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fKonto_WN;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Konto_WN), ref fKonto_WN, value);
            }
        }

        [Size(0xff)]
        public string Konto_MA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fKonto_MA;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Konto_MA), ref fKonto_MA, value);
            }
        }

        [Size(0xff)]
        public string Konto_WN2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fKonto_WN2;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Konto_WN2), ref fKonto_WN2, value);
            }
        }

        [Size(0xff)]
        public string Konto_MA2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fKonto_MA2;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Konto_MA2), ref fKonto_MA2, value);
            }
        }

        [Size(0xff)]
        public string RejestrKsiegowy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fRejestrKsiegowy;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // This is the text a ComboBoxEdit shows for the item. A null Seria gives "Seria: "
            // because string.Format prints null as empty.
            return string.Format("Seria: {0}", this.Seria);
        }

        /// <summary>
        /// Generuje liste obiektow typu Seria.
        /// </summary>
        /// <param name="Sesja">Sesja.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XPCollection<WZOdpadySeria> GenerujListe(Session Sesja)
        {
            // The collection is bound to the given session and covers every stored series, with no
            // filter and no sort.
            return new XPCollection<WZOdpadySeria>(Sesja);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static WZOdpadySeria PobierzDomyslna(Session Sesja)
        {
            // With no sort order, which row counts as first depends on the order the data store
            // returns.
            WZOdpadySeria seria = GenerujListe(Sesja).FirstOrDefault();
            // Only an empty table reaches this branch. The default series is saved at once, so the
            // next call finds it instead of creating another.
            if (seria == null)
            {
                seria = new WZOdpadySeria(Sesja) { Nazwa = "Domyślna", Seria = "WZO", TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Dzienna };
                seria.Save();
            }
            return seria;
        }

        public int TypNumeracji
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fTypNumeracji;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value);
            }
        }

        [NonPersistent]
        public string TypNumeracji_Opis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                GeneratorNumeru.OpisTypuNumeracji((Allemex.Dodatki.TypNumeracji)fTypNumeracji);
        }

        public bool Dekretacja_NumerFaktury
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                fDekretacja_NumerFaktury;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Dekretacja_NumerFaktury), ref fDekretacja_NumerFaktury, value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Wybierz(ComboBoxEdit Lista, WZOdpadySeria seria)
        {
            // A null seria throws here, because its Id is read before any lookup.
            Wybierz(Lista, seria.Id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Wybierz(ComboBoxEdit Lista, int seria)
        {
            // Every combo item is cast to WZOdpadySeria, so any other item type throws. The first
            // match wins, and with no match the current selection stays as it was.
            for (int i = 0; i < Lista.Properties.Items.Count; i++)
                if (((WZOdpadySeria)Lista.Properties.Items[i]).Id == seria)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        /// <summary>
        /// Generuje numer zgodnie z ustawieniami dotyczącymi WZ.
        /// </summary>
        /// <param name="xDokument">Obiekt reprezentujący dokument WZ</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GenerujNumer(xWZOdpady xDokument)
        {
            WZOdpadySeria Seria = xDokument.Seria;
            // Manual numbering returns early and leaves xDokument.Numer untouched.
            if (Seria.TypNumeracji == (int)Allemex.Dodatki.TypNumeracji.Reczna)
                return;
            GeneratorNumeru generatorNumeru = new GeneratorNumeru();
            // The generator receives the document's session before the number is requested, so the
            // request runs in the same session as the document.
            generatorNumeru.PodajSesje(xDokument.Session);
            xDokument.Numer = generatorNumeru.PobierzNumerYMD(Seria.Seria, xDokument.DataWystawienia, (Allemex.Dodatki.TypNumeracji)Seria.TypNumeracji, "Numer");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UtworzDomyslne()
        {
            // Makes sure at least one series exists in the default session; it creates one only
            // when the table is empty.
            PobierzDomyslna(Session.DefaultSession);
        }
    }
}
