using DevExpress.Xpo;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// A photo section of a listing description (Aukcja.GenerujZdjecie): the listing photo it shows
	/// and the size it is shown at.
	/// </summary>
	public class TrescAukcji_Sekcja_Zdjecie : TrescAukcji_Sekcja
	{
		Zdjecie fZdjecie;
		public Zdjecie Zdjecie
		{
			get { return fZdjecie; }
			set { SetPropertyValue(nameof(Zdjecie), ref fZdjecie, value); }
		}

		int fSzerokosc;
		public int Szerokosc
		{
			get { return fSzerokosc; }
			set { SetPropertyValue(nameof(Szerokosc), ref fSzerokosc, value); }
		}

		int fWysokosc;
		public int Wysokosc
		{
			get { return fWysokosc; }
			set { SetPropertyValue(nameof(Wysokosc), ref fWysokosc, value); }
		}

		public TrescAukcji_Sekcja_Zdjecie(Session session) : base(session) { }

		public TrescAukcji_Sekcja_Zdjecie() : base() { }
	}
}
