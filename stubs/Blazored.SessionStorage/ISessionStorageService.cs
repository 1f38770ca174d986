// Stand-in for Blazored.SessionStorage's ISessionStorageService (package not served).
namespace Blazored.SessionStorage;

public interface ISessionStorageService
{
    ValueTask<T> GetItemAsync<T>(string key, CancellationToken cancellationToken = default);

    ValueTask SetItemAsync<T>(string key, T data, CancellationToken cancellationToken = default);
}
