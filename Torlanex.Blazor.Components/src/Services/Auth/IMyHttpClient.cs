/*
 * Wraps HTTP calls behind an interface. Its overloads send a SerializableClass, a serialized
 * string, multipart form content or StringContent, and its typed JSON reads return
 * EntityListResponse or a single value.
 */
using Torlanex.Core.Models;
namespace Torlanex.Blazor.Components.Services.Auth;

public interface IMyHttpClient
{
    Task<HttpResponseMessage> PostAsync(string requestUri, SerializableClass value);
    Task<HttpResponseMessage> PostAsync(string requestUri, string serializedObject);
    Task<HttpResponseMessage> PostAsync(string requestUri, MultipartFormDataContent multiPartForm);
    /// <summary>
    /// The result is nullable, so callers must handle null.
    /// </summary>
    Task<EntityListResponse<T>?> GetEntityListResponseFromJsonAsync<T>(string requestUri, bool checkIfStatusCode300LargeData);
    Task<EntityListResponse<T>?> GetEntityListResponseFromPostJsonAsync<T>(string requestUri, SerializableClass values, bool checkIfStatusCode300LargeData);
    Task<HttpResponseMessage> PatchAsync(string requestUri, SerializableClass value);
    Task<HttpResponseMessage> PatchAsync(string requestUri, StringContent content);
    Task<HttpResponseMessage> PutAsync(string requestUri, SerializableClass value);
    Task<HttpResponseMessage> DeleteAsync(string requestUri);
    /// <summary>
    /// Its flag defaults to true; no other parameter here has a default.
    /// </summary>
    Task<T?> GetFromJsonAsync<T>(string requestUri, bool redirectIfStatusCode404NotFound = true);
    
    Task<HttpResponseMessage> GetAsync(string requestUri);
    Task<HttpResponseMessage> PostAsync2(string requestUri, MultipartFormDataContent multiPartForm);
}
