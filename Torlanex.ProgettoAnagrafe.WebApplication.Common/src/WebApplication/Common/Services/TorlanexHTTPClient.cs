/*
 * Holds an HttpClient built from the factory's "FirmaDigitale" named client configuration.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
    public class TorlanexHTTPClient
    {
        private readonly HttpClient _httpClient;

        public TorlanexHTTPClient(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient("FirmaDigitale");
        }

    }
}
