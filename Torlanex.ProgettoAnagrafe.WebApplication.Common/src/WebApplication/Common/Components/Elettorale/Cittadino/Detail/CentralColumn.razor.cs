/*
 * Builds two display strings for an elector when the component initializes, both produced by the
 * server's address-composition endpoint. The first comes from the address stored on the bound
 * model; the second from the current address of the latest household the API returns for the
 * elector's code. Each lookup runs in its own try block, so if one fails its string stays empty
 * and the other still runs.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Microsoft.Extensions.Primitives;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail
{
    public partial class CentralColumn : ComponentBase
    {

        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// Must be set before initialization: Codice is read, and Indirizzo and its
        /// AreaCircolazione are dereferenced without null checks.
        /// </summary>
        [Parameter] public ElettoreDTO Model { get; set; }

        [Parameter] public string Title { get; set; }
        /// <summary>
        /// Stays "" until composition succeeds, and remains "" if the call throws.
        /// </summary>
        protected string IndirizzoElettorale { get; set; } = "";
        protected string IndirizzoAnagrafe { get; set; } = "";

        protected override async Task OnInitializedAsync()
        {
           // A Codice of 0 skips every API call, leaving both descriptions as "".
           if (Model.Codice != 0)
            {
                // Copies the model's address fields one for one; only the street-area code is
                // taken from AreaCircolazione.
                var request = new AreaCircolazioneDefinizioneRequestDTO()
                {
                    Codice = Model.Indirizzo.AreaCircolazione.Codice,
                    Civico = Model.Indirizzo.Civico,
                    Barrato = Model.Indirizzo.Barrato,
                    Scala = Model.Indirizzo.Scala,
                    Piano = Model.Indirizzo.Piano,
                    CivicoInterno = Model.Indirizzo.CivicoInterno,
                    Tipologia = Model.Indirizzo.Tipologia,
                    ResidenzaDescrizione = Model.Indirizzo.ResidenzaDescrizione,
                };
                string responseComponi;
                try
                {
                    responseComponi = await Apis.PostAndGetString("/api/AreeCircolazioni/ComponiDescrizione", request);
                    IndirizzoElettorale = responseComponi;
                }
                catch (Exception ex){
                    // Errors are only written to the console, so the page renders with an empty
                    // description.
                    Console.WriteLine(ex);
                }
                try
                {
                    // Chained lookups: elector code to latest household id, then that id to its
                    // current address, so each call needs the previous result.
                    var responseIde = await Apis.GetValueType<int>($"{"/api/Nuclei/NucleoUltimo"}/{Model.Codice}");
                    var  responseIndirizzo = await Apis.Get<AreaCircolazioneDefinizioneDTO>($"{"/api/Nuclei/IndirizzoAttuale"}/{responseIde}");
                    var requestIndirizzo = new AreaCircolazioneDefinizioneRequestDTO()
                    {
                        Codice = responseIndirizzo.AreaCircolazione.Codice,
                        Civico = responseIndirizzo.Civico,
                        Barrato = responseIndirizzo.Barrato,
                        Scala = responseIndirizzo.Scala,
                        Piano = responseIndirizzo.Piano,
                        CivicoInterno = responseIndirizzo.CivicoInterno,
                        Tipologia = responseIndirizzo.Tipologia,
                        ResidenzaDescrizione = responseIndirizzo.ResidenzaDescrizione,
                    };
                    // The same composition endpoint as above, now applied to the household
                    // address.
                    responseComponi = await Apis.PostAndGetString("/api/AreeCircolazioni/ComponiDescrizione", requestIndirizzo);
                    IndirizzoAnagrafe = responseComponi;
                }
                catch (Exception ex){
                    Console.WriteLine(ex);
                }
            }
        }
    }
}
