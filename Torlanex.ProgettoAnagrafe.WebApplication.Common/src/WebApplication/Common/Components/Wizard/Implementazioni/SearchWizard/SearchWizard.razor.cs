/*
 * Drives a four-step citizen search wizard. Step 1 is a search form offering a tax code or record
 * search, step 2 lists several matches, step 3 shows the comparison component for a citizen and a
 * register record, and step 4 shows the citizen's details. API results decide the next step,
 * either through GetCittadino for a single citizen or by jumping straight to step 2 for several.
 * The current step number selects the component type in SelectedTabShow and its parameters in
 * GetParameters, and both are fed to a DynamicComponent inside the Wizard frame. Empty or failed
 * searches open an information popup instead of moving on.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard.CittadinoNewEditWizard;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard
{
    public class SearchWizard : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; } = null!;

        [Parameter]
        public EventCallback Close { get; set; }

        [Parameter]
        public EventCallback<int> OnFinish { get; set; }

        /// <summary>
        /// Register record id from the last lookup that reached step 3, passed to Confronto as
        /// IDSchedaANPR.
        /// </summary>
        private int CittadinoSchedaANPR { get; set; } = 0;
        /// <summary>
        /// Id of the citizen last passed to GetCittadino, which step 3 sends to Confronto.
        /// </summary>
        private int CittadinoID { get; set; }

        /// <summary>
        /// Step state shared by HandlePrev, the API handlers and the render code;
        /// CurrentStep.StepNumber picks the step content and parameters.
        /// </summary>
        public IWizardPEDModel WizardModel { get; set; } = new WizardModel(CittadinoSearchWizard.Steps);

        private bool IsLoading { get; set; } = false;

        private bool IsCittadinoInANPR { get; set; } = false;

        public List<RicercaSchedaIndividualeCittadiniRowDTO> CittadiniList { get; set; } = new List<RicercaSchedaIndividualeCittadiniRowDTO>();

        public CittadinoAnagrafeDTO Cittadino { get; set; } = new CittadinoAnagrafeDTO();

        public bool IsPopUpVisible { get; set; } = false;
        public string PopUpMessage { get; set; } = "";
        
        #region Common Methods
        protected override void OnInitialized()
        {
        }

        protected void HandlePrev()
        {
            // Steps 2 and 4 go back to the search form, while step 3 and any other step reset the
            // wizard.
            switch (WizardModel.CurrentStep.StepNumber)
            {
                case 2:
                    WizardModel.GoToStep(1);
                    break;
                case 4:
                    WizardModel.GoToStep(1);
                    break;
                default:
                    WizardModel.Reset();
                    break;
            }
        }

        protected void SetLoading(bool isLoading)
        {
            IsLoading = isLoading;
            // Re-renders at once so the Wizard receives the new IsLoading value.
            StateHasChanged();
        }

        protected async Task OnClose()
        {
            await Close.InvokeAsync();
        }

        private Type SelectedTabShow()
        {

            // Type.GetType with a name that has no assembly qualifier searches only the calling
            // assembly and the core library. Each step class must therefore be found under this
            // namespace, or the lookup returns null.
            var baseString = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard.CittadinoNewEditWizard";
            // These cases must stay aligned with GetParameters, because each parameter dictionary
            // matches the type chosen here.
            switch (WizardModel.CurrentStep.StepNumber)
            {
                case 1:
                    return Type.GetType($"{baseString}.FormChooser");
                case 2:
                    return Type.GetType($"{baseString}.CittadiniList");
                case 3:
                    return Type.GetType($"{baseString}.Confronto");
                case 4:
                    return Type.GetType($"{baseString}.DatiCittadino");
                default:
                    return Type.GetType($"{baseString}.FormChooser");
            }
        }
        #endregion Common Methods

        #region Api
        public async Task OnCFSave(CercaCodiceFiscaleDTO dto)
        {
            // Handlers are bound with this component as receiver, so Blazor re-renders at the
            // first incomplete await and the loading flag shows while the request runs.
            IsLoading = true;

            var response = await Apis.Post<CercaCodiceFiscaleDTO, ResponseInfoFEDTO>("/api/CittadiniAnagrafe/CercaCodiceFiscale", dto);
            // Only a successful call with a nonzero ReturnCode counts as a match, and that code is
            // then used as the citizen id.
            if (response.Eseguito && response.ReturnCode.GetType() == typeof(int) && response.ReturnCode != 0)
            {
                await GetCittadino(response.ReturnCode);
                IsCittadinoInANPR = true;
            }
            else
            {
                // A failed call or a zero code ends here, leaving the wizard on its current step.
                OpenPopUp("Nessun cittadino trovato");
            }
            IsLoading = false;
        }
        protected async Task OnSelectCittadino(int id)
        {
            await GetCittadino(id);
        }


        private async Task GetCittadino(int id)
        {
            IsLoading = true;
            CittadinoID = id;
            // Example: id 42 requests /api/CittadiniAnagrafe/42.
            CittadinoAnagrafeDTO outCittadino = await Apis.Get<CittadinoAnagrafeDTO>($"{"/api/CittadiniAnagrafe"}/{id}");
            // Cittadino is assigned only when the details step is shown. The comparison path therefore leaves
            // the previously shown resident in Cittadino.
            if (outCittadino.AIRE == TipoAIRE.VALORE || (outCittadino.Risiede == TipoResidenza.Residente || outCittadino.Risiede == TipoResidenza.FITTIZIA))
            {
                RaccordoANPRDatiDTO raccordoANPRDatiDTO = await Apis.Get<RaccordoANPRDatiDTO>($"/api/CittadiniAnagrafe/EstraiDatiRaccordoANPR/{id}");
                // A zero id means there is no national register record. In that case the wizard
                // shows the resident's details.
                if (raccordoANPRDatiDTO.IdSchedaSoggettoANPR != 0)
                {
                    // Example: if the link returns 9001, this stores 9001 and moves to step 3,
                    // where Confronto receives CittadinoID and 9001.
                    CittadinoSchedaANPR = (int)raccordoANPRDatiDTO.IdSchedaSoggettoANPR;
                    WizardModel.GoToStep(3);
                }
                else
                {
                    Cittadino = outCittadino;
                    WizardModel.GoToStep(4);
                }
            }
            else
            {
                Cittadino = outCittadino;
                WizardModel.GoToStep(4);
            }
            
            IsLoading = false;
            // Re-renders so the step chosen above is displayed.
            StateHasChanged();
        }
        
        public async Task OnSchedaSave(CercaSchedaDTO dto)
        {
            IsLoading = true;
            var response = await Apis.Post<CercaSchedaDTO, RicercaSchedaIndividualeDTO>("/api/CittadiniAnagrafe/RicercaScheda", dto);
            // One match loads that citizen, an error or no match opens the popup, and several
            // matches move to the list step. Any other value changes nothing.
            switch (response.Risultato)
            {
                case TipoRisultato.Puntuale:
                    // A single match whose IdCittadino is 0 is skipped, leaving the wizard on the
                    // current step with no message.
                    if (response.IdCittadino != 0)
                    {
                        await GetCittadino(response.IdCittadino);
                    }
                    break;
                case TipoRisultato.ConErrore:
                    OpenPopUp("Risultati ANPR: " + response.Messaggio);
                    break;
                case TipoRisultato.Nessuno:
                    OpenPopUp("Nessun cittadino trovato");
                    break;
                case TipoRisultato.Multiplo:
                    // This list becomes step 2's Cittadini parameter.
                    CittadiniList = response.CittadiniTrovati;
                    WizardModel.GoToStep(2);
                    break;
                default:
                    break;
            }

            IsLoading = false;
            StateHasChanged();
        }

        private void OpenPopUp(string message)
        {
            // The popup stays open until ClosePopUp runs, and the current step is left unchanged.
            PopUpMessage = message;
            IsPopUpVisible = true;
            StateHasChanged();
        }

        protected void ClosePopUp()
        {
            IsPopUpVisible = false;
            StateHasChanged();
        }

        protected async Task HandleFinish(int cittadinoId)
        {
            // Steps 3 and 4 both finish here, and the id they report goes unchanged to the
            // wizard's parent.
            await OnFinish.InvokeAsync(cittadinoId);
        }

        private IDictionary<string, object?> GetParameters()
        {
            // Each dictionary's keys must match parameter names on the component chosen by
            // SelectedTabShow, because DynamicComponent rejects parameters its target does not
            // declare.
            switch (WizardModel.CurrentStep.StepNumber)
            {
                case 1:
                    return new Dictionary<string, object?>()
                    {
                        { "Title", $"{WizardModel.CurrentStep.Description}" ?? "" },
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}" },
                        { nameof(FormChooser.OnCfSave), EventCallback.Factory.Create<CercaCodiceFiscaleDTO>(this, args => OnCFSave(args)) },
                        { nameof(FormChooser.OnSchedaSave), EventCallback.Factory.Create<CercaSchedaDTO>(this, args => OnSchedaSave(args)) }
                    };
                case 2:
                    return new Dictionary<string, object?>()
                    {
                        { "Title", $"{WizardModel.CurrentStep.Description}" ?? "" },
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}" },
                        { "Cittadini", CittadiniList },
                        { "OnSave", EventCallback.Factory.Create<int>(this, args => OnSelectCittadino(args)) }
                    };
                case 3:
                    return new Dictionary<string, object?>()
                    {
                        { "Title", $"{WizardModel.CurrentStep.Description}" ?? "" },
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}" },
                        { nameof(Confronto.IdCittadino), CittadinoID},
                        { nameof(Confronto.IDSchedaANPR), CittadinoSchedaANPR },
                        { nameof(Confronto.OnFinish), EventCallback.Factory.Create<int>(this, args => HandleFinish(args))}
                    };
                case 4:
                    return new Dictionary<string, object?>()
                    {
                        { "Title", $"{WizardModel.CurrentStep.Description}" ?? "" },
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}" },
                        { nameof(DatiCittadino.Model), Cittadino },
                        { nameof(DatiCittadino.OnFinish), EventCallback.Factory.Create<int>(this, args => HandleFinish(args)) },
                        { nameof(DatiCittadino.SetLoading), EventCallback.Factory.Create<bool>(this, args => SetLoading(args))}
                    };
                default:
                    return null!;
            }

        }
        #endregion Api

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Wizard>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.AddAttribute(2, "Close", EventCallback.Factory.Create(this, OnClose));
            builder.AddAttribute(3, "HandlePrev", EventCallback.Factory.Create(this, HandlePrev));
            builder.AddAttribute(4, "CurrentStep", WizardModel.CurrentStep);
            builder.AddAttribute(5, "Steps", WizardModel.Steps);
            // The same FormId string goes to the Wizard frame and, through GetParameters, to the
            // step component, so both refer to one id per step, for example FormId2 on the list
            // step.
            builder.AddAttribute(6, "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}");
            builder.AddAttribute(7, "Title", WizardModel.CurrentStep.StepTitle);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenComponent<DynamicComponent>(9);
                // Type and parameters are recomputed on every render, so a step change in
                // WizardModel swaps the displayed component.
                contentBuilder.AddAttribute(10, "Type", SelectedTabShow());
                contentBuilder.AddAttribute(11, "Parameters", GetParameters());
                contentBuilder.CloseComponent();

                // The popup is rendered after the step content and only while IsPopUpVisible is
                // true.
                if (IsPopUpVisible)
                {
                    contentBuilder.OpenComponent<InfoPopUp>(12);
                    contentBuilder.AddAttribute(13, "PopupVisible", IsPopUpVisible);
                    contentBuilder.AddAttribute(14, "Text", PopUpMessage);
                    contentBuilder.AddAttribute(15, "Confirm", EventCallback.Factory.Create(this, ClosePopUp));
                    contentBuilder.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
    }
}
