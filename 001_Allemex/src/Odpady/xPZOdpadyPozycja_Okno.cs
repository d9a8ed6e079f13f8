namespace Allemex.Odpady
{
	/// <summary>
	/// What the PZ waste document window asks of its line window.
	/// </summary>
	public static class xPZOdpadyPozycja_Okno
	{
		/// <summary>
		/// Each line is a receipt into the document's warehouse on the document's date: the
		/// lines take the warehouse, the date, the no-warehouse option and the document's UUID
		/// from the document.
		/// </summary>
		public static void UstawDane_PrzychodRozchodPozycji(xPZOdpady Dokument)
		{
			foreach (xPZOdpadyPozycja pozycja in Dokument.Pozycje)
			{
				pozycja.Magazyn = Dokument.Magazyn == null ? 0 : Dokument.Magazyn.Id;
				pozycja.DataWystawienia = Dokument.DataWystawienia;
				pozycja.BezMagazynu = Dokument.BezMagazynu;
				pozycja.UUID_Dokumentu = Dokument.UUID;
			}
		}
	}
}
