/*
 * Holds the extended citizen search filter for callers sharing this handler. Set and Delete only
 * replace the stored object. OnChange fires only through an explicit NotifyStateChanged call.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class RicercaCittadiniAnagrafeState : IStateHandler<RicercheEsteseCittadinoDTO>
	{
		/// <summary>
		/// Starts with no birth-date range and with Italian, EU and non-EU citizens all selected.
		/// </summary>
		private RicercheEsteseCittadinoDTO _state { get; set; } = new RicercheEsteseCittadinoDTO()
		{
			DataNascitaDal = null,
			DataNascitaAl = null,
			CittadiniItaliani = true,
			CittadiniComunitari = true,
			CittadiniExtraUE = true
		};

		public RicercheEsteseCittadinoDTO CurrentState => _state;

		public event Action? OnChange;

		/// <summary>
		/// Rebuilds the same defaults as the initialiser, so a change to one must be copied to the
		/// other or a reset will differ from the starting state.
		/// </summary>
		public async Task Delete() => _state = new RicercheEsteseCittadinoDTO()
		{
			DataNascitaDal = null,
			DataNascitaAl = null,
			CittadiniItaliani = true,
			CittadiniComunitari = true,
			CittadiniExtraUE = true
		};

		public async void NotifyStateChanged() => OnChange?.Invoke();


		public async Task Set(RicercheEsteseCittadinoDTO obj)
		{
			_state = obj;
		}
	}
}
