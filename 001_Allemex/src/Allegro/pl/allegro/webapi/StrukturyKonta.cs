using System;

namespace Allemex.Allegro.pl.allegro.webapi
{
	// SOAP structures of the auction service: the account: users, companies, addresses, contacts, black list and site journal.
	// One copy serves both clients: this one (serviceService, binding https://webapi.allegro.pl/service.php)
	// and the sandbox client Allemex.Odpady.AllegroSandBox.serviceService (binding urn:SandboxWebApi).
	// They carry no XmlType namespace, so each client writes them in its own binding's namespace.
	// Members: only those the program reads or sets; a structure the program only passes to the
	// service or receives from it whole carries none here.

	[Serializable] public class AddressInfoStruct { }
	[Serializable] public class AlcoholDataStruct { }
	[Serializable] public class BlackListResStruct { }
	[Serializable] public class BlackListStruct { }
	[Serializable] public class CompanyExtraDataStruct { }
	[Serializable] public class CompanyInfoStruct { }
	[Serializable] public class CompanySecondAddressStruct { }
	[Serializable] public class InvoiceDataStruct { }
	[Serializable] public class MyAccountStruct2 { }
	[Serializable] public class MyContactList { }
	[Serializable] public class PharmacyDataStruct { }
	[Serializable] public class PharmacyRecipientDataStruct { }
	[Serializable] public class RelatedPersonsStruct { }
	[Serializable] public class SiteJournal { }
	[Serializable] public class SiteJournalDealsInfoStruct { }
	[Serializable] public class SiteJournalDealsStruct { }
	[Serializable] public class SiteJournalInfo { }
	[Serializable] public class UserBlackListAddResultStruct { }
	[Serializable] public class UserBlackListStruct { }
	[Serializable] public class UserDataStruct { }
}
