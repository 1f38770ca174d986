/*
 * Keeps the state of a modal search filter, starting from a default
 * ModalSearchComponentStateModel. Set and Delete only swap the stored object and raise nothing.
 * OnChange fires only when a caller invokes NotifyStateChanged afterwards.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class ModalFilterComponentState : IStateHandler<ModalSearchComponentStateModel>
	{
		private ModalSearchComponentStateModel _state { get; set; } = new ModalSearchComponentStateModel();
		public ModalSearchComponentStateModel CurrentState => _state;
		public event Action? OnChange;
		public async Task Delete() => _state = new ModalSearchComponentStateModel();

		public async void NotifyStateChanged() => OnChange?.Invoke();


		public async Task Set(ModalSearchComponentStateModel obj)
		{
			_state = obj;
		}
	}
}
