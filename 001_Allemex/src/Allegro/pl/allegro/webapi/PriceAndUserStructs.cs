using System;
using System.Xml.Serialization;

namespace Allemex.Allegro.pl.allegro.webapi
{
	/// <summary>A price of an item (FutureItemStruct/NotSoldItemStruct.itemPrice): its kind and amount.</summary>
	[Serializable]
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	public class ItemPriceStruct
	{
		public int priceType { get; set; }
		public float priceValue { get; set; }
	}

	/// <summary>A user as the auction service names one (NotSoldItemStruct.itemHighestBidder).</summary>
	[Serializable]
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	public class UserInfoStruct
	{
		public long userId { get; set; }
		public string userLogin { get; set; }
	}

	/// <summary>A price range filter (NotSoldFilterOptionsStruct.filterPrice).</summary>
	[Serializable]
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	public class FilterPriceStruct
	{
		public float filterPriceFrom { get; set; }
		public float filterPriceTo { get; set; }
	}
}
