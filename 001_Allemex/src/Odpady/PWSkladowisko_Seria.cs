/*
 * Stores numbering series for PWSkladowisko documents as XPO persistent objects and uses them to
 * fill combo boxes, find the default series and issue numbers. GenerujNumer reads the series
 * attached to a document, writes the document's Numer and advances KolejnyNumer on the series
 * object in memory; it does not save the series itself. UtworzDomyslne seeds one automatic default
 * series in a helper session when the table is empty, and PobierzDomyslna later finds that series
 * by its Domyslna flag.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO checks on save whether another session has changed the same row
    /// since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class PWSkladowisko_Seria : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fSeria;
        private Allemex.Dodatki.TypNumeracji fTyp;
        /// <summary>
        /// Holds the number the next generated document gets; GenerujNumer uses it and then adds
        /// one.
        /// </summary>
        private int fKolejnyNumer;
        private bool fDomyslna;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        public Allemex.Dodatki.TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue(nameof(Domyslna), ref fDomyslna, value); }
        }

        public PWSkladowisko_Seria(DevExpress.Xpo.Session session) : base(session)
        {
        }

        public PWSkladowisko_Seria()
        {
        }

        public override void AfterConstruction()
        {

        }

        /// <summary>
        /// Combo box items are shown by their ToString text, so Wybierz lists these series by their
        /// Seria prefix rather than by Nazwa.
        /// </summary>
        public override string ToString()
        {
            return this.Seria;
        }

        public static XPCollection<PWSkladowisko_Seria> GenenerujListe(DevExpress.Xpo.Session Sesja)
        {
            return new XPCollection<PWSkladowisko_Seria>(Sesja);
        }

        public static void Wybierz(ComboBoxEdit Lista, PWSkladowisko_Seria xModel)
        {
            Lista.Properties.Items.Clear();
            // All series are loaded through the session of the passed object, so that object must
            // not be null.
            var lista = GenenerujListe(xModel.Session);

            foreach (var rPWSkladowisko_Seria in lista)
            {
                var idx = Lista.Properties.Items.Add(rPWSkladowisko_Seria);
                // An item is preselected only when its Nazwa equals the passed object's Nazwa.
                // With several matches the last one wins. With none, the selection is left
                // untouched.
                if (rPWSkladowisko_Seria.Nazwa == xModel.Nazwa)
                {
                    Lista.SelectedIndex = idx;
                }
            }
        }

        public static PWSkladowisko_Seria PobierzDomyslna(DevExpress.Xpo.Session sesja)
        {
            // If several series are flagged Domyslna, the first one in the collection is returned;
            // if none are, the result is null.
            var domyslna = new XPCollection<PWSkladowisko_Seria>(sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Domyslna = True"));
            if (domyslna.FirstOrDefault() != null)
                return domyslna.FirstOrDefault();
            return null;
        }

        public static void GenerujNumer(PWSkladowisko xDokument)
        {
            PWSkladowisko_Seria Seria = xDokument.Seria;

            // Only automatic numbering assigns a number; any other Typ leaves Numer as it was and
            // KolejnyNumer unchanged.
            if (Seria.Typ == Allemex.Dodatki.TypNumeracji.Automatyczny)
            {
                if (!string.IsNullOrEmpty(Seria.Seria))
                {
                    // For Seria "ABC" and KolejnyNumer 7, the document gets "ABC/7" and the series
                    // moves to 8.
                    xDokument.Numer = Seria.Seria + "/" + Seria.KolejnyNumer;

                    Seria.KolejnyNumer += 1;
                }
                else
                {
                    // Without a prefix the bare counter is used, so KolejnyNumer 7 gives "7".
                    xDokument.Numer = Seria.KolejnyNumer.ToString();

                    Seria.KolejnyNumer += 1;
                }
            }
        }

        public static void UtworzDomyslne()
        {
            var sesja = Allemex.Ksiegowosc.DodatkoweFunkcje.UtworzSesjePomocnicza();
            XPCollection<PWSkladowisko_Seria> ListaTypDokumentu = new XPCollection<PWSkladowisko_Seria>(sesja);
            // Seeding runs only when no series exist at all, so repeated calls do not add
            // duplicates.
            if (ListaTypDokumentu.Count == 0)
            {
                var m = new PWSkladowisko_Seria(sesja);
                m.Domyslna = true;
                m.KolejnyNumer = 1;
                m.Typ = Allemex.Dodatki.TypNumeracji.Automatyczny;
                m.Nazwa = "Domyslna";
                // With this prefix and the "/" join in GenerujNumer, the first number issued reads
                // "/<year>/O/1".
                m.Seria = "/" + DateTime.Now.Year + "/O";
                m.Save();
                sesja.CommitChanges();
            }
        }
    }
}
