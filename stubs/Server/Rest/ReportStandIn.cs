// Stand-in for the register's report service (not the real server): the menu of reports of a print menu
// (api/Report/ReportMenu), the path of a report named in it (api/Report/ReportXPath), the reports of a form
// (api/Report/ByFormReports, none) and a report made with its data (api/Report/GetReportWithData). The menu and the layouts are the files of Rest/Report; a layout's DataMember names
// the store's table whose rows are its data, and the document is made by the reporting stand-in.
using System.Data;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML;

namespace Server.Rest;

public static class ReportStandIn
{
    public static void MapReportStandIn(this IEndpointRouteBuilder app, RestStore store, string folder)
    {
        // The menu element whose Tipo is the ReportXPath asked for (by number or name), as the WrapperXML the wizard reads
        // (the stand-in holds no customised reports, so Personalizzati adds none).
        app.MapGet("/api/Report/ReportMenu", (string Tipo) =>
        {
            if (Menu(folder, Tipo) is not XmlElement node)
                return RestStandIn.Ok(new JsonObject());
            var wrapper = (WrapperXML)new XmlSerializer(typeof(WrapperXML), new XmlRootAttribute(node.Name)).Deserialize(new XmlNodeReader(node));
            wrapper.TagName = node.Name;
            return RestStandIn.Ok(JsonSerializer.SerializeToNode(wrapper));
        });

        // The path of a report of that menu: its layout file.
        app.MapGet("/api/Report/ReportXPath", (string Tipo, string ReportName) =>
            Menu(folder, Tipo)?.GetElementsByTagName("Report").OfType<XmlElement>().FirstOrDefault(r => r.GetAttribute("Nome") == ReportName) is XmlElement report
                ? RestStandIn.Ok(JsonValue.Create($"Report/{report.GetAttribute("Nome")}.xml"))
                : RestStandIn.Fail(404, $"Stampa {ReportName} non definita"));

        // The reports a form places in one of its positions: the stand-in holds none.
        app.MapPost("/api/Report/ByFormReports", () => RestStandIn.Ok(new JsonObject { ["ReportList"] = new JsonArray() }));

        // The layout, the rows of its DataMember (those whose properties hold the parameters' values) and the document.
        app.MapPost("/api/Report/GetReportWithData", async (JsonObject request) =>
        {
            var path = Path.Combine(folder, Path.GetFileName(RestStore.Text(RestStore.Get(request, "ReportName"))));
            if (!File.Exists(path))
                return RestStandIn.Fail(404, "Layout della stampa non trovato");
            var layout = File.ReadAllBytes(path);
            var member = (string)XElement.Load(new MemoryStream(layout)).Attribute("DataMember") ?? "";
            var parameters = (RestStore.Get(request, "Parameters") as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                .Select(p => (Nome: RestStore.Text(RestStore.Get(p, "Nome")), Valore: RestStore.Text(RestStore.Get(p, "Valore")))).ToList();
            var data = store.Locked(() => Table(member, store.Rows(member).Where(r => parameters.All(p =>
                RestStore.Scalar(r, p.Nome) is not JsonValue v || string.Equals(RestStore.Text(v), p.Valore, StringComparison.OrdinalIgnoreCase)))));
            var dataSet = new DataSet();
            dataSet.Tables.Add(data);

            var report = new XtraReport();
            report.LoadLayout(new MemoryStream(layout));
            report.DataSource = dataSet;
            report.CreateDocument();
            using var document = new MemoryStream();
            await report.ExportToHtmlAsync(document, new HtmlExportOptions());

            return RestStandIn.Ok(new JsonObject
            {
                ["ReportName"] = RestStore.Get(request, "ReportName")?.DeepClone(),
                ["LayoutXML"] = Convert.ToBase64String(layout),
                ["ReportStream"] = Convert.ToBase64String(document.ToArray()),
                ["ReportDataSet"] = JsonNode.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(dataSet)),
            });
        });
    }

    /// <summary>The menu element of Rest/Report/ReportMenu.xml whose Tipo is that ReportXPath; null when it has none.</summary>
    private static XmlElement Menu(string folder, string tipo)
    {
        if (!Enum.TryParse<ReportXPath>(tipo, out var xpath))
            return null;
        var menu = new XmlDocument();
        menu.Load(Path.Combine(folder, "ReportMenu.xml"));
        return menu.SelectSingleNode($"/ReportMenu/*[@Tipo='{xpath}']") as XmlElement;
    }

    /// <summary>The rows as a table of text columns; an object-valued property gives its description.</summary>
    private static DataTable Table(string name, IEnumerable<JsonObject> rows)
    {
        var table = new DataTable(name);
        foreach (var row in rows)
        {
            var values = row.ToDictionary(p => p.Key, p => p.Value is JsonObject inner ? RestStore.Describe(inner) : p.Value == null ? null : RestStore.Text(p.Value));
            foreach (var column in values.Keys.Where(k => !table.Columns.Contains(k)))
                table.Columns.Add(column, typeof(string));
            var dataRow = table.NewRow();
            foreach (var (column, value) in values)
                dataRow[column] = (object)value ?? DBNull.Value;
            table.Rows.Add(dataRow);
        }
        return table;
    }
}
