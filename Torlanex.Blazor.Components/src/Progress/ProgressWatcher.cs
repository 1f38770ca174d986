/*
 * Hands out change tokens that fire once the refresh interval elapses, so a caller can re-check
 * progress on a timer. Each Watch call disposes the previous token source and starts a new one. A
 * zero or negative interval gives a token that never fires on its own.
 */
using Microsoft.Extensions.Primitives;

namespace Torlanex.Blazor.Components.Progress
{
    public class ProgressWatcher : IDisposable
    {
        private readonly TimeSpan _refreshInterval;
        private CancellationTokenSource? _cancellationTokenSource;

        public ProgressWatcher(TimeSpan refreshInterval)
        {
            _refreshInterval = refreshInterval;
        }

        public IChangeToken Watch()
        {
            _cancellationTokenSource?.Dispose();

            _cancellationTokenSource = _refreshInterval <= TimeSpan.Zero
                ? new CancellationTokenSource()
                : new CancellationTokenSource(_refreshInterval);

            return new CancellationChangeToken(_cancellationTokenSource.Token);
        }

        public void Dispose()
        {
            _cancellationTokenSource?.Dispose();
        }
    }
}
