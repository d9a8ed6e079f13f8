/*
 * Persists numbering series for UKS_Sprzet documents, each with a default flag, two pairs of
 * posting accounts and DataOd/DataDo dates, and provides static helpers around them. GenerujListe
 * and Wybierz fill and drive a combo box. PobierzDomyslna returns a row flagged Domyslna, and
 * UtworzDomyslne writes such a flagged row directly through SQL. GenerujNumer hands the document's
 * session to GeneratorNumeru and fills Numer from the series unless its type is Reczna.
 * TypNumeracji is kept as a plain int and cast to the enum only for the generator.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System;
using System.Data.SqlClient;

using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using D = Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes a save from a stale copy of the series fail instead of overwriting
    /// a newer edit.
    /// </summary>
    [OptimisticLocking(true)]
    public class UKS_Sprzet_SeriaNumeracji : XPLiteObject
    {
        int fId;
        int fKolejnyNumer;
        string fOpis;
        string fSeria;
        /// <summary>
        /// This is the flag PobierzDomyslna filters on; nothing in this class limits it to one row.
        /// </summary>
        bool fDomyslna;
        int fTypNumeracji;
        string fKontoWN_1;
        string fKontoMA_1;

        string fKontoWN_2;
        string fKontoMA_2;





        public UKS_Sprzet_SeriaNumeracji()
          : base()
        {
            // W tym miejscu nie potrzeba dodawania kodu konstruktora
        }
        public UKS_Sprzet_SeriaNumeracji(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        /// <summary>
        /// Opis and Seria have no Size attribute, unlike the account fields, so XPO's default
        /// string size applies to them.
        /// </summary>
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>("Domyslna", ref fDomyslna, value); }
        }
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<int>("TypNumeracji", ref fTypNumeracji, value); }
        }
        [Size(255)]
        public string KontoWN_1
        {
            get { return fKontoWN_1; }
            set { SetPropertyValue<string>("KontoWN_1", ref fKontoWN_1, value); }
        }
        [Size(255)]
        public string KontoMA_1
        {
            get { return fKontoMA_1; }
            set { SetPropertyValue<string>("KontoMA_1", ref fKontoMA_1, value); }
        }
        [Size(255)]
        public string KontoWN_2
        {
            get { return fKontoWN_2; }
            set { SetPropertyValue<string>("KontoWN_2", ref fKontoWN_2, value); }
        }
        [Size(255)]
        public string KontoMA_2
        {
            get { return fKontoMA_2; }
            set { SetPropertyValue<string>("KontoMA_2", ref fKontoMA_2, value); }
        }
        
        public override string ToString()
        {
            return String.Format("Seria: {0}",this.Seria);
        }

        /// <summary>
        /// Keeps every series whose TypNumeracji is not 0. The filter compares against the raw
        /// number, not an enum member.
        /// </summary>
        public static XPCollection<UKS_Sprzet_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            var Pobrane = new XPCollection<UKS_Sprzet_SeriaNumeracji>(Sesja);
            Pobrane.Criteria = CriteriaOperator.Parse("[TypNumeracji] != ?",
             0);
            return Pobrane;
        }

        /// <summary>
        /// Selects the first combo item whose Id equals Seria.Id; with no match the selection is
        /// unchanged. Seria must not be null, and every item must be of this type.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, UKS_Sprzet_SeriaNumeracji Seria)
        {
            for (int i = 0; i <= Lista.Properties.Items.Count - 1; i++)
                if (((UKS_Sprzet_SeriaNumeracji)Lista.Properties.Items[i]).Id == Seria.Id)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        /// <summary>
        /// Writes one row with domyslna set to 1, which the "Domyslna = True" criterion in
        /// PobierzDomyslna matches, plus fixed strings for both account pairs. The id is left to
        /// the database. The parameter names differ from the column names but match the VALUES list
        /// one for one.
        /// </summary>
        public static void UtworzDomyslne()
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.dt_allemexConnectionString))
            {
                con.Open();
                SqlCommand com = new SqlCommand("INSERT INTO uks_sprzet_serianumeracji (opis,seria,typnumeracji,domyslna,kontown_1,kontoma_1,kontown_2,kontoma_2) VALUES (@opis,@seria,@typnumeracji,@domyslna,@kontownn_1,@kontoma_1,@kontownn_2,@kontoma_2)", con);
                com.Parameters.Add(new SqlParameter("@opis", "Domyślna"));
                com.Parameters.Add(new SqlParameter("@seria", "UKSP"));
                com.Parameters.Add(new SqlParameter("@typnumeracji", (int)D.TypNumeracji.Miesiac));
                com.Parameters.Add(new SqlParameter("@domyslna", 1));
                com.Parameters.Add(new SqlParameter("@kontownn_1", "852/415 7"));
                com.Parameters.Add(new SqlParameter("@kontoma_1", "400/999"));
                com.Parameters.Add(new SqlParameter("@kontownn_2", "400/999"));
                com.Parameters.Add(new SqlParameter("@kontoma_2", "865/ 1-7"));
                com.ExecuteNonQuery();                
                con.Close();
            }
        }

        public static UKS_Sprzet_SeriaNumeracji PobierzDomyslna(Session sesja)
        {
            // Expects at least one row flagged Domyslna. With several, the first in the unsorted
            // collection is returned, and this method never calls UtworzDomyslne.
            return new XPCollection<UKS_Sprzet_SeriaNumeracji>(sesja, CriteriaOperator.Parse("Domyslna = True"))[0];
        }
        /// <summary>
        /// Assigns Numer from the document's series unless it is Reczna; the document keeps the
        /// session the generator was given.
        /// </summary>
        public static void GenerujNumer(UKS_Sprzet xDokument)
        {
            GeneratorNumeru generatorNumeru = new GeneratorNumeru();
           
            generatorNumeru.PodajSesje(xDokument.Session);
         
                 // The document's SeriaNumeracji is cast, so it must hold a
                 // UKS_Sprzet_SeriaNumeracji; a null passes the cast and then fails when
                 // TypNumeracji is read.
                 UKS_Sprzet_SeriaNumeracji Seria = (UKS_Sprzet_SeriaNumeracji)xDokument.SeriaNumeracji;
                // TypNumeracji is an int here, so the enum member is cast to int for the
                // comparison and back to the enum for the generator.
                if (Seria.TypNumeracji != (int)D.TypNumeracji.Reczna)
                    xDokument.Numer = generatorNumeru.PobierzNumerYMD(Seria.Seria, xDokument.DataWystawienia, (D.TypNumeracji)Seria.TypNumeracji, "Numer"); 

                System.Diagnostics.Debug.Assert(xDokument.Session == generatorNumeru.WrocSesje());
            }
        


        int fNrWojewodztwa;
        /// <summary>The voivodeship code the series is kept for.</summary>
        public int NrWojewodztwa
        {
            get { return fNrWojewodztwa; }
            set { SetPropertyValue<int>(nameof(NrWojewodztwa), ref fNrWojewodztwa, value); }
        }

        /// <summary>
        /// DataOd is not nullable, so an unset DataOd holds DateTime.MinValue; only DataDo can be
        /// empty.
        /// </summary>
        DateTime fDataOd;
        /// <summary>The first day the series may be used.</summary>
        public DateTime DataOd
        {
            get { return fDataOd; }
            set { SetPropertyValue<DateTime>(nameof(DataOd), ref fDataOd, value); }
        }

        DateTime? fDataDo;
        /// <summary>The last day the series may be used; null: no end.</summary>
        public DateTime? DataDo
        {
            get { return fDataDo; }
            set { SetPropertyValue<DateTime?>(nameof(DataDo), ref fDataDo, value); }
        }

        /// <summary>The series' key, its code and its description under the names the edit window reads.</summary>
        [NonPersistent]
        public int Oid { get { return Id; } }
        [NonPersistent]
        public string Numer { get { return Seria; } }
        [NonPersistent]
        public string NazwaSerii { get { return Opis; } }
    }
}
