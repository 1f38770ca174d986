/*
 * Drives a Blazor form that builds an InsertDomandeRequestDTO for the TipoAlbo passed in as Albo
 * and submits it. OnInitializedAsync seeds Model; after that, item updates, the court choice and
 * the citizen picker each change Model. Save posts Model to api/Albi/Domande. A failed response
 * keeps the form open and shows the server messages in a popup, while success raises Close so the
 * parent can hide the form.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using System.Net.Http;
using System.Text.Json;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Newtonsoft.Json;
using Torlanex.Blazor.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Albi
{
    public partial class DomandeAlbiForm : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }
        protected InsertDomandeRequestDTO Model = new InsertDomandeRequestDTO();
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        /// <summary>
        /// These are the option texts for the court choice. OnValueChanged compares against these
        /// exact strings, so changing one here means changing it there too.
        /// </summary>
        private IEnumerable<string> GiudicePopolare = new[] { "Corte di Assise", "Corte di Assise di Appello", "Entrambe" };

        public string IsGiudice { get; set; } = "";
        [Parameter] public TipoAlbo? Albo { get; set; }
        protected string Title = "Domande Albi";
        protected string PopUpMessage { get; set; } = "";
        public bool IsEditing { get; set; } = true;
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback Close { get; set; }

        public bool IsLoading { get; set; }

        protected bool IsPopUpVisible { get; set; }
        protected override async Task OnInitializedAsync()
        {
            // The parent must set Albo before initialization, because its Value is read here.
            // IDCittadino stays -1 until HandleSelectedCittadino assigns a citizen.
            Model = new InsertDomandeRequestDTO()
            {
                Tipo = Albo.Value,
                GiudicePopolare = TipoGiudicePopolare.NonApplicabile,
                IDCittadino = -1,
                Data = null,
                Protocollo = "",
                Status = TipoStatusDomandeAlbo.DaIscrivere,
            };
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Model is reassigned to whatever the helper returns, then the component re-renders to
            // show it.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }
        public void CloseModal() { Close.InvokeAsync(); }

        private void OnValueChanged(string newValue)
        {
            IsGiudice = newValue; 
            // A value matching none of the three options still updates IsGiudice but leaves
            // Model.GiudicePopolare as it was, which is NonApplicabile unless changed earlier.
            if (newValue == "Corte di Assise")
            {
                Model.GiudicePopolare = TipoGiudicePopolare.CorteAssise;
                StateHasChanged();
            }
            else if(newValue == "Corte di Assise di Appello")
            {
                Model.GiudicePopolare = TipoGiudicePopolare.CorteAssiseAppello;
                StateHasChanged();
            }
            else if (newValue == "Entrambe")
            {
                Model.GiudicePopolare = TipoGiudicePopolare.Entrambi;
                StateHasChanged();
            }

        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;
            var x=await Apis.Post<InsertDomandeRequestDTO,ResponseInfoDTO>("api/Albi/Domande", Model);
            IsLoading = false;

            // On failure the form stays open and CodaMessaggi appears in the popup; only a
            // successful insert closes the form.
            if (!x.Eseguito)
            { 
                PopUpMessage=x.CodaMessaggi;
                IsPopUpVisible=true; 
            }
            else await Close.InvokeAsync();

        }

        private void HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            // A null selection falls back to an empty DTO, so IDCittadino takes that DTO's default
            // Codice rather than keeping the previous citizen.
            SelectedCittadino = cittadino != null ? cittadino : new CittadinoAnagrafeSimpleRowDTO();
            Model.IDCittadino = SelectedCittadino.Codice;
        }
    }

}
