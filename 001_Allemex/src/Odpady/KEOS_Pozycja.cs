/*
 * Holds one entry of a KEOS card as an XPO persistent record: a month, produced and applied masses
 * in Mg and Mg SM, where and why the material was applied, area, soil type and issue date. Each
 * entry is linked to its parent KEOS through a named association. Every setter goes through
 * SetPropertyValue, which stores the field and raises change notification so XPO can track
 * modified members before saving. Optimistic locking makes a save fail when the row was changed in
 * another session since it was loaded.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using DevExpress.Data;

namespace Allemex.Odpady {
	[OptimisticLocking(true)]
	public class KEOS_Pozycja : XPLiteObject {
		int fId;
		string fMiesiac;
		decimal fMasaWytworzonychOsadow_Mg;
		decimal fMasaWytworzonychOsadow_MgSM;
		decimal fMasaZastosowanychOsadow_Mg;
		decimal fMasaZastosowanychOsadow_MgSM;
		string fCelZastosowaniaOsadow;
		string fPodmiotWladajacyNieruchomoscia;
		string fAdres;
		string fNumerKPO;
		string fMiejsceZastosowaniaOsadow;
		decimal fPowierzchniaZastosowaniaOsadow;
		string fTypGleby;
		KEOS fKartaEOS;
		DateTime fDataWystawienia;
		/// <summary>
		/// Without a session argument the object goes to XPO's default session.
		/// </summary>
		public KEOS_Pozycja() : base() { }
		public KEOS_Pozycja(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
		/// <summary>
		/// The database generates this key, so it stays 0 until the object is first committed.
		/// </summary>
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}
		/// <summary>
		/// Limits the mapped column to 255 characters; each other Size(255) string below follows
		/// the same rule.
		/// </summary>
		[Size(255)]
		public string Miesiac {
			get { return fMiesiac; }
			set { SetPropertyValue<string>("Miesiac", ref fMiesiac, value); }
		}
		/// <summary>
		/// The masses and the area are plain decimals with no range check here, so zero or negative
		/// values are stored as given.
		/// </summary>
		public decimal MasaWytworzonychOsadow_Mg {
			get { return fMasaWytworzonychOsadow_Mg; }
			set { SetPropertyValue<decimal>("MasaWytworzonychOsadow_Mg", ref fMasaWytworzonychOsadow_Mg, value); }
		}
		public decimal MasaWytworzonychOsadow_MgSM {
			get { return fMasaWytworzonychOsadow_MgSM; }
			set { SetPropertyValue<decimal>("MasaWytworzonychOsadow_MgSM", ref fMasaWytworzonychOsadow_MgSM, value); }
		}
		public decimal MasaZastosowanychOsadow_Mg {
			get { return fMasaZastosowanychOsadow_Mg; }
			set { SetPropertyValue<decimal>("MasaZastosowanychOsadow_Mg", ref fMasaZastosowanychOsadow_Mg, value); }
		}
		public decimal MasaZastosowanychOsadow_MgSM {
			get { return fMasaZastosowanychOsadow_MgSM; }
			set { SetPropertyValue<decimal>("MasaZastosowanychOsadow_MgSM", ref fMasaZastosowanychOsadow_MgSM, value); }
		}
		[Size(255)]
		public string CelZastosowaniaOsadow {
			get { return fCelZastosowaniaOsadow; }
			set { SetPropertyValue<string>("CelZastosowaniaOsadow", ref fCelZastosowaniaOsadow, value); }
		}
		[Size(255)]
		public string PodmiotWladajacyNieruchomoscia {
			get { return fPodmiotWladajacyNieruchomoscia; }
			set { SetPropertyValue<string>("PodmiotWladajacyNieruchomoscia", ref fPodmiotWladajacyNieruchomoscia, value); }
		}
		[Size(255)]
		public string Adres {
			get { return fAdres; }
			set { SetPropertyValue<string>("Adres", ref fAdres, value); }
		}
		[Size(255)]
		public string NumerKPO {
			get { return fNumerKPO; }
			set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }
		}
		[Size(255)]
		public string MiejsceZastosowaniaOsadow {
			get { return fMiejsceZastosowaniaOsadow; }
			set { SetPropertyValue<string>("MiejsceZastosowaniaOsadow", ref fMiejsceZastosowaniaOsadow, value); }
		}
		public decimal PowierzchniaZastosowaniaOsadow {
			get { return fPowierzchniaZastosowaniaOsadow; }
			set { SetPropertyValue<decimal>("PowierzchniaZastosowaniaOsadow", ref fPowierzchniaZastosowaniaOsadow, value); }
		}
		[Size(255)]
		public string TypGleby {
			get { return fTypGleby; }
			set { SetPropertyValue<string>("TypGleby", ref fTypGleby, value); }
		}
		/// <summary>
		/// The name must match the one on the KEOS side, so that assigning a card here also adds
		/// this entry to that card's collection.
		/// </summary>
		[Association(@"KEOS-KEOS_Pozycja")]
		public KEOS KartaEOS {
			get { return fKartaEOS; }
			set { SetPropertyValue<KEOS>("KartaEOS", ref fKartaEOS, value); }
		}
		/// <summary>
		/// When never set, this holds DateTime.MinValue.
		/// </summary>
		public DateTime DataWystawienia {
			get { return fDataWystawienia; }
			set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
		}
	}
}
