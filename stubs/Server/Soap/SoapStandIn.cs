// Stand-in for the register's SOAP web service (SOAPServices' contracts): the endpoints SoapCore serves on this host.
using System.Text;
using System.Text.RegularExpressions;
using SoapCore;
using Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Toponimi;

namespace Server.Soap;

public static class SoapStandIn
{
    public const string ToponimiPath = "/ws/Toponimi.asmx";

    public static IServiceCollection AddSoapStandIn(this IServiceCollection services)
    {
        services.AddSoapCore();
        return services.AddSingleton<ToponimiSoap, ToponimiService>();
    }

    public static IApplicationBuilder UseSoapStandIn(this IApplicationBuilder app)
    {
        app.UseWhen(context => context.Request.Path.StartsWithSegments(ToponimiPath), branch => branch.Use(NameDataSetResult));
        return app.UseSoapEndpoint<ToponimiSoap>(ToponimiPath, new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
    }

    /// <summary>
    /// SoapCore names a returned DataSet after the type's XmlRoot (&lt;DataSet&gt;); the web service and the
    /// WCF client name the result element &lt;{operation}Result&gt;. This renames it in the reply.
    /// </summary>
    private static async Task NameDataSetResult(HttpContext context, RequestDelegate next)
    {
        Stream body = context.Response.Body;
        using MemoryStream buffer = new();
        context.Response.Body = buffer;
        await next(context);
        context.Response.Body = body;
        string reply = Regex.Replace(Encoding.UTF8.GetString(buffer.ToArray()),
            @"<(\w+)Response( xmlns=""[^""]*"")>(\s*)<DataSet>(.*)</DataSet>(\s*)</\1Response>",
            "<$1Response$2>$3<$1Result>$4</$1Result>$5</$1Response>", RegexOptions.Singleline);
        byte[] bytes = Encoding.UTF8.GetBytes(reply);
        context.Response.ContentLength = bytes.Length;
        await body.WriteAsync(bytes);
    }
}
