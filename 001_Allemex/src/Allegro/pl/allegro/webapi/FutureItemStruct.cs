using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Allemex.Allegro.pl.allegro.webapi
{
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.8.3752.0")]
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	public class FutureItemStruct
	{
		private long itemIdField;

		private string itemTitleField;

		private string itemThumbnailUrlField;

		private ItemPriceStruct[] itemPriceField;

		private int itemStartQuantityField;

		private int itemQuantityTypeField;

		private long itemStartTimeField;

		private int itemCategoryIdField;

		private string itemNoteField;

		private int itemSpecialInfoField;

		private int itemShopInfoField;

		private long itemProductInfoField;

		private int itemPayuInfoField;

		private int itemStatusField;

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

		public int itemStatus
		{
			get
			{
				return itemStatusField;
			}
			set
			{
				itemStatusField = value;
			}
		}
	}
}
