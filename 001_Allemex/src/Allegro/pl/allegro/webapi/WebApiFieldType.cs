namespace Allemex.Allegro.pl.allegro.webapi
{
	/// <summary>
	/// Kind of a sell-form field (SellFormType.sellFormType): which value slot of FieldsValue
	/// Aukcja.GenerujParametry fills for it. Kinds not named here are sent as yes/no values.
	/// </summary>
	public enum WebApiFieldType
	{
		STRING = 1,
		INTEGER = 2,
		FLOAT = 3,
		SINGLE_CHOICE = 4,
		MULTIPLE_CHOICE = 6,
	}

	/// <summary>One option of a choice field of a sell form: its id and label.</summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	public class SellFormFieldValueType
	{
		public int sellFormOptId { get; set; }
		public string sellFormOptValue { get; set; }
	}
}
