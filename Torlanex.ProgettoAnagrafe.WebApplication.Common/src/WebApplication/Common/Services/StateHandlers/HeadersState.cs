/*
 * Holds a string-to-string dictionary that starts empty. Set swaps in the given dictionary and
 * raises OnChange, and Delete swaps in a fresh empty one silently. Edits made directly on
 * CurrentState raise no event.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class HeadersState : IStateHandler<Dictionary<string, string>>
	{
		private Dictionary<string, string> _state { get; set; } = new Dictionary<string, string>();
		public Dictionary<string, string> CurrentState => _state;
		public event Action? OnChange;
		public async Task Delete() => _state = new Dictionary<string, string>();

		public void NotifyStateChanged() => OnChange?.Invoke();


		public async Task Set(Dictionary<string, string> newState)
		{
			_state = newState;
			NotifyStateChanged();
		}
	}
}
