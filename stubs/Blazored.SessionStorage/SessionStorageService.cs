// Stand-in for Blazored.SessionStorage's SessionStorageService: the browser's sessionStorage through IJSRuntime, values as JSON.
using System.Text.Json;
using Microsoft.JSInterop;

namespace Blazored.SessionStorage;

public class SessionStorageService : ISessionStorageService
{
    private readonly IJSRuntime _jsRuntime;

    public SessionStorageService(IJSRuntime jsRuntime)
    {
        _jsRuntime = jsRuntime;
    }

    public async ValueTask<T> GetItemAsync<T>(string key, CancellationToken cancellationToken = default)
    {
        var json = await _jsRuntime.InvokeAsync<string>("sessionStorage.getItem", cancellationToken, key);
        if (string.IsNullOrEmpty(json))
            return default;
        try
        {
            return JsonSerializer.Deserialize<T>(json);
        }
        catch (JsonException) when (typeof(T) == typeof(string))
        {
            // a value written by other code as a bare string
            return (T)(object)json;
        }
    }

    /// <summary>
    /// Blazored throws ArgumentNullException on an empty key and raises Changing and Changed events
    /// around the write; this stub does neither.
    /// </summary>
    public async ValueTask SetItemAsync<T>(string key, T data, CancellationToken cancellationToken = default)
    {
        await _jsRuntime.InvokeVoidAsync("sessionStorage.setItem", cancellationToken, key, JsonSerializer.Serialize(data));
    }
}
