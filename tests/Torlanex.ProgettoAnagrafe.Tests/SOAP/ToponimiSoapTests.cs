/*
 * Calls the Toponimi SOAP service through a WCF client channel whose HTTP traffic goes to the
 * in-process test server instead of the network. The test inserts a name twice, expecting the
 * second insert to report the record already present. It then finds the row in the returned data
 * set and reads it back by its code.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi;
using Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Toponimi;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.Tests.SOAP;

public class ToponimiSoapTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly WebApplicationFactory<Program> server;

    public ToponimiSoapTests(WebApplicationFactory<Program> server) => this.server = server;

    /// <summary>Sends the channel's HTTP requests to the in-process server.</summary>
    private sealed class InProcess(HttpMessageHandler handler) : IEndpointBehavior
    {
        /// <summary>
        /// The binding parameters get a factory that ignores the handler WCF would build and
        /// returns the test server's handler instead.
        /// </summary>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection parameters)
            => parameters.Add(new Func<HttpClientHandler, HttpMessageHandler>(_ => handler));
        /// <summary>
        /// The other IEndpointBehavior members have nothing to do here.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }

    [Fact]
    public async Task InsertedRowsComeBackInTheDataSet()
    {
        // The address is the test server's base address joined with the service path.
        var factory = new ChannelFactory<ToponimiSoap>(new BasicHttpBinding(), new EndpointAddress(new Uri(server.Server.BaseAddress, "ws/Toponimi.asmx")));
        // Added before CreateChannel so the behavior is on the endpoint when the channel is built.
        factory.Endpoint.EndpointBehaviors.Add(new InProcess(server.Server.CreateHandler()));
        ToponimiSoap toponimi = factory.CreateChannel();

        Assert.Equal(SQLResult.TransazioneEsegita, await toponimi.InsertAsync("Largo"));
        // Inserting the same name again is refused.
        Assert.Equal(SQLResult.RecordPresente, await toponimi.InsertAsync("Largo"));

        // SOAPMapper turns the data set into rows; Assert.Single with the predicate needs exactly
        // one Largo row, so the refused insert must have added nothing.
        ToponimoRowDTO row = Assert.Single(SOAPMapper.Map<ToponimoRowDTO>(await toponimi.GetDataSetAsync()), r => r.Descrizione == "Largo");
        Assert.Equal("Largo", (await toponimi.ReadAsync(row.Codice)).Descrizione);
    }
}
