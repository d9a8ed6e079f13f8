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
	public class NotSoldFilterOptionsStruct
	{
		private int filterFormatField;

		private bool filterFormatFieldSpecified;

		private int filterFromEndField;

		private bool filterFromEndFieldSpecified;

		private int filterAutoListingField;

		private bool filterAutoListingFieldSpecified;

		private FilterPriceStruct filterPriceField;

		private int filterDurationTypeField;

		private bool filterDurationTypeFieldSpecified;

		public int filterFormat
		{
			get
			{
				return filterFormatField;
			}
			set
			{
				filterFormatField = value;
			}
		}

		[XmlIgnore]
		public bool filterFormatSpecified
		{
			get
			{
				return filterFormatFieldSpecified;
			}
			set
			{
				filterFormatFieldSpecified = value;
			}
		}

		public int filterFromEnd
		{
			get
			{
				return filterFromEndField;
			}
			set
			{
				filterFromEndField = value;
			}
		}

		[XmlIgnore]
		public bool filterFromEndSpecified
		{
			get
			{
				return filterFromEndFieldSpecified;
			}
			set
			{
				filterFromEndFieldSpecified = value;
			}
		}

		public int filterAutoListing
		{
			get
			{
				return filterAutoListingField;
			}
			set
			{
				filterAutoListingField = value;
			}
		}

		[XmlIgnore]
		public bool filterAutoListingSpecified
		{
			get
			{
				return filterAutoListingFieldSpecified;
			}
			set
			{
				filterAutoListingFieldSpecified = value;
			}
		}

		public FilterPriceStruct filterPrice
		{
			get
			{
				return filterPriceField;
			}
			set
			{
				filterPriceField = value;
			}
		}

		public int filterDurationType
		{
			get
			{
				return filterDurationTypeField;
			}
			set
			{
				filterDurationTypeField = value;
			}
		}

		[XmlIgnore]
		public bool filterDurationTypeSpecified
		{
			get
			{
				return filterDurationTypeFieldSpecified;
			}
			set
			{
				filterDurationTypeFieldSpecified = value;
			}
		}
	}
}
