/*
 * Loads one identity card from the REST API by its number when the component starts, copies its
 * fields into Model and derives display state from them: which action buttons are enabled, a
 * status text, the photo and signature as data URIs, and an organ-donation label. Two more string
 * lookups fetch the profession description and the citizen description, and the citizen is passed
 * through HandleSelectedCittadino, which sets Model.IDCittadino. If the card request returns null,
 * every field keeps its default and only IsLoading is toggled. Revoca shows the revocation form,
 * and CloseModal hands closing back to the parent through the Close callback.
 */
#nullable enable

using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.CarteIdentita.DettaglioCarteIdentita.RevocaCartaIdentita;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.CarteIdentita.DettaglioCarteIdentita
{
    public partial class DettaglioCarteIdentita
    {
        /// <summary>
        /// Used for three calls: the card by number, the profession description and the citizen
        /// description.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; } = default!;

        [Inject]
        private NavigationManager NavigationManager { get; set; } = default!;

        [Parameter]
        public EventCallback Close { get; set; } = default!;

        /// <summary>
        /// Inserted verbatim into the request path and read only in OnInitializedAsync, so changing
        /// it after initialization does not reload the card.
        /// </summary>
        [Parameter]
        public string Numero { get; set; } = default!;

        [Parameter]
        public bool IsVisible { get; set; } = false!;

        public string Title { get; set; } = "Dettaglio Carte Identità";
        public bool IsLoading { get; set; }

        /// <summary>
        /// Keeps this empty instance unless the card has an IDCittadino greater than zero.
        /// </summary>
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

        public bool btnRinnovaEnabled { get; set; } = false;
        public bool btnRevocaEnabled { get; set; } = false;

        protected string Professione { get; set; } = String.Empty;

        public bool StatoVisible { get; set; } = false;

        /// <summary>
        /// Set only when a card is loaded: the enum member name, with " - SCADUTA" appended when
        /// the expiry date is not in the future.
        /// </summary>
        public string Stato { get; set; } = default!;

        /// <summary>
        /// Assigned only for renewed cards; for any other state it keeps its default value.
        /// </summary>
        public string DataScadenzaLabel { get; set; } = default!;

        protected DatiCartaIdentitaDTO Model { get; set; } = new DatiCartaIdentitaDTO();
        /// <summary>
        /// Holds either a JPEG data URI built from the card photo or the placeholder image path;
        /// Firma stays empty when the card has no signature.
        /// </summary>
        private string IdentityPhoto { get; set; } = string.Empty;
        private string Firma { get; set; } = string.Empty;

        public string DichiarazioneDonazioneOrgani { get; set; } = default!;

        public StatusCarta SelectedStatus { get; set; } = default!;

        /// <summary>
        /// Both flags start false; ViewRevocaForm becomes true only through Revoca.
        /// </summary>
        private bool OpenCittadinoAnagrafe { get; set; } = false;
        private bool ViewRevocaForm { get; set; } = false;
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            //CARICAMENTO DATI DAL WS
            var WsCI = await Apis.Get<DatiCartaIdentitaDTO>($"/api/CittadiniAnagrafe/CartaIdentita/{Numero}");
            if (WsCI is not null)
            {
                //ABILITO BTN RINNOVA SE (STATO == "IN VALIDITA")
                if (WsCI.Stato == StatusCarta.StatusValido && WsCI.DataScadenza <= DateTime.Now && WsCI.DataScadenza >= new DateTime(2008, 06, 26))
                {
                    // Renewal needs a valid card whose expiry date lies between 26 June 2008 and
                    // now, both inclusive; for example, a valid card that expired yesterday
                    // enables it, while one expiring next month does not.
                    btnRinnovaEnabled = true;
                }
                else
                {
                    btnRinnovaEnabled = false;
                }
                //ABILITO BTN REVOCA SE (STATO == "IN VALIDITA" || STATO == "RINNOVATA")
                if (WsCI.Stato == StatusCarta.StatusValido || WsCI.Stato == StatusCarta.Rinnovata)
                {
                    // Revocation depends only on the state, so an expired valid card can still be
                    // revoked.
                    btnRevocaEnabled = true;
                }
                else
                {
                    btnRevocaEnabled = false;
                }
                ///DATI DI QUARTA
                Model.ValidaEspatrio = WsCI.ValidaEspatrio;
                Model.CIE = WsCI.CIE;
                // A profession code of zero or less skips the lookup and leaves Professione empty.
                if (WsCI.Professione > 0)
                {
                    var responseProfessione = await Apis.GetString($"{"api/Professioni/Description"}/{WsCI.Professione}");
                    Professione = responseProfessione;
                }
                Model.DataEmissione = WsCI.DataEmissione;
                Model.DataScadenza = WsCI.DataScadenza;
                Model.Capelli = WsCI.Capelli;
                Model.Occhi = WsCI.Occhi!;
                Model.Numero = WsCI.Numero;
                Model.Segni = WsCI.Segni;
                Model.Statura = WsCI.Statura;
                Model.RiportaCognomeMarito = WsCI.RiportaCognomeMarito;
                Model.RiportaStatoCivile = WsCI.RiportaStatoCivile;
                StatoVisible = true;
                Model.Stato = WsCI.Stato;
                Stato = Model.Stato.ToString()!;
                // Compares against local DateTime.Now including the time of day, so a card
                // expiring today at midnight already counts as expired.
                if (WsCI.DataScadenza <= DateTime.Now)
                {
                    Stato += " - SCADUTA";
                }
                if (WsCI.Stato == StatusCarta.Rinnovata)
                {
                    DataScadenzaLabel = "Nuova Data Scadenza dopo il Rinnovo";
                }
                Model.Note = WsCI.Note;
                Model.NoteDiQuarta = WsCI.NoteDiQuarta;
                if (WsCI.IDCittadino > 0)
                {
                    // The same description is later appended to Title, giving "Dettaglio Carte
                    // Identità - " followed by it.
                    var responseIdCittadino = await Apis.GetString($"{"/api/CittadiniAnagrafe/Descrizione/"}{WsCI.IDCittadino}");
                    SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO()
                    {
                        Codice = WsCI.IDCittadino,
                        Descrizione = responseIdCittadino
                    };
                    //CARICAMENTO DATI CITTADINO
                    HandleSelectedCittadino(SelectedCittadino);
                    Title += $" - {responseIdCittadino}";
                }
                //FOTO
                if (WsCI.Foto is not null)
                {
                    // The data URI always carries a JPEG MIME type, whatever format the stored
                    // bytes are in.
                    var imageBase64 = Convert.ToBase64String(WsCI.Foto);
                    IdentityPhoto = string.Format("data:image/jpeg;base64,{0}", imageBase64);
                }
                else
                {
                    IdentityPhoto = "/images/Unknown-user.png";
                }

                //FIRMA
                if (WsCI.Firma is not null)
                {
                    var firmaBase64 = Convert.ToBase64String(WsCI.Firma);
                    Firma = string.Format("data:image/jpeg;base64,{0}", firmaBase64);
                }
                //DICHIARAZIONE DONAZIONE ORGANI
                if (WsCI.DichiarazioneDonazioneOrgani == TipoDichiarazioneDonazioneOrgani.Consenso)
                {
                    DichiarazioneDonazioneOrgani = "Dichiarato il Consenso";
                }
                else if (WsCI.DichiarazioneDonazioneOrgani == TipoDichiarazioneDonazioneOrgani.Negazione)
                {
                    DichiarazioneDonazioneOrgani = "Dichiarata la Negazione";
                }
                else
                {
                    // Any value other than Consenso or Negazione falls here.
                    DichiarazioneDonazioneOrgani = "Nessuna Dichiarazione";
                }
            }
            // Reached only if none of the awaited calls above throws.
            IsLoading = false;
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// A null argument leaves the previous selection and Model.IDCittadino unchanged. When
        /// called from OnInitializedAsync, it sets IsLoading to false before the photo, signature
        /// and donation fields are processed.
        /// </summary>
        public void HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO? cittadino)
        {
            IsLoading = true;
            if (cittadino is not null)
            {
                SelectedCittadino = cittadino;
                Model.IDCittadino = SelectedCittadino.Codice;
            }
            IsLoading = false;
        }
        private void Revoca()
        {
            // Sets only the flag that shows the revocation form; no API call is made here.
            ViewRevocaForm = true;
        }
        private async Task Rinnova()
        {
        }
        private void CloseModal()
        {
            // The component does not hide itself; the parent decides what closing means, for
            // example by changing IsVisible.
            Close.InvokeAsync();
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Forces a re-render so that changed values appear on screen.
            StateHasChanged();
        }
    }
}
