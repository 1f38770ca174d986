/*
 * Runs a Blazor wizard step that, once initialized, fills in any missing operator and
 * registration-municipality data on the procedure's ANSC event, removes empty annotations and
 * posts the procedure for validation with the OTP from ChiusuraObj. If the response has an ANSC id
 * and is not blocked, each present attachment is registered against that id. The returned
 * identifiers are then copied onto the procedure, which is marked complete, and ValidatedCallback
 * is raised. A blocked response or any exception sets HasErrori instead. The rendered output shows
 * a loader, a read-only memo with the outcome text, and an empty form whose submit passes
 * HasErrori to OnForward.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps
{
    public class ControlliValidita : ComponentBase
    {
        /// <summary>
        /// Supplies OTPAnsc, which is appended to the validation URL.
        /// </summary>
        [Parameter]
        public ChiusuraANSCWizardModel ChiusuraObj { get; set; } = new ChiusuraANSCWizardModel();

        [Inject]
        private global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.RestAPI Apis { get; set; }

        /// <summary>
        /// Must be set before initialization: the first check reads
        /// FunzioneObj.DatiProcedimentoInCorso with no null guard on FunzioneObj itself. Its
        /// procedure data is changed in place and posted.
        /// </summary>
        [Parameter]
        public global::Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Funzione FunzioneObj { get; set; }

        /// <summary>
        /// Null or empty means no attachments are uploaded; otherwise only entries with
        /// AllegatoPresente are sent.
        /// </summary>
        [Parameter]
        public List<DocumentoAllegatoDatiDTO> AllegatiList { get; set; }

        /// <summary>
        /// Rendered as the id of the empty form, so submitting that form runs OnNext.
        /// </summary>
        [Parameter]
        public string FormId { get; set; } = string.Empty;

        /// <summary>
        /// Receives HasErrori, so the wizard can decide whether to move forward.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnForward { get; set; }

        [Parameter]
        public EventCallback ValidatedCallback { get; set; }

        /// <summary>
        /// Holds the response's message queue, "Errore Generico" when that queue is blank, or the
        /// exception message.
        /// </summary>
        private string ConvalidaText { get; set; } = string.Empty;
        public bool HasErrori { get; set; }

        private bool IsLoading { get; set; }

        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            // When the event already carries an IdAnsc, the record was closed on an earlier visit
            // to this step, so validation is not sent again. IsLoading is cleared on this path
            // before the method returns.
            if (!string.IsNullOrEmpty(FunzioneObj.DatiProcedimentoInCorso?.DatiANSC?.Evento?.IdAnsc))
            {
                IsLoading = false;
                return;
            }

            // Reset so a fresh validation attempt starts without errors.
            HasErrori = false;

            try
            {
                // Throwing here sends control to the catch block, which shows the message and
                // flags an error.
                if (FunzioneObj.DatiProcedimentoInCorso?.DatiANSC?.Evento == null)
                    throw new Exception("Dati ANSC Mancanti");

                // The operator is taken from the current user's permissions only when the event
                // has none.
                if (string.IsNullOrEmpty(FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.Operatore))
                {
                    PermessiUtenteDTO permessiAccount = await Apis.Get<PermessiUtenteDTO>("api/PermessiUtenti");
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.OperatoreCognome = permessiAccount.Cognome;
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.OperatoreNome = permessiAccount.Nome;
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.Operatore = permessiAccount.CodiceFiscale;
                }

                // The municipality comes from the user's entity, and the province is looked up by
                // the municipality's sigla. Both ANPR ids are stored as strings.
                if (string.IsNullOrEmpty(FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.IdComuneRegistrazione))
                {
                    EnteUtilizzatoreDTO ente = await FunzioneObj.GetEnte();
                    ComuniDTO comune = await Apis.Get<ComuniDTO>($"/api/Comuni/Wizard/{ente.IDComune}");
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.IdComuneRegistrazione = comune.IdANPR.ToString();
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.NomeComuneRegistrazione = comune.Descrizione;

                    ProvinceDTO provinciaComune = await Apis.Get<ProvinceDTO>($"api/Province/{comune.Provincia?.Sigla}");
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.IdProvinciaRegistrazione = provinciaComune.IdANPR.ToString();
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.SiglaProvinciaRegistrazione = provinciaComune.Sigla;
                }

                // Indexes are collected first and removed in reverse, so earlier removals do not
                // shift later ones. With blank entries at 1 and 3, index 3 is removed before 1. A
                // null list makes the lifted comparison false, which skips the loop.
                List<int> inParamentriDaRimuovere = new List<int>();
                for (int i = 0; i < FunzioneObj?.DatiProcedimentoInCorso?.DatiANSC?.Evento?.DatiAnnotazione?.Count; i++)
                {
                    if (string.IsNullOrEmpty(FunzioneObj?.DatiProcedimentoInCorso?.DatiANSC?.Evento?.DatiAnnotazione?[i]?.TestoAnnotazione))
                        inParamentriDaRimuovere.Add(i);
                }
                inParamentriDaRimuovere.Reverse();
                foreach (int i in inParamentriDaRimuovere)
                {
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.DatiAnnotazione.RemoveAt(i);
                }

                ANSCResponseInfoDTO anscresp = await Apis.Post<AttoStatoCivileDTO, ANSCResponseInfoDTO>($"api/AttiStatoCivile/ProcedimentoInCorsoANSCValida/{ChiusuraObj.OTPAnsc}", FunzioneObj.DatiProcedimentoInCorso);

                // A blocked response takes priority: any returned idAnsc is ignored and nothing is
                // stored.
                if (anscresp.Bloccate)
                {
                    HasErrori = true;
                }
                else if (!string.IsNullOrEmpty(anscresp.idAnsc))
                {
                    if (AllegatiList != null && AllegatiList.Count > 0)
                    {
                        foreach (DocumentoAllegatoDatiDTO allegato in AllegatiList.Where(allegato => allegato.AllegatoPresente))
                        {
                            // Oggetto carries the ANSC id and Note carries the attachment's ANSC
                            // id. No document content is sent, and duplicates are allowed.
                            InsertAllegatoDTO insert = new InsertAllegatoDTO
                            {
                                Allegato = new AllegatoDTO
                                {
                                    Riferimento = TipoRiferimento.StatoCivileAttoANSC,
                                    IDRiferimento = 0,
                                    FileNome = allegato.FileNome,
                                    Oggetto = anscresp.idAnsc,
                                    Note = allegato.ANSCIdAllegato,
                                    IDStatoCivileTipoAllegato = allegato.IdTipoFile
                                },
                                Documento = null,
                                DuplicatiAmmessi = true
                            };

                            // Attachments are posted one at a time, and the responses are not
                            // inspected.
                            await Apis.Post<InsertAllegatoDTO, ResponseInfoDTO>("api/Allegati", insert);
                        }
                    }

                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.IdAnsc = anscresp.idAnsc;
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.Id = anscresp.idEvento;
                    FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Evento.Numeroatto = anscresp.idComunale;
                    // IdAnsc, Id and Numeroatto are already assigned when this throws, so those
                    // fields stay set while the catch reports the message. For example, "12"
                    // becomes NrAtto 12, while "A12" throws.
                    if (!int.TryParse(anscresp.idComunale, out int nratto))
                        throw new Exception("IdComunale non valido");
                    FunzioneObj.DatiProcedimentoInCorso.NrAtto = nratto;
                    FunzioneObj.DatiProcedimentoInCorso.IdAnsc = anscresp.idAnsc;
                    FunzioneObj.DatiProcedimentoInCorso.StatoAnsc = TipoStatoAnsc.Completo;
                    // Raised only after the procedure is marked Completo.
                    await ValidatedCallback.InvokeAsync();
                }

                // Runs on success too. A blank message queue shows "Errore Generico" even when
                // validation succeeded. If the response is neither blocked nor carries an idAnsc,
                // HasErrori stays false.
                ConvalidaText = !string.IsNullOrWhiteSpace(anscresp.CodaMessaggi) ? anscresp.CodaMessaggi : "Errore Generico";
            }
            catch (Exception ex)
            {
                HasErrori = true;
                ConvalidaText = ex.Message;
            }
            // Reached on both the normal and the exception paths, so the loader always hides.
            IsLoading = false;
        }

        private async Task OnNext()
        {
            await OnForward.InvokeAsync(HasErrori);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed constants, as the Blazor diffing requires.
            builder.OpenComponent<Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\n");

            builder.OpenComponent<DxMemo>(3);
            builder.AddAttribute(4, "Rows", 5);
            builder.AddAttribute(5, "ResizeMode", MemoResizeMode.Disabled);
            builder.AddAttribute(6, "ReadOnly", true);
            builder.AddAttribute(7, "CssClass", "FormItemCaption");
            builder.AddAttribute(8, "Text", ConvalidaText);
            // Writes back into ConvalidaText, although the memo is read-only.
            builder.AddAttribute(9, "TextChanged", EventCallback.Factory.Create<string>(this, value => ConvalidaText = value));
            builder.AddAttribute(10, "TextExpression", (Expression<Func<string>>)(() => ConvalidaText));
            builder.CloseComponent();
            builder.AddMarkupContent(11, "\n");

            // The form has no content and acts only as a submit target identified by FormId.
            builder.OpenElement(12, "form");
            builder.AddAttribute(13, "id", FormId);
            builder.AddAttribute(14, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, OnNext));
            builder.CloseElement();
        }
    }
}
