/*
 * XPO persistent record that links one user name to a report definition and is kept in that
 * definition's users collection through the named association.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

namespace Allemex.Dodatki.Raporty
{
	/// <summary>Użytkownicy korzystający z raportu.</summary>
	[OptimisticLocking(true)]
	public class DefinicjaRaportu_Uzytkownik : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
	{
		int fId;
		string fUUID;
		string fNazwaUzytkownika;
		DefinicjaRaportu fRaport;

		/// <summary>
		/// XPO pairs this reference with the collection on DefinicjaRaportu by the association
		/// name, so both ends must carry the same string.
		/// </summary>
		[DevExpress.Xpo.DisplayName("Raport")]
		[DevExpress.Xpo.Association(@"DefinicjaRaportu-DefinicjaRaportu_Uzytkownik")]
		public DefinicjaRaportu Raport
		{
			get { return fRaport; }
			set { SetPropertyValue(nameof(Raport), ref fRaport, value); }
		}

		public DefinicjaRaportu_Uzytkownik(Session session)
			: base(session)
		{
		}

		public DefinicjaRaportu_Uzytkownik() : base() { }

		public override void AfterConstruction()
		{

			base.AfterConstruction();

		}

		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue("Id", ref fId, value); }
		}

		/// <summary>
		/// Both text columns are limited to 40 characters.
		/// </summary>
		[DevExpress.Xpo.DisplayName("UUID")]
		[DevExpress.Xpo.Size(40)]
		public string UUID
		{
			get { return fUUID; }
			set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
		}

		[DevExpress.Xpo.DisplayName("Nazwa użytkownika")]
		[DevExpress.Xpo.Size(40)]
		public string NazwaUzytkownika
		{
			get { return fNazwaUzytkownika; }
			set { SetPropertyValue(nameof(NazwaUzytkownika), ref fNazwaUzytkownika, value); }
		}
	}
}
