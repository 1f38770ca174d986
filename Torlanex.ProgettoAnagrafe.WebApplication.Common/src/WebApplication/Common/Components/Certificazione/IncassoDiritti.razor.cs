/*
 * Code-behind for a Blazor component that records a fee collection for a certificate and forwards
 * the result to its parent. On initialisation it reads the configured practice code from the
 * parameters table, loads that practice, and prefills the two fee items and the issue reason from
 * the practice's first detail row. If a citizen id was passed in, it also loads that citizen's
 * description. The selection handlers keep the Selected* objects and the form model in step.
 * Saving posts a forced-fee registry record built from the practice, the selections and the form
 * values, then hands the returned ids and a message to OnFinish.
 */
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Certificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.IncassoDiritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Forms;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione
{
    public partial class IncassoDiritti
    {
        /// <summary>
        /// REST client behind every server call in this component.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }
        [Inject] private ToastService Toast { get; set; }

        #region Parameters
        [Parameter] public bool IsVisible { get; set; } = false;
        [Parameter] public TipoModulo Modulo { get; set; } = TipoModulo.CERTIFICAZIONE;
        /// <summary>
        /// Zero means no citizen, and initialisation then skips the description lookup. Saving
        /// sends this parameter, not the citizen picked in the combobox, as IDCittadino.
        /// </summary>
        [Parameter] public int IdCittadinoAnagrafe { get; set; } = 0;
        [Parameter] public EventCallback Close { get; set; }
        [Parameter] public EventCallback<IncassoDirittiFinishModel> OnFinish { get; set; }
        #endregion


        protected bool IsPopUpVisible { get; set; } = false;
        protected bool IsLoading { get; set; } = false;
        /// <summary>
        /// The practice and its defaults load first, then the citizen. IsLoading stays true across
        /// both awaits so the markup can show a loading state.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            await InitializeComponent();

            if (IdCittadinoAnagrafe != 0)
            {
                await GetCittadino();
            }
            IsLoading = false;
        }

        #region custom

        #region components

        // comboboxes
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

        /// <summary>
        /// GetMotivo and GetDiritto set fields on these existing instances, while the Handle*
        /// methods swap in whole new ones.
        /// </summary>
        protected MotivoEmissioneSimpleRowDTO SelectedMotivo { get; set; } = new MotivoEmissioneSimpleRowDTO();

        protected DirittoRowDTO SelectedDiritto1 { get; set; } = new DirittoRowDTO();

        protected DirittoRowDTO SelectedDiritto2 { get; set; } = new DirittoRowDTO();
        #endregion
        protected IncassoDirittiForm Model { get; set; } = new IncassoDirittiForm();
        /// <summary>
        /// Stays an empty DTO when the practice code parameter is missing.
        /// </summary>
        private PraticheCertificazioneDTO Pratica { get; set; } = new PraticheCertificazioneDTO();
        /// <summary>
        /// Only Dettagli[0] is ever copied here. Its NrCopie and Certificato go into the saved
        /// record, so a default instance sends default values.
        /// </summary>
        private PraticheCertificazioniDettagliDTO PraticaDettaglioCertificato { get; set; } = new PraticheCertificazioniDettagliDTO();
        private string PraticaCode { get; set; } = "";


        /// <summary>
        /// An empty practice code only shows the popup and loads nothing else. Otherwise only the
        /// first detail row is used. Each fee is fetched only when its code is non-null. The issue
        /// reason falls back to the parameters' CertificazioneMotivoEmissione when the detail row
        /// has none. Exceptions inside the detail block become a danger toast; failures of the two
        /// earlier requests are not caught here.
        /// </summary>
        private async Task InitializeComponent()
        {
            ParametroDTO parametri = await Apis.Get<ParametroDTO>("/api/TabelleParametri");
            if (string.IsNullOrEmpty(parametri.CertificazionePraticaIncassoDiritti))
            {
                PopUpMessage = "Pratica di Incasso Diritti non presente nei Parametri";
                IsPopUpVisible = true;
            }
            else
            {
                PraticaCode = parametri.CertificazionePraticaIncassoDiritti;
                Pratica = await Apis.Get<PraticheCertificazioneDTO>("api/PraticheCertificazioni/" + PraticaCode);
                if (Pratica.Dettagli?.Count > 0)
                {
                    try
                    {
                        PraticaDettaglioCertificato = Pratica.Dettagli[0];
                        if (PraticaDettaglioCertificato.Diritto1_Codice != null)
                        {
                            await GetDiritto(PraticaDettaglioCertificato.Diritto1_Codice, 1);
                        }
                        if (PraticaDettaglioCertificato.Diritto2_Codice != null)
                        {
                            await GetDiritto(PraticaDettaglioCertificato.Diritto2_Codice, 2);
                        }
                        string codeMotivo = PraticaDettaglioCertificato.MotivoEmissione;    
                        if (string.IsNullOrEmpty(codeMotivo))
                        {
                            codeMotivo = parametri.CertificazioneMotivoEmissione;
                        }
                        await GetMotivo(codeMotivo);
                    }
                    catch (Exception ex)
                    {
                        Toast.Notify(new ToastMessage(ToastType.Danger, $"Errore nel motivo emissione: {ex.Message}"));
                    }
                }
            }

        }
        private async Task GetCittadino()
        {
            // Builds a minimal row from the description string, with Codice set to the id
            // parameter.
            string desc = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{IdCittadinoAnagrafe}");
            SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO { Descrizione = desc, Codice = IdCittadinoAnagrafe };
        }
        private async Task GetMotivo(string motivo)
        {
            string desc = await Apis.GetString($"/api/MotiviEmissione/Description/{motivo}");
            SelectedMotivo.Codice = motivo;
            SelectedMotivo.Descrizione = desc;
        }
        private async Task GetDiritto(string diritto, int nr)
        {
            // Empty codes leave the slot untouched. nr selects which of the two fee slots receives
            // the code and description.
            if (!string.IsNullOrEmpty(diritto))
            {
                string descDiritto = await Apis.GetString($"/api/Diritti/Description/{diritto}");
                if (nr == 1)
                {
                    SelectedDiritto1.Codice = diritto;
                    SelectedDiritto1.Descrizione = descDiritto;
                }
                else if (nr == 2)
                {
                    SelectedDiritto2.Codice = diritto;
                    SelectedDiritto2.Descrizione = descDiritto;
                }
            }
        }



        /// <summary>
        /// A null selection resets to a blank row with Codice 0. RiportaRichiedente then returns
        /// without changes.
        /// </summary>
        public void HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            if (cittadino != null)
            {
                SelectedCittadino = cittadino;
                this.Model.IdCittadino = this.SelectedCittadino.Codice;
            }
            else
            {
                SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO();
                this.Model.IdCittadino = 0;
            }

        }

        /// <summary>
        /// Clearing the combobox sets the form's reason to an empty string rather than null.
        /// </summary>
        public void HandleSelectedMotivo(MotivoEmissioneSimpleRowDTO motivo)
        {
            if (motivo != null)
            {
                SelectedMotivo = motivo;
                this.Model.MotivoEmissione = this.SelectedMotivo.Codice;
            }
            else
            {
                SelectedMotivo = new MotivoEmissioneSimpleRowDTO();
                this.Model.MotivoEmissione = "";
            }
        }

        /// <summary>
        /// dirittoNr picks slot 1 or 2; any other number changes nothing. Clearing stores an empty
        /// code in the matching Model field.
        /// </summary>
        public void HandleSelectedDiritto(DirittoRowDTO diritto, int dirittoNr)
        {
            if (diritto != null)
            {

                if (dirittoNr == 1)
                {
                    SelectedDiritto1 = diritto;
                    this.Model.Diritto1 = this.SelectedDiritto1.Codice;
                }
                else if (dirittoNr == 2)
                {
                    SelectedDiritto2 = diritto;
                    this.Model.Diritto2 = this.SelectedDiritto2.Codice;
                }
            }
            else
            {
                if (dirittoNr == 1)
                {

                    SelectedDiritto1 = new DirittoRowDTO();
                    this.Model.Diritto1 = "";
                }
                else if (dirittoNr == 2)
                {

                    SelectedDiritto2 = new DirittoRowDTO();
                    this.Model.Diritto2 = "";
                }
            }
        }

        /// <summary>
        /// Does nothing until a citizen is selected. In the CERTIFICAZIONE module it reloads the
        /// full citizen by the parameter id. It writes surname, a space and name only when InVita
        /// equals TipoInVita.InVita, otherwise an empty string. Other modules copy the combobox
        /// description as is.
        /// </summary>
        private async Task RiportaRichiedente()
        {

            if (SelectedCittadino.Codice == 0)
            {
                return;
            }
            if (Modulo == TipoModulo.CERTIFICAZIONE)
            {
                CittadinoAnagrafeDTO cittadino = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{IdCittadinoAnagrafe}");
                Model.Richiedente = cittadino.InVita == TipoInVita.InVita ? cittadino.Cognome + " " + cittadino.Nome : "";
            }
            else
            {
                Model.Richiedente = SelectedCittadino.Descrizione;
            }
        }
      /// <summary>
      /// The reason and fee codes come from the Selected* objects, while the applicant, forced fee
      /// values and PagoPA amount come from Model. Modulo is fixed to CERTIFICAZIONE whatever the
      /// component's Modulo parameter is.
      /// </summary>
      protected async Task OnSaveForm()
        {
            RegistroCertificatoForzaInsertDTO registro = new RegistroCertificatoForzaInsertDTO
            {
                IDCittadino = IdCittadinoAnagrafe,
                IDMotivoEmissione = SelectedMotivo.Codice,
                Richiedente = Model.Richiedente,
                NrCopie = PraticaDettaglioCertificato.NrCopie,
                Registro = Pratica.Registro.Codice,
                IDPraticaCertificazione = Pratica.Codice,
                IDCertificato = PraticaDettaglioCertificato.Certificato,
                Diritto1_Codice = SelectedDiritto1.Codice,
                Diritto2_Codice = SelectedDiritto2.Codice,
                DichiarazioneSostitutivaTestoRTF = "",
                IDAttoStatoCivile = 0,
                Modulo = TipoModulo.CERTIFICAZIONE,
                RichiedenteModalitaRiconoscimento = "",
                ForzaDiritto1_Valore = Model.Valore1,
                ForzaDiritto2_Valore = Model.Valore2,
                PagoPA = Model.ImportoPagoPA
            };

            ResponseInfoDTO response = await Apis.Post<RegistroCertificatoForzaInsertDTO, ResponseInfoDTO>("/api/RegistriCertificati/ForzaDiritti", registro);

            // On failure the server's message queue is shown, or an empty toast if it is null;
            // OnFinish is not raised.
            if (!response.Eseguito)
            {
                Toast.Notify(new ToastMessage(ToastType.Danger, response.CodaMessaggi ?? ""));
            }
            else
            {
                // Ids of the created records, passed on for printing.
                List<int> idList = response.ReturnIntegerDimension.ToList();
                await Stampa(idList);
            }
        }

        private async Task Stampa(List<int> id)
        {
            // RicevutaIncasso is cast to TipoDirettivaStampa: direct print and default preview
            // each get a message, any other value gives empty text. No printing happens here; the
            // parent receives the text and ids through OnFinish.
            string textToastMessage = (TipoDirettivaStampa)Model.RicevutaIncasso switch
            {
                TipoDirettivaStampa.STAMPA_DIRETTA => "Certificato Archiviato e Inviato alla Stampante",
                TipoDirettivaStampa.DEFAULT => "Certificato Archiviato e Visualizzato in Anteprima",
                _ => ""
            };

            await OnFinish.InvokeAsync(new IncassoDirittiFinishModel { Testo = textToastMessage, IdList = id });
        }


        #region popups
        protected string PopUpMessage { get; set; } = "";
        /// <summary>
        /// Hides the missing-parameter popup and asks Blazor to re-render.
        /// </summary>
        protected void ClosePopUp()
        {
            IsPopUpVisible = false;
            StateHasChanged();
        }

        #endregion


        protected string? FormId { get; set; } = "IncassoDirittiForm";
        #endregion custom
    }
}
