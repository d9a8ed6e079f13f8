using System;
using System.Xml.Serialization;

namespace Allemex.Allegro.pl.allegro.webapi
{
	/// <summary>
	/// One form field of an offer as the auction service takes it (Aukcja.GenerujKosztyWysylki,
	/// Parametr_ViewModel.Pobierz): which value slot, which form field, and its integer or
	/// single-choice value. The sandbox client (Odpady/AllegroSandBox) has its own, differently shaped
	/// FieldsValue in its namespace.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	public class FieldsValue
	{
		public int fieldsValueId { get; set; }
		public int sellFormFieldId { get; set; }
		public int sellFormIntegerValue { get; set; }
		public int sellFormSingleValueId { get; set; }
	}
}
