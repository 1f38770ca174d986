/*
 * Keeps the bearer token in session storage under "authToken" and refreshes it against the auth
 * API when RefreshTokenPolicy says the refresh interval has passed. Callers run InterceptAsync
 * before each request. It gets the token, possibly refreshes it, and turns token failures into a
 * KO response. A successful refresh goes through LoginSilent, which stores the new token, rebuilds
 * the user from its claims and sets the Authorization header on the shared HttpClient.
 * AuthUserType carries the claim values of the logged-in user.
 */
using Blazored.SessionStorage;
using Torlanex.Blazor.Components.Services.Auth.Providers;
using Torlanex.Blazor.Components.Services.Auth.RefreshToken;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Portal.Business.Shared;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading.Tasks;
using static System.Net.WebRequestMethods;
using Identity.SharedLibrary.Application.Common.Exceptions;
using Identity.SharedLibrary.Application.Common.Dto;
using Identity.SharedLibrary.Application.Common.Enums;

namespace Torlanex.Blazor.Components.Services.Auth
{
	public class AuthUserType
	{
		public int IdComune { get; set; }
		public string CAP { get; set; }
		public string UserName { get; set; }
		public string UserID { get; set; }
		public string Email { get; set; }
		public string Istat { get; set; }

		public string IPAddress { get; set; }

		public string PortalUrl { get; set; }

		public TipoModulo CurrentModule { get; set; }
		public List<TipoModulo> Modules { get; set; }

	}

	public class MyAuthService : IAuthService
	{
		private readonly HttpClient _httpClient;
		private readonly ISessionStorageService _localStorage;
		private readonly IRefreshTokenPolicy _tokenRefreshPolicy;
		public DateTime? LastRefreshDate { get; set; }
		private readonly ApiAuthenticationStateProvider _authenticationStateProvider;

		private string FakeTokenGenerateUrl = "api/token/generatefaketoken";
		private string RefreshTokenUrl = "api/authentication/token/refresh";
		/// <summary>
		/// When no URL is passed, the refresh path keeps its field initializer. The fake-token path
		/// is always replaced here, either by the argument or by a fixed path, so its field
		/// initializer is never used.
		/// </summary>
		public MyAuthService(HttpClient httpClient,
							 ISessionStorageService localStorage,
							 IConfiguration configuration,
							 string fakeTokenGenerateUrl = null, string refreshTokenUrl = null)
		{
			_httpClient = httpClient;
			_localStorage = localStorage;
			_authenticationStateProvider = new ApiAuthenticationStateProvider(_localStorage);
			_tokenRefreshPolicy = new RefreshTokenPolicy(configuration);
			RefreshTokenUrl = refreshTokenUrl ?? RefreshTokenUrl;
			FakeTokenGenerateUrl = fakeTokenGenerateUrl ?? "api/authentication/token/generatefaketoken";
		}

		/// <summary>
		/// Posts an empty JSON string body. The leading "/" makes the path resolve from the host
		/// root of the client's BaseAddress. Any failure, including a missing body, is rethrown as
		/// a plain Exception, which InterceptAsync does not catch.
		/// </summary>
		private async Task<string> ForceGenerateFake()
		{
			try
			{
				var response = await _httpClient.PostAsJsonAsync("/" + FakeTokenGenerateUrl, string.Empty);
				var result = await response.Content.ReadFromJsonAsync<RefreshTokenDto>();
				return result.Token;
			}
			catch (Exception exc)
			{
				throw new Exception("ERRORE ForceGenereteFake  " + exc.Message.ToString());
			}

		}
		public async Task<string> GetToken()
		{

			string token = await _localStorage.GetItemAsync<string>("authToken");
			// In development only, a missing token is replaced by asking the server for a fake
			// one. RefreshToken then stores the refreshed token through LoginSilent, so the value
			// is read again from storage.
			if (token == null && LocalEnvironment.IsDevelopment)
			{
				var fakeToken = await ForceGenerateFake();
				await RefreshToken(fakeToken);
				token = await _localStorage.GetItemAsync<string>("authToken");
			}

			return token;
		}
		public async Task<InterceptResponse> InterceptAsync()
		{
			try
			{
				var token = await this.GetToken();
				// RefreshTokenPolicy returns true when no refresh has happened yet, or when more
				// milliseconds have passed than its configured frequency. For example, with a
				// frequency of 5000 and a last refresh 6 s ago, it returns true. In that
				// early-return branch, Code is left at the enum's default value.
				if (!_tokenRefreshPolicy.IsRefreshTime(token, LastRefreshDate))
					return new InterceptResponse() { Message = "Refresh OK" };

				var refreshedToken = await this.RefreshToken(token);
				// LastRefreshDate moves forward only when the server returned a non-empty token.
				// An empty token leaves the previous timestamp, so the next call is checked
				// against it again.
				LastRefreshDate = !String.IsNullOrEmpty(refreshedToken) ? DateTime.Now : LastRefreshDate;
				return new InterceptResponse() { Message = "Refresh OK", Code = InterceptResponseType.OK };
			}
			catch (TokenException exc)
			{
				return new InterceptResponse() { Message = exc.Message, Code = InterceptResponseType.KO };
			}
		}

