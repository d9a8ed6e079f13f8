/*
 * Maps one photo row of a listing for DevExpress XPO, and the photo row belongs to an Aukcja
 * through a named association. Every persisted property writes through SetPropertyValue, which
 * records the change so XPO saves it on commit. Opis and AllemexObraz are not stored. AllemexObraz
 * is rebuilt from Folder and Nazwa each time it is read.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Helpers;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.Drawing;
using Allemex.Allegro.Model;

namespace Allemex.Allegro {
	/// <summary>
	/// With optimistic locking on, saving a row that another session changed after this one loaded
	/// it fails with a lock exception instead of overwriting.
	/// </summary>
	[OptimisticLocking(true)]
	public class Zdjecie : XPLiteObject
	{
		int fId;
		/// <summary>
		/// The database generates the key, so a new object holds 0 until it is committed.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue("Id", ref fId, value); }
		}
		string fKod;
		[Size(255)]
		public string Kod
		{
			get { return fKod; }
			set { SetPropertyValue("Kod", ref fKod, value); }
		}
		bool fPrzeslaneDoPrzetworzenia;
		[DisplayName("PrzeslaneDoPrzetworzenia")]
		public bool PrzeslaneDoPrzetworzenia
		{
			get { return fPrzeslaneDoPrzetworzenia; }
			set { SetPropertyValue("PrzeslaneDoPrzetworzenia", ref fPrzeslaneDoPrzetworzenia, value); }
		}
		string fFolder;
		[Size(255)]
		[DisplayName("Folder")]
		public string Folder
		{
			get { return fFolder; }
			set { SetPropertyValue("Folder", ref fFolder, value); }
		}
		/// <summary>
		/// Opis is held in memory only and starts as "", so its text is lost when the object is
		/// reloaded.
		/// </summary>
		string fOpis = "";
		[NonPersistent ]
		public string Opis
		{
			get { return fOpis; }
			set { SetPropertyValue("Opis", ref fOpis, value); }
		}
		string fNazwa;
		[Size(255)]
		public string Nazwa
		{
			get { return fNazwa; }
			set { SetPropertyValue("Nazwa", ref fNazwa, value); }
		}
		bool fAvatar;
		public bool Avatar
		{
			get { return fAvatar; }
			set { SetPropertyValue("Avatar", ref fAvatar, value); }
		}
		int fKolejnosc;
		[DisplayName("Kolejność")]
		public int Kolejnosc
		{
			get { return fKolejnosc; }
			set { SetPropertyValue("Kolejnosc", ref fKolejnosc, value); }
		}
		bool fWysylajFTP;
		[DisplayName("Wysyłaj (FTP)")]
		public bool WysylajFTP
		{
			get { return fWysylajFTP; }
			set { SetPropertyValue("WysylajFTP", ref fWysylajFTP, value); }
		}
		bool fWysylajAllegro;
		[DisplayName("Wysyłaj (Allegro)")]
		public bool WysylajAllegro
		{
			get { return fWysylajAllegro; }
			set { SetPropertyValue("WysylajAllegro", ref fWysylajAllegro, value); }
		}
		int fIdentyfikator;
		/// <summary>
		/// Which photo of the listing this is (Edytor_IdentyfikatorZdjecia as a number): the template's
		/// photo sections pick their photo by it.
		/// </summary>
		public int Identyfikator
		{
			get { return fIdentyfikator; }
			set { SetPropertyValue("Identyfikator", ref fIdentyfikator, value); }
		}
		/// <summary>
		/// The photo's file as the program's image (folder and name), which gives its address in a
		/// listing.
		/// </summary>
		[NonPersistent]
		public Allemex.Images.AllemexObraz AllemexObraz
		{
			// A new image object is made on every read, so a change to Folder or Nazwa shows up on
			// the next read.
			get { return new Allemex.Images.AllemexObraz(Folder, Nazwa); }
		}
		Aukcja fAukcja;
		/// <summary>
		/// The association name pairs this reference with the Aukcja collection that carries the
		/// same name.
		/// </summary>
		[Association("Aukcja-Zdjecie")]
		public Aukcja Aukcja
		{
			get { return fAukcja; }
			set { SetPropertyValue("Aukcja", ref fAukcja, value); }
		}
		public Zdjecie()
			: base() { }
		/// <summary>
		/// Objects that will be saved should be created with the Session that commits them.
		/// </summary>
		public Zdjecie(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
}
