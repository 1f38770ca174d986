/*
 * Holds the active ReportState for OnChange subscribers. Set stores the value and notifies; Delete
 * clears it to null without notifying. CurrentState is also null until the first Set, so readers
 * must handle null.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class CurrentReportState : IStateHandler<ReportState>
	{
		private ReportState _state { get; set; }
		public ReportState CurrentState => _state;
		public event Action? OnChange;
		public async Task Delete() => _state = null;

		public void NotifyStateChanged() => OnChange?.Invoke();


		public async Task Set(ReportState newState)
		{
			_state = newState;
			NotifyStateChanged();
		}
	}
}
