/*
 * Persistent status records for pickup orders. UtworzDomyslne makes sure four named statuses exist
 * in the working session, and GenerujListe runs it before returning the statuses of the given
 * session.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
	[OptimisticLocking(true)]
	public class ZlecenieOdbioru_Status : XPLiteObject
	{
		public ZlecenieOdbioru_Status(Session session) : base(session) { }
		public ZlecenieOdbioru_Status() : base() { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue("Id", ref fId, value); }
		}
		string fNazwa;
		[Size(255)]
		public string Nazwa
		{
			get { return fNazwa; }
			set { SetPropertyValue("Nazwa", ref fNazwa, value); }
		}
		int fTyp;
		public int Typ
		{
			get { return fTyp; }
			set { SetPropertyValue("Typ", ref fTyp, value); }
		}

		public override string ToString()
		{
			return String.Format("{0}", this.Nazwa);
		}

		public static XPCollection<ZlecenieOdbioru_Status> GenerujListe(Session Sesja)
		{
			UtworzDomyslne();
			// A null Sesja falls back to the working session.
			if (Sesja == null) { Sesja = Sesje.SesjaRobocza(); }
			return new XPCollection<ZlecenieOdbioru_Status>(Sesja);
		}

		public static void UtworzDomyslne()
		{
			Session SesjaRobocza = Sesje.SesjaRobocza();
			XPLinqSlim<ZlecenieOdbioru_Status> ltwStatus = new XPLinqSlim<ZlecenieOdbioru_Status>(SesjaRobocza);

			// Each status is checked by Nazwa on its own, so only missing ones are added and
			// repeated calls create no duplicates; a status renamed in storage would be recreated
			// under its original name.
			if (!ltwStatus.Any(st => st.Nazwa == "Otwarte"))
			{
				ZlecenieOdbioru_Status Status = new ZlecenieOdbioru_Status(SesjaRobocza);
				Status.Nazwa = "Otwarte";
				// Typ runs 1 to 4 in the order Otwarte, Zamknięte, Odebrane, Anulowane.
				Status.Typ = 1;
				Status.Save();
			}

			if (!ltwStatus.Any(st => st.Nazwa == "Zamknięte"))
			{
				ZlecenieOdbioru_Status Status = new ZlecenieOdbioru_Status(SesjaRobocza);
				Status.Nazwa = "Zamknięte";
				Status.Typ = 2;
				Status.Save();
			}

			if (!ltwStatus.Any(st => st.Nazwa == "Odebrane"))
			{
				ZlecenieOdbioru_Status Status = new ZlecenieOdbioru_Status(SesjaRobocza);
				Status.Nazwa = "Odebrane";
				Status.Typ = 3;
				Status.Save();
			}

			if (!ltwStatus.Any(st => st.Nazwa == "Anulowane"))
			{
				ZlecenieOdbioru_Status Status = new ZlecenieOdbioru_Status(SesjaRobocza);
				Status.Nazwa = "Anulowane";
				Status.Typ = 4;
				Status.Save();
			}
		}
	}

}
