using System;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// Place of a property in the record's XML layout: its code ("A00", "B03", ...), the group level
	/// it sits in, and whether it is a collection shown as a grid.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class XmlLayoutAttribute : Attribute
	{
		public string Kod { get; }
		public int Poziom { get; }
		public bool Lista { get; }

		public XmlLayoutAttribute(string Kod, int Poziom, bool Lista = false)
		{
			this.Kod = Kod; this.Poziom = Poziom; this.Lista = Lista;
		}
	}

	/// <summary>
	/// Where the property goes in the auction site's request: the request kind first
	/// ("experimental", "Requests"), then the path of field names.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class XmlMapowanieAllegroAttribute : Attribute
	{
		public string Rodzaj { get; }
		public string[] Sciezka { get; }

		public XmlMapowanieAllegroAttribute(string Rodzaj, params string[] Sciezka)
		{
			this.Rodzaj = Rodzaj; this.Sciezka = Sciezka;
		}

		/// <summary>The path joined with dots, e.g. "standard.options.INPOST.FIRST_PACKAGE.cost".</summary>
		public string PelnaSciezka => string.Join(".", Sciezka);
	}

	/// <summary>Hint shown over the property's editor.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ToolTipAttribute : Attribute
	{
		public string Tekst { get; }
		public ToolTipAttribute(string Tekst) { this.Tekst = Tekst; }
	}

	/// <summary>Caption of the grid that shows the property's collection.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class CaptionZawartoscGriduAttribute : Attribute
	{
		public string Caption { get; }
		public CaptionZawartoscGriduAttribute(string Caption) { this.Caption = Caption; }
	}

	/// <summary>The property whose value a lookup editor shows when a record is picked in the layout.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class CaptionValuesLookUpEditWyboreZLayoutuAttribute : Attribute
	{
		public string Pole { get; }
		public CaptionValuesLookUpEditWyboreZLayoutuAttribute(string Pole) { this.Pole = Pole; }
	}

	/// <summary>
	/// Editors that search the property: in the layout (...WLayoucie) and in the details
	/// (...WDetalach), each with the caption shown beside it. Text, currency and check editors.
	/// </summary>
	public abstract class EdycjaWyszukajAttribute : Attribute
	{
		public string Caption { get; }
		protected EdycjaWyszukajAttribute(string Caption) { this.Caption = Caption; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class TextEditWyszukajWLayoucieAttribute : EdycjaWyszukajAttribute { public TextEditWyszukajWLayoucieAttribute(string Caption) : base(Caption) { } }
	[AttributeUsage(AttributeTargets.Property)]
	public class TextEditWyszukajWDetalachAttribute : EdycjaWyszukajAttribute { public TextEditWyszukajWDetalachAttribute(string Caption) : base(Caption) { } }
	[AttributeUsage(AttributeTargets.Property)]
	public class CurrencyEditWyszukajWLayoucieAttribute : EdycjaWyszukajAttribute { public CurrencyEditWyszukajWLayoucieAttribute(string Caption) : base(Caption) { } }
	[AttributeUsage(AttributeTargets.Property)]
	public class CurrencyEditWyszukajWDetalachAttribute : EdycjaWyszukajAttribute { public CurrencyEditWyszukajWDetalachAttribute(string Caption) : base(Caption) { } }
	[AttributeUsage(AttributeTargets.Property)]
	public class CheckEditWyszukajWLayoucieAttribute : EdycjaWyszukajAttribute { public CheckEditWyszukajWLayoucieAttribute(string Caption) : base(Caption) { } }
	[AttributeUsage(AttributeTargets.Property)]
	public class CheckEditWyszukajWDetalachAttribute : EdycjaWyszukajAttribute { public CheckEditWyszukajWDetalachAttribute(string Caption) : base(Caption) { } }
}
