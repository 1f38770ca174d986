/*
 * A routable Blazor page that searches nuclei and acts on a picked row according to a mode taken
 * from the route. OnParametersSetAsync casts the route integers into the mode and constraint
 * enums. Filtra derives the closed-state filter from the state constraint, posts Model to
 * "api/Nuclei/Ricerca" and stores the rows. OpenWindow branches on the mode to set a result, raise
 * a view flag, or look up a nucleus before opening maintenance. The close methods clear those
 * flags, and CloseConvivenza re-runs the search when asked to.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Microsoft.JSInterop;
using DevExpress.Blazor;
using Microsoft.Extensions.Options;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Nuclei
{
    [Route("/RicercaNuclei/{Tipo:int}/{VincoloNucleoGenerico:int}/{VincoloNucleoAIRE:int}/{VincoloNucleoConvivenza:int}/{VincoloStato:int}/{VincoloNucleoTemporaneo:int}")]
    public partial class RicercaNuclei : ComponentBase
    {
        #region STARTUP
        [Inject] RestAPI? Apis { get; set; }
        [Inject] NavigationManager? NavigationManager { get; set; }
        [Inject] IStateHandler<string>? PageState { get; set; }

        /// <summary>
        /// Set by OpenWindow to the chosen row's ID when the mode is Seleziona.
        /// </summary>
        [Parameter] public int Risultato { get; set; }

        [Parameter] public int Tipo { get; set; }
        [Parameter] public int VincoloNucleoGenerico { get; set; }
        [Parameter] public int VincoloNucleoAIRE { get; set; }
        [Parameter] public int VincoloNucleoConvivenza { get; set; }
        [Parameter] public int VincoloStato { get; set; }
        [Parameter] public int VincoloNucleoTemporaneo { get; set; }
        public bool IsLoading { get; set; }

        public bool IsPopUpVisible {  get; set; }
        public string? PopUpMessage { get; set; }
        public TipoVisualizzazioneNuclei TipoVisualizzazione { get; set; }
        public NucleoGenerico _NucleoGenerico { get; set; }
        public NucleoAIRE _NucleoAIRE { get; set; }
        public NucleoConvivenza _NucleoConvivenza { get; set; }
        public StatoNucleo _Stato { get; set; }
        public NucleoTemporaneo _NucleoTemporaneo { get; set; }
        public bool ViewNuovaConvivenza { get; set; }
        public bool ViewConvivenzaManutenzione { get; set; }
        public bool OpenCittadinoAnagrafe { get; set; }
        /// <summary>
        /// Filled only in Manutenzione mode by the lookup in OpenWindow; 0 means the lookup found
        /// nothing and the error popup is shown instead of the view.
        /// </summary>
        public int IDNucleo { get; set; }
        /// <summary>
        /// The route always supplies all six integers; Risultato is not in the route and starts at
        /// 0. Runs on every parameter change, so navigating to this page with other route integers
        /// reads the new mode and constraints.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await PageState.Set("Ricerca Nuclei");
            // The casts do not validate; an integer with no matching enum member is kept and
            // matches no branch later, so an unknown state value ends up as TriState.UseDefault in
            // Filtra.
            TipoVisualizzazione = (TipoVisualizzazioneNuclei)Tipo;
            _NucleoGenerico = (NucleoGenerico)VincoloNucleoGenerico;
            _NucleoAIRE = (NucleoAIRE)VincoloNucleoAIRE;
            _NucleoConvivenza = (NucleoConvivenza)VincoloNucleoConvivenza;
            _Stato = (StatoNucleo)VincoloStato;
            _NucleoTemporaneo = (NucleoTemporaneo)VincoloNucleoTemporaneo;

            await base.OnParametersSetAsync();
        }
        #endregion
        #region Model
        public List<NucleoRowDTO> DataSource { get; set; } = new List<NucleoRowDTO>();
        /// <summary>
        /// After each search this points at the same list as DataSource; UpdateOrderedData later
        /// replaces it with the grid's order.
        /// </summary>
        public List<NucleoRowDTO> OrderedData { get; set; } = new List<NucleoRowDTO>();
        public RicercaNucleoDTO Model { get; set; } = new RicercaNucleoDTO();
        public NucleoRowDTO SelectedNucleo { get; set; } = new NucleoRowDTO();
        #endregion
        #region FUNCTION
        public async Task Filtra()
        {
            // With no kind ticked, NucleoGenerico is written back into Model as true, so every
            // search asks for at least one kind.
            if(Model.NucleoGenerico == false && Model.NucleoAire == false && Model.Convivenza == false && Model.NucleoTemporaneo == false)
            {
                Model.NucleoGenerico = true;
            }
            // The route's state constraint always overrides Chiuso: Aperto gives False, Chiuso
            // gives True, any other value gives UseDefault.
            if (_Stato == StatoNucleo.Aperto)
            {
                Model.Chiuso = TriState.False;
            }
            else if (_Stato == StatoNucleo.Chiuso)
            {
                Model.Chiuso = TriState.True;
            }
            else
            {
                Model.Chiuso = TriState.UseDefault;
            }
            IsLoading = true;
            var data = await Apis.Post<RicercaNucleoDTO, List<NucleoRowDTO>>("api/Nuclei/Ricerca", Model);
            DataSource = data;
            OrderedData = data;
            IsLoading = false;
        }

        public async Task OpenWindow(NucleoRowDTO nucleo)
        {
            // A row with ID 0 opens the new-convivenza view instead of acting on an existing
            // nucleus.
            if (nucleo.ID != 0)
            {
                SelectedNucleo = nucleo;
                if (TipoVisualizzazione == TipoVisualizzazioneNuclei.Seleziona)
                {
                    Risultato = nucleo.ID;
                }
                else if (TipoVisualizzazione == TipoVisualizzazioneNuclei.ElencoCompleto)
                {
                    OpenCittadinoAnagrafe = true;
                }
                else if (TipoVisualizzazione == TipoVisualizzazioneNuclei.Manutenzione)
                {
                    // The lookup uses the row's IDCittadino, not its ID; for example, a citizen
                    // with no nucleus returns 0 and triggers the "Errore leggendo il Nucleo"
                    // popup.
                    IDNucleo = await Apis.GetNumber<int>($"api/Nuclei/IDNucleoByIntestatario/{nucleo.IDCittadino}");
                    if (IDNucleo != 0)
                    {
                        ViewConvivenzaManutenzione = true;
                    }
                    else
                    {
                        PopUpMessage = "Errore leggendo il Nucleo";
                        IsPopUpVisible = true;
                    }
                }
            }
            else
            {
                NewWindow();
            }
        }

        public void NewWindow()
        {
            ViewNuovaConvivenza = true;
        }

        public void Close()
        {
            // Goes to the site root without forcing a full page reload.
            NavigationManager.NavigateTo("/", false, false);
        }

        public async Task CloseConvivenza(bool value)
        {
            // Both views are closed whichever one was open; when value is true the search re-runs
            // with the current Model, so the list shows what was saved.
            IsLoading = true;
            ViewNuovaConvivenza = false;
            ViewConvivenzaManutenzione = false;
            if (value)
            {
                await Filtra();
            }
            IsLoading = false;
        }

        public void CloseCittadinoAnagrafe()
        {
            OpenCittadinoAnagrafe = false;
        }
        public void UpdateOrderedData(List<NucleoRowDTO> orderedList)
        {
            // Keeps the grid's sorted list apart from DataSource, so the two can differ until the
            // next Filtra resets both.
            OrderedData = orderedList;
        }

		#endregion
	}
}
