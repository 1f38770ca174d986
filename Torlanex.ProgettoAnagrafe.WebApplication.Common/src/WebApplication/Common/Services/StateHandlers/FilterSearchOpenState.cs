/*
 * Keeps the state of a search filter component, starting from a default SearchComponentStateModel.
 * Set and Delete only swap the stored object and raise nothing. Subscribers to OnChange hear of a
 * change only when a caller invokes NotifyStateChanged afterwards.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
    public class FilterSearchOpenState : IStateHandler<SearchComponentStateModel>
    {
        private SearchComponentStateModel _state { get; set; } = new SearchComponentStateModel();
        public SearchComponentStateModel CurrentState => _state;
        public event Action? OnChange;
        public async Task Delete() => _state = new SearchComponentStateModel();

        public async void NotifyStateChanged() => OnChange?.Invoke();


        public async Task Set(SearchComponentStateModel obj)
        {
            _state = obj;
        }
    }
}
