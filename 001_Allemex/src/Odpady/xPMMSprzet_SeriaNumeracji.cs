/*
 * Stores numbering series for PMM equipment documents as XPO records, each with a symbol, a name,
 * a type and a counter holding the last issued number. SprawdzNumer checks that a document number
 * has the form "n/Seria" and can also check that no other document of the series uses it. Numbers
 * come from either the instance method WygenerujNumer or the static GenerujNumer, which uses the
 * first series in the global session. UtworzDomyslne seeds a single series when none exist, and
 * Wybierz preselects the first series in a combo box.
 */
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Klasa odpowiedzialna za numerację dokumentów PMM
    /// </summary>
    [Persistent("dokumenty_pmm_sprzet_ustawienia")]
    [OptimisticLocking(true)]
    public class xPMMSprzet_SeriaNumeracji : XPLiteObject
    {
        public xPMMSprzet_SeriaNumeracji(Session session) : base(session) { }

        public xPMMSprzet_SeriaNumeracji() { }

        /// <summary>
        /// Left empty, so a series created in code starts with KolejnyNumer 0 and null Seria and
        /// Nazwa until they are set.
        /// </summary>
        public override void AfterConstruction() { }

        public override string ToString()
        {
            // Combo boxes that list series display this name, and it is null for a series with no
            // Nazwa.
            return Nazwa;
        }

        int fId;
        [Key(AutoGenerate = true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// The counter holds the last number handed out; it is incremented before use, so 41
        /// produces "42/Odpady" and stays at 42.
        /// </summary>
        int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        TypNumeracji fTyp;
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<TypNumeracji>("Typ", ref fTyp, value); }
        }

        /// <summary>The series' symbol as printed on its documents.</summary>
        [NonPersistent]
        public string Symbol => Seria;

        /// <summary>Why the last SprawdzNumer refused the number.</summary>
        [NonPersistent]
        public string Komunikat { get; private set; }

        /// <summary>
        /// With TylkoForma true: whether the document's number has this series' form
        /// ("n/Seria"); with false also that no other document of the series holds it.
        /// </summary>
        public bool SprawdzNumer(xPMMSprzet Dokument, bool TylkoForma = true)
        {
            // Cleared first so that a passing check leaves no message from an earlier failure.
            Komunikat = null;
            string numer = Dokument.Numer ?? "";
            int slash = numer.IndexOf('/');
            // For "17/Odpady" with Seria "Odpady", slash is 2, "17" parses and the suffix matches,
            // so the number passes; "/Odpady", "A7/Odpady" and "17/odpady" all fail, because the
            // suffix comparison is exact.
            if (slash <= 0 || !int.TryParse(numer.Substring(0, slash), out _) || numer.Substring(slash + 1) != (Seria ?? ""))
            {
                Komunikat = $"Numer {numer} nie należy do serii {Seria}.";
                return false;
            }
            if (TylkoForma)
                return true;
            // Looks for another document with the same number in this series, leaving out the
            // checked document by its Id so that re-checking a saved document does not match
            // itself.
            var inny = Dokument.Session.FindObject<xPMMSprzet>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Numer = ? AND Seria = ? AND Id <> ?", numer, this, Dokument.Id));
            if (inny != null)
                Komunikat = $"Numer {numer} jest już użyty w serii {Seria}.";
            return inny == null;
        }

        /// <summary>
        /// The next number of the series for the document ("KolejnyNumer+1/Seria"); the counter is
        /// moved on and saved in the document's session.
        /// </summary>
        public string WygenerujNumer(xPMMSprzet Dokument)
        {
            // The counter is saved before the number is returned, so that number is used up even
            // if the document is never saved.
            KolejnyNumer++;
            Save();
            return KolejnyNumer + "/" + Seria;
        }

        /// <summary>
        /// Metoda zwraca kolekcję wszystkich zdefiniowanych serii numeracji
        /// </summary>
        /// <param name="Sesja">Sesja Xpo</param>
        /// <returns>Kolekcja wszystkich zdefiniowanych serii</returns>
        public static XPCollection<xPMMSprzet_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            // The collection has no filter and loads every series in the given session.
            return new XPCollection<xPMMSprzet_SeriaNumeracji>(Sesja);
        }

        /// <summary>
        /// With an empty list nothing is selected; the assignment to xSeria stays inside this
        /// method, so the caller learns the choice only through the combo's SelectedItem.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, xPMMSprzet_SeriaNumeracji xSeria)
        {
            if (Lista.Properties.Items.Count > 0)
            {
                xSeria = (xPMMSprzet_SeriaNumeracji)Lista.Properties.Items[0];
                Lista.SelectedItem = xSeria;
            }
        }

        /// <summary>
        /// Metoda tworzy seriię domyślną
        /// </summary>
        public static void UtworzDomyslne()
        {
            // An empty criteria string parses to no filter, so LM counts every stored series, and
            // the default is created only when there are none at all.
            XPCollection<xPMMSprzet_SeriaNumeracji> LM = new XPCollection<xPMMSprzet_SeriaNumeracji>(Globalne.Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse(""));
            if (LM.Count == 0)
            {
                xPMMSprzet_SeriaNumeracji aSeria = new xPMMSprzet_SeriaNumeracji(Globalne.Sesja);
                aSeria.KolejnyNumer = 0;
                aSeria.Seria = "Odpady";
                aSeria.Nazwa = "Odpady";
                aSeria.Typ = TypNumeracji.Miesieczny;
                // Only Save is called here; unlike GenerujNumer, this method does not commit the
                // transaction.
                aSeria.Save();
            }
        }

        /// <summary>
        /// Does nothing when no series exist; otherwise it numbers the document from the first
        /// series in collection order, so counter 0 gives "1/Odpady" and leaves the counter at 1.
        /// </summary>
        public static void GenerujNumer(xPMMSprzet xDokument)
        {
            XPCollection<xPMMSprzet_SeriaNumeracji> LM = GenerujListe(Globalne.Sesja);
            if (LM.Count >= 1)
            {
                xPMMSprzet_SeriaNumeracji xSeria = LM.Where(p => true).First();
                xDokument.Numer = (xSeria.KolejnyNumer + 1) + "/" + xSeria.Seria;
                xSeria.KolejnyNumer++;
                xSeria.Save();
                // The commit also writes any other changes pending in the global session, along
                // with the new counter value.
                Globalne.Sesja.CommitTransaction();
            }
        }
    }
}
