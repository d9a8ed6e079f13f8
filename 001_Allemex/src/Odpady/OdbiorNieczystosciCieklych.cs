using DevExpress.Xpo;

namespace Allemex.Odpady
{
	/// <summary>
	/// A collection of liquid waste (septic tanks): the clients it was collected from are its
	/// items.
	/// </summary>
	[OptimisticLocking(true)]
	public class OdbiorNieczystosciCieklych : XPLiteObject
	{
		public OdbiorNieczystosciCieklych(Session session) : base(session) { }
		public OdbiorNieczystosciCieklych() : base(Session.DefaultSession) { }

		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		[Association("OdbiorNieczystosciCieklych-OdbiorNieczystosciCieklych_Pozycja"), Aggregated]
		public XPCollection<OdbiorNieczystosciCieklych_Pozycja> Pozycje
		{
			get { return GetCollection<OdbiorNieczystosciCieklych_Pozycja>("Pozycje"); }
		}
	}
}
