using Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne;
using Refit;
using System.Threading.Tasks;

namespace Allemex.Dodatki.BDO.SprawozdaniaKomunalne
{
    /// <summary>
    /// Each path embeds {Rok}, so the same Rok value fills the path segment; it is also declared as
    /// a query parameter.
    /// </summary>
    interface iCommunalReporting
    {
        #region Nagłówek

        #region Auth
        /// <summary>
        /// Zapytanie zwraca informacje o sprawozdaniach odnoszących się do danego podmiotu (wszystkie lub response filtrowany statusem dokumentu), niezawierające szczegółów sprawozdania. Publiczna usługa udostępniana na podstawie tokena JWT, po uprzednim uwierzytelnieniu.
        /// </summary>
        [Refit.Post("/municipalreportapi{Rok}/Reporting/v1/Auth/getReportList")]
        Task<ApiResponse<string>> getReportList([Refit.Query] int Rok, [Refit.Body] Allemex.Dodatki.BDO.Sprawozdania.ViewModel.Sprawozdanie_Zapytanie_ViewModel vModel);

        /// <summary>
        /// Uwierzytelnienie podmiotu w celu uzyskania dostępu do usług. Usługa wystawia token JWT (ważny 3 minuty).
        /// </summary>
        [Refit.Post("/municipalreportapi{Rok}/Reporting/v1/Auth/generateExistingReportAccessToken")]
        Task<ApiResponse<string>> generateExistingReportAccessToken([Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Autoryzacja vModel);

        /// <summary>
        /// Uwierzytelnienie działającego w imieniu zbierającego podmiotu odbierającego odpady w celu uzyskania dostępu do usług w zakresie sprawozdania odbierającego odpady Ook. Usługa wystawia token JWT (ważny 3 minuty).
        /// </summary>
        [Refit.Post("/municipalreportapi{Rok}/Reporting/v1/Auth/generateNewOokReportAccessToken")]
        Task<ApiResponse<string>> generateNewOokReportAccessToken([Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_NoweSprawozdanieOdbierajacego vModel);

        /// <summary>
        /// Uwierzytelnienie podmiotu publicznego działającego w imieniu zbierającego odpady komunalne w celu uzyskania dostępu do usług w zakresie sprawozdania zbierającego odpady. Usługa wystawia token JWT (ważny 3 minuty).
        /// </summary>
        [Refit.Post("/municipalreportapi{Rok}/Reporting/v1/Auth/generateNewZokReportAccessToken")]
        Task<ApiResponse<string>> generateNewZokReportAccessToken([Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_NoweSprawozdanieZbierajacego vModel);
        #endregion

        #endregion

        #region Zbierający odpady komunalne

        /// <summary>
        /// Operacja GET służy do pobierania danych sprawozdania procesu zbierania odpadów komunalnych za wskazany w parametrze rok statystyczny.
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/v1/ZokReport")]
        Task<ApiResponse<string>> ZokReport([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok);

        /// <summary>
        /// Operacja GET służy do pobierania danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 1 za wskazany w parametrze rok statystyczny.
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection1")]
        Task<ApiResponse<string>> ZokSection1([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 1.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection1")]
        Task<ApiResponse<string>> ZokSection1([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Put vModel);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 2.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection2")]
        Task<ApiResponse<string>> ZokSection2([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_A_Put vModel);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 2B.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection2b")]
        Task<ApiResponse<string>> ZokSection2b([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja2_B_Put vModel);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 3.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection3")]
        Task<ApiResponse<string>> ZokSection3([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja3_Put vModel);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 4.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection4")]
        Task<ApiResponse<string>> ZokSection4([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja4_Put vModel);

        /// <summary>
        /// Operacja DELETE służy do usuwania sekcji 4 sprawozdania procesu zbierania odpadów komunalnych.
        /// </summary>
        [Refit.Delete("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection4")]
        Task<ApiResponse<string>> ZokSection4([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 5A.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection5a")]
        Task<ApiResponse<string>> ZokSection5A([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja5A_Put vModel);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 5B.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection5b")]
        Task<ApiResponse<string>> ZokSection5B([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja5B_Put vModel);

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania procesu zbierania odpadów komunalnych w sekcji 6.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/ZokSection6")]
        Task<ApiResponse<string>> ZokSection6([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Sprawozdanie_Zbierajacy_Sekcja6_Put vModel);

        #endregion

        #region Odbierający

        /// <summary>
        /// Operacja PUT służy do zapisu danych sprawozdania odbierającego odpady komunalne w dziale II.
        /// </summary>
        [Refit.Put("/municipalreportapi{Rok}/MunicipalReport/v1/OokSection2")]
        Task<ApiResponse<string>> OokSection2([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Body] Komunalne_Dzial_II_Tabela_ViewModel vModel);
        #endregion
    }

    /// <summary>
    /// Both overloads return the raw response text as a string, and parsing it is left to the
    /// caller.
    /// </summary>
    interface iReportType
    {
        /// <summary>
        /// Operacja GET służy do pobrania pełnej listy typów sprawozdania
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/Dictionary/v1/ReportType")]
        Task<ApiResponse<string>> ReportType([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok);

        /// <summary>
        /// Operacja GET służy do pobrania typu sprawozdania o wskazanym identyfikatorze
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/Dictionary/v1/ReportType/{id}")]
        Task<ApiResponse<string>> ReportType([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok, [Refit.Query] string id);
    }

    interface iOokReportKind
    {
        /// <summary>
        /// Operacja GET służy do pobrania listy rodzajów podmiotu odbierającego odpady, tzn. "odbierający komunalną gospodarkę ściekową" albo "odbierający inne komunalne odpady".
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/Dictionary/v1/OokReportKind")]
        Task<ApiResponse<string>> OokReportKind([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Rok);
    }

    interface iPublicAdministrationUnit
    {
        /// <summary>
        /// Operacja GET zwraca listę urzędów gmin
        /// </summary>
        [Refit.Get("/municipalreportapi{Rok}/MunicipalReport/Dictionary/v1/PublicAdministrationUnit/CommuneCityOffice?PaginationParameters.Order.IsAscending=true&PaginationParameters.Page.Index={Strona}&PaginationParameters.Page.Size=50")]
        Task<ApiResponse<string>> CommuneCityOffice([Refit.Authorize("Bearer")] string Token, [Refit.Query] int Strona, [Refit.Query] int Rok);
    }
}
