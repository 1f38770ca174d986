/*
 * Fetches the portal token, then checks through JavaScript whether the page runs inside a frame.
 * In a frame or in development it stays put, and development also raises LogIn with an empty user.
 * Otherwise it navigates to HostPageUrl, passing the current relative route as an escaped
 * framePath query value. Setting PortalToken logs in silently and raises LogIn with the resulting
 * user.
 */
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.Blazor.Components.Services.Portal;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Torlanex.Blazor.Components.Auth
{
    public partial class AuthComponent : ComponentBase
    {
        [Parameter]
        public string IntegrationName { get; set; }
        [Parameter]
        public EventCallback<AuthUserType> LogIn { get; set; }
        [Parameter]
        public string HostPageUrl { get; set; }
        [Inject]
        private NavigationManager NavigationManager { get; set; } = null;
        [Inject]
        private IPortalIntegrationService PortalIntegrationService { get; set; } = null;
        [Inject]
        private IAuthService AuthService { get; set; } = null;
        [Inject]
        private IJSRuntime JsRuntime { get; set; } = null;

        private string _portalToken;
        public string PortalToken
        {
            get
            {
                // Returns an empty string rather than null when no token has been set.
                return !string.IsNullOrEmpty(_portalToken) ? _portalToken : string.Empty;
            }
            set
            {
                // Null or empty values are ignored, so the stored token and login state stay as
                // they were.
                if (string.IsNullOrEmpty(value))
                    return;
                SetPortalToken(value);
            }
        }

        private bool _isInIframe;

        private async Task SetPortalToken(string newValue)
        {
            _portalToken = newValue;
            await AuthService.LoginSilent(newValue);
            AuthUserType loggedUser = await AuthService.GetLoggedUserAsync();
            await LogIn.InvokeAsync(loggedUser);
            Console.WriteLine("SET PortalToken OK");
        }

        protected override async Task OnInitializedAsync()
        {
            await PortalIntegrationService.GetPortalToken();
            // Evaluating "window.self !== window.top" gives true when the page is loaded inside a
            // frame.
            _isInIframe = await this.JsRuntime.InvokeAsync<bool>("eval", new object[] { "window.self !== window.top" });

            if (_isInIframe || LocalEnvironment.IsDevelopment)
            {
                if (LocalEnvironment.IsDevelopment)
                    await LogIn.InvokeAsync(new AuthUserType()); // mock user type for controllers dev side
                await base.OnInitializedAsync();
            }
            else
            {
                _actualRoute = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);

                // An empty route, meaning the base page itself, adds no query string.
                string suffix = !string.IsNullOrEmpty(_actualRoute) ? "?framePath=" + Uri.EscapeDataString(_actualRoute) : "";
                NavigationManager.NavigateTo(HostPageUrl + suffix, forceLoad: false, replace: false);
            }
        }

        private string _actualRoute;
    }
}
