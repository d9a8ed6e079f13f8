/*
 * Declares Refit interfaces for the register's municipal-report service; Refit generates the HTTP
 * client, so each method is one request and its answer is deserialized into a Blad_ViewModel. The
 * methods with a year take it as Rok, which matches the {Rok} placeholder in their paths. The auth
 * calls take a request body and no token. The dictionary, report and section calls take a token
 * that Refit sends as an "Authorization: Bearer" header. The commune-office lookup is a separate
 * interface with its own paging.
 */
using Allemex.Dodatki.ViewModel;
using Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne;
using Refit;
using System.Threading.Tasks;

namespace Allemex.Dodatki.BDO.SprawozdaniaKomunalne
{
    /// <summary>
    /// The municipal-report calls of BDO_Klient_SprawozdaniaKomunalne, on the paths of
    /// iCommunalReporting, iReportType and iOokReportKind; each answer is read as a Blad_ViewModel.
    /// Calls without a year use the 2023 service.
    /// </summary>
    public interface IBDO_SprawozdaniaKomunalne_Listy
    {
        /// <summary>
        /// Posts the query model as the body. There is no Bearer argument, so any authorization has
        /// to travel inside that model.
        /// </summary>
        [Refit.Post("/municipalreportapi{Rok}/Reporting/v1/Auth/getReportList")]
        Task<Blad_ViewModel> Zapytanie_Komunalne_Listy([Refit.Query] int Rok, [Refit.Body] Allemex.Dodatki.BDO.Sprawozdania.ViewModel.Sprawozdanie_Zapytanie_ViewModel vModel);

        /// <summary>
        /// The two dictionary lookups differ only in their paths. Both need the year and a bearer
        /// token.
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/Dictionary/v1/OokReportKind")]
        Task<Blad_ViewModel> Pobierz_RodzajeSprawozdan_Odbierajacy([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token);

        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/Dictionary/v1/ReportType")]
        Task<Blad_ViewModel> Pobierz_TypySprawozdan([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token);

        /// <summary>
        /// Posts a body for an existing report, against the year's service. Its name and path
        /// suggest it returns the access token that the later ZokReport and section calls take.
        /// </summary>
        [Refit.Post("/municipalreportapi{Rok}/Reporting/v1/Auth/generateExistingReportAccessToken")]
        Task<Blad_ViewModel> Zapytanie_Pobierz_Token([Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Autoryzacja vModel);

        /// <summary>
        /// The paths of the two new-report calls are fixed to 2023, so no year is sent. One asks
        /// for an OOK report and the other for a ZOK report, each with its own body type.
        /// </summary>
        [Refit.Post("/municipalreportapi2023/Reporting/v1/Auth/generateNewOokReportAccessToken")]
        Task<Blad_ViewModel> Zapytanie_Utworz_Nowe_Sprawozdanie_Odbierajacego([Refit.Body] Komunalne_Sprawozdanie_NoweSprawozdanieOdbierajacego vModel);

        [Refit.Post("/municipalreportapi2023/Reporting/v1/Auth/generateNewZokReportAccessToken")]
        Task<Blad_ViewModel> Zapytanie_Utworz_Nowe_Sprawozdanie_Zbierajacego([Refit.Body] Komunalne_Sprawozdanie_NoweSprawozdanieZbierajacego vModel);

        /// <summary>
        /// Uses the same ZokReport path as the next method, but the year in the path is fixed to
        /// 2023.
        /// </summary>
        [Refit.Get("/municipalreportapi2023/MunicipalReport/v1/ZokReport")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego([Refit.Authorize("Bearer")] string Token);

        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/v1/ZokReport")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Naglowek([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token);

        /// <summary>
        /// Section 1 is the only section with both a Get and a Put here. The other sections are
        /// only written.
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection1")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja1_Get([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token);

        /// <summary>
        /// Each section Put sends its own body model to that section's path. Section 2 has two
        /// paths, ZokSection2 and ZokSection2b, one for part A and one for part B.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection1")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja1_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Put vModel);

        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection2")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja2_A_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_A_Put vModel);

        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection2b")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja2_B_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_B_Put vModel);

        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection3")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja3_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja3_Put vModel);

        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection4")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja4_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja4_Put vModel);

        /// <summary>
        /// Uses the same ZokSection4 path as the Put above, but with DELETE and no body.
        /// </summary>
        [Refit.Delete("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection4")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja4_Delete([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token);

        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection5a")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja5A_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja5A_Put vModel);

        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection5b")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja5B_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja5B_Put vModel);

        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection6")]
        Task<Blad_ViewModel> SprawozdanieZbierajacego_Sekcja6_Put([Refit.Query] int Rok, [Refit.Authorize("Bearer")] string Token, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja6_Put vModel);
    }

    /// <summary>
    /// The list of commune and city offices (iPublicAdministrationUnit's path), one page of 50 at
    /// a time; the filters and sort order go as query values.
    /// </summary>
    public interface IBDO_SprawozdaniaKomunalne_UrzedyGmin
    {
        /// <summary>
        /// Page size and ascending order are fixed in the path, and Strona fills the page index, so
        /// calling with successive Strona values steps through the results 50 entries at a time.
        /// The remaining parameters are sent as query values named after the parameters.
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/Dictionary/v1/PublicAdministrationUnit/CommuneCityOffice?PaginationParameters.Order.IsAscending=true&PaginationParameters.Page.Index={Strona}&PaginationParameters.Page.Size=50")]
        Task<Blad_ViewModel> Zapytanie_Get_UrzedyGmin([Refit.Query] int Strona, [Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Query] string Nazwa, [Refit.Query] string Wojewodztwo, [Refit.Query] string Powiat, [Refit.Query] string Miejscowosc, [Refit.Query] bool Malejaco, [Refit.Query] int Kolejnosc);
    }
}
