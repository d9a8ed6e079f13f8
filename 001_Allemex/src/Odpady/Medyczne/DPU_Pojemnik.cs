/*
 * Defines an XPO persistent record with one row per item of a DPU document. It holds a waste code
 * and description, a mass with its unit and a second mass value, closing, acceptance and disposal
 * dates, a KPO number and id, and a location address. Each property setter goes through
 * SetPropertyValue, so the session tracks the change and raises property-change notifications.
 * Objects are created, loaded and saved through an XPO Session.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Medyczne
{
	/// <summary>
	/// XPLiteObject has optimistic locking off by default, and this attribute turns it back on, so
	/// saving fails if another session changed the row after it was loaded.
	/// </summary>
	[OptimisticLocking(true)]
	public class DPU_Pojemnik : XPLiteObject
	{
		/// <summary>
		/// These private fields only back the public properties below, and XPO maps the properties,
		/// not the fields.
		/// </summary>
		private int fId;

		private DPU fDokument;

		private int fLp;

		private string fKodOdpadu;

		private string fRodzajOdpadu;

		private decimal fMasa;

		private string fJednostka;

		private decimal fMasa_Mg;

		private DateTime fDataZamkniecia;

		private string fNrKPO;

		private int fKPO_Id;

		private DateTime fDataPrzyjecia;

		private DateTime fData_Unieszkodliwienia;

		private string fWojewodztwo;

		private string fGmina;

		private string fMiejscowosc;

		private string fUlica;

		private string fNrDomu;

		private string fNrLokalu;

		private string fKodPocztowy;

		[Key(true)]
		public int Id
		{
			get
			{
				return fId;
			}
			set
			{
				SetPropertyValue("Id", ref fId, value);
			}
		}

		/// <summary>
		/// The association name must match the attribute on the collection end in DPU, or XPO
		/// cannot pair the two sides.
		/// </summary>
		[Association("DPU-DPU_Pojemnik")]
		public DPU Dokument
		{
			get
			{
				return fDokument;
			}
			set
			{
				SetPropertyValue("Dokument", ref fDokument, value);
			}
		}

		public int Lp
		{
			get
			{
				return fLp;
			}
			set
			{
				SetPropertyValue("Lp", ref fLp, value);
			}
		}

		/// <summary>
		/// Size sets the length of the mapped database column.
		/// </summary>
		[Size(20)]
		public string KodOdpadu
		{
			get
			{
				return fKodOdpadu;
			}
			set
			{
				SetPropertyValue("KodOdpadu", ref fKodOdpadu, value);
			}
		}

		[Size(512)]
		public string RodzajOdpadu
		{
			get
			{
				return fRodzajOdpadu;
			}
			set
			{
				SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value);
			}
		}

		public decimal Masa
		{
			get
			{
				return fMasa;
			}
			set
			{
				SetPropertyValue("Masa", ref fMasa, value);
			}
		}

		[Size(20)]
		public string Jednostka
		{
			get
			{
				return fJednostka;
			}
			set
			{
				SetPropertyValue("Jednostka", ref fJednostka, value);
			}
		}

		/// <summary>
		/// Masa_Mg is stored on its own, and nothing in this class computes it from Masa or
		/// Jednostka.
		/// </summary>
		public decimal Masa_Mg
		{
			get
			{
				return fMasa_Mg;
			}
			set
			{
				SetPropertyValue("Masa_Mg", ref fMasa_Mg, value);
			}
		}

		/// <summary>
		/// Non-nullable dates stay DateTime.MinValue until they are assigned.
		/// </summary>
		public DateTime DataZamkniecia
		{
			get
			{
				return fDataZamkniecia;
			}
			set
			{
				SetPropertyValue("DataZamkniecia", ref fDataZamkniecia, value);
			}
		}

		[Size(255)]
		public string NrKPO
		{
			get
			{
				return fNrKPO;
			}
			set
			{
				SetPropertyValue("NrKPO", ref fNrKPO, value);
			}
		}

		/// <summary>
		/// KPO_Id is a plain integer rather than an association, so XPO does not keep it in step
		/// with any KPO object or with NrKPO.
		/// </summary>
		public int KPO_Id
		{
			get
			{
				return fKPO_Id;
			}
			set
			{
				SetPropertyValue("KPO_Id", ref fKPO_Id, value);
			}
		}

		public DateTime DataPrzyjecia
		{
			get
			{
				return fDataPrzyjecia;
			}
			set
			{
				SetPropertyValue("DataPrzyjecia", ref fDataPrzyjecia, value);
			}
		}

		public DateTime Data_Unieszkodliwienia
		{
			get
			{
				return fData_Unieszkodliwienia;
			}
			set
			{
				SetPropertyValue("Data_Unieszkodliwienia", ref fData_Unieszkodliwienia, value);
			}
		}

		[Size(255)]
		public string Wojewodztwo
		{
			get
			{
				return fWojewodztwo;
			}
			set
			{
				SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value);
			}
		}

		[Size(255)]
		public string Gmina
		{
			get
			{
				return fGmina;
			}
			set
			{
				SetPropertyValue("Gmina", ref fGmina, value);
			}
		}

		[Size(255)]
		public string Miejscowosc
		{
			get
			{
				return fMiejscowosc;
			}
			set
			{
				SetPropertyValue("Miejscowosc", ref fMiejscowosc, value);
			}
		}

		[Size(255)]
		public string Ulica
		{
			get
			{
				return fUlica;
			}
			set
			{
				SetPropertyValue("Ulica", ref fUlica, value);
			}
		}

		[Size(20)]
		public string NrDomu
		{
			get
			{
				return fNrDomu;
			}
			set
			{
				SetPropertyValue("NrDomu", ref fNrDomu, value);
			}
		}

		[Size(20)]
		public string NrLokalu
		{
			get
			{
				return fNrLokalu;
			}
			set
			{
				SetPropertyValue("NrLokalu", ref fNrLokalu, value);
			}
		}

		[Size(255)]
		public string KodPocztowy
		{
			get
			{
				return fKodPocztowy;
			}
			set
			{
				SetPropertyValue("KodPocztowy", ref fKodPocztowy, value);
			}
		}

		public DPU_Pojemnik(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// Without a session argument, XPO falls back to its default session.
		/// </summary>
		public DPU_Pojemnik()
		{
		}

		/// <summary>
		/// XPO calls this only for newly created objects, not loaded ones, and because it is empty,
		/// new fields keep their zero or null defaults.
		/// </summary>
		public override void AfterConstruction()
		{
		}
	}
}