		/// <summary>
		/// Claims come from decoding the JWT payload currently in session storage. With no token
		/// stored, the identity is unauthenticated and null is returned.
		/// </summary>
		public async Task<AuthUserType?> GetLoggedUserAsync()
		{
			try
			{
				var authstate = await _authenticationStateProvider.GetAuthenticationStateAsync();
				if (authstate.User.Identity.IsAuthenticated)
				{
					AuthUserType returned = new AuthUserType();
					var identity = authstate.User;

					returned.Istat = identity.FindFirst("ISTAT")?.Value;
					returned.UserID = identity.FindFirst("UserID")?.Value;
					returned.UserName = identity.FindFirst("UserName")?.Value;
					returned.Email = identity.FindFirst("Email")?.Value;
					returned.IPAddress = identity.FindFirst("IPAddress")?.Value;
					returned.PortalUrl = identity.FindFirst("PortalUrl")?.Value;

					string modulesSerialized = identity.FindFirst("Modules")?.Value;
					// The Modules claim is expected to hold a JSON array of TipoModulo. When the
					// claim is absent, the list is empty rather than null.
					returned.Modules = modulesSerialized != null ? JsonConvert.DeserializeObject<List<TipoModulo>>(modulesSerialized) : new List<TipoModulo>();
					returned.CurrentModule = TipoModulo.Anagrafe;
					// A missing IdComune claim yields -1. A non-numeric value makes int.Parse
					// throw, which is logged and rethrown.
					returned.IdComune = int.Parse(identity.FindFirst("IdComune")?.Value ?? "-1");

					return returned;
				}
				return null;
			}
			catch (Exception ex)
			{
				Console.WriteLine("ECCEZIONE : " + ex.Message);
				throw;
			}

		}
		/// <summary>
		/// The token must be stored before GetLoggedUserAsync runs, because that method reads its
		/// claims back from storage. The UserID claim becomes the Name claim announced by the
		/// provider instance owned by this service.
		/// </summary>
		public async Task LoginSilent(string token)
		{
			await _localStorage.SetItemAsync("authToken", token);
			var authUser = await GetLoggedUserAsync();
			_authenticationStateProvider.MarkUserAsAuthenticated(authUser.UserID);
			_httpClient.DefaultRequestHeaders.Authorization =
				new AuthenticationHeaderValue("bearer", token);
		}


		public async Task<string> RefreshToken(string oldToken)
		{
			// A null token ends the refresh at once as a TokenException, which InterceptAsync
			// reports as KO.
			if (oldToken == null) throw new TokenException(TokenErrorCode.NotFullTokenFound);
			var tokenDto = new RefreshTokenDto() { Token = oldToken, RefreshToken = string.Empty };
			var response = await _httpClient.PostAsJsonAsync(RefreshTokenUrl ?? "", tokenDto);
			// Only exactly 200 counts as success. Any other status throws, with the response body
			// text carried as the inner exception's message.
			if (response.StatusCode == System.Net.HttpStatusCode.OK)
			{
				var result = await response.Content.ReadFromJsonAsync<RefreshTokenDto>();
				var refreshedToken = result.Token;
				await LoginSilent(refreshedToken);
				return result.Token;
			}
			else
			{
				var msg = await response.Content.ReadAsStringAsync();
				throw new TokenException(TokenErrorCode.TokenRefreshError, new Exception(msg));
			}


		}
	}
}
