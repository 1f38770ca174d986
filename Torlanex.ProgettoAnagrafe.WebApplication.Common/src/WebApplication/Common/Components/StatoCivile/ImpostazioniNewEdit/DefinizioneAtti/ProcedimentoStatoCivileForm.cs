/*
 * Edits one civil-status procedure record inside a modal. On initialization it either loads the
 * record by code from the REST API or, when there is no code, opens a blank form already in edit
 * mode. A loaded record is kept twice: Element holds the state as loaded and Model is a separate
 * working copy. Edits go into Model through field updates, lookup pickers, report choices and the
 * linked-procedures grid, which is backed by GridModel. Cancelling rebuilds Model from Element,
 * while saving copies GridModel into Model, POSTs or PUTs it, then raises SaveData and Close for
 * the parent.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti
{
    public partial class ProcedimentoStatoCivileForm : ComponentBase
    {
        /// <summary>
        /// Every server call goes through Apis: loading by code, saving with POST or PUT, and
        /// fetching descriptions for linked procedures.
        /// </summary>
        [Inject]
        RestAPI Apis { get; set; }
        [Parameter]
        public ProcedimentiRowDTO Selected { get; set; }
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback SaveData { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }
        public IGrid ProcedimentiCollegatiGrid { get; set; }
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsTreeViewVisible { get; set; }
        public bool IsAltreInfoVisible { get; set; }
        public TipoReport? TipologiaReport { get; set; }

        /// <summary>
        /// A non-blank Selected.Codice decides between loading an existing record in read mode and
        /// starting a new one in edit mode.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Selected is not null && !string.IsNullOrWhiteSpace(Selected.Codice))
            {
                await GetData();
            }
            else
            {
                IsEditing = true;
            }
            await base.OnInitializedAsync();
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // CustomUtils.OnItemUpdating returns the model with the key/value pair applied, which
            // is assigned back to Model before the rerender so bound fields show the change.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }
        public void CloseModal()
        {
            Close.InvokeAsync();
        }
        /// <summary>
        /// Works as a toggle: in read mode it starts editing; in edit mode on an existing record it
        /// discards changes by rebuilding Model from Element; in edit mode on a new record it
        /// closes the form.
        /// </summary>
        public async Task HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected is not null && !string.IsNullOrWhiteSpace(Selected.Codice))
            {
                // A new DTO is built instead of reusing Element, so later edits to Model don't
                // reach Element and Element can still be used to restore values.
                Model = new StatoCivileProcedimentoDTO
                {
                    Descrizione = Element.Descrizione,
                    Codice = Element.Codice,
                    Vincolo = Element.Vincolo,
                    IDRegistro = Element.IDRegistro,
                    ANSCMenuOrdine = Element.ANSCMenuOrdine,
                    ANSCMenuOrdineRaggruppamento1 = Element.ANSCMenuOrdineRaggruppamento1,
                    ANSCMenuOrdineRaggruppamento2 = Element.ANSCMenuOrdineRaggruppamento2,
                    ANSCMenuOrdineRaggruppamento3 = Element.ANSCMenuOrdineRaggruppamento3,
                    ANSCMenuRaggruppamento1 = Element.ANSCMenuRaggruppamento1,
                    ANSCMenuRaggruppamento2 = Element.ANSCMenuRaggruppamento2,
                    ANSCMenuRaggruppamento3 = Element.ANSCMenuRaggruppamento3,
                    FilePresentazione = Element.FilePresentazione,
                    FileRichieste = Element.FileRichieste,
                    FilePresentazioneA4 = Element.FilePresentazioneA4,
                    IdVersion = Element.IdVersion,
                    MenuOrdine = Element.MenuOrdine,
                    MenuRaggruppamento1 = Element.MenuRaggruppamento1,
                    MenuRaggruppamento2 = Element.MenuRaggruppamento2,
                    PraticaCertificazioneConclusione = Element.PraticaCertificazioneConclusione,
                    ProcedimentiCollegati = new(Element.ProcedimentiCollegati.Count),
                    RiferimentiNormativi = Element.RiferimentiNormativi,
                    Tipo = Element.Tipo,
                    Titolo = Element.Titolo,
                };
                // Model gets its own list, so rows added to or removed from the grid don't change
                // Element's list.
                foreach (var item in Element.ProcedimentiCollegati)
                {
                    Model.ProcedimentiCollegati.Add(item);
                }
                // Lookup selections become stubs that carry only the code, so the pickers show the
                // restored values; a null Vincolo or PraticaCertificazioneConclusione becomes an
                // empty string.
                SelectedRegistro = new StatoCivileRegistroRowDTO { Codice = Model.IDRegistro };
                SelectedVincolo = new VincoloSimpleRowDTO { Codice = Model.Vincolo ?? string.Empty };
                SelectedPratica = new PraticheCertificazioniSimpleRowDTO { Codice = Model.PraticaCertificazioneConclusione ?? string.Empty };
                // GridModel is the same list object as Model.ProcedimentiCollegati, so grid
                // changes go straight into Model.
                GridModel = Model.ProcedimentiCollegati ?? [];
                IsEditing = false;
            }
            else
            {
                await Close.InvokeAsync();
            }
        }

        public async Task Save(EditContext context)
        {
            // Grid edits are made on GridModel, so it is written back to Model before the request
            // is sent.
            Model.ProcedimentiCollegati = GridModel;
            IsLoading = true;
            try
            {
                // POST or PUT is chosen by Element's code, not Model's: if the form never loaded a
                // record, Element.Codice is blank and the record is created; a loaded record is
                // updated.
                if (string.IsNullOrWhiteSpace(Element.Codice))
                {
                    await Apis.Post<StatoCivileProcedimentoDTO, StatoCivileProcedimentoDTO>("api/StatoCivileProcedimenti", Model!);
                }
                else
                {
                    await Apis.Put<StatoCivileProcedimentoDTO, StatoCivileProcedimentoDTO>("api/StatoCivileProcedimenti", Model!);
                }
                // On success the parent is told to refresh through SaveData before Close; on an
                // exception only the loading flag is cleared and the form stays open with the
                // user's edits.
                IsLoading = false;
                await SaveData.InvokeAsync();
                await Close.InvokeAsync();
            }
            catch (Exception)
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Fetches the record for Selected.Codice into Element, or an empty DTO if the API returns
        /// null, then builds Model as an independent copy in the same way HandleEdit does.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            Element = await Apis.Get<StatoCivileProcedimentoDTO>("api/StatoCivileProcedimenti/" + Selected.Codice) ?? new();
            Model = new StatoCivileProcedimentoDTO
            {
                Descrizione = Element.Descrizione,
                Codice = Element.Codice,
                Vincolo = Element.Vincolo,
                IDRegistro = Element.IDRegistro,
                ANSCMenuOrdine = Element.ANSCMenuOrdine,
                ANSCMenuOrdineRaggruppamento1 = Element.ANSCMenuOrdineRaggruppamento1,
                ANSCMenuOrdineRaggruppamento2 = Element.ANSCMenuOrdineRaggruppamento2,
                ANSCMenuOrdineRaggruppamento3 = Element.ANSCMenuOrdineRaggruppamento3,
                ANSCMenuRaggruppamento1 = Element.ANSCMenuRaggruppamento1,
                ANSCMenuRaggruppamento2 = Element.ANSCMenuRaggruppamento2,
                ANSCMenuRaggruppamento3 = Element.ANSCMenuRaggruppamento3,
                FilePresentazione = Element.FilePresentazione,
                FileRichieste = Element.FileRichieste,
                FilePresentazioneA4 = Element.FilePresentazioneA4,
                IdVersion = Element.IdVersion,
                MenuOrdine = Element.MenuOrdine,
                MenuRaggruppamento1 = Element.MenuRaggruppamento1,
                MenuRaggruppamento2 = Element.MenuRaggruppamento2,
                PraticaCertificazioneConclusione = Element.PraticaCertificazioneConclusione,
                ProcedimentiCollegati = new(Element.ProcedimentiCollegati.Count),
                RiferimentiNormativi = Element.RiferimentiNormativi,
                Tipo = Element.Tipo,
                Titolo = Element.Titolo,
            };
            foreach (var item in Element.ProcedimentiCollegati)
            {
                Model.ProcedimentiCollegati.Add(item);
            }
            // GridModel is pointed at Model's new list here, so after a reload or navigation the
            // grid shows the rows of the newly fetched record.
            GridModel = Model.ProcedimentiCollegati ?? [];
            SelectedRegistro = new StatoCivileRegistroRowDTO { Codice = Model.IDRegistro };
            // As in HandleEdit, the lookups are replaced with new stubs carrying only the code.
            SelectedVincolo = new VincoloSimpleRowDTO { Codice = Model.Vincolo ?? string.Empty };
            SelectedPratica = new PraticheCertificazioniSimpleRowDTO { Codice = Model.PraticaCertificazioneConclusione ?? string.Empty };
            // The modal title is rebuilt on every load, so it follows the record reached by
            // Navigate.
            Title = "Procedimento di Stato Civile - " + Model.Descrizione;
            IsLoading = false;
        }
        /// <summary>
        /// Compares the code of the last entry in OrderedData with the current selection; IsFirst
        /// does the same with the first entry.
        /// </summary>
        protected bool IsLast()
        {
            var last = OrderedData?.Last();
            return last?.Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            var first = OrderedData?.First();
            return first?.Codice == Selected.Codice;
        }

        /// <summary>
        /// Finds the current record's position in OrderedData by code and steps one place: with the
        /// current code at index 3, NEXT loads the code at index 4 and PREVIOUS loads the one at
        /// index 2.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            int currentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            var newIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;
            // The new code is written into Selected, so GetData, IsFirst and IsLast all refer to
            // the record just reached.
            Selected.Codice = OrderedData[newIndex].Codice;
            await GetData();
            IsLoading = false;
            StateHasChanged();

        }
        /// <summary>
        /// Lets a caller set edit mode directly from a visibility flag.
        /// </summary>
        protected void HandleEditing(bool isVisible)
        {
            IsEditing = isVisible;
        }
        /// <summary>
        /// Each lookup handler keeps the shown selection and Model's code in step; a null pick
        /// clears both, using an empty DTO and an empty string rather than null.
        /// </summary>
        private void HandleSelectedRegistro(StatoCivileRegistroRowDTO registro)
        {
            if (registro is not null)
            {
                SelectedRegistro = registro;
                Model.IDRegistro = registro.Codice;
            }
            else
            {
                SelectedRegistro = new StatoCivileRegistroRowDTO();
                Model.IDRegistro = string.Empty;
            }
        }
        private void HandleSelectedVincolo(VincoloSimpleRowDTO vincolo)
        {
            if (vincolo is not null)
            {
                SelectedVincolo = vincolo;
                Model.Vincolo = vincolo.Codice;
            }
            else
            {
                SelectedVincolo = new VincoloSimpleRowDTO();
                Model.Vincolo = string.Empty;
            }
        }
        private void HandleSelectedPratica(PraticheCertificazioniSimpleRowDTO pratica)
        {
            if (pratica is not null)
            {
                SelectedPratica = pratica;
                Model.PraticaCertificazioneConclusione = pratica.Codice;
            }
            else
            {
                SelectedPratica = new PraticheCertificazioniSimpleRowDTO();
                Model.PraticaCertificazioneConclusione = string.Empty;
            }
        }
        /// <summary>
        /// TipologiaReport, set by OpenTreeView, decides which of the three file fields receives
        /// the chosen report; if it is null or any other value, the choice is ignored.
        /// </summary>
        private void HandleSelectedReport(string selectedRecord)
        {
            switch (TipologiaReport)
            {
                case TipoReport.StatoCivileLayoutRichieste:
                    Model.FileRichieste = selectedRecord;
                    break;
                case TipoReport.StatoCivileLayoutPresentazione:
                    Model.FilePresentazione = selectedRecord;
                    break;
                case TipoReport.StatoCivileLayoutPresentazioneA4:
                    Model.FilePresentazioneA4 = selectedRecord;
                    break;
                default:
                    break;
            }
        }
        private void OpenTreeView(TipoReport report)
        {
            IsTreeViewVisible = true;
            TipologiaReport = report;
        }
        private void CloseTreeView()
        {
            IsTreeViewVisible = false;
            // Resetting the report type means a later selection is dropped until OpenTreeView sets
            // a type again.
            TipologiaReport = null;
        }
        /// <summary>
        /// If the extra-info dialog is dismissed without confirming, only Titolo and
        /// RiferimentiNormativi are restored from Element; any other edits stay in Model.
        /// </summary>
        private void HandleAltreInfoClosed(bool isConfirmed)
        {
            if (!isConfirmed)
            {
                Model.Titolo = Element.Titolo;
                Model.RiferimentiNormativi = Element.RiferimentiNormativi;
            }
            IsAltreInfoVisible = false;
        }

        /// <summary>
        /// A new row gets its description fetched by its linked procedure code and is appended to
        /// the grid. An edited row is refreshed only when that code is non-empty, then replaces the
        /// existing row with the same Ordine.
        /// </summary>
        private async Task HandleGridEdit(GridEditModelSavingEventArgs args)
        {
            if (args is not null)
            {
                if (args.IsNew)
                {
                    if (args.EditModel is ProcedimentiCollegatiDTO newData)
                    {
                        newData.Descrizione = await Apis.GetString("api/StatoCivileProcedimenti/Description/" + newData.ProcedimentoCollegato);
                        GridModel.Add(newData);
                    }
                }
                else
                {
                    if (args.EditModel is ProcedimentiCollegatiDTO data)
                    {
                        if (!string.IsNullOrEmpty(data.ProcedimentoCollegato))
                        {
                            data.Descrizione = await Apis.GetString("api/StatoCivileProcedimenti/Description/" + data.ProcedimentoCollegato);
                        }
                        // Ordine serves as the row key; if no row has the edited Ordine, the edit
                        // isn't applied to GridModel.
                        var model = GridModel.FindIndex(x => x.Ordine == data.Ordine);
                        if (model != -1)
                        {
                            GridModel[model] = data;
                        }
                    }
                }
            }
        }
        private void CustomizeGridEditModel(GridCustomizeEditModelEventArgs args)
        {
            if (args is not null)
            {
                if (args.IsNew && args.EditModel is ProcedimentiCollegatiDTO model) {
                    // A new row is numbered one past the last row's Ordine: if the rows are 1, 2
                    // and 5, the new one gets 6; in an empty grid it gets 1.
                    model.Ordine = (short)((GridModel.LastOrDefault() == null) ? 1 : (GridModel.LastOrDefault()?.Ordine + 1))!;
                    // The row is tied to the current record's code, which is an empty string when
                    // the record hasn't been saved yet.
                    model.Procedimento = Model.Codice ?? string.Empty;
                }
            }
        }
        private void HandleGridDelete(GridDataItemDeletingEventArgs args)
        {
            if (args?.DataItem is ProcedimentiCollegatiDTO data)
            {
                // Deletion also matches by Ordine and removes the first row found; if no row
                // matches, nothing changes.
                var existingItem = GridModel.FindIndex(x => x.Ordine == data.Ordine);
                if (existingItem != -1)
                {
                    GridModel.RemoveAt(existingItem);
                }
            }
        }

    }
}
