/*
 * Holds one ElettoriRequestRowDTO shared by the components given this handler. Set and Delete
 * replace the held object without raising OnChange, so callers invoke NotifyStateChanged
 * afterwards.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
    public class RicercaElettoraleState : IStateHandler<ElettoriRequestRowDTO>
    {
        public event Action OnChange;

        private ElettoriRequestRowDTO _state { get; set; } = new();

        public ElettoriRequestRowDTO CurrentState
        {
            get
            {
                return _state;
            }
        }

        public async Task Delete()
        {
            // Swaps in a fresh empty DTO rather than null, so CurrentState stays non-null unless
            // Set is passed null.
            _state = new ElettoriRequestRowDTO();
        }

        public async void NotifyStateChanged() => OnChange?.Invoke();

        public async Task Set(ElettoriRequestRowDTO obj)
        {
            _state = obj;
        }
    }
}
