/*
 * Blazor form for viewing, creating and editing one pension record and the external body linked to
 * it. On start it either loads the record chosen by the Selected parameter or opens empty in edit
 * mode. Loading keeps two objects: Element, an untouched copy used to cancel edits, and Model,
 * which the inputs change. Save checks the required fields, then sends a PUT for a loaded record
 * or a POST for a new one, and invokes SaveData and Close only when no popup message was set.
 * Navigate steps through OrderedData by Codice and reloads the form for the row it lands on.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini
{
    public partial class PensioniForm
    {
        #region Injects
        [Inject]
        RestAPI Apis { get; set; }
        #endregion
        #region parameters
        [Parameter]
        public PensioneRowDTO Selected { get; set; }
        [Parameter]
        public List<PensioneRowDTO> OrderedData { get; set; } = new List<PensioneRowDTO>();

        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }
        #endregion
        public EnteEsternoSimpleRowDTO SelectedEnteEsterno { get; set; } = new();

        #region Varaibles
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsPopUpVisible { get; set; }
        public string PopUpMessage { get; set; }
        /// <summary>
        /// Untouched copy of the loaded record. A Codice of zero means nothing was loaded, so Save
        /// posts instead of putting, and HandleEdit restores Model from this copy.
        /// </summary>
        PensioneDTO Element { get; set; } = new();
        protected PensioneDTO Model = new();
        protected string Title = "Pensione";
        #endregion
        #region Override methods
        //Init Methods
        protected override async Task OnInitializedAsync()
        {
            // A Codice of zero counts as no existing record, so the form opens editable with an
            // empty Model.
            if (Selected != null && Selected.Codice != 0)
            {
                await GetData();
            }
            else
            {
                IsEditing = true;
            }
        }
        //Parameter Methods
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Model is replaced by whatever CustomUtils returns for the changed field and value
            // pair, then the view is redrawn.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }
        #endregion
        #region Methods
        public void CloseModal()
        {
            Close.InvokeAsync();
        }
        /// <summary>
        /// Three cases: when not editing, it switches to edit mode. When editing a loaded record,
        /// it cancels by copying four fields back from Element. When editing a new record, it
        /// closes the form.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected != null && Selected.Codice != 0)
            {
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                Model.Sigla = Element.Sigla;
                Model.EnteEsterno = Element.EnteEsterno;

                IsEditing = false;
            }
            else
            {
                Close.InvokeAsync();
            }

            StateHasChanged();
        }
        public async Task Save(EditContext context)
        {
            // Validate leaves PopUpMessage non-empty when a required field is missing, so the save
            // stops before any API call.
            Validate();
            if (!string.IsNullOrEmpty(PopUpMessage)) return;

            IsLoading = true;
            // Element.Codice is non-zero only after GetData loaded a record, so existing rows are
            // updated and new ones are created.
            if (Element.Codice != 0)
            {
                var result = await Apis.Put<PensioneDTO, PensioneDTO>("api/Pensioni", Model);
                if (result == null)
                {
                    PopUpMessage = "Errore non previsto in Salva";
                    IsPopUpVisible = true;
                }
            }
            else
            {
                var newRow = await Apis.Post<PensioneDTO, PensioneDTO>("api/Pensioni", Model);
                // For example, if the POST returns Codice 5 and OrderedData already holds a row
                // with Codice 5, a popup is shown and SaveData and Close are skipped.
                var alreadyExists = newRow != null && OrderedData.Any(x => x.Codice == newRow.Codice);
                if (newRow == null)
                {
                    PopUpMessage = "Errore non previsto in Salva";
                    IsPopUpVisible = true;
                }
                else if (alreadyExists)
                {
                    PopUpMessage = $"Il comune {newRow.Codice} è già presente in archivio!";
                    IsPopUpVisible = true;
                }
            }

            // Reached on every outcome; SaveData and Close run only when no popup message was
            // set.
            IsLoading = false;
            StateHasChanged();
            if (!string.IsNullOrEmpty(PopUpMessage)) return;
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }
        public void Validate()
        {
            // Clearing the message first keeps an earlier message from blocking a later valid
            // save. Only the first missing field is reported, and Descrizione is checked before
            // Ente Esterno.
            PopUpMessage = "";
            string field = "";
            if (string.IsNullOrEmpty(Model.Descrizione))
            {
                field = "Descrizione";
            }
            else if (Model.EnteEsterno == null)
            {
                field = "Ente Esterno";
            }
            else
            {
                return;
            }
            PopUpMessage = $"Attenzione, il campo {field} è obbligatorio!";
            IsPopUpVisible = true;
        }
        private async Task GetData()
        {
            IsLoading = true;
            var pensione = await Apis.Get<PensioneDTO>($"{"api/Pensioni"}/{Selected.Codice}");

            // Element is built as a separate object, while Model becomes the fetched object
            // itself, so edits to Model leave Element as the restore copy.
            Element = new()
            {
                Codice = pensione.Codice,
                Descrizione = pensione.Descrizione,
                Sigla = pensione.Sigla,
                EnteEsterno = pensione.EnteEsterno,
            };
            // The fetched body's code and description fill the selection shown in the form before
            // the full body is looked up.
            if (pensione.EnteEsterno != null)
            {
                SelectedEnteEsterno.Codice = pensione.EnteEsterno.Codice;
                SelectedEnteEsterno.Descrizione = pensione.EnteEsterno.Descrizione;
                await HandleEnteEsterno(SelectedEnteEsterno);
            }
            Model = pensione;
            Title = "Pensione - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }
        public async Task HandleEnteEsterno(EnteEsternoSimpleRowDTO ente)
        {
            SelectedEnteEsterno = ente;
            // If the lookup returns null, Model.EnteEsterno keeps its previous value.
            var newEnte = await Apis.Get<EnteEsternoDTO>("/api/EntiEsterni" + "/" + SelectedEnteEsterno.Codice);
            if (newEnte != null)
            {
                Model.EnteEsterno = newEnte;
            }
        }
        /// <summary>
        /// Both IsLast and IsFirst compare by Codice and expect OrderedData to hold at least one
        /// row, because LINQ Last and First throw on an empty list.
        /// </summary>
        protected bool IsLast()
        {
            var last = OrderedData.Last();
            return last.Codice == Selected.Codice;
        }
        protected bool IsFirst()
        {
            var first = OrderedData.First();
            return first.Codice == Selected.Codice;
        }
        protected async Task Navigate(NavigationEnum nav)
        {
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            // A record missing from the list, such as a new one, does not move.
            if (index < 0)
            {
                return;
            }
            // For example, a record at index 2 moves to index 3 with NEXT and to index 1
            // otherwise.
            var ind = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
            // The Selected object's Codice is changed in place, so the GetData call that follows
            // fetches the new row.
            Selected.Codice = OrderedData[ind].Codice;
            await GetData();
            StateHasChanged();
        }
        #endregion
    }
}
