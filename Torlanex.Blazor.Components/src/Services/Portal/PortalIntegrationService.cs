/*
 * Sets up messaging between this app and the portal page that hosts it in a frame. The constructor
 * fills the portal origin into a JavaScript template and starts evaluating it in the browser,
 * which defines a global client object named after LocalEnvironment.IntegrationName.
 * GetPortalToken then calls that object to post a request to the parent window, so the script must
 * have run first.
 */
using Torlanex.Blazor.Components.Services.Portal;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace Torlanex.Blazor.Components.Services.Portal
{

	public class PortalIntegrationService : IPortalIntegrationService
	{
		private IJSRuntime _jsRuntime;
		/// <summary>
		/// The script template ignores any message whose sender is not the parent window, whose
		/// origin differs from the portal origin, or whose method is not a string. It then calls
		/// the matching Exposed_ handler, if one exists. The token handler writes the token into
		/// portalTokenField and raises change so input bindings see it.
		/// </summary>
		private string jsInject = "window.client_<integrationName> = {" +
																"handleIncomingMessages: function (event) {" +
																"var listener = window.client_<integrationName>;" +
																"if (!event || event.source !== window.parent || event.origin !== '<portalOrigin>') { return; }" +
																"var data = event.data; " +
																"if (!data || typeof (data.method) !== 'string') { return; }" +
																"console.log('Messaggio in arrivo su TARI : Exposed_' + data.method + ' - Parameters : ' + JSON.stringify(data.parameters));" +
																"if (typeof (listener['Exposed_' + data.method]) == 'function') {" +
																	"listener['Exposed_' + data.method].call(listener, data.parameters);" +
																"}" +
															"}," +
															"invokePortalMethod: function (portalMethod, parameters) { return window.parent.postMessage({" +
															"'method': portalMethod," +
															"'parameters': parameters" +
														"},'<portalOrigin>'); }, " +

															"Exposed_OnGetPortalToken: function (parameters) { document.getElementById('portalTokenField').value = parameters.Token; var event = new Event('change'); document.getElementById('portalTokenField').dispatchEvent(event);}" +
															"};" +
															"(function () {" +
															"if (window.addEventListener) {" +
																	"window.addEventListener('message', window.client_<integrationName>.handleIncomingMessages, false);" +
															"    }" +
															"    else if (window.attachEvent) {" +
																	"window.attachEvent('onmessage', window.client_<integrationName>.handleIncomingMessages, false);" +
															"}" +
														"})();";
		public PortalIntegrationService(IJSRuntime JsRuntime, HttpClient httpClient, IConfiguration configuration)
		{
			// The integration name becomes part of a global JavaScript name, so without it the
			// script and later calls could not find each other.
			if (String.IsNullOrEmpty(LocalEnvironment.IntegrationName)) throw new NotImplementedException("ERROR LocalEnvironment.IntegrationName has to be defined");
			// Only the portal's own origin may send messages to the app or receive them from it.
			jsInject = jsInject.Replace("<portalOrigin>", new Uri(configuration["PortalOptions:PortalUrl"]).GetLeftPart(UriPartial.Authority));

			_jsRuntime = JsRuntime;
			InjectIntegrationScript();
		}

		async Task InjectIntegrationScript()
		{ 
			string injectScript = jsInject;
			// Replace returns a new string, so the jsInject template keeps its placeholder.
			injectScript = injectScript.Replace("<integrationName>", LocalEnvironment.IntegrationName);
			await _jsRuntime.InvokeVoidAsync("eval", injectScript);
		}

		public async Task GetPortalToken()
		{
			// The portal receives method getToken. A reply posted back with method
			// OnGetPortalToken and a Token parameter reaches Exposed_OnGetPortalToken.
			var parameters = new { Token = "OnGetPortalToken" };
			await _jsRuntime.InvokeVoidAsync("client_" + LocalEnvironment.IntegrationName + ".invokePortalMethod", "getToken", parameters);
		}


	}
}
