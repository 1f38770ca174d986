/*
 * Keeps a ByVerbaleRequestDTO for callers that share this handler, starting from a default
 * instance. Set and Delete only replace the stored object. OnChange fires only when a caller
 * invokes NotifyStateChanged itself.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class ElettoriByVerbaleState : IStateHandler<ByVerbaleRequestDTO>
	{
		private ByVerbaleRequestDTO _state { get; set; } = new ByVerbaleRequestDTO();
		public ByVerbaleRequestDTO CurrentState => _state;
		public event Action? OnChange;
		public async Task Delete() => _state = new ByVerbaleRequestDTO();

		public async void NotifyStateChanged() => OnChange?.Invoke();


		public async Task Set(ByVerbaleRequestDTO obj)
		{
			_state = obj;
		}
	}
}
