/*
 * Defines a persisted XPO record of one change-history event: which user acted, when, what kind of
 * operation it was, and which document number and item name it concerned. Every setter goes
 * through SetPropertyValue, so the owning Session sees each change and can include it in the next
 * save. The class carries the optimistic locking attribute, and the record is linked to a
 * Uzytkownik object through a reference property.
 */
#define TRACE




using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;

namespace Allemex.Dodatki.Model {
	[OptimisticLockingAttribute(true)]
	public class HistoriaZmian : XPLiteObject, IdsObiekt
	{
		// - Fields
		private int fId;

		private string fUUID;

		private string fNumerDokumentu;

		private string fNazwaTowaru;

		private DateTime fCzas;

		private Uzytkownik fUzytkownik;

		private HistoriaZmian_Typ fTypOperacji;


		// - Properties

		[KeyAttribute(true)]
		public int Id
		{
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
		}

		/// <summary>
		/// Size(40) limits the UUID column to 40 characters, which leaves room for a hyphenated
		/// 36-character GUID string.
		/// </summary>
		[SizeAttribute(40)]
		[DisplayNameAttribute("UUID")]
		public string UUID
		{
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
		}

		[SizeAttribute(255)]
		[DisplayNameAttribute("Numer dokumentu")]
		public string NumerDokumentu
		{
            get { return fNumerDokumentu; }
            set { SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value); }
		}

		[SizeAttribute(255)]
		[DisplayNameAttribute("NazwaTowaru")]
		public string NazwaTowaru
		{
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
		}

		[DisplayNameAttribute("Czas")]
		public DateTime Czas
		{
            get { return fCzas; }
            set { SetPropertyValue(nameof(Czas), ref fCzas, value); }
		}

		[DisplayNameAttribute("Użytkownik")]
		public Uzytkownik Uzytkownik
		{
            get { return fUzytkownik; }
            set { SetPropertyValue(nameof(Uzytkownik), ref fUzytkownik, value); }
		}

		[DisplayNameAttribute("Typ operacji")]
		public HistoriaZmian_Typ TypOperacji
		{
            get { return fTypOperacji; }
            set { SetPropertyValue(nameof(TypOperacji), ref fTypOperacji, value); }
		}


		// - Methods

        public HistoriaZmian(Session session) : base(session)
        {
        }

        /// <summary>
        /// The parameterless constructor creates the object without an explicit session, so XPO
        /// attaches it to the default session.
        /// </summary>
        public HistoriaZmian()
        {
        }

		/// <summary>
		/// XPO calls AfterConstruction only for newly created objects and not for objects loaded
		/// from the database, so defaults for new history entries belong here.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
