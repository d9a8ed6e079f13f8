using DevExpress.Xpo;

namespace Allemex.Faktury
{
	/// <summary>
	/// A numbering series of WE invoices: its name, the number pattern and the next number.
	/// </summary>
	[OptimisticLocking(true)]
	public class FakturaWE_SeriaNumeracji : XPLiteObject
	{
		private int fId;
		private string fNazwa;
		private string fSeria;
		private int fKolejnyNumer = 1;

		public FakturaWE_SeriaNumeracji() { }
		public FakturaWE_SeriaNumeracji(Session session) : base(session) { }

		[Key(true)]
		public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
		[Size(255)]
		public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
		/// <summary>The number pattern, e.g. "FWE/{Nr}/{Rok}".</summary>
		[Size(255)]
		public string Seria { get { return fSeria; } set { SetPropertyValue("Seria", ref fSeria, value); } }
		public int KolejnyNumer { get { return fKolejnyNumer; } set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); } }

		/// <summary>
		/// The series' next number: the pattern with {Nr} the next number and {Rok} the year of the
		/// given date ("FWE/{Nr}/{Rok}" gives FWE/1/2026); the series then moves past it.
		/// </summary>
		public string GenerujNumer(System.DateTime Data)
		{
			string Numer = (string.IsNullOrEmpty(Seria) ? "{Nr}/{Rok}" : Seria).Replace("{Nr}", KolejnyNumer.ToString()).Replace("{Rok}", Data.Year.ToString());
			KolejnyNumer++;
			return Numer;
		}

		public override string ToString() => Nazwa;
	}
}
