/*
 * Keeps a numbering series for vehicle intake documents: a code shown in lists, a description
 * stored in the column Opis, a counter and an integer type. GenerujNumer reads the type as 0 for
 * plain numbers, 1 for zero-padded ones, and anything else as yearly numbering with a "/" year
 * suffix. Wybierz fills a combo box with every series in the default session and selects one,
 * either by Id or by object. Tabela holds the class name as text.
 */
using System.Data.SqlTypes;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class PrzyjeciePojazdu_DZ_Seria : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fNazwa;
        [Persistent("Opis")]
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }
        /// <summary>
        /// For type 0 this is the next number to issue, because the number is taken before the
        /// counter steps. For the other types it is the last number issued.
        /// </summary>
        int fKolejnyNumer;
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        /// <summary>
        /// GenerujNumer reads 0 as plain, 1 as zero-padded and any other value as yearly with a
        /// year suffix.
        /// </summary>
        int fTypNumeracji;
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<int>("TypNumeracji", ref fTypNumeracji, value); }
        }
        /// <summary>
        /// Set once by the static constructor to the class name.
        /// </summary>
        public static string Tabela;

        static PrzyjeciePojazdu_DZ_Seria()
        {
            Tabela = "PrzyjeciePojazdu_DZ_Seria";
        }

        public PrzyjeciePojazdu_DZ_Seria()
        {
        }
        public PrzyjeciePojazdu_DZ_Seria(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public static XPCollection<PrzyjeciePojazdu_DZ_Seria> GenerujListe(Session sesja)
        {
            return new XPCollection<PrzyjeciePojazdu_DZ_Seria>(sesja);
        }

        /// <summary>
        /// Adds every series to Lista and selects the one whose Id equals seria, else the first
        /// item. Items already in Lista are kept, so each call adds the series again.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int seria)
        {
            XPCollection<PrzyjeciePojazdu_DZ_Seria> serie = new XPCollection<PrzyjeciePojazdu_DZ_Seria>(Session.DefaultSession);
            {
                PrzyjeciePojazdu_DZ_Seria e = null;
                foreach (PrzyjeciePojazdu_DZ_Seria Seria in serie)
                {
                    Lista.Properties.Items.Add(Seria);
                    if (Seria.Id == seria)
                        e = Seria;
                }

                if (e != null)
                    Lista.SelectedItem = e;
                else
                    if (Lista.Properties.Items.Count > 0)
                    Lista.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same as the Id overload, and a null seria selects the first item.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, PrzyjeciePojazdu_DZ_Seria seria)
        {
            XPCollection<PrzyjeciePojazdu_DZ_Seria> serie = new XPCollection<PrzyjeciePojazdu_DZ_Seria>(Session.DefaultSession);
            {
                PrzyjeciePojazdu_DZ_Seria e = null;
                foreach (PrzyjeciePojazdu_DZ_Seria Seria in serie)
                {
                    Lista.Properties.Items.Add(Seria);
                    if (seria != null && Seria.Id == seria.Id)
                        e = Seria;
                }

                if (e != null)
                    Lista.SelectedItem = e;
                else
                    if (Lista.Properties.Items.Count > 0)
                    Lista.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Combo boxes show a series by its code alone.
        /// </summary>
        public override string ToString()
        {
            return Seria;
        }

        /// <summary>
        /// Creates one default series with the code "pz".
        /// </summary>
        public static void UtworzDomyslne()
        {
            // With no existence check, each call adds another "pz" series of type 0 with counter
            // 0, committed in its own transaction on the default session.
            Session sesja = Session.DefaultSession;
            sesja.BeginTransaction();
            PrzyjeciePojazdu_DZ_Seria nowa = new PrzyjeciePojazdu_DZ_Seria(sesja);
            nowa.Nazwa = "pz";
            nowa.Seria = "pz";
            nowa.KolejnyNumer = 0;
            nowa.TypNumeracji = 0;
            nowa.Save();

            sesja.CommitTransaction();
        }
    }
}
