/*
 * Persistent postal-code dictionary rows with the columns Kod, KodBezMyslnika, Wojewodztwo, Powiat
 * and Gmina, mapped by XPO. The static lookups strip hyphens from the given code and match the
 * result against KodBezMyslnika. Each lookup issues its own FindObject query, so a caller needing
 * several columns of one code can call Znajdz once instead. SlownikNieIstnieje reports whether the
 * table holds no row at all.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Dodatki
{
	/// <summary>
	/// Klasa na potrzeby funkcji podpowiedzi kodu pocztowego.
	/// </summary>
	[OptimisticLocking(true)]
	public class KodPocztowy : XPLiteObject
	{
        private int fId;
        /// <summary>
        /// Key(true) lets XPO generate Id when a row is inserted.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<int>(nameof(Id), ref fId, value);
            }
        }
        private string fKod;
        [Size(255)]
        public string Kod
        {
            get
            {
                return fKod;
            }
            set
            {
                SetPropertyValue<string>(nameof(Kod), ref fKod, value);
            }
        }
        private string fKodBezMyslnika;
        /// <summary>
        /// All lookups match this column, so codes must be stored here without a hyphen, e.g. 00950
        /// for 00-950.
        /// </summary>
        [Size(255)]
        public string KodBezMyslnika
        {
            get
            {
                return fKodBezMyslnika;
            }
            set
            {
                SetPropertyValue<string>(nameof(KodBezMyslnika), ref fKodBezMyslnika, value);
            }
        }
        private string fWojewodztwo;
        [Size(255)]
        public string Wojewodztwo
        {
            get
            {
                return fWojewodztwo;
            }
            set
            {
                SetPropertyValue<string>(nameof(Wojewodztwo), ref fWojewodztwo, value);
            }
        }
        private string fPowiat;
        [Size(255)]
        public string Powiat
        {
            get
            {
                return fPowiat;
            }
            set
            {
                SetPropertyValue<string>(nameof(Powiat), ref fPowiat, value);
            }
        }
        private string fGmina;
        [Size(255)]
        public string Gmina
        {
            get
            {
                return fGmina;
            }
            set
            {
                SetPropertyValue<string>(nameof(Gmina), ref fGmina, value);
            }
        }
        public KodPocztowy(Session session) : base(session)
		{
		}
		/// <summary>
		/// Binds new objects to the shared StaleZmienne.SesjaRoboczaXPO session instead of a
		/// caller-supplied one.
		/// </summary>
		public KodPocztowy() : base(StaleZmienne.SesjaRoboczaXPO)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		public static void UtworzKodyPocztowe()
		{
			Session sesja = new Session(StaleZmienne.SesjaRoboczaXPO.DataLayer);
			using (UnitOfWork uow = new UnitOfWork(sesja.DataLayer))
			{
				uow.CommitChanges();
			}
		}

        /// <summary>
        /// Kod must not be null, since Kod.ToString() would throw. Input 00-950 becomes 00950, and
        /// the result is the first matching row or null.
        /// </summary>
        public static KodPocztowy Znajdz(Session sesja, string Kod)
		{
			CriteriaOperator CO = CriteriaOperator.Parse("KodBezMyslnika = ?", Kod.ToString().Replace("-", ""));
			return sesja.FindObject<KodPocztowy>(CO);
		}

        public static string ZnajdzPowiat(Session sesja, string Kod)
		{
			CriteriaOperator CO = CriteriaOperator.Parse("KodBezMyslnika = ?", Kod.ToString().Replace("-", ""));
			// The null-conditional returns null when no row matches instead of throwing.
			return sesja.FindObject<KodPocztowy>(CO)?.Powiat;
		}

        public static string ZnajdzWojewodztwo(Session sesja, string Kod)
		{
			CriteriaOperator CO = CriteriaOperator.Parse("KodBezMyslnika = ?", Kod.ToString().Replace("-", ""));
			return sesja.FindObject<KodPocztowy>(CO)?.Wojewodztwo;
		}

        public static string ZnajdzGmine(Session sesja, string Kod)
		{
			CriteriaOperator CO = CriteriaOperator.Parse("KodBezMyslnika = ?", Kod.ToString().Replace("-", ""));
			return sesja.FindObject<KodPocztowy>(CO)?.Gmina;
		}

        public static bool SlownikNieIstnieje(Session sesja)
		{
			// A null criteria matches any row, so a null result means the table is empty.
			return sesja.FindObject<KodPocztowy>(null) == null;
		}
	}
}
