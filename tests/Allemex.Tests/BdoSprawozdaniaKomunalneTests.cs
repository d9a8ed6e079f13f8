using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>The municipal waste reports' web service: where its requests go.</summary>
    public class BdoSprawozdaniaKomunalneTests
    {
        /// <summary>Keeps the address of the request it is given and answers with an empty reply.</summary>
        class Zapis : HttpMessageHandler
        {
            /// <summary>
            /// Set by SendAsync and read only after the awaited call has completed.
            /// </summary>
            public Uri Adres;
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage zapytanie, CancellationToken anuluj)
            {
                Adres = zapytanie.RequestUri;
                // The body is a valid JSON value, so reading the reply does not throw and the task
                // completes.
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("\"\"") });
            }
        }

        [Fact]
        public void SectionTwoOfAReceiversReportIsSavedToTheServiceOfItsYear()
        {
            var zapis = new Zapis();
            var typ = typeof(Allemex.Dodatki.BDO.SprawozdaniaKomunalne.BDO_Klient_SprawozdaniaKomunalne).Assembly.GetType("Allemex.Dodatki.BDO.SprawozdaniaKomunalne.iCommunalReporting");
            object uslugi = Refit.RestService.ForGenerated(typ, new HttpClient(zapis) { BaseAddress = new Uri("https://sdwodpady-test.mos.gov.pl") }, Allemex.Dodatki.BDO.SprawozdaniaKomunalne.BDO_Klient_SprawozdaniaKomunalne.PobierzSerializer());
            var metoda = typ.GetMethod("OokSection2");
            // Each string parameter gets "token" and each int gets 2024. Any other type gets a
            // default-constructed instance. The int is the year the path must name, e.g. 2024
            // gives "/municipalreportapi2024/".
            object[] argumenty = metoda.GetParameters()
                .Select(p => p.ParameterType == typeof(string) ? "token" : p.ParameterType == typeof(int) ? 2024 : Activator.CreateInstance(p.ParameterType)).ToArray();
            ((Task)metoda.Invoke(uslugi, argumenty)).Wait();
            Assert.StartsWith("/municipalreportapi2024/", zapis.Adres.AbsolutePath);
        }
    }
}
