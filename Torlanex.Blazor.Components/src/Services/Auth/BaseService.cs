/*
 * Resolves an API base address from the ApiConfiguration section of configuration, using the enum
 * to choose which key to read, and joins it with a per-service path to give EndPointUrl. Derived
 * services keep the injected IMyHttpClient in Client and build their request addresses from these
 * two fields.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;

namespace Torlanex.Blazor.Components.Services.Auth
{
    public abstract class BaseService : IDisposable
	{
		protected string BaseUrl;
		protected string EndPointUrl;
		protected IMyHttpClient Client;


		public enum ApiConfiguration
		{
			Base,
			Territorio,
			Istanze,
			UfficioTecnico,
			F24,
			ReportServer,
			Anagrafe
		}

		/// <summary>
		/// BaseUrl is read from "ApiConfiguration:&lt;key&gt;" when the service is built. If that
		/// key is missing, BaseUrl is null and the EndsWith call inside CombineDomainEndPointUrl
		/// throws a NullReferenceException.
		/// </summary>
		public BaseService(IMyHttpClient httpClient, IConfiguration _conf, ApiConfiguration config = ApiConfiguration.Base, string path = "")
		{
			Client = httpClient;
			BaseUrl = _conf.GetSection("ApiConfiguration").GetSection(GetApiConfigurationSection(config)).Value;

			EndPointUrl = CombineDomainEndPointUrl(BaseUrl, path);
		}

		/// <summary>
		/// Joins the two parts with exactly one slash at the seam. For example, "api/" + "/items"
		/// drops one slash and gives "api/items", while "api" + "items" inserts one and gives
		/// "api/items". If only one side has a slash, the parts are concatenated as they are.
		/// </summary>
		public static string CombineDomainEndPointUrl(string domainUrl, string path)
		{
			string returned;
			if (domainUrl.EndsWith('/') && path.StartsWith('/')) returned = domainUrl.Remove(domainUrl.Length - 1) + path;
			else if (!domainUrl.EndsWith('/') && !path.StartsWith('/')) returned = domainUrl + "/" + path;
			else returned = domainUrl + path;
			return returned;
		}

		public void Dispose()
		{
		}

		public static String GetApiConfigurationSection(ApiConfiguration config)
		{

			// Each enum member maps to its own configuration key. Any value outside the enum falls
			// back to the same key as Base.
			switch (config)
			{


				case ApiConfiguration.Base:
					return "BaseUrl";
				case ApiConfiguration.Territorio:
					return "TerritorioUrl";
				case ApiConfiguration.Istanze:
					return "IstanzeUrl";
				case ApiConfiguration.UfficioTecnico:
					return "UfficioTecnicoUrl";
				case ApiConfiguration.F24:
					return "F24Url";
				case ApiConfiguration.ReportServer:
					return "ReportUrl";
				case ApiConfiguration.Anagrafe:
					return "AnagrafeUrl";
				default:
					return "BaseUrl";


			}
		}


	}
}
