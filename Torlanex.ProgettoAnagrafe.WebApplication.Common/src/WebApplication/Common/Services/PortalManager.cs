/*
 * Calls the browser function TARI.invokePortalMethod through JS interop, passing a method name and
 * an object whose messaggio property carries the given text.
 */
using Blazored.SessionStorage;
using DevExpress.Blazor;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
    public class PortalManager
    {

        private IJSRuntime _JSRuntime;

        public PortalManager(IJSRuntime JSRuntime)
        {
            _JSRuntime = JSRuntime;
        }

        public void openDocumentalePopUpShow(string Messaggio)
        {
            var objPar = new { messaggio = Messaggio };
            _JSRuntime.InvokeVoidAsync("TARI.invokePortalMethod", "testMethod", objPar);
        }
    }
}
