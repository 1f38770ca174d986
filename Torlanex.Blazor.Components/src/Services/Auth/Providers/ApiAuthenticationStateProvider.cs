/*
 * Builds the Blazor authentication state from the JWT kept in session storage under "authToken".
 * Each call to GetAuthenticationStateAsync decodes the token's payload segment into claims, one
 * per top-level JSON property. MarkUserAsAuthenticated and MarkUserAsLoggedOut only notify
 * subscribers and do not change what is stored.
 */
using Blazored.SessionStorage;
using Microsoft.AspNetCore.Components.Authorization;
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text.Json;
using System.Threading.Tasks;

namespace Torlanex.Blazor.Components.Services.Auth.Providers
{
	public class ApiAuthenticationStateProvider : AuthenticationStateProvider
	{
		private readonly ISessionStorageService _localStorage;

		public ApiAuthenticationStateProvider(
			ISessionStorageService localStorage)
		{
			_localStorage = localStorage;
		}

		public override async Task<AuthenticationState> GetAuthenticationStateAsync()
		{
			var savedToken = await _localStorage.GetItemAsync<string>("authToken");
			// An identity built without an authentication type reports IsAuthenticated as false.
			// Supplying "jwt" below makes it true.
			if (string.IsNullOrWhiteSpace(savedToken))
			{
				return new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity()));
			}
			return new AuthenticationState(new ClaimsPrincipal(
							new ClaimsIdentity(ParseClaimsFromJwt(savedToken), "jwt")));
		}

		/// <summary>
		/// The principal carries only a Name claim holding the argument. It is not stored anywhere,
		/// so the next GetAuthenticationStateAsync call rebuilds the state from storage.
		/// </summary>
		public void MarkUserAsAuthenticated(string email)
		{
			var authenticatedUser = new ClaimsPrincipal(new ClaimsIdentity(new[]
			{
				new Claim(ClaimTypes.Name, email)
			}, "apiauth"));
			var authState = Task.FromResult(new AuthenticationState(authenticatedUser));
			NotifyAuthenticationStateChanged(authState);
		}

		public void MarkUserAsLoggedOut()
		{
			var anonymousUser = new ClaimsPrincipal(new ClaimsIdentity());
			var authState = Task.FromResult(new AuthenticationState(anonymousUser));
			NotifyAuthenticationStateChanged(authState);
		}

		private IEnumerable<Claim> ParseClaimsFromJwt(string jwt)
		{
			var claims = new List<Claim>();
			// Only the second dot-separated segment, the payload, is decoded. Each property value
			// becomes claim text through ToString, and an entry that throws is skipped without
			// stopping the rest.
			var payload = jwt.Split('.')[1];
			var jsonBytes = ParseBase64WithoutPadding(payload);
			var keyValuePairs = JsonSerializer.Deserialize<Dictionary<string, object>>(jsonBytes);
			if (keyValuePairs != null)
			{
				foreach (var kvp in keyValuePairs)
				{
					try
					{
						var key = kvp.Key;
						var value = kvp.Value.ToString();
						var claim = new Claim(key, value ?? "");
						claims.Add(claim);
					}
					catch (Exception)
					{
					}

				}
			}
			return claims;
		}

		private byte[] ParseBase64WithoutPadding(string base64)
		{
			// Restores the padding that Convert.FromBase64String requires. A 10-character payload
			// has remainder 2 and gets "==", becoming 12 characters. A remainder of 1 gets no
			// padding and is left for the decoder to reject.
			switch (base64.Length % 4)
			{
				case 2:
					base64 += "==";
					break;
				case 3:
					base64 += "=";
					break;
			}
			return Convert.FromBase64String(base64);
		}
	}
}
