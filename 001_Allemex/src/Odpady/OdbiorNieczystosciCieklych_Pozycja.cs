/*
 * Stores one counterparty line of an OdbiorNieczystosciCieklych document. The named association
 * means setting Dokument adds the line to that document's collection.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	[OptimisticLocking(true)]
	public class OdbiorNieczystosciCieklych_Pozycja : XPLiteObject
	{
		private int fId;
		private OdbiorNieczystosciCieklych fDokument;
		private Kontrahenci.xKontrahent fKontrahent;
		public OdbiorNieczystosciCieklych_Pozycja(Session session)
		  : base(session)
		{
		}
		public OdbiorNieczystosciCieklych_Pozycja()
		  : base(Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
		}
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}
		[Association("OdbiorNieczystosciCieklych-OdbiorNieczystosciCieklych_Pozycja")]
		public OdbiorNieczystosciCieklych Dokument
		{
			get { return fDokument; }
			set { SetPropertyValue<OdbiorNieczystosciCieklych>("Dokument", ref fDokument, value); }
		}
		/// <summary>
		/// A reference to the counterparty record, not a copy, so the line reflects later changes
		/// to that record.
		/// </summary>
		public Kontrahenci.xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value); }
		}
	}
}
