using System;

namespace Allemex.Allegro.pl.allegro.webapi
{
	// SOAP structures of the auction service: offers, their categories, forms, filters and sorting.
	// One copy serves both clients: this one (serviceService, binding https://webapi.allegro.pl/service.php)
	// and the sandbox client Allemex.Odpady.AllegroSandBox.serviceService (binding urn:SandboxWebApi).
	// They carry no XmlType namespace, so each client writes them in its own binding's namespace.
	// Members: only those the program reads or sets; a structure the program only passes to the
	// service or receives from it whole carries none here.

	/// <summary>A field of a category's sell form (Aukcja.parametry): its id, kind (WebApiFieldType), unit and allowed ranges.</summary>
	[Serializable]
	public class SellFormType
	{
		public int sellFormFieldId { get; set; }
		public int sellFormType { get; set; }
		public string sellFormUnit { get; set; }
		public RangeIntValueStruct sellFormIntegerValueRange { get; set; }
		public RangeFloatValueStruct sellFormFloatValueRange { get; set; }
	}

	/// <summary>An integer range of a sell form field; a missing bound means no range check (Aukcja.GenerujParametry).</summary>
	[Serializable]
	public class RangeIntValueStruct
	{
		public int? sellFormValueRangeFrom { get; set; }
		public int? sellFormValueRangeTo { get; set; }
	}

	/// <summary>A real-number range of a sell form field; a missing bound means no range check.</summary>
	[Serializable]
	public class RangeFloatValueStruct
	{
		public float? sellFormValueRangeFrom { get; set; }
		public float? sellFormValueRangeTo { get; set; }
	}

	[Serializable] public class AfterSalesServiceConditionsStruct { }
	[Serializable] public class AttribStruct { }
	[Serializable] public class BidItemStruct { }
	[Serializable] public class BidListStruct2 { }
	[Serializable] public class CatInfoType { }
	[Serializable] public class CategoriesListType { }
	[Serializable] public class CategoryData { }
	[Serializable] public class ChangedItemStruct { }
	[Serializable] public class CountryInfoType { }
	[Serializable] public class CreatedItemTemplateStruct { }
	[Serializable] public class DurationInfoStruct { }
	[Serializable] public class FilterOptionsType { }
	[Serializable] public class FiltersListType { }
	[Serializable] public class FinishFailureStruct { }
	[Serializable] public class FinishItemsStruct { }
	[Serializable] public class ItemCatList { }
	[Serializable] public class ItemDescriptionStruct { }
	[Serializable] public class ItemGetImage { }
	[Serializable] public class ItemImageList { }
	[Serializable] public class ItemImagesStruct { }
	[Serializable] public class ItemInfoExt { }
	[Serializable] public class ItemInfoStruct { }
	[Serializable] public class ItemTemplateCreateStruct { }
	[Serializable] public class ItemTemplatesStruct { }
	[Serializable] public class ItemsListType { }
	[Serializable] public class NotWonItemStruct { }
	[Serializable] public class ProductStruct { }
	[Serializable] public class RangeDateValueStruct { }
	[Serializable] public class RelatedItemsStruct { }
	[Serializable] public class RemovedItemTemplatesStruct { }
	[Serializable] public class SellFilterOptionsStruct { }
	[Serializable] public class SellFormFieldsForCategoryStruct { }
	[Serializable] public class SellItemStruct { }
	[Serializable] public class ShopsTagTypeStruct { }
	[Serializable] public class SoldFilterOptionsStruct { }
	[Serializable] public class SoldItemStruct { }
	[Serializable] public class SortOptionsStruct { }
	[Serializable] public class SortOptionsType { }
	[Serializable] public class StateInfoStruct { }
	[Serializable] public class StructSellAgain { }
	[Serializable] public class StructSellFailed { }
	[Serializable] public class SysStatusType { }
	[Serializable] public class TagNameStruct { }
	[Serializable] public class VariantStruct { }
	[Serializable] public class WonItemStruct { }
}
