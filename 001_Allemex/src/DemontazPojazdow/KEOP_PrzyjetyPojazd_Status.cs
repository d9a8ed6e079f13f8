using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow {
	/// <summary>
	/// A status of a taken-in vehicle (its record status or its dismantling status), known by its
	/// UUID; the finished ones are in Consts.
	/// </summary>
	[OptimisticLocking(true)]
	public class KEOP_PrzyjetyPojazd_Status : XPLiteObject {
		int fId;
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		string fUUID;
		[System.ComponentModel.DisplayName("UUID")]
		[Size(40)]
		public string UUID {
			get { return fUUID; }
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		public KEOP_PrzyjetyPojazd_Status(Session session) : base(session) { }
		public KEOP_PrzyjetyPojazd_Status() : base() { }
	}
}
