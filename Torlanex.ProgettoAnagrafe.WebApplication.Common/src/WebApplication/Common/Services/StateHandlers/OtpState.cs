using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	/// <summary>
	/// Holds the ANSC one-time code for the session. It starts as an empty OtpDTO, so readers can
	/// take CurrentState.Otp without a null check.
	/// </summary>
	public class OtpState : IStateHandler<OtpDTO>
	{
		private OtpDTO _state { get; set; } = new OtpDTO();
		public OtpDTO CurrentState => _state;
		public event Action? OnChange;
		public async Task Delete() => _state = new OtpDTO();

		public void NotifyStateChanged() => OnChange?.Invoke();


		public async Task Set(OtpDTO newState)
		{
			_state = newState;
			NotifyStateChanged();
		}
	}
}
