namespace Allemex.Allegro.Model
{
	/// <summary>
	/// Unit in which a listing parameter's volume is kept (Aukcja_Pozycja.Jednostka); a capacity
	/// field given in litres is converted from millilitres and centilitres before sending.
	/// </summary>
	public enum Parametr_Jednostka
	{
		L = 0,
		ml = 1,
		CL = 2,
	}
}
