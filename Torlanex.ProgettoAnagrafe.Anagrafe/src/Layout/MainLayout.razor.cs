/*
 * Layout code-behind that, after a user logs in, reads the access token, saves its username claim
 * in session storage and opens the citizen search panel when the current page is the citizen
 * search route. Two injected state handlers re-render the layout through StateHasChanged; they are
 * subscribed in OnParametersSetAsync and unsubscribed in Dispose. UpdateMenu runs from parameter
 * updates only once UserLoggedIn has set the logged-in flag.
 */
using Blazored.SessionStorage;
using Identity.SharedLibrary.Application.Common.Options;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.Common.Authentication.Entities;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Options;
using System.IdentityModel.Tokens.Jwt;
using System.Resources;


namespace Torlanex.ProgettoAnagrafe.Anagrafe.Layout
{
    public partial class MainLayout : IDisposable
    {
        #region Inject

        [Inject] private IOptions<PortalOptions> PortalOptions { get; set; } = default!;

        [Inject] private IOptions<TorlanexAuthenticationOptions> AuthenticationOptions { get; set; } = default!;

        [Inject] private NavigationManager NavManager { get; set; } = default!;

        [Inject] private IStateHandler<string> PageState { get; set; } = default!;

        [Inject] private IStateHandler<SearchComponentStateModel> SearchComponentState { get; set; } = default!;

        [Inject] private ISessionStorageService SessionStorage { get; set; } = default!;

        [Inject] private IAuthService AuthService { get; set; } = default!;

        #endregion Inject

        #region Properties

        private string _accessToken { get; set; } = string.Empty;

        public string Page { get; set; } = string.Empty;

        private TorlanexAuthenticationOptions _authenticationOptions { get; set; } = default!;

        private PortalOptions _portalOptions { get; set; } = default!;

        /// <summary>
        /// Stays false until UserLoggedIn runs, and gates the menu update in OnParametersSetAsync.
        /// </summary>
        private bool isLoggedUser { get; set; }

        /// <summary>
        /// The switches every GenericSearchListModal of the pages reads as its cascading modalDrag: a draggable window
        /// with its header and title.
        /// </summary>
        private readonly GenericSearchListModalParametersDTO _modalDrag = new() { AllowDrag = true, AllowHeader = true, AllowTextHeader = true };

        #endregion Properties

        #region Lifecycle

        protected override async Task OnParametersSetAsync()
        {
            _authenticationOptions = AuthenticationOptions.Value;
            _portalOptions = PortalOptions.Value;
            
            // Any change to either shared state makes the layout render again.
            PageState.OnChange += StateHasChanged;
            SearchComponentState.OnChange += StateHasChanged;

            if (isLoggedUser)
            { 
                await UpdateMenu();
            }
        }

        #endregion Lifecycle

        #region Blazor Events

        private async Task UserLoggedIn()
        {
            isLoggedUser = true;

            _accessToken = await AuthService.GetToken();

            // Matching uses ToUpper, so the claim type is found whatever its casing (for example
            // "username" or "UserName"), and the first matching claim is taken.
            var userNameClaim = new JwtSecurityTokenHandler()
                .ReadJwtToken(_accessToken)
                .Claims
                .FirstOrDefault(x => x.Type.ToUpper() == "USERNAME");

            // The stored key lets other parts of the app read the username from session storage.
            await SessionStorage.SetItemAsync("Username", userNameClaim.Value);

            await UpdateMenu();
        }


        #endregion Blazor Events

        #region Private Methods

        private async Task UpdateMenu()
        {
            // ToBaseRelativePath drops the base address, so only the exact path "RicercaCittadini"
            // matches; a query string or trailing slash makes the comparison fail.
            if ((NavManager.ToBaseRelativePath(NavManager.Uri) == "RicercaCittadini") && !IsStateAlreadyOpen(SearchFilterType.CITTADINIANAGRAFE))
            {
                // Skipped when the state already has the citizen search type, so repeated calls do
                // not set the same state again.
                await SearchComponentState.Set(new SearchComponentStateModel()
                {
                    IsOpen = true,
                    IsVisible = true,
                    Type = SearchFilterType.CITTADINIANAGRAFE
                });

                return;
            }
        }


        /// <summary>
        /// Compares only the filter type, not IsOpen or IsVisible.
        /// </summary>
        private bool IsStateAlreadyOpen(SearchFilterType filterType) => filterType == SearchComponentState.CurrentState.Type;

        protected async Task OnChangePage(string page)
            => Page = page;

        /// <summary>
        /// Removes the handlers so the state handlers stop calling StateHasChanged on a disposed
        /// layout.
        /// </summary>
        public void Dispose()
        {
            PageState.OnChange -= StateHasChanged;
            SearchComponentState.OnChange -= StateHasChanged;
        }

        #endregion Private Methods

    }
}
