/*
 * Maps one numbering series for PW waste documents to an XPO persistent object and provides the
 * static helpers forms use with it. GenerujSerie loads every series in a session, and Wybierz
 * moves a combo box to the item with a given Id. GenerujNumer lends the document's session to a
 * GeneratorNumeru, which fills the document's Numer from the series code, its type and the issue
 * date. UtworzDomyslne writes a default series row directly through ADO.NET, outside any XPO
 * session. TypNumeracji is stored as a plain int and is cast to D.TypNumeracji wherever the
 * generator or the description needs it.
 */
using System;
using DevExpress.Xpo;
using D = Allemex.Dodatki;

using DevExpress.XtraLayout;

using DevExpress.XtraPivotGrid;

using DevExpress.XtraReports;

using DevExpress.XtraWaitForm;

using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
  

    /// <summary>
    /// Optimistic locking makes XPO check a lock field on save, so a save from a stale copy of the
    /// series fails instead of overwriting a newer edit.
    /// </summary>
    [OptimisticLocking(true)]
    public class PWOdpadySeria : XPLiteObject
    {
        private int fId;
        private string fSeria;
        private string fOpis;
        private int fKolejnyNumer;
        private int fTypNumeracji;
        private string fKonto_MA;
        private string fKonto_WN;

        private string fRejestrKsiegowy;

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session, not to a
        /// caller's session.
        /// </summary>
        public PWOdpadySeria()

          : base()
        {   
        }

        public PWOdpadySeria(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) lets the data store generate Id on insert, so a new series has no real Id
        /// until it is saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }

            set { SetPropertyValue("Id", ref fId, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }

            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        [Size(255)]
        public string Opis
        {
            get { return fOpis; }

            set { SetPropertyValue("Opis", ref fOpis, value); }
        }

        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }

            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        public int TypNumeracji
        {
            get { return fTypNumeracji; }

            set { SetPropertyValue("TypNumeracji", ref fTypNumeracji, value); }
        }

        [Size(255)]
        public string Konto_MA
        {
            get { return fKonto_MA; }

            set { SetPropertyValue("Konto_MA", ref fKonto_MA, value); }
        }

        [Size(255)]
        public string Konto_WN
        {
            get { return fKonto_WN; }

            set { SetPropertyValue("Konto_WN", ref fKonto_WN, value); }
        }

        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }

            set { SetPropertyValue("RejestrKsiegowy", ref fRejestrKsiegowy, value); }
        }
        [NonPersistent]
        public string TypNumeracji_Opis
        {
            // This is computed on every read from the stored int, and nothing is persisted. An int
            // outside the enum still casts without error and is passed on as it is.
            get { return GeneratorNumeru.OpisTypuNumeracji((D.TypNumeracji)this.fTypNumeracji); }
        }
        public override string ToString()
        {
            return String.Format("Seria: {0}", this.Seria);
        }

        public static XPCollection<PWOdpadySeria> GenerujSerie(Session sesja)
        {
            return new XPCollection<PWOdpadySeria>(sesja);
        }

        /// <summary>
        /// Walks the items in order and selects the first one whose Id equals IdSerii. With no
        /// match the selection is left unchanged. Every item must be a PWOdpadySeria, or the cast
        /// throws.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int IdSerii)
        {
            for (int i = 0; i <= Lista.Properties.Items.Count - 1; i++)
                
                {               
                if (((PWOdpadySeria)Lista.Properties.Items[i]).Id == IdSerii)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Same search, keyed on Seria.Id, so Seria must not be null.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PWOdpadySeria Seria)
        {
            for (int i = 0; i <= Lista.Properties.Items.Count - 1; i++)
                if (((PWOdpadySeria)Lista.Properties.Items[i]).Id == Seria.Id)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        /// <summary>
        /// The generator gets the document's session first and gives it back last, so the number is
        /// read in the same session as the document. A Reczna series skips generation and keeps the
        /// Numer already on the document.
        /// </summary>
        public static void GenerujNumer(xPWOdpady xDokument)
        {
            GeneratorNumeru generatorNumeru = new GeneratorNumeru();
            generatorNumeru.PodajSesje(xDokument.Session);

                PWOdpadySeria Seria = xDokument.Seria;
                if (Seria.TypNumeracji != (int)D.TypNumeracji.Reczna)
                    xDokument.Numer = generatorNumeru.PobierzNumerYMD(Seria.Seria, xDokument.DataWystawienia, (D.TypNumeracji)Seria.TypNumeracji, "Numer");

                generatorNumeru.WrocSesje();
        }

        public static void UtworzDomyslne()
        {
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Allemex.Odpady.Properties.Settings.Default.dt_allemexConnectionString))
            {
                con.Open();
                // The row is written through its own connection, so sessions that already loaded
                // series see it only after they query again. id is sent as 0 and typnumeracji as
                // the plain value 1.
                System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand("INSERT INTO pw_serianumeracji (id,seria,kolejnynumer,opis,typnumeracji,domyslna,konto_ma,konto_wn,rejestrksiegowy) VALUES (@id,@seria,@kolejnynumer,@opis,@typnumeracji,@domyslna,@konto_ma,@konto_wn,@rejestrksiegowy)", con);
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@id", (object)0));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@seria", "PWO"));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@kolejnynumer", (object)0));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@opis", "Domyślna"));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@typnumeracji", (object)1));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@domyslna", (object)true));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@konto_ma", (object)0));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@konto_wn", (object)0));
                com.Parameters.Add(new System.Data.SqlClient.SqlParameter("@rejestrksiegowy", (object)0));
                com.ExecuteNonQuery();
                con.Close();
            }
        }
    }
}
