using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	/// <summary>
	/// A file attached to a PZ waste document or a PMM waste shift, kept by its location (path) and name.
	/// </summary>
	[OptimisticLocking(true)]
	public class PlikiZLokalizacji : XPLiteObject
	{
		public PlikiZLokalizacji() { }
		public PlikiZLokalizacji(Session session) : base(session) { }

		[Key(true)]
		public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
		int fId;
		[Size(255), DisplayName("Nazwa")]
		public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
		string fNazwa;
		[Size(-1), DisplayName("Lokalizacja")]
		public string Lokalizacja { get => fLokalizacja; set => SetPropertyValue(nameof(Lokalizacja), ref fLokalizacja, value); }
		string fLokalizacja;
		[DisplayName("Data dodania")]
		public DateTime DataDodania { get => fDataDodania; set => SetPropertyValue(nameof(DataDodania), ref fDataDodania, value); }
		DateTime fDataDodania;

		[Association("xPZOdpady-PlikiZLokalizacji")]
		public xPZOdpady Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }
		xPZOdpady fDokument;

		/// <summary>The PMM waste shift the file is attached to.</summary>
		[Association("xPMMOdpady-PlikiZLokalizacji")]
		public xPMMOdpady DokumentPMM { get => fDokumentPMM; set => SetPropertyValue(nameof(DokumentPMM), ref fDokumentPMM, value); }
		xPMMOdpady fDokumentPMM;
	}
}
