/*
 * Drives a Blazor filter panel for citizen searches. It loads the stored request into Model, then
 * applies the Flags parameter and after it the Vincoli parameter to FlagsModel, setting checkbox
 * values and which checkboxes are locked. Check handlers keep dependent date ranges and sections
 * in step with those flags. On submit, the flags are packed into the Model.Filtro bit mask and
 * Model is published through SearchState. On the electoral tab of the Elettorale module, the
 * electoral model is published instead. Either way the panel then closes through the page or modal
 * panel-state handler chosen by IsModal.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.SearchFilter;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe
{
    public partial class CittadinoAnagrafeSearchFilter : ComponentBase, IDisposable
    {
        /// <summary>
        /// Shared holder of the extended citizen search request. Model is read from it at start and
        /// after a clean-up, and written back to it on submit and when an ANPR lookup finishes.
        /// </summary>
        [Inject] private IStateHandler<RicercheEsteseCittadinoDTO> SearchState { get; set; }
        /// <summary>
        /// The three electoral handlers each receive one request model, published by
        /// CercaElettorale, CercaTessera or CercaVerbale.
        /// </summary>
        [Inject] private IStateHandler<ElettoriRequestRowDTO> ElettoraleSearchState { get; set; }
        [Inject] private IStateHandler<ByTesseraRequestDTO> ElettoraleTesseraSearchState { get; set; }
        [Inject] private IStateHandler<ByVerbaleRequestDTO> ElettoraleVerbaleSearchState { get; set; }
        /// <summary>
        /// Open and visibility state of the filter panel when it sits on a page; the next handler
        /// plays the same role inside a modal.
        /// </summary>
        [Inject] private IStateHandler<SearchComponentStateModel> SearchComponentState { get; set; }
        [Inject] private IStateHandler<ModalSearchComponentStateModel> ModalFilterComponentState { get; set; }

        /// <summary>
        /// Selects which of the two panel-state handlers HandleFilterOpen,
        /// HandleSearchComponentState and IsFilterOpen read and write.
        /// </summary>
        [Parameter] public bool IsModal { get; set; } = false;
        [Parameter] public bool IsMultipleSelection { get; set; } = false;
        /// <summary>
        /// HandleSubmit takes the electoral path only when this is Elettorale and the electoral tab
        /// is active.
        /// </summary>
        [Parameter] public TipoModulo Modulo { get; set; } = TipoModulo.Anagrafe;
        [Parameter] public TipoVisualizzazione Tipo { get; set; } = TipoVisualizzazione.ElencoCompleto;
        /// <summary>
        /// Each Stato value becomes a checkbox's initial value, and each Vincolo value that is true
        /// disables that checkbox.
        /// </summary>
        [Parameter] public FlagRicercaCittadino Flags { get; set; }
        /// <summary>
        /// Applied after Flags wherever both are set, so its Si/No rules override the values Flags
        /// gave.
        /// </summary>
        [Parameter] public RicercaCittadinoVincoli Vincoli { get; set; } = null;

        protected bool IsSearchAndGetVisible { get; set; } = false;
        protected bool IsPopUpTextVisible { get; set; } = false;

        /// <summary>
        /// Re-entrancy guard. While HandleMaiResidenteCheck is updating flags, a status handler
        /// that runs meanwhile does not clear MaiResidente again.
        /// </summary>
        bool SuspendCheck { get; set; } = false;
        /// <summary>
        /// These switches enable optional date and detail sections; the handlers below clear a
        /// section's values when its switch goes off.
        /// </summary>
        private bool IsDatiDecessoEnabled { get; set; } = false;
        private bool IsDatiAIREEnabled { get; set; } = false;
        private bool IsDatiAPR4Enabled { get; set; } = false;
        private bool IsDatiMatrimonioEnabled { get; set; } = false;
        private bool VisualizzaAIRE { get; set; } = false;
        private FrazioneRowDTO SelectedFrazione { get; set; } = null;
        private QuartiereRowDTO SelectedQuartiere { get; set; } = null;
        private CircoscrizioneRowDTO SelectedCircoscrizione { get; set; } = null;
        private AreeCircolazioniRowDTO SelectedAreaCircolazione { get; set; } = null;
        private AnagraficaSezioneRowDTO SelectedSezione { get; set; } = null;
        /// <summary>
        /// Set only by HandleTabIndexChanged.
        /// </summary>
        private bool isElettorale { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            // Re-renders this panel when either panel state changes. Dispose removes both
            // subscriptions.
            SearchComponentState.OnChange += StateHasChanged;
            ModalFilterComponentState.OnChange += StateHasChanged;
            // Model is taken from the handler's current state, so the form starts from whatever
            // request it already holds.
            Model = SearchState.CurrentState;

            // Flags runs before Vincoli so that the constraints have the last word.
            if (Flags != null)
            {
                ImpostaFlag();
            }

            if (Vincoli != null)
            {
                ImpostaVincoli();
            }
        }

        /// <summary>
        /// Copies the Flags parameter into FlagsModel and the citizenship fields. For example,
        /// APRResidenteStato true with APRResidenteVincolo true leaves Residente checked but not
        /// editable.
        /// </summary>
        private void ImpostaFlag()
        {
            FlagsModel.Residente = Flags.APRResidenteStato;
            FlagsModel.ResidenteEnabled = !Flags.APRResidenteVincolo;
            FlagsModel.NonResidente = Flags.APRNonResidenteStato;
            FlagsModel.NonResidenteEnabled = !Flags.APRNonResidenteVincolo;
            FlagsModel.Deceduto = Flags.APRDecedutoStato;
            FlagsModel.DecedutoEnabled = !Flags.APRDecedutoVincolo;

            FlagsModel.Temporaneo = Flags.APRTemporaneoStato;
            FlagsModel.TemporaneoEnabled = !Flags.APRTemporaneoVincolo;
            // TemporaneoCancellato takes both its value and its lock from the non-resident pair of
            // Flags.
            FlagsModel.TemporaneoCancellato = Flags.APRNonResidenteStato;
            FlagsModel.TemporaneoCancellatoEnabled = !Flags.APRNonResidenteVincolo;

            FlagsModel.AIRE = Flags.AIREResidenteStato;
            FlagsModel.AIREEnabled = !Flags.AIREResidenteVincolo;
            FlagsModel.AIRENonResidente = Flags.AIRENonResidenteStato;
            FlagsModel.AIRENonResidenteEnabled = !Flags.AIRENonResidenteVincolo;
            FlagsModel.AIREDeceduto = Flags.AIREDecedutoStato;
            FlagsModel.AIREDecedutoEnabled = !Flags.AIREDecedutoVincolo;

            // Citizenship choices go straight into Model, while their lock states go into separate
            // enabled fields.
            Model.CittadiniItaliani = Flags.CittadinanzaItalianaStato;
            CittadinanzaITEnabled = !Flags.CittadinanzaItalianaVincolo;
            Model.CittadiniComunitari = Flags.CittadinanzaUEStato;
            CittadinanzaUEEnabled = !Flags.CittadinanzaUEVincolo;
            Model.CittadiniExtraUE = Flags.CittadinanzaExtraUEStato;
            CittadinanzaExtraEnabled = !Flags.CittadinanzaExtraUEVincolo;
        }

        /// <summary>
        /// Each Si or No constraint forces a flag's value and locks it. Any other value leaves the
        /// flag as it was, except in the residente block, whose final else checks Residente.
        /// </summary>
        private void ImpostaVincoli()
        {
            if (Vincoli != null)
            {
                // temporaneo
                if (Vincoli.FiltroTemporaneo == TipoTemporaneo.Si)
                {
                    FlagsModel.Temporaneo = true;
                    FlagsModel.TemporaneoEnabled = false;
                }
                else if (Vincoli.FiltroTemporaneo == TipoTemporaneo.No)
                {
                    FlagsModel.Temporaneo = false;
                    FlagsModel.TemporaneoEnabled = false;
                }

                // deceduto
                if (Vincoli.FiltroDeceduto == TipoDeceduto.Si)
                {
                    FlagsModel.Deceduto = true;
                    FlagsModel.DecedutoEnabled = false;
                    FlagsModel.MaiResidenteEnabled = false;
                }
                else if (Vincoli.FiltroDeceduto == TipoDeceduto.No)
                {
                    FlagsModel.Deceduto = false;
                    FlagsModel.DecedutoEnabled = false;
                }

                // residente
                if (Vincoli.FiltroResidente == TipoResidente.Si)
                {
                    FlagsModel.Residente = true;
                    FlagsModel.ResidenteEnabled = false;
                    FlagsModel.NonResidente = false;
                    FlagsModel.NonResidenteEnabled = false;
                    FlagsModel.MaiResidenteEnabled = false;
                    FlagsModel.Temporaneo = false;
                    FlagsModel.TemporaneoEnabled = false;
                }
                else if (Vincoli.FiltroResidente == TipoResidente.No && Vincoli.FiltroTemporaneo != TipoTemporaneo.Si)
                {
                    FlagsModel.Residente = false;
                    FlagsModel.NonResidente = true;
                    FlagsModel.ResidenteEnabled = false;
                    FlagsModel.NonResidenteEnabled = false;
                    FlagsModel.Temporaneo = false;
                    FlagsModel.TemporaneoEnabled = false;
                }
                else if (Vincoli.FiltroResidente == TipoResidente.No && Vincoli.FiltroTemporaneo == TipoTemporaneo.Si)
                {
                    FlagsModel.Residente = false;
                    FlagsModel.NonResidente = false;


                    FlagsModel.ResidenteEnabled = false;
                    FlagsModel.NonResidenteEnabled = false;
                }
                else
                {
                    // Reached only when FiltroResidente is neither Si nor No. Residente is checked
                    // but stays editable.
                    FlagsModel.Residente = true;
                }

                // AIRE
                if (Vincoli.FiltroAIRE == TipoAIRE.Si)
                {
                    FlagsModel.AIRE = true;
                    FlagsModel.AIREEnabled = false;
                    FlagsModel.AIRENonResidenteEnabled = false;
                    FlagsModel.AIREDecedutoEnabled = false;
                    FlagsModel.NonResidente = false;
                    FlagsModel.Temporaneo = false;
                    FlagsModel.TemporaneoEnabled = false;
                    FlagsModel.MaiResidenteEnabled = false;
                }
                else if (Vincoli.FiltroAIRE == TipoAIRE.No)
                {
                    FlagsModel.AIRE = false;
                    FlagsModel.AIREEnabled = false;
                    FlagsModel.AIRENonResidenteEnabled = false;
                    FlagsModel.AIREDecedutoEnabled = false;
                }

                // TEMPORANEO E CANCELLATO
                FlagsModel.TemporaneoCancellato = FlagsModel.NonResidente;
                FlagsModel.TemporaneoCancellatoEnabled = FlagsModel.NonResidenteEnabled;
            }
        }

        /// <summary>
        /// Checking this box clears seven status flags; TemporaneoCancellato is left unchanged.
        /// Unchecking it restores defaults from Vincoli if present, otherwise from Flags. With
        /// neither, the cleared flags stay off.
        /// </summary>
        private void HandleMaiResidenteCheck(bool isChecked)
        {
            if (SuspendCheck) return;

            SuspendCheck = true;

            FlagsModel.MaiResidente = isChecked;

            if (!FlagsModel.MaiResidente)
            {
                if (Vincoli != null)
                {
                    ImpostaVincoli();
                }
                else if (Flags != null)
                {
                    ImpostaFlag();
                }
            }
            else
            {
                FlagsModel.Deceduto = false;
                FlagsModel.Residente = false;
                FlagsModel.NonResidente = false;
                FlagsModel.Temporaneo = false;
                FlagsModel.AIRE = false;
                FlagsModel.AIREDeceduto = false;
                FlagsModel.AIRENonResidente = false;
            }

            SuspendCheck = false;
        }

        /// <summary>
        /// Stores one APR status checkbox, drops MaiResidente, and recomputes whether the decease
        /// date range is usable.
        /// </summary>
        private void HandleAPRCheck(bool isChecked, TipoCheck flag)
        {
            switch (flag)
            {
                case TipoCheck.DECEDUTO:
                    FlagsModel.Deceduto = isChecked;
                    break;
                case TipoCheck.RESIDENTE:
                    FlagsModel.Residente = isChecked;
                    break;
                case TipoCheck.NONRESIDENTE:
                    FlagsModel.NonResidente = isChecked;
                    break;
                case TipoCheck.TEMPORANEO:
                    FlagsModel.Temporaneo = isChecked;
                    break;
                case TipoCheck.TEMPORANEOCANCELLATO:
                    FlagsModel.TemporaneoCancellato = isChecked;
                    break;
            }

            // Choosing any APR status excludes MaiResidente. Inside HandleMaiResidenteCheck the
            // guard keeps that handler's own value.
            if (!SuspendCheck)
            {
                SuspendCheck = true;

                FlagsModel.MaiResidente = false;

                SuspendCheck = false;
            }

            // The decease range applies when either the APR or the AIRE deceased flag is on. When
            // neither is, the stored dates are cleared so they are not submitted.
            IsDatiDecessoEnabled = FlagsModel.Deceduto || FlagsModel.AIREDeceduto == true;
            if (!IsDatiDecessoEnabled)
            {
                Model.DataDecessoDal = null;
                Model.DataDecessoAl = null;
            }
        }

        /// <summary>
        /// Stores one AIRE checkbox, turns off the AIRE details view when no AIRE flag remains,
        /// and, for the deceased box only, recomputes the decease range.
        /// </summary>
        private void HandleAIRECheck(bool isChecked, TipoCheckAIRE flag)
        {
            switch (flag)
            {
                case TipoCheckAIRE.DECEDUTO:
                    FlagsModel.AIREDeceduto = isChecked;
                    break;
                case TipoCheckAIRE.AIRE:
                    FlagsModel.AIRE = isChecked;
                    break;
                case TipoCheckAIRE.NONRESIDENTE:
                    FlagsModel.AIRENonResidente = isChecked;
                    break;
            }

            // With all three AIRE flags off, VisualizzaAIRE is reset, so HandleSubmit will not
            // attach DatiAIREModel.
            IsDatiAIREEnabled = FlagsModel.AIRE || FlagsModel.AIREDeceduto || FlagsModel.AIRENonResidente;
            if (!IsDatiAIREEnabled)
            {
                VisualizzaAIRE = false;
            }


            if (flag == TipoCheckAIRE.DECEDUTO)
            {
                HandleAIREDecedutoCheck();
            }
        }

        /// <summary>
        /// Same rule as the end of HandleAPRCheck: a decease range needs Deceduto or AIREDeceduto,
        /// otherwise both dates are cleared.
        /// </summary>
        private void HandleAIREDecedutoCheck()
        {
            IsDatiDecessoEnabled = FlagsModel.Deceduto || FlagsModel.AIREDeceduto == true;
            if (!IsDatiDecessoEnabled)
            {
                Model.DataDecessoDal = null;
                Model.DataDecessoAl = null;
            }
        }

        /// <summary>
        /// Unchecking clears both marriage dates, so a hidden range does not stay in the request.
        /// </summary>
        private void HandleVisualizzaMatrimonio(bool isChecked)
        {
            Model.IncludiMatrimonio = isChecked;
            IsDatiMatrimonioEnabled = isChecked;

            if (!isChecked)
            {
                Model.DataMatrimonioAl = null;
                Model.DataMatrimonioDal = null;
            }
        }

        /// <summary>
        /// Hiding the AIRE details replaces DatiAIREModel with an empty object, discarding anything
        /// typed into it.
        /// </summary>
        private void HandleVisualizzaAIRE(bool isChecked)
        {
            VisualizzaAIRE = isChecked;
            if (!isChecked)
            {
                DatiAIREModel = new FiltroDatiAIREDTO();
            }
        }

        /// <summary>
        /// Nessuna disables the APR4 date range and clears its dates; any other choice enables it.
        /// </summary>
        private void HandleTipoInclusione(TipoInclusioneAPR4 tipoInclusione)
        {
            Model.IncludiAPR4 = tipoInclusione;
            IsDatiAPR4Enabled = tipoInclusione != TipoInclusioneAPR4.Nessuna;
            if (tipoInclusione == TipoInclusioneAPR4.Nessuna)
            {
                Model.DataAPR4Dal = null;
                Model.DataAPR4Al = null;
            }
        }

        /// <summary>
        /// Flips IsOpen on the selected panel state and copies the other fields unchanged, with
        /// Type fixed to the citizen filter. Set is awaited before NotifyStateChanged, so
        /// subscribers read the new state.
        /// </summary>
        public async Task HandleFilterOpen()
        {
            if (!IsModal)
            {
                var component = new SearchComponentStateModel()
                {
                    IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = SearchComponentState.CurrentState.IsVisible,
                    IsOpen = !SearchComponentState.CurrentState.IsOpen,
                    Type = SearchFilterType.CITTADINIANAGRAFE
                };

                await SearchComponentState.Set(component);
                SearchComponentState.NotifyStateChanged();
            }
            else
            {
                var component = new ModalSearchComponentStateModel()
                {
                    IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                    IsOpen = !ModalFilterComponentState.CurrentState.IsOpen,
                    Type = SearchFilterType.CITTADINIANAGRAFE
                };

                await ModalFilterComponentState.Set(component);
                ModalFilterComponentState.NotifyStateChanged();
            }
        }

        /// <summary>
        /// On the electoral path, the Model checks and the popup are skipped. On the other path, an
        /// empty status mask shows a popup and returns before the panel is closed.
        /// </summary>
        public void HandleSubmit()
        {
            if (Modulo == TipoModulo.Elettorale && isElettorale)
            {
                CercaElettorale();
            }
            else
            {
                HandleArchivi();

                // Zero means no status was chosen. For example, with only MaiResidente checked the
                // mask is 8, so the search goes ahead.
                if (Model.Filtro == 0)
                {
                    PopUpText = "Selezionare almeno un tipo";
                    IsPopUpTextVisible = true;
                    return;
                }

                // When the AIRE view is off, Model.DatiAIRE is not touched here and keeps whatever
                // it already held.
                if (VisualizzaAIRE)
                {
                    Model.DatiAIRE = DatiAIREModel;
                }

                Model.CittadinoCorrente = CittadinoModel;

                // HasDecesso mirrors the same deceased rule used for the decease date range.
                if (FlagsModel.Deceduto || (FlagsModel.AIREDeceduto == true))
                {
                    Model.HasDecesso = true;
                }
                else
                {
                    Model.HasDecesso = false;
                }

                Model.Modulo = Modulo;
                SearchState.Set(Model);
                SearchState.NotifyStateChanged();
            }
            // Reached on both paths except after the empty-mask return.
            HandleSearchComponentState();
        }

        /// <summary>
        /// Closes the selected panel by writing IsOpen false and copying the other fields. Unlike
        /// HandleFilterOpen, it neither awaits Set nor calls NotifyStateChanged.
        /// </summary>
        private void HandleSearchComponentState()
        {
            if (!IsModal)
            {
                var component = new SearchComponentStateModel()
                {
                    IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = SearchComponentState.CurrentState.IsVisible,
                    IsOpen = false,
                    Type = SearchFilterType.CITTADINIANAGRAFE
                };

                SearchComponentState.Set(component);
            }
            else
            {
                var component = new ModalSearchComponentStateModel()
                {
                    IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                    IsOpen = false,
                    Type = SearchFilterType.CITTADINIANAGRAFE
                };

                ModalFilterComponentState.Set(component);
            }
        }

        /// <summary>
        /// Deletes all four request states and replaces the local models with new ones. It then
        /// re-reads Model and reapplies Flags and Vincoli, so locked defaults come back. Panel open
        /// state is not changed.
        /// </summary>
        public void CleanUpFilters()
        {
            SearchState.Delete();
            ElettoraleSearchState.Delete();
            ElettoraleTesseraSearchState.Delete();
            ElettoraleVerbaleSearchState.Delete();

            CittadinoModel = new CittadinoAnagrafeDTO();
            FlagsModel = new RicercaCittadinoFlags();
            ElettoraleModel = new ElettoriRequestRowDTO();
            ElettoraleVerbaleModel = new ByVerbaleRequestDTO();
            ElettoraleTesseraModel = new ByTesseraRequestDTO();
            // Read after the Deletes, so Model reflects the handler's state after clearing.
            Model = SearchState.CurrentState;

            if (Flags != null)
            {
                ImpostaFlag();
            }

            if (Vincoli != null)
            {
                ImpostaVincoli();
            }
        }

        /// <summary>
        /// Reports IsOpen from whichever panel state IsModal selects.
        /// </summary>
        private bool IsFilterOpen()
        {
            if (!IsModal)
            {
                return SearchComponentState.CurrentState.IsOpen;
            }
            else
            {
                return ModalFilterComponentState.CurrentState.IsOpen;
            }
        }

        /// <summary>
        /// Builds the status bit mask. MaiResidente alone gives 8 and excludes every other bit.
        /// Otherwise the bits are 1 residente, 2 non-resident, 4 deceased, 16 AIRE, 32 AIRE
        /// non-resident, 64 AIRE deceased, 128 temporary and 256 temporary cancelled. Residente
        /// plus AIRE plus Temporaneo gives 1+16+128 = 145, and all eight bits give 503, within
        /// short range.
        /// </summary>
        private void HandleArchivi()
        {
            short tipoAPR = 0;

            if (FlagsModel.MaiResidente)
            {
                tipoAPR |= 8;
            }
            else
            {
                if (FlagsModel.Residente)
                {
                    tipoAPR |= 1;
                }

                if (FlagsModel.NonResidente)
                {
                    tipoAPR |= 2;
                }

                if (FlagsModel.Deceduto)
                {
                    tipoAPR |= 4;
                }

                if (FlagsModel.AIRE)
                {
                    tipoAPR |= 16;
                }

                if (FlagsModel.AIRENonResidente)
                {
                    tipoAPR |= 32;
                }

                if (FlagsModel.AIREDeceduto)
                {
                    tipoAPR |= 64;
                }

                if (FlagsModel.Temporaneo)
                {
                    tipoAPR |= 128;
                }

                if (FlagsModel.TemporaneoCancellato)
                {
                    tipoAPR |= 256;
                }
            }

            Model.Filtro = tipoAPR;
        }

        /// <summary>
        /// Opens the ANPR lookup dialog; OnANPRFinish closes it when a citizen id comes back.
        /// </summary>
        private void CercaInANPR()
        {
            IsSearchAndGetVisible = true;
        }

        /// <summary>
        /// Publishes the verbale request, then closes the panel.
        /// </summary>
        private async Task CercaVerbale()
        {
            await ElettoraleVerbaleSearchState.Set(ElettoraleVerbaleModel);
            ElettoraleVerbaleSearchState.NotifyStateChanged();
            HandleSearchComponentState();
        }

        /// <summary>
        /// Publishes the tessera request, then closes the panel.
        /// </summary>
        private async Task CercaTessera()
        {
            await ElettoraleTesseraSearchState.Set(ElettoraleTesseraModel);
            ElettoraleTesseraSearchState.NotifyStateChanged();
            HandleSearchComponentState();
        }

        /// <summary>
        /// Publishes the electoral list request, then closes the panel.
        /// </summary>
        private async Task CercaElettorale()
        {
            await ElettoraleSearchState.Set(ElettoraleModel);
            ElettoraleSearchState.NotifyStateChanged();
            HandleSearchComponentState();
        }

        /// <summary>
        /// Tab index 2 marks the electoral tab; any other index returns HandleSubmit to the citizen
        /// search path.
        /// </summary>
        private void HandleTabIndexChanged(int index)
        {
            if (index == 2)
            {
                isElettorale = true;
            }
            else
            {
                isElettorale = false;
            }
        }

        /// <summary>
        /// Publishes Model with the returned id as the current citizen. HandleArchivi is not run
        /// here, so Filtro keeps its last value.
        /// </summary>
        private void OnANPRFinish(int IdCittadino)
        {
            CittadinoModel.Codice = IdCittadino;
            Model.CittadinoCorrente = CittadinoModel;
            IsSearchAndGetVisible = false;
            SearchState.Set(Model);
            SearchState.NotifyStateChanged();
        }

        protected void AvviaCensimento()
        {

        }

        /// <summary>
        /// A null selection clears the code in Model through the null-conditional access.
        /// </summary>
        private void OnSelectFrazione(FrazioneRowDTO frazione)
        {
            SelectedFrazione = frazione;
            Model.Frazione = frazione?.Codice;
        }

        private void OnSelectQuartiere(QuartiereRowDTO quartiere)
        {
            SelectedQuartiere = quartiere;
            Model.Quartiere = quartiere?.Codice;
        }

        private void OnSelectCircoscrizione(CircoscrizioneRowDTO circ)
        {
            SelectedCircoscrizione = circ;
            Model.Circoscrizione = circ?.Codice;
        }

        private void OnSelectArea(AreeCircolazioniRowDTO area)
        {
            SelectedAreaCircolazione = area;
            Model.AreaCircolazione = area?.Codice;
        }


        /// <summary>
        /// Sezione holds a plain number, so a cleared selection stores 0 rather than null.
        /// </summary>
        private void OnSelectSezione(AnagraficaSezioneRowDTO sezione)
        {
            SelectedSezione = sezione;
            ElettoraleModel.Sezione = sezione?.Codice ?? 0;
        }


        /// <summary>
        /// Removes the subscriptions added in OnInitializedAsync, so the state handlers no longer
        /// call back into a disposed component.
        /// </summary>
        public void Dispose()
        {
            SearchComponentState.OnChange -= StateHasChanged;
            ModalFilterComponentState.OnChange -= StateHasChanged;
        }
    }
}
