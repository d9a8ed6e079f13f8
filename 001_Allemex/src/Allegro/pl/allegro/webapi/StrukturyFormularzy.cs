using System;

namespace Allemex.Allegro.pl.allegro.webapi
{
	// SOAP structures of the auction service: post-sale forms, messages to buyers and shipment.
	// One copy serves both clients: this one (serviceService, binding https://webapi.allegro.pl/service.php)
	// and the sandbox client Allemex.Odpady.AllegroSandBox.serviceService (binding urn:SandboxWebApi).
	// They carry no XmlType namespace, so each client writes them in its own binding's namespace.
	// Members: only those the program reads or sets; a structure the program only passes to the
	// service or receives from it whole carries none here.

	[Serializable] public class FilledPostBuyFormsStruct { }
	[Serializable] public class ItemPostBuyDataStruct { }
	[Serializable] public class MessageToBuyerStruct { }
	[Serializable] public class NewPostBuyFormCommonStruct { }
	[Serializable] public class NewPostBuyFormSellerStruct { }
	[Serializable] public class PostBuyFormDataStruct { }
	[Serializable] public class PostBuyFormForBuyersDataStruct { }
	[Serializable] public class PostBuyFormPackageInfoStruct { }
	[Serializable] public class PostBuyFormStruct { }
	[Serializable] public class PostBuyItemInfoStruct { }
	[Serializable] public class PostageStruct { }
	[Serializable] public class RelatedItemsShipmentDataStruct { }
	[Serializable] public class ShipmentDataStruct { }
	[Serializable] public class ShipmentPriceTypeStruct { }
}
