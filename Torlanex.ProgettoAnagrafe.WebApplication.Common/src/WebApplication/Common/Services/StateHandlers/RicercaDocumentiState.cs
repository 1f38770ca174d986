using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers
{
	public class RicercaDocumentiState : IStateHandler<DocumentiStatoCivileRowDTOFiltro>
	{
		/// <summary>
		/// By default every document type is included. AttiConclusi starts as UseDefault (both), while
		/// AttiStampati and IterConcluso start as False. Delete rebuilds this same filter
		/// with new AttoDTO instances, so any change to a default must be made in both initialisers
		/// or a reset will differ from the starting state.
		/// </summary>
		private DocumentiStatoCivileRowDTOFiltro _state { get; set; } = new DocumentiStatoCivileRowDTOFiltro()
		{
			Atto = new AttoDTO(),
			RiferimentiDocumento = new AttoDTO(),
			IncludiCittadinanza = true,
			IncludiDAT = true,
			IncludiMatrimonio = true,
			IncludiMorte = true,
			IncludiNascita = true,
			IncludiPubblicazioniMatrimonio = true,
			IncludiUnioniCivili = true,
			Documenti = true,
			AttiConclusi = TriState.UseDefault,
			AttiStampati = TriState.False,
			IterConcluso = TriState.False
		};
		public DocumentiStatoCivileRowDTOFiltro CurrentState => _state;
		public event Action? OnChange;
		public async Task Delete() => _state = new DocumentiStatoCivileRowDTOFiltro()
		{
			Atto = new AttoDTO(),
			RiferimentiDocumento = new AttoDTO(),
			IncludiCittadinanza = true,
			IncludiDAT = true,
			IncludiMatrimonio = true,
			IncludiMorte = true,
			IncludiNascita = true,
			IncludiPubblicazioniMatrimonio = true,
			IncludiUnioniCivili = true,
			Documenti = true,
			AttiConclusi = TriState.UseDefault,
			AttiStampati = TriState.False,
			IterConcluso = TriState.False
		};

		public void NotifyStateChanged() => OnChange?.Invoke();


		/// <summary>
		/// Set stores the caller's filter object without raising OnChange. Listeners must be
		/// notified separately through NotifyStateChanged.
		/// </summary>
		public async Task Set(DocumentiStatoCivileRowDTOFiltro obj)
		{
			_state = obj;
		}
	}
}
