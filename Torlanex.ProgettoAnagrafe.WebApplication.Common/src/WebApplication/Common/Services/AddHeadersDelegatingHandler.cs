/*
 * Adds every key/value pair from the shared header state to each outgoing request, then sends it
 * through an HttpClientHandler that the constructor creates itself rather than one supplied from
 * outside.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
    public class AddHeadersDelegatingHandler : DelegatingHandler
    {
        private readonly IStateHandler<Dictionary<string, string>> _Headers;
        public AddHeadersDelegatingHandler(IStateHandler<Dictionary<string, string>> hadersState) : base(new HttpClientHandler())
        {
            _Headers = hadersState;
        }


        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {

            // The state is read on every send, so a change to it takes effect on the next request.
            // Headers.Add rejects content headers and malformed names with an exception.
            foreach (var header in _Headers.CurrentState)
            {
                request.Headers.Add(header.Key, header.Value);
            }

            return base.SendAsync(request, cancellationToken);
        }
    }
}
