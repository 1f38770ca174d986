using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Torlanex.ProgettoAnagrafe.Common;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail
{
    /// <summary>
    /// Component for displaying and editing the left column of an Elettore's details.
    /// </summary>
    public partial class LeftColumn
    {
        /// <summary>
        /// Gets or sets the RestAPI service for making HTTP requests.
        /// This service is injected via dependency injection.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// Gets or sets the ElettoreDTO model to display.
        /// </summary>
        [Parameter]
        public ElettoreDTO Model { get; set; }

        /// <summary>
        /// Controls whether the full registry record dialog is rendered.
        /// </summary>
        private bool isDetailVisible { get; set; } = false;

        /// <summary>
        /// Gets the identity photo of the elector.
        /// </summary>
        private string IdentityPhoto { get; set; } = string.Empty;

        private bool IsConfrontoVisible { get; set; } = false;

        /// <summary>
        /// Lifecycle method that is invoked when the component's parameters are set or updated.
        /// This method loads the photo of the latest definitive identity card and then calls the base implementation.
        /// </summary>
        /// <param name="parameters">The ParameterView containing the component's parameters.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public override async Task SetParametersAsync(ParameterView parameters)
        {
            // Parameters must be applied before the request, because the URL is built from
            // Model.Codice.
            parameters.SetParameterProperties(this);

            // Runs on every parameter update, not only on first render, so each change of Model
            // triggers a fresh request for the latest definitive card.
            DatiCartaIdentitaDTO carta = await Apis.Get<DatiCartaIdentitaDTO>($"/api/CittadiniAnagrafe/LastCartaIdentita/{Model.Codice}?StatusCarta={StatusCarta.StatusValido}");
            if (carta.Foto is not null)
            {
                // The photo bytes are embedded inline as a JPEG data URI, so no separate image
                // request is made for them.
                var base64Image = Convert.ToBase64String(carta.Foto);
                IdentityPhoto = string.Format("data:image/jpeg;base64,{0}", base64Image);
            }
            else
            {
                IdentityPhoto = "/images/Unknown-user.png";
            }

            // Parameters were already applied by SetParameterProperties, so the base call gets an
            // empty view; passing the original parameters would assign them again.
            await base.SetParametersAsync(ParameterView.Empty);
        }

        private async Task HandleANPR()
        {
            RaccordoANPRDatiDTO raccordo = await Apis.Get<RaccordoANPRDatiDTO>($"/api/CittadiniAnagrafe/EstraiDatiRaccordoANPR/{Model.Codice}?Elettorale=true");
            // An ANPR id of 0 means the citizen has no link to the national registry, so the
            // comparison dialog stays closed.
            if (raccordo.IdSchedaSoggettoANPR != 0)
            {
                Model.IdSchedaSoggettoANPR = raccordo.IdSchedaSoggettoANPR;
                IsConfrontoVisible = true;
            }
        }
    }
}
