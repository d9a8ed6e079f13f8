/*
 * Persists ZPR numbering series and provides helpers to list, select, create and count them. Each
 * series pairs a SeriaZPR code with a SeriaZPO code under an integer Typ, and it also carries a
 * number pattern and a current number. PobierzDomyslna returns the series of a given Typ with the
 * highest Id; when none exists, it creates and saves one through XPO in the caller's session.
 * UtworzDomyslne instead inserts a row through direct SQL and sets no Typ. CountAll counts the ZPR
 * objects that refer to the series.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System;
using System.Data.SqlClient;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class ZPR_SeriaNumeracji : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSeriaZPR;
        string fSeriaZPO;
        int fTyp;

        public ZPR_SeriaNumeracji(Session session) : base(session) { }
        public ZPR_SeriaNumeracji() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Shows both codes; the defaults give "Seria (Przyjęcie: ZPR; Obliczenia: ZPO)". A combo
        /// box filled with these objects displays this text.
        /// </summary>
        public override string ToString()
        {
            return String.Format("Seria (Przyjęcie: {0}; Obliczenia: {1})",this.SeriaZPR, this.SeriaZPO);
        }

        public static XPCollection<ZPR_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            return new XPCollection<ZPR_SeriaNumeracji>(Sesja);
        }

        /// <summary>
        /// Selects the first combo item whose Id equals Seria.Id and leaves the selection alone if
        /// none matches. Seria must not be null.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, ZPR_SeriaNumeracji Seria)
        {
            for (int i = 0; i <= Lista.Properties.Items.Count - 1; i++)
                if (((ZPR_SeriaNumeracji)Lista.Properties.Items[i]).Id == Seria.Id)
                {
                    Lista.SelectedIndex = i;
                    break;
                }
        }

        public static void UtworzDomyslne()
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.dt_allemexConnectionString))
            {
                con.Open();
                // Sends id 0 explicitly and writes no Typ, Wzorzec or NumerAktualny value.
                // PobierzDomyslna does not call this method.
                SqlCommand com = new SqlCommand("INSERT INTO symfonia_zpr_serianumeracji (id,nazwa,seriazpr,seriazpo) VALUES (@id,@nazwa,@seriazpr,@seriazpo)", con);
                com.Parameters.Add(new SqlParameter("@id", (object)0));
                com.Parameters.Add(new SqlParameter("@nazwa", "Domyślna"));
                com.Parameters.Add(new SqlParameter("@seriazpr", "ZPR"));
                com.Parameters.Add(new SqlParameter("@seriazpo", "ZPO"));
                com.ExecuteNonQuery();
                com.Dispose();

                con.Close();
            }
        }

        public static ZPR_SeriaNumeracji PobierzDomyslna(Session sesja, int Typ)
        {
            ZPR_SeriaNumeracji Zwrot = null;

            var Seria_ZPR = new XPCollection<ZPR_SeriaNumeracji>(sesja);
            // Sorting by Id descending makes index 0 the series of this Typ with the highest Id.
            Seria_ZPR.Criteria = CriteriaOperator.Parse("[Typ] == ?", Typ);
            Seria_ZPR.Sorting.Add(new SortProperty("Id", DevExpress.Xpo.DB.SortingDirection.Descending));
            if (Seria_ZPR.Count > 0)
            {
                Zwrot = Seria_ZPR[0];
            }
            else
            {
                // When no series of this Typ exists, one is built in the caller's session with the
                // default codes and saved. On a plain Session, Save writes at once; in a
                // UnitOfWork the row is written only on CommitChanges.
                var ZPR_Seria = new ZPR_SeriaNumeracji(sesja);
                ZPR_Seria.Nazwa = "Domyślna";
                ZPR_Seria.SeriaZPR = "ZPR";
                ZPR_Seria.SeriaZPO = "ZPO";
                ZPR_Seria.Typ = Typ;
                ZPR_Seria.Save();

                Zwrot = ZPR_Seria;
            }


            return Zwrot;
        }

        /// <summary>
        /// How many production-integration reports (ZPR) use this series.
        /// </summary>
        public int CountAll()
        {
            // Loads every ZPR whose Seria has this Id into the session just to return their Count.
            return new XPCollection<ZPR>(Session, new BinaryOperator("Seria.Id", Id)).Count;
        }

        /// <summary>
        /// Number pattern of the series: {N} the current number, {DD}, {MM}, {RR}/{RRRR} the date.
        /// </summary>
        [Size(255)]
        public string Wzorzec
        {
            get { return fWzorzec; }
            set { SetPropertyValue<string>("Wzorzec", ref fWzorzec, value); }
        }
        string fWzorzec;

        public int NumerAktualny
        {
            get { return fNumerAktualny; }
            set { SetPropertyValue<int>("NumerAktualny", ref fNumerAktualny, value); }
        }
        int fNumerAktualny;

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
        public string SeriaZPR
        {
            get { return fSeriaZPR; }
            set { SetPropertyValue<string>("SeriaZPR", ref fSeriaZPR, value); }
        }
        [Size(255)]
        public string SeriaZPO
        {
            get { return fSeriaZPO; }
            set { SetPropertyValue<string>("SeriaZPO", ref fSeriaZPO, value); }
        }
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }
    }
}
