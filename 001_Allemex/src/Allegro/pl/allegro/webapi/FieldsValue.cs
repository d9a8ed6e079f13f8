using System;
using System.Xml.Serialization;

namespace Allemex.Allegro.pl.allegro.webapi
{
	/// <summary>
	/// One form field of an offer as the auction service takes it (Aukcja.GenerujKosztyWysylki,
	/// Parametr_ViewModel.Pobierz): which value slot, which form field, and its integer, float,
	/// single-choice, multiple-choice or yes/no value (each sent only when its ...Specified is set). The sandbox client (Odpady/AllegroSandBox) has its own, differently shaped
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
		[XmlIgnore] public bool sellFormIntegerValueSpecified { get; set; }
		[XmlIgnore] public bool sellFormSingleValueIdSpecified { get; set; }
		public string sellFormSingleValueValue { get; set; }
		public float sellFormFloatValue { get; set; }
		[XmlIgnore] public bool sellFormFloatValueSpecified { get; set; }
		public int[] sellFormMultipleValueIdList { get; set; }
		public string[] sellFormMultipleValueValueList { get; set; }
		[XmlIgnore] public bool sellFormMultipleValueIdListSpecified { get; set; }
		public bool sellFormBooleanValue { get; set; }
		[XmlIgnore] public bool sellFormBooleanValueSpecified { get; set; }
	}
}
