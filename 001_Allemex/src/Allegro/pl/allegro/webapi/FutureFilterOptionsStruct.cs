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
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	[GeneratedCode("System.Xml", "4.8.3752.0")]
	public class FutureFilterOptionsStruct
	{
		private int filterFormatField;

		private bool filterFormatFieldSpecified;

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
	}
}
