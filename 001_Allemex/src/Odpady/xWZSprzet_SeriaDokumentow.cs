/*
 * Maps numbering series for xWZSprzet documents to the table dokumenty_wz_sprzet_ustawienia. It
 * provides helpers to create a default series, list the series, select one in a combo box and
 * number a document. Some properties name their columns explicitly, such as kolejny_numer; the
 * account, register and Typ properties use XPO's default names. Typ is stored as the
 * D.TypNumeracji enum and passed directly to GeneratorNumeru, which GenerujNumer runs in the
 * document's session.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Data.SqlClient;

using D = Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// The table name is fixed here, so XPO and the raw INSERT in UtworzDomyslne address the same
    /// table.
    /// </summary>
    [Persistent("dokumenty_wz_sprzet_ustawienia")]
    [OptimisticLocking(true)]
    public class xWZSprzet_SeriaDokumentow : XPLiteObject
    {
        private int fId;
        private string fSeria;
        private int fKolejnyNumer;
        private string fOpis;
        private bool fDomyslna;
        private string fKonto_MA;
        private string fKonto_WN;

        private string fRejestrKsiegowy;

        private D.TypNumeracji fTyp;

        public xWZSprzet_SeriaDokumentow(Session session) : base(session) { }

        public xWZSprzet_SeriaDokumentow() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Writes one row flagged as default, with fixed account strings, an empty register and typ
        /// 2, through its own connection. Sessions that already loaded series see it only after
        /// they query again.
        /// </summary>
        public static void UtworzDomyslne()
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.dt_allemexConnectionString))
            {
                con.Open();
                SqlCommand com = new SqlCommand("INSERT INTO dokumenty_wz_sprzet_ustawienia (seria,kolejny_numer,opis,domyslna,konto_ma,konto_wn,rejestrksiegowy,typ) VALUES (@seria,@kolejny_numer,@opis,@domyslna,@konto_ma,@konto_wn,@rejestrksiegowy,@typ)", con);
                com.Parameters.Add(new SqlParameter("@seria", "WZ-SPRZE"));
                com.Parameters.Add(new SqlParameter("@kolejny_numer", (object)0));
                com.Parameters.Add(new SqlParameter("@opis", "Domyślna"));
                com.Parameters.Add(new SqlParameter("@domyslna", 1));
                com.Parameters.Add(new SqlParameter("@konto_ma", "400/2"));
                com.Parameters.Add(new SqlParameter("@konto_wn", "750 / 12 -9"));
                com.Parameters.Add(new SqlParameter("@rejestrksiegowy", ""));
                com.Parameters.Add(new SqlParameter("@typ", 2));
                com.ExecuteNonQuery();
                con.Close();
            }
        }
        public override string ToString()
        {
            return string.Format("Seria: {0}", Seria);
        }

        public static XPCollection<xWZSprzet_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            // Leaves out Reczna and Przedzial series; the criteria take the two enum members as
            // parameters.
            return new XPCollection<xWZSprzet_SeriaDokumentow>(Sesja) { Criteria = CriteriaOperator.Parse("Typ != ? and Typ != ?", D.TypNumeracji.Reczna, D.TypNumeracji.Przedzial) };
        }

        /// <summary>
        /// Selects the first combo item whose Id equals Seria.Id; with no match the selection is
        /// unchanged. Seria must not be null.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, xWZSprzet_SeriaDokumentow Seria)
        {
            for (int i = 0; i <= Lista.Properties.Items.Count - 1; i++)
                if (((xWZSprzet_SeriaDokumentow)Lista.Properties.Items[i]).Id == Seria.Id)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        /// <summary>
        /// Between PodajSesje and WrocSesje the generator works in the document's session.
        /// Seria.Typ is already the enum, so no cast is needed, and a Reczna series leaves Numer as
        /// it is.
        /// </summary>
        public static void GenerujNumer(xWZSprzet xDokument)
        {
            var generatorNumeru = new GeneratorNumeru();
            generatorNumeru.PodajSesje(xDokument.Session);

                xWZSprzet_SeriaDokumentow Seria = xDokument.Seria;
                if (Seria.Typ != D.TypNumeracji.Reczna)
                    xDokument.Numer = generatorNumeru.PobierzNumerYMD(Seria.Seria, xDokument.DataWystawienia, Seria.Typ, "Numer");

                generatorNumeru.WrocSesje();
            
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// Explicit column names such as this one match the lowercase names used by the INSERT in
        /// UtworzDomyslne.
        /// </summary>
        [Persistent("seria")]
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        [Persistent("opis")]
        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }

        [Persistent("domyslna")]
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue("Domyslna", ref fDomyslna, value); }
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

        /// <summary>
        /// Typ has no Persistent attribute, so XPO maps it to a column named after the property;
        /// the INSERT writes that column as typ.
        /// </summary>
        public D.TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
    }
}
