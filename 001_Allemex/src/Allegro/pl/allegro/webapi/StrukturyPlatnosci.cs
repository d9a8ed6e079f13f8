using System;

namespace Allemex.Allegro.pl.allegro.webapi
{
	// SOAP structures of the auction service: payments, payouts, billing, deals and refunds.
	// One copy serves both clients: this one (serviceService, binding https://webapi.allegro.pl/service.php)
	// and the sandbox client Allemex.Odpady.AllegroSandBox.serviceService (binding urn:SandboxWebApi).
	// They carry no XmlType namespace, so each client writes them in its own binding's namespace.
	// Members: only those the program reads or sets; a structure the program only passes to the
	// service or receives from it whole carries none here.

	[Serializable] public class ArchiveRefundsListTypeStruct { }
	[Serializable] public class BillingDataType { }
	[Serializable] public class DealsStruct { }
	[Serializable] public class ItemBilling { }
	[Serializable] public class ItemPaymentOptions { }
	[Serializable] public class PaymentMethodStruct { }
	[Serializable] public class PaymentsInfoStruct { }
	[Serializable] public class PayoutPaymentsStruct { }
	[Serializable] public class PayoutRefundFromStruct { }
	[Serializable] public class PayoutRefundToStruct { }
	[Serializable] public class ReasonInfoType { }
	[Serializable] public class RefundListType { }
	[Serializable] public class RefundsDealsListType { }
	[Serializable] public class RequestPayoutStruct { }
	[Serializable] public class UserPaymentRefundsStruct { }
	[Serializable] public class UserPaymentStruct { }
	[Serializable] public class UserPayoutStruct { }
}
