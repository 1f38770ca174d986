/*
 * Drives a modal form that picks a procedimento and its responsabile or ufficiale, then sends a
 * DatiAvvioProcedimentoDTO to the parent through the Action callback. On initialization GetData
 * loads the procedimenti, selects the first one and records the module they belong to. That module
 * decides whether responsabili (Anagrafe) or ufficiali (StatoCivile) are loaded and how the
 * selector is labelled. Seleziona, OpenAltreInfo, CloseAltreInfo and OnConfirmDettaglio keep the
 * istruttoria and recapito fields in shared component state. HandleAction validates and opens a
 * confirmation popup, and HandleGetDatiAvvioProcedimento builds the DTO from that state according
 * to TipoAction.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Procedimenti.ProcedimentoDettaglio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Comunicazioni
{
    public partial class GenerazioneComunicazioniModal : ComponentBase
    {
        #region Dependency Injection
        [Inject]
        public RestAPI Apis { get; set; }
        #endregion
        #region Properties

        [Parameter]
        public bool IsFormOpen { get; set; }
        [Parameter]
        public bool IsObbligatorio { get; set; }

        [Parameter]
        public string ActionCTA { get; set; } = "";
        [Parameter]
        public bool IsDichiaranteRecapitoObbligatorio { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }
        [Parameter]
        public TipiProcedimento Procedimento { get; set; }
        [Parameter]
        public List<CittadiniStranieriDiciottenniRowDTO> SelectedCittadini { get; set; } = new();
        [Parameter]
        public EventCallback<DatiAvvioProcedimentoDTO> Action { get; set; }
        [Parameter]
        public ProcedimentiFormAction TipoAction { get; set; }

        /// <summary>
        /// Set from the response of GetData, not from a parameter; it chooses which list
        /// GetUfficialiResponsabili loads and which branch the CNT and istruttorie builders take.
        /// </summary>
        public TipoModulo Modulo { get; set; }
        /// <summary>
        /// Temporary attachment IDs; they are replaced whenever the "altre info" panel returns, and
        /// copied as an array into each DTO.
        /// </summary>
        protected List<int> IDAllegatiTemporanei { get; set; } = new();
        /// <summary>
        /// Zero means no istruttoria; OpenAltreInfo then passes the temporary attachments instead
        /// of an istruttoria ID.
        /// </summary>
        protected int IdIstruttoria { get; set; }
        protected int PEInformaIDCittadino { get; set; }
        protected int DichiaranteRecapitoIDComune { get; set; }
        protected string DichiaranteRecapitoIndirizzo { get; set; } = "";
        protected int IdANPRRichiestaOnline { get; set; }
        /// <summary>
        /// Stays DateTime.MinValue until OnConfirmDettaglio sets it, so until then
        /// DataDecorrenzaANPRDaInviare sends null.
        /// </summary>
        protected DateTime DataDecorrenzaSchedaANPR { get; set; }
        /// <summary>
        /// The date as sent to the service: an empty date (DateTime.MinValue) is sent as null.
        /// </summary>
        private DateTime? DataDecorrenzaANPRDaInviare => DataDecorrenzaSchedaANPR != DateTime.MinValue ? DataDecorrenzaSchedaANPR : null;
        protected string DichiaranteFasciaReperibilita { get; set; } = "";
        protected bool IsAltreInfoOpen { get; set; }
        /// <summary>
        /// Caption for the responsabile/ufficiale selector; it stays empty when Modulo is neither
        /// Anagrafe nor StatoCivile.
        /// </summary>
        protected string Label { get; set; } = "";

        protected List<ProcedimentoSimpleDTO> ProcedimentoList { get; set; } = new();
        protected List<ResponsabiliAttiviRowDTO> ResponsabiliList { get; set; } = new();
        protected List<UfficialiStatoCivileAttiviRowDTO> UfficialiList { get; set; } = new();

        /// <summary>
        /// Initialized to empty instances so the DTO builders can read their IDs before any data
        /// has loaded.
        /// </summary>
        protected ProcedimentoSimpleDTO SelectedProcedimento { get; set; } = new();
        protected ResponsabiliAttiviRowDTO SelectedResponsabile { get; set; } = new();
        protected UfficialiStatoCivileAttiviRowDTO SelectedUfficiale { get; set; } = new();

        /// <summary>
        /// Shown by HandleAction instead of the generate popup when a recapito is required but
        /// incomplete.
        /// </summary>
        protected bool isInfoPopUpShowing { get; set; }
        protected bool isGeneratePopUpShowing { get; set; }
        /// <summary>
        /// Shared DTO: OpenAltreInfo fills it in place, while the HandleGetDatiAvvioProcedimento
        /// builders replace it with a new instance.
        /// </summary>
        DatiAvvioProcedimentoDTO Dati { get; set; } = new();
        /// <summary>
        /// Form model validated in HandleAction; its responsabile and ufficiale IDs are copied from
        /// the current selections just before validation.
        /// </summary>
        GenerazioneComunicazioniForm Model { get; set; } = new();

        #endregion

        #region Initialization Methods
        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        #endregion

        #region API Calls

        /// <summary>
        /// Loads the procedimenti first because both the responsabili and the ufficiali requests
        /// use the ID of the selected procedimento.
        /// </summary>
        public async Task GetData()
        {
            // The query always passes TipoModulo.Anagrafe; the module actually used afterwards
            // comes from ModuloAppartenenza in the response.
            var res = await Apis.Get<GetDataSetSimpleResultDTO>($"/api/Procedimenti/Simple?Modulo={TipoModulo.Anagrafe}&Procedimento={Procedimento}");
            if (res.Dataset != null)
            {
                ProcedimentoList = res.Dataset;
                // An empty dataset, or a null first element, falls back to a new default procedimento.
                SelectedProcedimento = res.Dataset.FirstOrDefault() ?? new();
                Modulo = res.ModuloAppartenenza;
                // Awaited after Modulo is assigned, because GetUfficialiResponsabili branches on
                // it.
                await GetUfficialiResponsabili();
            }
            else
            {
                // A null dataset closes the modal, and no list is loaded.
                await Close.InvokeAsync();
            }
        }
        /// <summary>
        /// Any Modulo other than Anagrafe or StatoCivile loads nothing and leaves Label and both
        /// lists as they were.
        /// </summary>
        private async Task GetUfficialiResponsabili()
        {
            if (Modulo == TipoModulo.Anagrafe)
            {
                Label = "Responsabile";
                await GetResponsabiliAttivi();
            }
            else if (Modulo == TipoModulo.StatoCivile)
            {
                Label = "Ufficiale Stato Civile";
                await GetUfficialiAttivi();
            }
        }
        /// <summary>
        /// Replaces the whole list and resets the selection to its first entry, so a change of
        /// procedimento discards the earlier choice.
        /// </summary>
        public async Task GetResponsabiliAttivi()
        {
            var responsabili = await Apis.Get<List<ResponsabiliAttiviRowDTO>>($"/api/Procedimenti/ResponsabiliAttivi/{SelectedProcedimento.ID}");
            ResponsabiliList = responsabili;
            // An empty list, or a null first entry, falls back to a new default entry.
            SelectedResponsabile = ResponsabiliList.FirstOrDefault() ?? new();

        }
        public async Task GetUfficialiAttivi()
        {
            var ufficiali = await Apis.Get<List<UfficialiStatoCivileAttiviRowDTO>>($"/api/Procedimenti/UfficialiStatoCivileAttivi/{SelectedProcedimento.ID}");
            UfficialiList = ufficiali;
            // Same rule as for responsabili: an empty list falls back to a new default entry.
            SelectedUfficiale = UfficialiList.FirstOrDefault() ?? new();
        }
        /// <summary>
        /// The procedimento and responsabile arguments are not read; only the istruttoria ID and
        /// data are used.
        /// </summary>
        public async Task Seleziona(int procedimento, int responsabile, int istruttoriaId, IstruttoriaAmministrativaDTO istruttoria)
        {
            IdIstruttoria = istruttoriaId;
            // With a passed istruttoria and a non-zero ID the fresh copy from the API replaces the
            // argument; with a null argument nothing is fetched, even when the ID is non-zero.
            if (istruttoria != null && IdIstruttoria != 0)
            {
                istruttoria = await Apis.Get<IstruttoriaAmministrativaDTO>($"/api/IstruttorieAmministrative/{IdIstruttoria}");
            }
            if (istruttoria != null)
            {
                PEInformaIDCittadino = istruttoria.PEInformaIDCittadino;
                // A missing comune is stored as 0, which GetDatiRecapito treats as "no recapito".
                DichiaranteRecapitoIDComune = istruttoria.DichiaranteRecapitoIDComune ?? 0;
                DichiaranteRecapitoIndirizzo = istruttoria.DichiaranteRecapitoIndirizzo;
                IdANPRRichiestaOnline = istruttoria.IdANPRRichiestaOnline;
                DichiaranteFasciaReperibilita = istruttoria.DichiaranteFasciaReperibilita;
            }
        }
        /// <summary>
        /// Returns null unless both the comune and the address are set; otherwise it joins them,
        /// e.g. "Via Roma 1" and a comune string "X" give "Via Roma 1 - X".
        /// </summary>
        public async Task<DatiRecapito?> GetDatiRecapito()
        {
            if (DichiaranteRecapitoIDComune == 0 || string.IsNullOrEmpty(DichiaranteRecapitoIndirizzo))
            {
                return null;
            }
            // Takes the comune text as the string returned by /api/Comuni/{id}, with no further
            // parsing.
            var indirizzoComunale = await Apis.GetString($"/api/Comuni/{DichiaranteRecapitoIDComune}");
            return new DatiRecapito()
            {
                IdComune = DichiaranteRecapitoIDComune,
                Indirizzo = DichiaranteRecapitoIndirizzo,
                RecapitoCompleto = DichiaranteRecapitoIndirizzo + " - " + indirizzoComunale
            };
        }
        #endregion

        #region UI Events and Logic

        /// <summary>
        /// Stores the new ID in the form model, then reloads the list for the current module.
        /// </summary>
        private async void OnProcedimentoChange(ProcedimentoSimpleDTO procedimento)
        {
            Model.ProcedimentoID = procedimento.ID;
            // The reload reads SelectedProcedimento.ID, not the procedimento argument.
            await GetUfficialiResponsabili();
        }

        /// <summary>
        /// Pushes the current field values into the shared Dati so the "altre info" panel opens
        /// with them; fields not assigned here keep their earlier values in Dati.
        /// </summary>
        private void OpenAltreInfo()
        {
            // Without an istruttoria the temporary attachments are passed; with one only its ID is
            // set, and the attachments are left untouched.
            if (IdIstruttoria == 0)
            {
                Dati.IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray();
                Dati.IdANPRRichiestaOnLine = IdANPRRichiestaOnline;
            }
            else
            {
                Dati.IDIstruttoria = IdIstruttoria;
                Dati.IdANPRRichiestaOnLine = IdANPRRichiestaOnline;
            }
            Dati.PEInformaCittadino = PEInformaIDCittadino;
            Dati.DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune;
            Dati.DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo;
            Dati.DataDecorrenzaANPR = DataDecorrenzaANPRDaInviare;
            Dati.DichiaranteFasciaReperibilita = DichiaranteFasciaReperibilita;
            IsAltreInfoOpen = true;
        }
        /// <summary>
        /// The IDs are copied into Model before Validate so that validation sees the current
        /// selections; StatoCivile uses one ufficiale for both start and end.
        /// </summary>
        protected async Task HandleAction(EditContext context)
        {
            Model.ResponsabileId = SelectedResponsabile.IDResponsabileArea;
            Model.UfficialeFineId = SelectedUfficiale.IDUfficialeStatoCivile;
            Model.UfficialeInizioId = SelectedUfficiale.IDUfficialeStatoCivile;
            if (!context.Validate())
            {
                return;
            }
            // When a recapito is required, an incomplete one shows the info popup and stops;
            // otherwise, as in the else branch, the generate popup opens.
            if (IsDichiaranteRecapitoObbligatorio)
            {
                var recapito = await GetDatiRecapito();
                if (recapito == null)
                {
                    isInfoPopUpShowing = true;
                    return;
                }
                isGeneratePopUpShowing = true;
            }
            else
            {
                isGeneratePopUpShowing = true;
            }
        }
        /// <summary>
        /// Each case rebuilds Dati from the component state; a TipoAction not listed keeps whatever
        /// Dati already holds, and that is what gets sent.
        /// </summary>
        protected async void HandleGetDatiAvvioProcedimento()
        {
            switch (TipoAction)
            {
                case ProcedimentiFormAction.Generic:
                    GetGenericDatiAvvioProcedimento();
                    break;
                case ProcedimentiFormAction.IstruttorieAmministrative:
                    GetIstruttorieAmministrativeDatiAvvioProcedimento();
                    break;
                case ProcedimentiFormAction.CensimentoIstruttorieAmministrative:
                    GetCensimentoIstruttorieAmministrativeDatiAvvioProcedimento();
                    break;
                case ProcedimentiFormAction.Pratiche:
                    GetPraticheDatiAvvioProcedimento();
                    break;
                case ProcedimentiFormAction.ComunicazioneCNT:
                    GetComunicazioneCNTDatiAvvioProcedimento();
                    break;
            }
            // Sent after the switch, so the parent receives the DTO built for the current
            // TipoAction.
            await Action.InvokeAsync(Dati);
        }
        /// <summary>
        /// Sets the most fields of all the builders: the responsabile for any module, plus the
        /// online ANPR request ID and the availability slot.
        /// </summary>
        public void GetPraticheDatiAvvioProcedimento()
        {
            Dati = new()
            {
                IDProcedimento = SelectedProcedimento.ID,
                UsaIDResponsabileAvvio = SelectedResponsabile.IDResponsabileArea,
                IDIstruttoria = IdIstruttoria,
                PEInformaCittadino = PEInformaIDCittadino,
                IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray(),
                DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune,
                DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo,
                DataDecorrenzaANPR = DataDecorrenzaANPRDaInviare,
                IdANPRRichiestaOnLine = IdANPRRichiestaOnline,
                DichiaranteFasciaReperibilita = DichiaranteFasciaReperibilita,
                Modulo = this.Modulo
            };
        }
        /// <summary>
        /// Like the Pratiche builder, but without the online ANPR request ID and the availability
        /// slot.
        /// </summary>
        public void GetGenericDatiAvvioProcedimento()
        {
            Dati = new()
            {
                IDProcedimento = SelectedProcedimento.ID,
                UsaIDResponsabileAvvio = SelectedResponsabile.IDResponsabileArea,
                IDIstruttoria = IdIstruttoria,
                PEInformaCittadino = PEInformaIDCittadino,
                IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray(),
                DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune,
                DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo,
                DataDecorrenzaANPR = DataDecorrenzaANPRDaInviare,
                Modulo = this.Modulo
            };
        }
        /// <summary>
        /// Omits the availability slot and the online ANPR request ID; the responsabile or the
        /// ufficiali are set according to Modulo, and a module that is neither leaves them unset.
        /// </summary>
        public void GetComunicazioneCNTDatiAvvioProcedimento()
        {
            Dati = new()
            {
                IDProcedimento = SelectedProcedimento.ID,
                IDIstruttoria = IdIstruttoria,
                PEInformaCittadino = PEInformaIDCittadino,
                IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray(),
                DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune,
                DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo,
                DataDecorrenzaANPR = DataDecorrenzaANPRDaInviare,
                Modulo = Modulo
            };
            if (Modulo == TipoModulo.Anagrafe)
            {
                Dati.UsaIDResponsabileAvvio = SelectedResponsabile.IDResponsabileArea;
            }
            else if (Modulo == TipoModulo.StatoCivile)
            {
                Dati.IDUfficialeStatoCivileInizio = SelectedUfficiale.IDUfficialeStatoCivile;
                Dati.IDUfficialeStatoCivileFine = SelectedUfficiale.IDUfficialeStatoCivile;
            }
        }
        /// <summary>
        /// Same per-module choice as the CNT builder, but it also carries the availability slot.
        /// </summary>
        public void GetIstruttorieAmministrativeDatiAvvioProcedimento()
        {
            Dati = new()
            {
                IDProcedimento = SelectedProcedimento.ID,
                IDIstruttoria = IdIstruttoria,
                PEInformaCittadino = PEInformaIDCittadino,
                IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray(),
                DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune,
                DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo,
                DataDecorrenzaANPR = DataDecorrenzaANPRDaInviare,
                DichiaranteFasciaReperibilita = DichiaranteFasciaReperibilita,
                Modulo = Modulo
            };
            if (Modulo == TipoModulo.Anagrafe)
            {
                Dati.UsaIDResponsabileAvvio = SelectedResponsabile.IDResponsabileArea;
            }
            else if (Modulo == TipoModulo.StatoCivile)
            {
                Dati.IDUfficialeStatoCivileInizio = SelectedUfficiale.IDUfficialeStatoCivile;
                Dati.IDUfficialeStatoCivileFine = SelectedUfficiale.IDUfficialeStatoCivile;
            }
        }
        /// <summary>
        /// Omits the ANPR start date, the availability slot and the online request ID, and always
        /// sets the responsabile whatever the module.
        /// </summary>
        public void GetCensimentoIstruttorieAmministrativeDatiAvvioProcedimento()
        {
            Dati = new()
            {
                IDProcedimento = SelectedProcedimento.ID,
                UsaIDResponsabileAvvio = SelectedResponsabile.IDResponsabileArea,
                IDIstruttoria = IdIstruttoria,
                PEInformaCittadino = PEInformaIDCittadino,
                IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray(),
                DichiaranteRecapitoIDComune = DichiaranteRecapitoIDComune,
                DichiaranteRecapitoIndirizzo = DichiaranteRecapitoIndirizzo,
                Modulo = Modulo
            };
        }
        /// <summary>
        /// Keeps only the attachments and the online request ID from the panel; the other recapito
        /// fields are copied by OnConfirmDettaglio.
        /// </summary>
        protected void CloseAltreInfo(DatiAvvioProcedimentoDTO dati)
        {
            IDAllegatiTemporanei = dati.IDAllegatiTemporanei.ToList();
            IdANPRRichiestaOnline = dati.IdANPRRichiestaOnLine;
            IsAltreInfoOpen = false;
        }
        /// <summary>
        /// Copies back the recapito data edited in the panel, then runs CloseAltreInfo for the
        /// attachments and to close the panel.
        /// </summary>
        protected void OnConfirmDettaglio(DatiAvvioProcedimentoDTO dati)
        {
            PEInformaIDCittadino = dati.PEInformaCittadino;
            DichiaranteRecapitoIDComune = dati.DichiaranteRecapitoIDComune;
            DichiaranteRecapitoIndirizzo = dati.DichiaranteRecapitoIndirizzo;
            // A null date is stored as 1 January 1900; that value differs from DateTime.MinValue,
            // so DataDecorrenzaANPRDaInviare then sends this date instead of null.
            DataDecorrenzaSchedaANPR = dati.DataDecorrenzaANPR ?? new DateTime(1900, 1, 1);
            DichiaranteFasciaReperibilita = dati.DichiaranteFasciaReperibilita;
            CloseAltreInfo(dati);
        }

        #endregion
    }


}
