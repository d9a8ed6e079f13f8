/*
 * Persists named numbering series as XPO objects and offers static helpers around them. The
 * helpers find or create the series named "Domyślna", fill a combo box with series names, and turn
 * a series pattern into a PPS_3 document number. Pattern placeholders {rok}, {miesiac} and {nr}
 * become the current year, the zero-padded month, and a running number taken from the most
 * recently created PPS_3.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// With optimistic locking, XPO checks a version field when saving, so two concurrent edits of
    /// one series make the later save fail instead of silently overwriting the first.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_3_SeriaNumeracji : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fSeria;

        public PPS_3_SeriaNumeracji(Session session) : base(session) { }
        public PPS_3_SeriaNumeracji() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            // Lets lists and combo boxes show the series name.
            return Nazwa;
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref  fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref  fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref  fSeria, value); }
        }

        /// <summary>
        /// Tworzy domyślną serię numeracji
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Looks the series up by name, so if several share the name the first one found is
            // used. This helper works in the global session, unlike PobierzDomyslna.
            PPS_3_SeriaNumeracji domyslna = Glowny.Xsesja.Query<PPS_3_SeriaNumeracji>()
                .FirstOrDefault(x => x.Nazwa == "Domyślna");

            if (domyslna == null)
            {
                domyslna = new PPS_3_SeriaNumeracji(Glowny.Xsesja);
                domyslna.Nazwa = "Domyślna";
                domyslna.Seria = "PPS/{rok}/{miesiac}/{nr}";
                domyslna.Save();
            }
        }

        /// <summary>
        /// Pobiera domyślną serię lub tworzy nową
        /// </summary>
        public static PPS_3_SeriaNumeracji PobierzDomyslna(Session Sesja)
        {
            // Follows the same find-or-create rule in the caller's session, so the returned object
            // can be assigned to documents of that session.
            PPS_3_SeriaNumeracji domyslna = Sesja.Query<PPS_3_SeriaNumeracji>()
                .FirstOrDefault(x => x.Nazwa == "Domyślna");

            if (domyslna == null)
            {
                domyslna = new PPS_3_SeriaNumeracji(Sesja);
                domyslna.Nazwa = "Domyślna";
                domyslna.Seria = "PPS/{rok}/{miesiac}/{nr}";
                domyslna.Save();
            }

            return domyslna;
        }

        /// <summary>
        /// Generuje listę dostępnych serii
        /// </summary>
        public static XPCollection<PPS_3_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            // Loads every series, with no filter or sort.
            return new XPCollection<PPS_3_SeriaNumeracji>(
                Sesja);
        }

        /// <summary>
        /// Wybiera serię numeracji
        /// </summary>
        public static void Wybierz(ComboBoxEdit lista, PPS_3_SeriaNumeracji Seria)
        {
            // Items are plain name strings, so callers must map the selected text back to a series
            // by name.
            lista.Properties.Items.Clear();

            XPCollection<PPS_3_SeriaNumeracji> seri = GenerujListe(Glowny.Xsesja);
            foreach (PPS_3_SeriaNumeracji s in seri)
            {
                lista.Properties.Items.Add(s.Nazwa);
            }

            if (Seria != null)
            {
                lista.Text = Seria.Nazwa;
            }
            else
            {
                // With no series given, the text shows "Domyślna" even if no series of that name
                // exists yet.
                lista.Text = "Domyślna";
            }
        }

        /// <summary>
        /// Generuje numer wg serii numeracji
        /// </summary>
        public static void GenerujNumer(PPS_3 xDokument)
        {
            // Falls back to the default pattern when the document has no series or its pattern is
            // null.
            string seria = xDokument.Seria?.Seria ?? "PPS/{rok}/{miesiac}/{nr}";

            // Zastąpienia
            seria = seria.Replace("{rok}", DateTime.Now.Year.ToString());
            // D2 pads the month, so March becomes "03".
            seria = seria.Replace("{miesiac}", DateTime.Now.Month.ToString("D2"));

            // Numer
            int nr = 1;
            if (seria.Contains("{nr}"))
            {
                // The previous number comes from the newest PPS_3 overall, regardless of its
                // series, year or month.
                PPS_3 lastDoc = Glowny.Xsesja.Query<PPS_3>()
                    .OrderByDescending(x => x.DataUtworzenia)
                    .FirstOrDefault();

                if (lastDoc != null && lastDoc.Numer != null)
                {
                    // Wyciągnij numer z nazwy
                    string[] parts = lastDoc.Numer.Split('/');
                    // Takes the text after the last slash: "…/041" parses to 41, so the new number
                    // is 42. A non-numeric suffix leaves nr at 1.
                    if (parts.Length > 0 && int.TryParse(parts[parts.Length - 1], out int currentNr))
                    {
                        nr = currentNr + 1;
                    }
                }
            }

            // D3 pads to at least three digits, so 42 becomes "042" while 1000 stays "1000".
            seria = seria.Replace("{nr}", nr.ToString("D3"));

            // Only sets Numer, and saving the document is left to the caller.
            xDokument.Numer = seria;
        }
    }
}
