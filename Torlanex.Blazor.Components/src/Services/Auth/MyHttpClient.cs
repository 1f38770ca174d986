/*
 * Wraps HttpClient so that every request first runs IAuthService.InterceptAsync, which may refresh
 * the bearer token before the call is sent. When interception reports KO, a method returns null,
 * or default(T) for GetFromJsonAsync, without sending the request. Otherwise the raw response goes
 * back to the caller. The status code is passed to RedirectCortesyPage both after the call and on
 * an interception failure. The EntityListResponse helpers never return null: a failure or a null
 * body gives an empty EntityListResponse.
 */
using Identity.SharedLibrary.Application.Common.Exceptions;
using Torlanex.Core.Models;
using System;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Threading.Tasks;

namespace Torlanex.Blazor.Components.Services.Auth
{
	public class MyHttpClient : IMyHttpClient
	{
		private readonly HttpClient _httpClient;
		private IAuthService _authService;

		public MyHttpClient(
			HttpClient httpClient, IAuthService authService)
		{
			_httpClient = httpClient;
			_authService = authService;
		}
		/// <summary>
		/// The interception result is not checked here, so the GET is sent even after a KO. When
		/// checkIfStatusCode300LargeData is set, a 300 Ambiguous response is also read as a data
		/// body.
		/// </summary>
		public async Task<EntityListResponse<T>?> GetEntityListResponseFromJsonAsync<T>(string requestUri, bool checkIfStatusCode300LargeData = false)
		{
			await _authService.InterceptAsync();
			var response = await _httpClient.GetAsync(requestUri);
			if (response.IsSuccessStatusCode || (checkIfStatusCode300LargeData && response.StatusCode is System.Net.HttpStatusCode.Ambiguous))
			{
				var data = await response.Content.ReadFromJsonAsync<EntityListResponse<T>>();
				return data ?? new EntityListResponse<T>();
			}

			else
			{
				await RedirectCortesyPage(response.StatusCode);
				return new EntityListResponse<T>();
			}
		}
		/// <summary>
		/// This goes through PostAsync(SerializableClass), which intercepts again and then calls
		/// PostAsync(string), which intercepts a third time. Later checks see the LastRefreshDate
		/// set by an earlier refresh. A null from PostAsync means interception reported KO, and it
		/// becomes an empty list response.
		/// </summary>
		public async Task<EntityListResponse<T>?> GetEntityListResponseFromPostJsonAsync<T>(string requestUri, SerializableClass values, bool checkIfStatusCode300LargeData = false)
		{
			await _authService.InterceptAsync();
			var response = await PostAsync(requestUri, values);
			if (response == null) return new EntityListResponse<T>();
			if (response.IsSuccessStatusCode || (checkIfStatusCode300LargeData && response.StatusCode is System.Net.HttpStatusCode.Ambiguous))
			{
				var data = await response.Content.ReadFromJsonAsync<EntityListResponse<T>>();
				return data ?? new EntityListResponse<T>();
			}

			else
			{
				await RedirectCortesyPage(response.StatusCode);
				return new EntityListResponse<T>();
			}
		}

		public async Task<HttpResponseMessage> GetAsync(string requestUri)
		{
			Console.WriteLine(_authService == null ? "2 - _authService NULL" : "_authService NOT NULL");
			var resp = await _authService.InterceptAsync();
			// Unlike the other methods, this one continues only on an explicit OK and returns null
			// for any other code.
			if (resp.Code == InterceptResponseType.OK)
			{
				var returned = await _httpClient.GetAsync(requestUri);
				if (returned == null)
					throw new Exception($"RESPONSE NULL - RequestURI {_httpClient.BaseAddress}{requestUri}");
				return returned;
			}
			await RedirectCortesyPage(HttpStatusCode.Unauthorized);
			return null;
		}

