/*
 * Drives a Blazor dialog that renews an identity card. When Numero is set, initialization loads
 * the card, the holder's name and description, the renewal procedures with their active
 * responsible persons, and the next free procedure number for the current year. Extra start-up
 * details such as attachments, declarant contact and ANPR data live in separate properties; they
 * are copied into ModelDati when the details panel opens and copied back when it is confirmed or
 * closed. On save those properties are packed into a fresh DatiAvvioProcedimentoDTO, attached to
 * Model and posted, and a popup appears only when the server reports failure.
 */
using System.Net.Http.Json;
using System.Text;

using Blazored.SessionStorage;
using DevExpress.Blazor;
using System.Data.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

using Torlanex.Blazor.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Procedimenti.ProcedimentoDettaglio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Documenti
{
    public partial class CartaIdentitaManutenzioneRinnova : ComponentBase
    {
        [Inject] public RestAPI Apis { get; set; }

        [Parameter] public string Numero { get; set; }

        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback Close { get; set; }

        /// <summary>
        /// Holds the current card's data for display; the renewal request itself is built in Model.
        /// </summary>
        protected CartaIdentitaDTO Carta { get; set; } = new CartaIdentitaDTO();
        protected CarteIdentitaRinnovaRequestDTO Model { get; set; } = new CarteIdentitaRinnovaRequestDTO();
        /// <summary>
        /// Scratch object shared with the details panel; OnSave rebuilds it from scratch, so only
        /// the separate properties below survive between openings.
        /// </summary>
        private DatiAvvioProcedimentoDTO ModelDati { get; set; } = new DatiAvvioProcedimentoDTO();
        protected CittadinoAnagrafeSimpleRowDTO? SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        protected List<ProcedimentoSimpleDTO> ProcedimentoList { get; set; } = new List<ProcedimentoSimpleDTO>();
        protected List<ResponsabiliAttiviRowDTO> ResponsabiliList { get; set; } = new List<ResponsabiliAttiviRowDTO>();
        protected ProcedimentoSimpleDTO SelectedProcedimento { get; set; } = new ProcedimentoSimpleDTO();
        protected ResponsabiliAttiviRowDTO SelectedResponsabile { get; set; } = new ResponsabiliAttiviRowDTO();
        protected bool IsAltreInfoOpen { get; set; }
        /// <summary>
        /// These properties keep the details panel's values between openings and feed
        /// GetGenericDatiAvvioProcedimento on save.
        /// </summary>
        protected List<int> IDAllegatiTemporanei { get; set; } = new List<int>();
        protected int IdANPRRichiestaOnline { get; set; }
        protected int IdIstruttoria { get; set; }
        protected int DichiaranteRecapitoIDComune { get; set; }
        protected string DichiaranteRecapitoIndirizzo { get; set; } = "";
        protected DateTime DataDecorrenzaSchedaANPR { get; set; }
        protected int PEInformaIDCittadino { get; set; }
        protected string DichiaranteFasciaReperibilita { get; set; } = "";

        /// <summary>
        /// Becomes true only when the lookup by Numero returns a card with a non-empty number.
        /// </summary>
        private bool IsNumeroObbligatorio { get; set; }
        private bool IsStatoVisible { get; set; }
        private string StatoCarta { get; set; } = "";
        private string Title { get; set; } = "Rinnova Carta Identità";
        protected DateTime NuovaScadenza { get; set; }

        /// <summary>
        /// Taken from the procedure response's ModuloAppartenenza and sent back with the start-up
        /// data.
        /// </summary>
        public TipoModulo Modulo { get; set; }

        protected string PopUpMessage { get; set; } = "";
        protected string PopUpTitle { get; set; } = "";
        protected bool IsPopUpShowing { get; set; } = false;

        private bool IsLoading { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Set before any await so the first render, which Blazor performs at the first await,
            // already shows the loader.
            IsLoading = true;

            // With no number nothing is fetched, so Model keeps its defaults and the procedure and
            // responsible lists stay empty.
            if (!string.IsNullOrEmpty(Numero))
            {
                await InitializeComponent();
            }

            await base.OnInitializedAsync();
            IsLoading = false;
        }

        /// <summary>
        /// When the returned card has an empty number, the card fields and holder stay at defaults,
        /// but the procedures and the procedure number are still loaded. The new expiry is the old
        /// one plus five years, so a card expiring on a given day of year N gets the same day of
        /// year N+5. This is set only when the card has a holder, that is, when IDCittadino is not
        /// zero.
        /// </summary>
        private async Task InitializeComponent()
        {
            var dati = await Apis.Get<DatiCartaIdentitaDTO>($"/api/CittadiniAnagrafe/CartaIdentita/{Numero}");
            if (!string.IsNullOrEmpty(dati.Numero))
            {
                IsNumeroObbligatorio = true;
                Carta.ValidaEspatrio = dati.ValidaEspatrio;
                Carta.CIE = dati.CIE;
                Carta.DataEmissione = dati.DataEmissione;
                Carta.DataScadenza = dati.DataScadenza;
                Carta.Numero = dati.Numero;

                IsStatoVisible = true;
                StatoCarta = dati.Stato.ToString();

                if (dati.IDCittadino != 0)
                {
                    var cittadino = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{dati.IDCittadino}");
                    var descrizioneCittadino = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{dati.IDCittadino}");
                
                    SelectedCittadino = new() { Codice = dati.IDCittadino, Descrizione = descrizioneCittadino };
                    Title += $" - {cittadino.Cognome} {cittadino.Nome}";
                    Model.NuovaScadenza = dati.DataScadenza.AddYears(5);
                }
            }

            await GetData(TipiProcedimento.RinnovoCartaIdentità);
            var numerodisponibile = await Apis.GetValueType<int>($"api/NumeratoriProcedimenti/NumeroDisponibile/{DateTime.Now.Year}");
            Model.Numero = numerodisponibile.ToString();
            Model.DataInizio = DateTime.Now;
            Model.DataComunicazione = DateTime.Now;
        }

        /// <summary>
        /// Even if this closes the dialog, the caller InitializeComponent still goes on to fetch
        /// the procedure number.
        /// </summary>
        public async Task GetData(TipiProcedimento Procedimento)
        {
            var response = await Apis.Get<GetDataSetSimpleResultDTO>($"/api/Procedimenti/Simple?Modulo={TipoModulo.Anagrafe}&Procedimento={Procedimento}");
            // Only a null dataset closes the dialog; an empty list passes, leaving a blank
            // selected procedure whose ID has its default value.
            if (response.Dataset != null)
            {
                ProcedimentoList = response.Dataset;
                SelectedProcedimento = response.Dataset.FirstOrDefault() ?? new ProcedimentoSimpleDTO();
                Modulo = response.ModuloAppartenenza;
                // Must follow the assignment of SelectedProcedimento, because the responsible
                // lookup reads its ID.
                await GetResponsabiliAttivi();
            }
            else
            {
                await Close.InvokeAsync();
            }
        }

        public async Task GetResponsabiliAttivi()
        {
            // Replaces the whole list and preselects its first entry, or a blank entry when the
            // list is empty.
            var response = await Apis.Get<List<ResponsabiliAttiviRowDTO>>($"/api/Procedimenti/ResponsabiliAttivi/{SelectedProcedimento.ID}");
            ResponsabiliList = response;
            SelectedResponsabile = ResponsabiliList.FirstOrDefault() ?? new ResponsabiliAttiviRowDTO();
        }

        protected async Task OnSave()
        {
            // Rebuilds ModelDati from the component's own properties, discarding whatever
            // OpenAltreInfo wrote into it.
            GetGenericDatiAvvioProcedimento();
            Model.Procedimento = ModelDati;
            var response = await Apis.Post<CarteIdentitaRinnovaRequestDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/CarteIdentitaRinnova", Model);

            // Only failure is handled here; on success no popup is shown and Close is not invoked.
            if (!response.Eseguito)
            {
                PopUpTitle = "Errore";
                PopUpMessage = "Errore durante il rinnovo della carta";
                IsPopUpShowing = true;
            }
        }

        public void GetGenericDatiAvvioProcedimento()
        {
            ModelDati = new DatiAvvioProcedimentoDTO()
            {
                IDProcedimento = SelectedProcedimento.ID,
                UsaIDResponsabileAvvio = SelectedResponsabile.IDResponsabileArea,
                IDIstruttoria = IdIstruttoria,
                PEInformaCittadino = PEInformaIDCittadino,
                IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray(),
                DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune,
                DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo,
                DataDecorrenzaANPR = DataDecorrenzaSchedaANPR,
                IdANPRRichiestaOnLine = IdANPRRichiestaOnline,
                DichiaranteFasciaReperibilita = DichiaranteFasciaReperibilita,
                Modulo = Modulo
            };
        }

        /// <summary>
        /// This is async void because it is an event handler. The reload reads
        /// SelectedProcedimento.ID, not the procedure passed in, which is stored only on ModelDati.
        /// </summary>
        private async void OnProcedimentoChange(ProcedimentoSimpleDTO procedimento)
        {
            ModelDati.IDProcedimento = procedimento.ID;
            await GetResponsabiliAttivi();
        }

        /// <summary>
        /// Passes either the temporary attachments, when there is no istruttoria, or the
        /// istruttoria ID, and in both cases the ANPR request ID. Then it copies the declarant
        /// fields before showing the panel.
        /// </summary>
        private void OpenAltreInfo()
        {
            if (IdIstruttoria == 0)
            {
                ModelDati.IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray();
                ModelDati.IdANPRRichiestaOnLine = IdANPRRichiestaOnline;
            }
            else
            {
                ModelDati.IDIstruttoria = IdIstruttoria;
                ModelDati.IdANPRRichiestaOnLine = IdANPRRichiestaOnline;
            }

            ModelDati.PEInformaCittadino = PEInformaIDCittadino;
            ModelDati.DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune;
            ModelDati.DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo;
            ModelDati.DataDecorrenzaANPR = DataDecorrenzaSchedaANPR;
            ModelDati.DichiaranteFasciaReperibilita = DichiaranteFasciaReperibilita;
            IsAltreInfoOpen = true;
        }

        /// <summary>
        /// Used both for cancelling and, through OnConfirmDettaglio, after confirming; either way
        /// the panel's attachments and ANPR ID are kept. A null attachment array makes ToList
        /// throw.
        /// </summary>
        protected void CloseAltreInfo(DatiAvvioProcedimentoDTO dati)
        {
            IDAllegatiTemporanei = dati.IDAllegatiTemporanei.ToList();
            IdANPRRichiestaOnline = dati.IdANPRRichiestaOnLine;
            IsAltreInfoOpen = false;
        }

        protected void OnConfirmDettaglio(DatiAvvioProcedimentoDTO dati)
        {
            PEInformaIDCittadino = dati.PEInformaCittadino;
            DichiaranteRecapitoIDComune = dati.DichiaranteRecapitoIDComune;
            DichiaranteRecapitoIndirizzo = dati.DichiaranteRecapitoIndirizzo;
            // A missing start date is replaced by the fixed fallback date, so the non-nullable
            // property always holds a value.
            DataDecorrenzaSchedaANPR = dati.DataDecorrenzaANPR ?? new DateTime(1900, 01, 01);
            DichiaranteFasciaReperibilita = dati.DichiaranteFasciaReperibilita;
            
            // Closing through CloseAltreInfo also takes the attachments and ANPR ID, so a
            // confirmation keeps every field from the panel.
            CloseAltreInfo(dati);
        }
    }
}
