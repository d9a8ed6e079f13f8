using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Allemex.Allegro.pl.allegro.webapi
{
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	[GeneratedCode("System.Xml", "4.8.3752.0")]
	public class NotSoldItemStruct
	{
		private long itemIdField;

		private string itemTitleField;

		private string itemThumbnailUrlField;

		private ItemPriceStruct[] itemPriceField;

		private int itemStartQuantityField;

		private int itemQuantityTypeField;

		private long itemStartTimeField;

		private long itemEndTimeField;

		private int itemBiddersCounterField;

		private UserInfoStruct itemHighestBidderField;

		private int itemCategoryIdField;

		private int itemWatchersCounterField;

		private int itemViewsCounterField;

		private string itemNoteField;

		private int itemSpecialInfoField;

		private int itemShopInfoField;

		private long itemProductInfoField;

		private int itemPayuInfoField;

		public long itemId
		{
			get
			{
				return itemIdField;
			}
			set
			{
				itemIdField = value;
			}
		}

		public string itemTitle
		{
			get
			{
				return itemTitleField;
			}
			set
			{
				itemTitleField = value;
			}
		}

		public string itemThumbnailUrl
		{
			get
			{
				return itemThumbnailUrlField;
			}
			set
			{
				itemThumbnailUrlField = value;
			}
		}

		[XmlArrayItem("item", IsNullable = false)]
		public ItemPriceStruct[] itemPrice
		{
			get
			{
				return itemPriceField;
			}
			set
			{
				itemPriceField = value;
			}
		}

		public int itemStartQuantity
		{
			get
			{
				return itemStartQuantityField;
			}
			set
			{
				itemStartQuantityField = value;
			}
		}

		public int itemQuantityType
		{
			get
			{
				return itemQuantityTypeField;
			}
			set
			{
				itemQuantityTypeField = value;
			}
		}

		public long itemStartTime
		{
			get
			{
				return itemStartTimeField;
			}
			set
			{
				itemStartTimeField = value;
			}
		}

		public long itemEndTime
		{
			get
			{
				return itemEndTimeField;
			}
			set
			{
				itemEndTimeField = value;
			}
		}

		public int itemBiddersCounter
		{
			get
			{
				return itemBiddersCounterField;
			}
			set
			{
				itemBiddersCounterField = value;
			}
		}

		public UserInfoStruct itemHighestBidder
		{
			get
			{
				return itemHighestBidderField;
			}
			set
			{
				itemHighestBidderField = value;
			}
		}

		public int itemCategoryId
		{
			get
			{
				return itemCategoryIdField;
			}
			set
			{
				itemCategoryIdField = value;
			}
		}

		public int itemWatchersCounter
		{
			get
			{
				return itemWatchersCounterField;
			}
			set
			{
				itemWatchersCounterField = value;
			}
		}

		public int itemViewsCounter
		{
			get
			{
				return itemViewsCounterField;
			}
			set
			{
				itemViewsCounterField = value;
			}
		}

		public string itemNote
		{
			get
			{
				return itemNoteField;
			}
			set
			{
				itemNoteField = value;
			}
		}

		public int itemSpecialInfo
		{
			get
			{
				return itemSpecialInfoField;
			}
			set
			{
				itemSpecialInfoField = value;
			}
		}

		public int itemShopInfo
		{
			get
			{
				return itemShopInfoField;
			}
			set
			{
				itemShopInfoField = value;
			}
		}

		public long itemProductInfo
		{
			get
			{
				return itemProductInfoField;
			}
			set
			{
				itemProductInfoField = value;
			}
		}

		public int itemPayuInfo
		{
			get
			{
				return itemPayuInfoField;
			}
			set
			{
				itemPayuInfoField = value;
			}
		}
	}
}
