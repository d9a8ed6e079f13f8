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
	public class UserIncomingPaymentRefundsStruct
	{
		private long payRefundTransIdField;

		private long payRefundItIdField;

		private int payRefundBuyerIdField;

		private float payRefundValueField;

		private string payRefundReasonField;

		private long payRefundDateField;

		public long payRefundTransId
		{
			get
			{
				return payRefundTransIdField;
			}
			set
			{
				payRefundTransIdField = value;
			}
		}

		public long payRefundItId
		{
			get
			{
				return payRefundItIdField;
			}
			set
			{
				payRefundItIdField = value;
			}
		}

		public int payRefundBuyerId
		{
			get
			{
				return payRefundBuyerIdField;
			}
			set
			{
				payRefundBuyerIdField = value;
			}
		}

		public float payRefundValue
		{
			get
			{
				return payRefundValueField;
			}
			set
			{
				payRefundValueField = value;
			}
		}

		public string payRefundReason
		{
			get
			{
				return payRefundReasonField;
			}
			set
			{
				payRefundReasonField = value;
			}
		}

		public long payRefundDate
		{
			get
			{
				return payRefundDateField;
			}
			set
			{
				payRefundDateField = value;
			}
		}
	}
}