		public async Task<HttpResponseMessage> PostAsync(string requestUri, SerializableClass value)
		{
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;
			}
			// The value is serialized before delegating to the string overload, which repeats the
			// interception and sends the content as UTF-8 application/json.
			var serializedObject = value.GetJSONstring();
			return await this.PostAsync(requestUri, serializedObject);
		}

		public async Task<HttpResponseMessage> PostAsync(string requestUri, string serializedObject)
		{


			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;
			}

			var jsonContent = new StringContent(serializedObject, Encoding.UTF8, "application/json");
			var response = await _httpClient.PostAsync(requestUri, jsonContent);
			// The response is returned whatever its status, so callers must check
			// IsSuccessStatusCode themselves.
			await RedirectCortesyPage(response.StatusCode);
			return response;
		}

		public async Task<HttpResponseMessage> PostAsync(string requestUri, MultipartFormDataContent multiPartForm)
		{
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;

			}

			var response = await _httpClient.PostAsync(requestUri, multiPartForm);
			await RedirectCortesyPage(response.StatusCode);
			return response;
		}
		/// <summary>
		/// Performs the same steps as the multipart PostAsync above.
		/// </summary>
		public async Task<HttpResponseMessage> PostAsync2(string requestUri, MultipartFormDataContent multiPartForm)
		{
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;

			}

			var response = await _httpClient.PostAsync(requestUri, multiPartForm);
			await RedirectCortesyPage(response.StatusCode);
			return response;
		}

		public async Task<HttpResponseMessage> PatchAsync(string requestUri, SerializableClass value)
		{
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;

			}

			// The body is the value's own JSON string, sent as UTF-8 application/json. PutAsync
			// below builds its body the same way.
			var jsonContent = new StringContent(value.GetJSONstring(), Encoding.UTF8, "application/json");
			var response = await _httpClient.PatchAsync(requestUri, jsonContent);
			await RedirectCortesyPage(response.StatusCode);
			return response;
		}

		public async Task<HttpResponseMessage> PutAsync(string requestUri, SerializableClass value)
		{
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;

			}

			var jsonContent = new StringContent(value.GetJSONstring(), Encoding.UTF8, "application/json");
			var response = await _httpClient.PutAsync(requestUri, jsonContent);
			await RedirectCortesyPage(response.StatusCode);
			return response;
		}

		public async Task<HttpResponseMessage> DeleteAsync(string requestUri)
		{
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;
			}

			var response = await _httpClient.DeleteAsync(requestUri);
			await RedirectCortesyPage(response.StatusCode);
			return response;
		}

		public async Task<T?> GetFromJsonAsync<T>(string requestUri, bool redirectIfStatusCode404NotFound = true)
		{
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return default(T);

			}

			var response = await _httpClient.GetAsync(requestUri);
			// Only a success status is deserialized. Every other outcome returns default(T), so
			// null for reference types.
			if (response.IsSuccessStatusCode)
			{
				return await response.Content.ReadFromJsonAsync<T>();
			}
			bool redirect = true;
			// Setting redirectIfStatusCode404NotFound to false skips the redirect call for 404
			// only. Other failures still pass the response body text along.
			if (!redirectIfStatusCode404NotFound && response.StatusCode == HttpStatusCode.NotFound)
				redirect = false;
			if (redirect) await RedirectCortesyPage(response.StatusCode, await response.Content.ReadAsStringAsync());
			return default(T);
		}


		private async Task RedirectCortesyPage(HttpStatusCode statusCode, string Message = null)
		{
		}

        /// <summary>
        /// The content is sent as given, so the caller sets its media type and encoding.
        /// </summary>
        public async Task<HttpResponseMessage> PatchAsync(string requestUri, StringContent content)
        {
			var resp = await _authService.InterceptAsync();
			if (resp.Code == InterceptResponseType.KO)
			{
				await RedirectCortesyPage(HttpStatusCode.Unauthorized, resp.Message);
				return null;
			}

			var response = await _httpClient.PatchAsync(requestUri, content);
			await RedirectCortesyPage(response.StatusCode);
			return response;
		}
    }
}
