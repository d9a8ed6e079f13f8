using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Allemex.Allegro.pl.allegro.webapi
{
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "https://webapi.allegro.pl/service.php")]
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.8.3752.0")]
	public class UserIncomingPaymentStruct
	{
		private long payTransIdField;

		private long payTransItIdField;

		private int payTransBuyerIdField;

		private string payTransTypeField;

		private string payTransStatusField;

		private float payTransAmountField;

		private long payTransCreateDateField;

		private long payTransRecvDateField;

		private float payTransPriceField;

		private int payTransCountField;

		private float payTransPostageAmountField;

		private PaymentDetailsStruct[] payTransDetailsField;

		private int payTransIncompleteField;

		private long payTransMainIdField;

		public long payTransId
		{
			get
			{
				return payTransIdField;
			}
			set
			{
				payTransIdField = value;
			}
		}

		public long payTransItId
		{
			get
			{
				return payTransItIdField;
			}
			set
			{
				payTransItIdField = value;
			}
		}

		public int payTransBuyerId
		{
			get
			{
				return payTransBuyerIdField;
			}
			set
			{
				payTransBuyerIdField = value;
			}
		}

		public string payTransType
		{
			get
			{
				return payTransTypeField;
			}
			set
			{
				payTransTypeField = value;
			}
		}

		public string payTransStatus
		{
			get
			{
				return payTransStatusField;
			}
			set
			{
				payTransStatusField = value;
			}
		}

		public float payTransAmount
		{
			get
			{
				return payTransAmountField;
			}
			set
			{
				payTransAmountField = value;
			}
		}

		public long payTransCreateDate
		{
			get
			{
				return payTransCreateDateField;
			}
			set
			{
				payTransCreateDateField = value;
			}
		}

		public long payTransRecvDate
		{
			get
			{
				return payTransRecvDateField;
			}
			set
			{
				payTransRecvDateField = value;
			}
		}

		public float payTransPrice
		{
			get
			{
				return payTransPriceField;
			}
			set
			{
				payTransPriceField = value;
			}
		}

		public int payTransCount
		{
			get
			{
				return payTransCountField;
			}
			set
			{
				payTransCountField = value;
			}
		}

		public float payTransPostageAmount
		{
			get
			{
				return payTransPostageAmountField;
			}
			set
			{
				payTransPostageAmountField = value;
			}
		}

		[XmlArrayItem("item", IsNullable = false)]
		public PaymentDetailsStruct[] payTransDetails
		{
			get
			{
				return payTransDetailsField;
			}
			set
			{
				payTransDetailsField = value;
			}
		}

		public int payTransIncomplete
		{
			get
			{
				return payTransIncompleteField;
			}
			set
			{
				payTransIncompleteField = value;
			}
		}

		public long payTransMainId
		{
			get
			{
				return payTransMainIdField;
			}
			set
			{
				payTransMainIdField = value;
			}
		}
	}
}
