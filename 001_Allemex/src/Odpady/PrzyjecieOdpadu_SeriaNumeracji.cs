/*
 * Persists numbering series for PrzyjecieOdpadu documents and provides helpers to list, select,
 * create and number with them. GenerujListe returns the non-Reczna series for pickers, and Wybierz
 * selects one in a combo box. PobierzDomyslna finds the series named "Domyślna"; when there is
 * none, it creates it with UtworzDomyslne's direct SQL insert and queries again. GenerujNumer
 * numbers a document only when the document's Kod matches the key built from the service base's
 * Kod and Port. Here TypNumeracji is declared as the D.TypNumeracji enum itself.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using S = Allemex.SlownikiCentralne2;
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPivotGrid;
using D = Allemex.Dodatki;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, saving a stale copy of the series fails instead of overwriting a
    /// newer one.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzyjecieOdpadu_SeriaNumeracji : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSeria;
        D.TypNumeracji fTypNumeracji;
        int fKolejnyNumer;
        public PrzyjecieOdpadu_SeriaNumeracji()
          : base()
        {
            // W tym miejscu nie potrzeba dodawania kodu konstruktora
        }
        public PrzyjecieOdpadu_SeriaNumeracji(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }
        /// <summary>
        /// Declared as the enum, which XPO stores as its underlying integer; that is why
        /// GenerujListe casts the enum member to int in its criteria.
        /// </summary>
        public D.TypNumeracji TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<D.TypNumeracji>("TypNumeracji", ref fTypNumeracji, value); }
        }
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci fKontrahent;
        /// <summary>The holder or managing entity the series takes waste in from (external series).</summary>
        public Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }
        string fPrefixWydruku;
        /// <summary>The print prefix of the series' protocols (API.xNumerProtokolu.Prefix*).</summary>
        [Size(20)]
        public string PrefixWydruku
        {
            get { return fPrefixWydruku; }
            set { SetPropertyValue("PrefixWydruku", ref fPrefixWydruku, value); }
        }
        int fKolejnyNumerPrzyjecia;
        /// <summary>Counts the intakes saved on the series.</summary>
        public int KolejnyNumerPrzyjecia
        {
            get { return fKolejnyNumerPrzyjecia; }
            set { SetPropertyValue("KolejnyNumerPrzyjecia", ref fKolejnyNumerPrzyjecia, value); }
        }
        public override string ToString()
        {
            return String.Format("Seria: {0}", this.Seria);
        }

        /// <summary>
        /// Series with Reczna numbering are left out, so the list holds only series the generator
        /// can number. The collection loads when it is first read.
        /// </summary>
        public static XPCollection<PrzyjecieOdpadu_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            var Pobrane = new XPCollection<PrzyjecieOdpadu_SeriaNumeracji>(Sesja);
            Pobrane.Criteria = CriteriaOperator.Parse("[TypNumeracji] != ?",
                (int)D.TypNumeracji.Reczna);
            return Pobrane;
        }

        /// <summary>
        /// Selects the first combo item whose Id equals Seria.Id and leaves the selection alone if
        /// none matches. Seria must not be null, and every item must be of this type.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PrzyjecieOdpadu_SeriaNumeracji Seria)
        {
            for (int i = 0; i <= Lista.Properties.Items.Count - 1; i++)
                if (((PrzyjecieOdpadu_SeriaNumeracji)Lista.Properties.Items[i]).Id == Seria.Id)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        /// <summary>
        /// GeneratorNumeru works in the document's session between PodajSesje and WrocSesje, and
        /// both exit paths below hand the session back.
        /// </summary>
        public static void GenerujNumer(PrzyjecieOdpadu xDokument)
        {
            var generatorNumeru = new GeneratorNumeru();
            generatorNumeru.PodajSesje(xDokument.Session);

            S.BazaEll BazaUslugowa = new S.BazaEll(xDokument.Session);
            // Only documents whose Kod equals the service base key are numbered; for example, Kod
            // "B1" and Port 5 give "B1--5". Any other document keeps its Numer, and the method
            // returns after the session is handed back.
            if (xDokument.Kod != (BazaUslugowa.Kod + "--" + BazaUslugowa.Port))
            {
                generatorNumeru.WrocSesje();
                return;
            }

            // A Reczna series is skipped and Numer stays as set on the document. Otherwise the
            // generator builds Numer from the series code, the document's Data and the numbering
            // type.
            PrzyjecieOdpadu_SeriaNumeracji Seria = xDokument.Seria;
            if (Seria.TypNumeracji != D.TypNumeracji.Reczna)
                xDokument.Numer = generatorNumeru.PobierzNumerYMD(Seria.Seria, xDokument.Data, (D.TypNumeracji)Seria.TypNumeracji, "Numer");

            generatorNumeru.WrocSesje();
        }
        public static void UtworzDomyslne()
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.dt_allemexConnectionString))
            {
                con.Open();
                // Only nazwa, seria and typnumeracji are written, and the id is left to the
                // database. The name written here is exactly the one PobierzDomyslna searches for.
                SqlCommand com = new SqlCommand("INSERT INTO przyjecie_odpadu_serianumeracji (nazwa,seria,typnumeracji) VALUES (@nazwa,@seria,@typnumeracji)", con);
                com.Parameters.Add(new SqlParameter("@nazwa", "Domyślna"));
                com.Parameters.Add(new SqlParameter("@seria", "PO"));
                com.Parameters.Add(new SqlParameter("@typnumeracji", (int)D.TypNumeracji.Rok));
                com.ExecuteNonQuery();
                con.Close();
            }
        }

        /// <summary>
        /// Finds the series by its name, not by a flag. On an empty result it inserts the default
        /// row over a separate connection and calls itself, and the fresh collection queries the
        /// database again. With several matches, the first one loaded is returned.
        /// </summary>
        public static PrzyjecieOdpadu_SeriaNumeracji PobierzDomyslna(Session Sesja)
        {
            XPCollection<PrzyjecieOdpadu_SeriaNumeracji> Lista = new XPCollection<PrzyjecieOdpadu_SeriaNumeracji>(Sesja);
            Lista.Criteria = CriteriaOperator.Parse("[Nazwa] == ?", "Domyślna");
            if(Lista.Count == 0)
            {
                UtworzDomyslne();
                return PobierzDomyslna(Sesja);
            }
            else
                return Lista[0];
        }
    }
}
