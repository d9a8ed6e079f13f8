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
	public class PaymentDetailsStruct
	{
		private long payTransDetailsItIdField;

		private float payTransDetailsPriceField;

		private int payTransDetailsCountField;

		public long payTransDetailsItId
		{
			get
			{
				return payTransDetailsItIdField;
			}
			set
			{
				payTransDetailsItIdField = value;
			}
		}

		public float payTransDetailsPrice
		{
			get
			{
				return payTransDetailsPriceField;
			}
			set
			{
				payTransDetailsPriceField = value;
			}
		}

		public int payTransDetailsCount
		{
			get
			{
				return payTransDetailsCountField;
			}
			set
			{
				payTransDetailsCountField = value;
			}
		}
	}
}
