/*
 * Holds the current page name shared with subscribers, starting as "Benvenuto". Set replaces it
 * and raises OnChange; Delete restores that default without notifying anyone.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class CurrentPageState : IStateHandler<string>
	{
		public event Action? OnChange;
		private string _state { get; set; } = "Benvenuto";
		public string CurrentState => _state;

		public async Task Delete() => _state = "Benvenuto";

		public void NotifyStateChanged() => OnChange?.Invoke();

		public async Task Set(string newState)
		{
			_state = newState;
			NotifyStateChanged();
		}
	}
}
