// Example of Torlanex.ProgettoAnagrafe.SOAPServices: opens a WCF channel to the Toponimi web service, inserts rows, reads the
// table back as a DataSet and maps it with SOAPMapper into the DTOs of Torlanex.ProgettoAnagrafe.Common.Models.
// Usage: dotnet run --project examples/SoapClient [address]   (default: appsettings.json)
using System.ServiceModel;
using System.Text.Json;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi;
using Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Toponimi;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

string address = args.Length > 0
    ? args[0]
    : JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")))
        .RootElement.GetProperty("ToponimiAddress").GetString();

var factory = new ChannelFactory<ToponimiSoap>(new BasicHttpBinding(), new EndpointAddress(address));
ToponimiSoap toponimi = factory.CreateChannel();

foreach (string descrizione in new[] { "Via", "Piazza", "Vicolo" })
{
    Console.WriteLine($"Insert {descrizione}: {await toponimi.InsertAsync(descrizione)}");
}

foreach (ToponimoRowDTO row in SOAPMapper.Map<ToponimoRowDTO>(await toponimi.GetDataSetAsync()))
{
    Console.WriteLine($"{row.Codice,4}  {row.Descrizione}");
}

factory.Close();
