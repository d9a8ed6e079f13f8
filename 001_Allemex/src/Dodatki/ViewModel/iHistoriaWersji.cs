/*
 * Declares a contact-data contract and a Refit HTTP client for reading a product's version
 * history. Refit generates the client from the attributes, so each call turns into a GET whose
 * path is filled from the method arguments and whose Token argument travels as a request header.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;

namespace Allemex.Dodatki.ViewModel
{
	using Refit;


	/// <summary>
	/// Any implementer exposes a phone number and an e-mail address as plain strings, and this
	/// contract checks neither format.
	/// </summary>
	public interface IDaneZglaszajacego
	{
		string Zgloszenia_Telefon { get; set; }
		string Zgloszenia_AdresEmail { get; set; }
	}

	public interface iHistoriaWersji
	{
		/// <summary>
		/// The {UUID} placeholder in the route is filled from the UUID argument. The task completes
		/// with the response body deserialized into a list of date entries.
		/// </summary>
		[Get("/wersja/{UUID}/PobierzDaty")]
		Task<List<WersjaProduktu_Data_ViewModel>>PobierzDaty([Header("Token")] string Token, [Query]string UUID);

		/// <summary>
		/// The Data argument fills DataPublikacji in the query string; it is passed as a string, so
		/// the caller decides its date format.
		/// </summary>
		[Get("/wersja/{UUID}/PobierzHistorie?DataPublikacji={Data}")]
		Task<List<WersjaProduktu_Zmiana_ViewModel>>PobierzHistorie([Header("Token")] string Token, [Query]string UUID, [Query]string Data);
	}
}
