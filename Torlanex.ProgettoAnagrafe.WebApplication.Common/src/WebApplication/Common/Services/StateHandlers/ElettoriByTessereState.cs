/*
 * Keeps a ByTesseraRequestDTO for callers that share this handler, starting from a default
 * instance. Set and Delete only replace the stored object. OnChange fires only when a caller
 * invokes NotifyStateChanged itself.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class ElettoriByTessereState : IStateHandler<ByTesseraRequestDTO>
	{
		private ByTesseraRequestDTO _state { get; set; } = new ByTesseraRequestDTO();
		public ByTesseraRequestDTO CurrentState => _state;
		public event Action? OnChange;
		public async Task Delete() => _state = new ByTesseraRequestDTO();

		public async void NotifyStateChanged() => OnChange?.Invoke();


		public async Task Set(ByTesseraRequestDTO obj)
		{
			_state = obj;
		}
	}
}
