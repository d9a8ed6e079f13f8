/*
 * Persists, through XPO, one container entry of a pickup order: it links to its parent
 * ZlecenieOdbioru and keeps the container's UUID, name, kind, registration number and operation
 * type as its own columns. Every setter goes through SetPropertyValue so the session tracks the
 * change for saving.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;

namespace Allemex.Odpady {
	/// <summary>
	/// With optimistic locking on, XPO keeps a version field and rejects a save when another
	/// session changed the row since it was loaded.
	/// </summary>
	[OptimisticLocking(true)]
	public class ZlecenieOdbioru_Pojemnik : XPLiteObject {
		int fId;
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		private string fUUID;
		[Size(255)]
		public string UUID {
			get { return fUUID; }
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		ZlecenieOdbioru fDokument;
        /// <summary>
        /// The association name must match the one on the collection side in ZlecenieOdbioru for
        /// XPO to pair both ends.
        /// </summary>
        [Association("ZlecenieOdbioru-ZlecenieOdbioru_Pojemnik")]
		public ZlecenieOdbioru Dokument {
			get { return fDokument; }
			set { SetPropertyValue<ZlecenieOdbioru>(nameof(Dokument), ref fDokument, value); }
		}
        private Kontener_TypOperacji fOperacja;
        public Kontener_TypOperacji Operacja
        {
            get { return fOperacja; }
            set { SetPropertyValue<Kontener_TypOperacji>(nameof(Operacja), ref fOperacja, value); }
        }

		private string fKontener_UUID;
        /// <summary>
        /// Size(255) caps the database column at 255 characters.
        /// </summary>
        [Size(255)]
        public string Kontener_UUID
        {
			get { return fKontener_UUID; }
			set { SetPropertyValue<string>(nameof(Kontener_UUID), ref fKontener_UUID, value); }
		}

		private string fKontener_Nazwa;
        [Size(255)]
        public string Kontener_Nazwa
        {
			get { return fKontener_Nazwa; }
			set { SetPropertyValue<string>(nameof(Kontener_Nazwa), ref fKontener_Nazwa, value); }
		}

		private RodzajKontenera fKontener_Rodzaj;
        public RodzajKontenera Kontener_Rodzaj
        {
			get { return fKontener_Rodzaj; }
			set { SetPropertyValue<RodzajKontenera>(nameof(Kontener_Rodzaj), ref fKontener_Rodzaj, value); }
		}

		private string fKontener_NumerEwidencyjny;
        [Size(255)]
        public string Kontener_NumerEwidencyjny
        {
			get { return fKontener_NumerEwidencyjny; }
			set { SetPropertyValue<string>(nameof(Kontener_NumerEwidencyjny), ref fKontener_NumerEwidencyjny, value); }
		}

		public ZlecenieOdbioru_Pojemnik(Session session) : base(session) { }
		public ZlecenieOdbioru_Pojemnik() : base() { }
		/// <summary>
		/// XPO runs AfterConstruction only for newly created objects, not for objects loaded from
		/// the database.
		/// </summary>
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
}
