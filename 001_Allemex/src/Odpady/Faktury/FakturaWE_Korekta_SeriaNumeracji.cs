/*
 * Persistent numbering series for FakturaWE_Korekta documents, each with a display name, a
 * template string, a running counter and a numbering type. GenerujNumer fills a document's Numer
 * from its series: date tokens and the user project name are substituted first, then the longest
 * run of N is replaced by the counter, which is then raised. UtworzDomyslne adds one basic series
 * when none exist. GenerujListe lists the series of one type, and Wybierz selects a series in a
 * combo box.
 */
using System;
using System.Linq;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using Allemex.Dodatki;

namespace Allemex.Odpady.Faktury
{
    [OptimisticLocking(true)]
    public class FakturaWE_Korekta_SeriaNumeracji : XPLiteObject
    {
        private int fId;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private string fSeria;
        [Size(512)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        private int fKolejnyNumer;
        /// <summary>
        /// The value the next generated number will use; GenerujNumer raises it by one after use.
        /// </summary>
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        private TypNumeracji fTyp;
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<TypNumeracji>("Typ", ref fTyp, value); }
        }


        public FakturaWE_Korekta_SeriaNumeracji(Session session) : base(session) { }
        public FakturaWE_Korekta_SeriaNumeracji() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Combo boxes and grids show the series by its name; a null name shows as empty.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Returns only series of type Numeracja_Roczna_Z_Miesiacem; series of other types are left
        /// out.
        /// </summary>
        public static XPCollection<FakturaWE_Korekta_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            return new XPCollection<FakturaWE_Korekta_SeriaNumeracji>(Sesja, CriteriaOperator.Parse(
                "Typ = ?", TypNumeracji.Numeracja_Roczna_Z_Miesiacem));
        }

        /// <summary>
        /// Selects the first item equal to xSeria; when none matches, the current selection stays
        /// as it is.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, FakturaWE_Korekta_SeriaNumeracji xSeria)
        {
            foreach (FakturaWE_Korekta_SeriaNumeracji p in Lista.Properties.Items)
            {
                if (p.Equals(xSeria))
                {
                    Lista.SelectedItem = p;
                    break;
                }
            }
        }

        public static void UtworzDomyslne()
        {
            Sesje.Konfiguracja.BeginTransaction();
            FakturaWE_Korekta_SeriaNumeracji xSeria = null;

            // Loads every series in the configuration session, so the default is added only to an
            // empty table.
            XPCollection Lista = new XPCollection(Sesje.Konfiguracja, typeof(FakturaWE_Korekta_SeriaNumeracji), true);
            if (Lista.Count == 0)
            {
                xSeria = new FakturaWE_Korekta_SeriaNumeracji(Sesje.Konfiguracja);
                xSeria.Nazwa = "Seria podstawowa";
                // An empty template makes GenerujNumer return an empty number and leave the
                // counter unchanged, since no N token is found.
                xSeria.Seria = String.Empty;
                xSeria.KolejnyNumer = 1;
                xSeria.Typ = TypNumeracji.Numeracja_Roczna_Z_Miesiacem;
            }
            Sesje.Konfiguracja.CommitTransaction();
            if (null != xSeria)
                xSeria.Save();
        }

        /// <summary>
        /// The template tokens are replaced in order. YYYY is replaced before YY so that the
        /// four-digit year is not split into two two-digit parts. The counter is raised only on the
        /// series object, so the caller must save it to keep the new value.
        /// </summary>
        public static void GenerujNumer(FakturaWE_Korekta xDokument)
        {
            FakturaWE_Korekta_SeriaNumeracji xSeria =
                (FakturaWE_Korekta_SeriaNumeracji)xDokument.Seria;

            String Numer = xSeria.Seria;

            Numer = Numer.Replace("MM", xDokument.DataWystawienia.Month.ToString(StaleGlobalne.Int0));
            Numer = Numer.Replace("MC", KalendarzHelper.MiesiacWRzymski(xDokument.DataWystawienia.Month));

            Numer = Numer.Replace("DD", xDokument.DataWystawienia.Day.ToString(StaleGlobalne.Int0));
            Numer = Numer.Replace("YYYY", xDokument.DataWystawienia.Year.ToString(StaleGlobalne.Int0));
            Numer = Numer.Replace("YY", (xDokument.DataWystawienia.Year % 100).ToString(StaleGlobalne.Int0));

            Numer = Numer.Replace("ProjektUzytkownika", Sesje.Projekty.MenedzerProjektow.ProjektUzytkownika.ToString());

            // The longest token is tried first, because NNNNN also contains NNNN, NNN and NN.
            // Example: a template "FK/NNN/YYYY" with counter 7 gets the year and the counter in
            // the StaleGlobalne.Int3 format, and the counter becomes 8. A template without at
            // least two Ns leaves the counter alone and gives every document the same number.
            if (Numer.Contains("NNNNN"))
            {
                Numer = Numer.Replace("NNNNN", xSeria.KolejnyNumer.ToString(StaleGlobalne.Int5));
                xSeria.KolejnyNumer++;
            }
            else if (Numer.Contains("NNNN"))
            {
                Numer = Numer.Replace("NNNN", xSeria.KolejnyNumer.ToString(StaleGlobalne.Int4));
                xSeria.KolejnyNumer++;
            }
            else if (Numer.Contains("NNN"))
            {
                Numer = Numer.Replace("NNN", xSeria.KolejnyNumer.ToString(StaleGlobalne.Int3));
                xSeria.KolejnyNumer++;
            }
            else if (Numer.Contains("NN"))
            {
                Numer = Numer.Replace("NN", xSeria.KolejnyNumer.ToString(StaleGlobalne.Int2));
                xSeria.KolejnyNumer++;
            }

            xDokument.Numer = Numer;
        }
    }
}
