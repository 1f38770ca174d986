/*
 * Code-behind for a Blazor navigation menu component. On initialization it loads parameters from
 * the REST API to decide whether the App IO management entries are permitted, and after the first
 * render it calls a JavaScript function. Menu clicks are passed to the parent through ChangePage,
 * while print and nucleus-search entries navigate to routes built from the integer values of
 * enums. Civic-number maintenance goes through a confirm popup: a click handler records the chosen
 * action in ManutenzioneClick and opens a two-way popup, then OnConfirmPopUp reads that choice,
 * calls the matching endpoint and reports the result in a one-way popup through ShowPopUp.
 */
using System;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Layout
{
    public partial class NavMenu : IDisposable
    {
        private AuthUserType _authUser;
        protected IDisposable LocationChanging;

        [Inject]
        private IStateHandler<string> PageState { get; set; }

        [Inject]
        public RestAPI Apis { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        private NavigationManager NavManager { get; set; }

        [Parameter]
        public AuthUserType AuthUser { get; set; }

        [Parameter]
        public EventCallback<string> ChangePage { get; set; }

        protected DxMenu MainMenu { get; set; }
        protected bool PendingChanges { get; set; }
        protected bool PermessiGestioneAppIO { get; set; }
        protected bool LevaAvvioEnabled { get; set; }
        protected bool LevaManutenzioneEnabled { get; set; }
        protected bool LevaChiudiEnabled { get; set; }
        protected bool IsPopUpTwoWayVisible { get; set; }
        protected bool IsPopUpVisible { get; set; }
        protected bool IsPopUpSpostamentoMassaCiviciVisible { get; set; }
        protected string PopUpTitle { get; set; }
        protected string PopUpMessage { get; set; }
        /// <summary>
        /// Pending maintenance action between the click and the confirmation: false means detecting
        /// civic numbers from nuclei, true means generating them from circulation areas, and null
        /// means nothing is pending.
        /// </summary>
        protected bool? ManutenzioneClick { get; set; }
        protected bool IsLoading { get; set; }
        protected TipoLato? SelectedLato { get; set; }

        protected string PortalBaseUrl { get; set; } = string.Empty;
        protected string AnagrafeCssClass { get; set; } = string.Empty;
        protected string AnagraficheCssClass { get; set; } = string.Empty;
        protected string ProcedimentiCssClass { get; set; } = string.Empty;
        protected string VariazioniAireCssClass { get; set; } = string.Empty;
        protected string GestioneStranieriCssClass { get; set; } = string.Empty;
        protected string VerificheCssClass { get; set; } = string.Empty;
        protected string AnagrafeTemporaneiCssClass { get; set; } = string.Empty;
        protected string StatisticheCssClass { get; set; } = string.Empty;
        protected string ComunicazioniCssClass { get; set; } = string.Empty;
        protected string LevaCssClass { get; set; } = string.Empty;
        protected string RegistriCssClass { get; set; } = string.Empty;
        protected string AlbiCssClass { get; set; } = string.Empty;
        protected string RevisioniStraordinarieCssClass { get; set; } = string.Empty;
        protected string RevisioniDinamicheCssClass { get; set; } = string.Empty;
        protected string RevisioniSemestraliCssClass { get; set; } = string.Empty;
        protected string ElettoraleCssClass { get; set; } = string.Empty;
        protected string MorteCssClass { get; set; } = string.Empty;
        protected string MatrimonioCssClass { get; set; } = string.Empty;
        protected string NascitaCssClass { get; set; } = string.Empty;
        protected string StatoCivileCssClass { get; set; } = string.Empty;

        /// <summary>
        /// Starts as an empty DTO, so its Codice is 0 until an area is picked;
        /// OnConfirmSpostamentoMassaCivici treats 0 as no selection.
        /// </summary>
        protected AreeCircolazioniRowDTO SelectedArea = new AreeCircolazioniRowDTO();

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await JSRuntime.InvokeVoidAsync("TARI.DocumentContentLoaded");
            }
        }

        protected override async Task OnInitializedAsync()
        {
            var parametri = await Apis.Get<ParametroDTO>("/api/TabelleParametri");
            // Both PEA and App IO management must be active, and either the KSD link is in use or
            // it is not but a KSD service URL is set. For example, PEAAttivo and UsaGestioneAppIO
            // true, UsaCollegamentoKSD false and an empty URL gives false.
            PermessiGestioneAppIO = (parametri.PEAAttivo && parametri.UsaCollegamentoKSD && parametri.UsaGestioneAppIO)
                || (parametri.PEAAttivo && parametri.UsaGestioneAppIO && !parametri.UsaCollegamentoKSD && !string.IsNullOrEmpty(parametri.URLServizioKSD));
            await base.OnInitializedAsync();
        }

        private async Task SituazioneLeva()
        {
            // All three draft-lever actions are disabled first, so none stays enabled while the
            // state request is pending.
            LevaAvvioEnabled = false;
            LevaManutenzioneEnabled = false;
            LevaChiudiEnabled = false;
            UpdateStatoLeva(await Apis.GetValueType<StatoLevaMilitare>("/api/LevaMilitare/RevisioneStato"));
        }

        private void UpdateStatoLeva(StatoLevaMilitare stato)
        {
            // A started revision allows maintenance and closing but not a new start; any other
            // state allows only starting.
            if (stato == StatoLevaMilitare.Avviata)
            {
                LevaAvvioEnabled = false;
                LevaManutenzioneEnabled = true;
                LevaChiudiEnabled = true;
            }
            else
            {
                LevaAvvioEnabled = true;
                LevaManutenzioneEnabled = false;
                LevaChiudiEnabled = false;
            }
            // The flags can change after an await, so a re-render is requested explicitly.
            StateHasChanged();
        }

        protected async Task OnItemClick(MenuItemClickEventArgs args)
        {
            // The item's display text is what the parent receives as the page identifier.
            await ChangePage.InvokeAsync(args.ItemInfo.Text);
        }

        protected void HandlePrint(ReportXPath Tipo)
        {
            // The route carries the enum's integer value, not its name.
            NavManager.NavigateTo($"/PrintWizard/{(int)Tipo}");
        }

        protected void HandleRicercaNuclei(TipoVisualizzazioneNuclei tipo, NucleoGenerico nucleoGenerico, NucleoAIRE nucleoAIRE, NucleoConvivenza nucleoConvivenza, StatoNucleo stato, NucleoTemporaneo nucleoTemporaneo)
        {
            // Every filter is written as its integer value in a fixed order of six path segments,
            // so the route template must match this order.
            NavManager.NavigateTo($"/RicercaNuclei/{(int)tipo}/{(int)nucleoGenerico}/{(int)nucleoAIRE}/{(int)nucleoConvivenza}/{(int)stato}/{(int)nucleoTemporaneo}");
        }

        public void Dispose()
        {
        }

        private void NuoviCiviciDaNucleiClick()
        {
            ManutenzioneClick = false;
            ShowPopUp("Attenzione", "Avviare il Rilevamento di Nuovi Civici in uso dai nuclei?", true);
        }

        private void NuoviCiviciDaAreeCircolazioneClick()
        {
            ManutenzioneClick = true;
            ShowPopUp("Attenzione", "Avviare la Generazione dei Civici dalle Impostazioni delle singole Aree di Circolazione?", true);
        }

        private async Task OnConfirmPopUp()
        {
            // The confirm popup is closed and the loading flag is raised before the server call.
            IsPopUpTwoWayVisible = false;
            IsLoading = true;
            var scelta = ManutenzioneClick;
            // With no recorded action, for example a confirm with no click before it, a generic
            // error is shown and no endpoint is called.
            if (scelta.HasValue)
            {
                if (!scelta.Value)
                {
                    var risposta = await Apis.Get<ResponseInfoDTO>("/api/AreeCircolazioni/CiviciByNuclei");
                    // On failure the message is the server's CodaMessaggi after the "Errore: "
                    // prefix.
                    ShowPopUp(risposta.Eseguito ? "Richiesta Eseguita" : "Errore", risposta.Eseguito ? "Richiesta eseguita con Successo" : "Errore: " + risposta.CodaMessaggi, false);
                }
                else
                {
                    var risposta = await Apis.Get<ResponseInfoDTO>("/api/AreeCircolazioni/CiviciByAreeCircolazione");
                    ShowPopUp(risposta.Eseguito ? "Richiesta Eseguita" : "Errore", risposta.Eseguito ? "Richiesta eseguita con Successo" : "Errore: " + risposta.CodaMessaggi, false);
                }
            }
            else
            {
                ShowPopUp("Errore", "Errore Generico", false);
            }
            IsLoading = false;
            // Clearing the choice means a later confirm without a new click takes the
            // generic-error path.
            ManutenzioneClick = null;
        }

        private async Task OnConfirmSpostamentoMassaCivici()
        {
            // An area with a nonzero code and a side are both required; otherwise an error popup
            // is shown and the move popup stays open.
            if (SelectedArea?.Codice == 0 || !SelectedLato.HasValue)
            {
                ShowPopUp("Errore", "Selezionare un'area e un lato", false);
                return;
            }

            IsLoading = true;
            IsPopUpSpostamentoMassaCiviciVisible = false;
            // The nullable enum is written into the NumeriPari query value with its ToString
            // result.
            var risposta = await Apis.Get<ResponseInfoDTO>($"/api/AreeCircolazioni/SpostamentoCivici/{SelectedArea?.Codice}?NumeriPari={SelectedLato}");
            IsLoading = false;
            ShowPopUp(risposta.Eseguito ? "Richiesta Eseguita" : "Errore", risposta.Eseguito ? "Richiesta eseguita con Successo" : "Errore: " + risposta.CodaMessaggi, false);
            // Selections are reset so the next move starts from an empty choice.
            SelectedArea = new AreeCircolazioniRowDTO();
            SelectedLato = null;
        }

        private void ShowPopUp(string title, string message, bool twoWay)
        {
            PopUpTitle = title;
            PopUpMessage = message;
            // The two-way flag opens the confirm popup and the other path opens the information
            // popup; neither path clears the flag of the other popup.
            if (twoWay)
            {
                IsPopUpTwoWayVisible = true;
                return;
            }
            IsPopUpVisible = true;
        }
    }
}
