using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.Xpo;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// Feature table of a part's listing (Aukcja.GenerujTresc): its rows (name and value of each
	/// feature), the unit of the listing, and Opis, the table's text as the description shows it.
	/// It is built outside a session and written through the session given to it (Session).
	/// </summary>
	[OptimisticLocking(true)]
	public class Charakterystyka : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue(nameof(Id), ref fId, value); }
		}

		/// <summary>Key of the listing's unit (Allegro_Jednostka).</summary>
		[NonPersistent]
		public object IdJednostka { get; set; }

		int fJednostka;
		public int Jednostka
		{
			get { return fJednostka; }
			set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
		}

		string fOpis;
		[Size(SizeAttribute.Unlimited)]
		public string Opis
		{
			get { return fOpis ?? Tabela(); }
			set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
		}

		[NonPersistent]
		public List<Charakterystyka_Pozycja> Pozycje { get; } = new List<Charakterystyka_Pozycja>();

		Session fSesja;
		/// <summary>The session the table is written through (by default the one it was made in).</summary>
		[NonPersistent]
		public new Session Session
		{
			get { return fSesja ?? base.Session; }
			set { fSesja = value; }
		}

		/// <summary>Fixes the table's text from its rows and writes it through Session.</summary>
		public override void Save()
		{
			if (IdJednostka != null) Jednostka = Convert.ToInt32(IdJednostka);
			Opis = Tabela();
			Session.Save(this);
		}

		/// <summary>One line per feature: its name, indented by Offset spaces when ShowOffset, and its value.</summary>
		string Tabela()
		{
			StringBuilder Tekst = new StringBuilder();
			foreach (Charakterystyka_Pozycja p in Pozycje)
				Tekst.Append(p.ShowOffset ? new string(' ', Math.Max(0, p.Offset)) : "").Append(p.NazwaCechy).Append(": ").Append(p.Wartosc).Append("\n");
			return Tekst.ToString();
		}

		public Charakterystyka(Session session) : base(session) { }

		public Charakterystyka() : base() { }
	}

	/// <summary>One row of a feature table: the feature's full name and the part's value.</summary>
	public class Charakterystyka_Pozycja
	{
		public string NazwaCechy { get; set; }
		public string Wartosc { get; set; }
		public bool ShowOffset { get; set; }
		public int Offset { get; set; }
	}
}
