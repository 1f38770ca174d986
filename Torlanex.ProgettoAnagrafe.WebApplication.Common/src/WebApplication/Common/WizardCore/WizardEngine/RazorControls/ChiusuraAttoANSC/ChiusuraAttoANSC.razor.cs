/*
 * Runs a modal wizard that sends the attachments of the record in FunzioneObj to ANSC, walks
 * through the later step components and hands the caller a StampaChiudiAttoReturnModel through a
 * task. Show builds ChiusuraObj and a sorted attachment list from the record and REST calls, can
 * jump straight to a later step when signing is skipped, and then opens the DxWindow captured in
 * BuildRenderTree. Each render picks the current step's component by type name and passes it a
 * parameter dictionary whose OnForward callbacks choose the next step. Messages share one pop-up,
 * whose button can count down for 60 seconds on a timer. Closing or completing the wizard calls
 * the stored OnClick callback, which completes the task Show returned.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using System.Timers;

using DevExpress.Data;
using WizardComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Wizard;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC
{
    public class ChiusuraAttoANSC : ComponentBase, IDisposable
    {

        #region Injects
        [Inject] private RestAPI Apis { get; set; } = null!;

        [Inject] private IStateHandler<OtpDTO> Otp { get; set; } = null!;

        #endregion

        #region Parameters

        [Parameter] public bool IsVisible { get; set; } = false;

        [Parameter] public EventCallback CloseModal { get; set; } = EventCallback.Empty;

        #endregion
        #region Fields 

        /// <summary>
        /// When true, Show and Convalidato resume at the step that matches the record's StatoAnsc,
        /// and errors reported by the checks step no longer block going forward.
        /// </summary>
        public bool _SaltaFirma { get; set; }

        /// <summary>
        /// Set by each Show call; every step handler and the close logic read the record through
        /// it, so none of them can run before Show has assigned it.
        /// </summary>
        public Funzione FunzioneObj { get; set; } = null!;



        #endregion


        #region Private Fields

        /// <summary>
        /// Created on the first StartCountdown and set back to null by Dispose, so a later
        /// countdown builds a new timer.
        /// </summary>
        private System.Timers.Timer? _timer;
        /// <summary>
        /// Called by OnCloseModal and OnCompletion; Show sets it to ShowOnClick, which is how the
        /// result reaches the task that Show returned.
        /// </summary>
        private Func<StampaChiudiAttoReturnModel, object, Task>? OnClick { get; set; } = null;
        /// <summary>
        /// Assigned only by the reference capture in BuildRenderTree, so Show and ShowAsync need
        /// the component to have rendered once before they are called.
        /// </summary>
        private DxWindow Window { get; set; } = null!;
        /// <summary>
        /// Show replaces this on every call, so each call returns its own pending task and
        /// ShowOnClick completes the latest one.
        /// </summary>
        private TaskCompletionSource<StampaChiudiAttoReturnModel> _taskCompletionSource = new TaskCompletionSource<StampaChiudiAttoReturnModel>();
        /// <summary>
        /// Stays null until Show's setup finishes; BuildRenderTree renders no step component while
        /// it is null.
        /// </summary>
        public List<DocumentoAllegatoDatiDTO>? AllegatiList { get; set; }
        /// <summary>
        /// While true, the loader is passed IsLoading and the step component is left out of the
        /// render.
        /// </summary>
        private bool IsLoading { get; set; }
        private bool IsPopUpVisible { get; set; }
        private Func<StampaChiudiAttoReturnModel, object, Task>? OnClose { get; set; }

        #endregion

        /// <summary>
        /// Returns a task that completes only when OnClick fires, from OnCloseModal or
        /// OnCompletion; the window has already opened by then, with the loader showing.
        /// </summary>
        public Task<StampaChiudiAttoReturnModel> Show(Funzione funzioneWizard, bool _saltaFirma = false)
        {
            // The setup runs as a separate task on the component's dispatcher, so Show returns the pending result at once and
            // the window opens while the record data is still loading; IsLoading keeps the step
            // content hidden until the attachment list is built.
            _ = InvokeAsync(async () =>
            {
                // Hides step content until the attachment list built further down is ready.
                IsLoading = true;
                this._SaltaFirma = _saltaFirma;
                FunzioneObj = funzioneWizard;
                // A new model on every call, so values from an earlier run do not carry over; the
                // OTP is read from the shared OTP state at the moment the wizard opens.
                ChiusuraObj = new ChiusuraANSCWizardModel()
                {
                    IdTipoFirma = "1",
                    IdTipoFirmaAtt = "1",
                    OTPAnsc = Otp.CurrentState.Otp,
                };

                // Comportamento per le email di ispezione
                StatoCivileParametroDTO? statoCivileParam = await FunzioneObj.GetStatoCivileParametri();

                // When no parameters come back, when the ANSC environment is not TEST, or when the
                // operator certificate code equals the fixed value, all six credential fields of
                // both signing slots get fixed placeholder values.
                if (statoCivileParam is null || statoCivileParam.ANSCAmbiente != Ambiente.TEST || statoCivileParam.ANSCCertificatoCFOperatore == "TSTOPR00A01H501X")
                {
                    ChiusuraObj.Utente = "TestUser";
                    ChiusuraObj.Password = "TestPassword";
                    ChiusuraObj.Otp = "TestOtp";
                    ChiusuraObj.UtenteAtt = "TestUser";
                    ChiusuraObj.PasswordAtt = "TestPassword";
                    ChiusuraObj.OtpAtt = "TestOtp";
                }

                // The user's stored ANSC subscription credentials, used only in the TEST branch
                // below.
                PermessiUtenteDTO? userInfo = await Apis.Get<PermessiUtenteDTO>("api/PermessiUtenti");

                // In the TEST environment, when both stored values are non-empty, they override
                // the placeholders for both signing slots and the two OTP fields are emptied.
                if (statoCivileParam?.ANSCAmbiente == Ambiente.TEST && !string.IsNullOrEmpty(userInfo!.UtenteSottoscrizioneANSC) && !string.IsNullOrEmpty(userInfo!.PasswordSottoscrizioneANSC))
                {
                    ChiusuraObj.Utente = userInfo.UtenteSottoscrizioneANSC;
                    ChiusuraObj.Password = userInfo.PasswordSottoscrizioneANSC;
                    ChiusuraObj.Otp = "";

                    ChiusuraObj.UtenteAtt = userInfo.UtenteSottoscrizioneANSC;
                    ChiusuraObj.PasswordAtt = userInfo.PasswordSottoscrizioneANSC;
                    ChiusuraObj.OtpAtt = "";
                }

                // Local time at the moment the wizard opens.
                ChiusuraObj.DataAnagrafica = DateTime.Now;
                // When signing is skipped, the wizard resumes at the step that fits the ANSC
                // state: Redatto goes to 5, FirmatoAttestazione to 6, DaInviare to 7. Any other
                // state, or a null one, leaves the current step unchanged.
                if (_SaltaFirma)
                {
                    switch (FunzioneObj.DatiProcedimentoInCorso?.StatoAnsc)
                    {
                        case TipoStatoAnsc.Redatto:
                        {
                            // Like the ValidatedCallback of step 3, this swaps the back button
                            // style and preloads a SoloMemorizzazione result, which OnCloseModal
                            // passes to the caller when the window is closed.
                            BackButtonCss = "hold-atto-button";
                            Model = new StampaChiudiAttoReturnModel()
                            {
                                TipoPredisposizioneChiusura = WebApplication.Common.Models.Enums.PredisposizioneChiusura.SoloMemorizzazione
                            };

                            WizardModel.GoToStep(5);
                            StateHasChanged();
                            break;
                        }
                        case TipoStatoAnsc.FirmatoAttestazione:
                        {
                            BackButtonCss = "hold-atto-button";
                            Model = new StampaChiudiAttoReturnModel()
                            {
                                TipoPredisposizioneChiusura = WebApplication.Common.Models.Enums.PredisposizioneChiusura.SoloMemorizzazione
                            };

                            WizardModel.GoToStep(6);
                            StateHasChanged();
                            break;
                        }
                        case TipoStatoAnsc.DaInviare:
                        {
                            WizardModel.GoToStep(7);
                            BackButtonCss = "hold-atto-button";
                            Model = new StampaChiudiAttoReturnModel()
                            {
                                TipoPredisposizioneChiusura = WebApplication.Common.Models.Enums.PredisposizioneChiusura.SoloMemorizzazione
                            };

                            StateHasChanged();
                            break;
                        }
                    }
                }

                #region Convalida allegati

                List<DocumentoAllegatoDatiDTO> allegatoVerificati = new List<DocumentoAllegatoDatiDTO>();
                // A record without ANSC data gives an empty list, so the wizard still opens with
                // no attachments.
                List<DocumentoAllegatoDatiDTO> allegati = FunzioneObj?.DatiProcedimentoInCorso?.DatiANSC?.Allegati ?? [];

                // Null entries are dropped. Every other entry is copied into a new DTO, so the
                // record's own list is not changed while the wizard only displays it.
                foreach (DocumentoAllegatoDatiDTO? item in allegati)
                {
                    if (item is not null)
                    {
                        DocumentoAllegatoDatiDTO attoObj = new()
                        {
                            Key = item.Key,
                            IdTipoFile = item.IdTipoFile,
                            FileNome = item.FileNome,
                            FileTipo = item.FileTipo,
                            FileNomeOriginale = item.FileNomeOriginale,
                            Oggetto = item.Oggetto,
                            Note = item.Note,
                            Buffer = item.Buffer,
                            Obbligatorio = item.Obbligatorio,
                            FileTipoDescrizione = await Apis.GetString($"api/Allegati/TipoFile?Tipo={item.FileTipo}"),
                            AllegatoPresente = item.Buffer is not null && item.Buffer.Length > 0,
                            ANSCHash = item.ANSCHash,
                            ANSCIdAllegato = item.ANSCIdAllegato,
                            ANSCIdStatoAllegato = item.ANSCIdStatoAllegato,
                            ANSCStatoAllegato = item.ANSCStatoAllegato
                        };

                        // Flags a mandatory attachment with no content, so the grid can mark it
                        // before the user moves on.
                        attoObj.InErrore = attoObj.Obbligatorio && !attoObj.AllegatoPresente;

                        // Only when the record gives no subject is the attachment type fetched,
                        // and its description is used both as the type description and as the
                        // subject shown.
                        if (string.IsNullOrEmpty(item.Oggetto))
                        {
                            TipoAllegatoDTO? all = await Apis.Get<TipoAllegatoDTO>($"api/Allegati/{item.IdTipoFile}");

                            if (all is not null)
                            {
                                attoObj.TipoAllegatoDescrizione = all.Descrizione;

                                if (string.IsNullOrEmpty(attoObj.Oggetto))
                                {
                                    attoObj.Oggetto = all.Descrizione;
                                }
                            }

                        }

                        allegatoVerificati.Add(attoObj);
                    }
                }

                // Mandatory attachments come first, because true sorts above false in descending
                // order, then each group is ordered by subject. For example, optional "Beta",
                // mandatory "Zeta" and mandatory "Alfa" come out as Alfa, Zeta, Beta.
                List<DocumentoAllegatoDatiDTO> allegatiInvertiti = new(allegatoVerificati
                    .OrderByDescending(r => r.Obbligatorio)
                    .ThenBy(r => r.Oggetto)
                );

                AllegatiList = allegatiInvertiti;
                #endregion

                // Only now is the step component rendered, and it receives the finished list.
                IsLoading = false;
                StateHasChanged();
            });

            // Runs before the queued setup has finished, so the window renders with whatever state
            // the component already holds.
            StateHasChanged();

            _taskCompletionSource = new TaskCompletionSource<StampaChiudiAttoReturnModel>();

            // The task returned by the window is discarded; the caller waits on the completion
            // source, and no OnClose callback is passed.
            _ = ShowAsync(ShowOnClick, null);

            return _taskCompletionSource.Task;
        }

        /// <summary>
        /// Completes the task that Show handed out with the model passed in by OnCloseModal or
        /// OnCompletion; that model is null when the wizard closes after a Stampa choice.
        /// </summary>
        private Task ShowOnClick(
            StampaChiudiAttoReturnModel result,
            object tag)
        {
            _taskCompletionSource.SetResult(result);

            return Task.FromResult(_taskCompletionSource);
        }

        /// <summary>
        /// Stores both callbacks for the close paths and shows the captured window; the returned
        /// task comes from the window itself.
        /// </summary>
        public Task<bool> ShowAsync(
            Func<StampaChiudiAttoReturnModel, object, Task>? onClick,
            Func<StampaChiudiAttoReturnModel, object, Task>? onClose)
        {
            this.OnClick = onClick;
            this.OnClose = onClose;
            StateHasChanged();
            return Window.ShowAsync();
        }

        #region Private Fields

        /// <summary>
        /// Swapped to "hold-atto-button" once the record reaches a point where it is kept only in
        /// memory, and passed to the wizard as its custom back button style.
        /// </summary>
        public string BackButtonCss { get; set; } = "cancel-atto-button";

        /// <summary>
        /// Keeps the current step; every step handler moves it with GoToStep, and the render reads
        /// it to pick the component and its parameters.
        /// </summary>
        public IWizardPEDModel WizardModel { get; set; } = new WizardModel(Models.ChiusuraAttoANSCWizardStepModel.Steps);

        public string PopUpMessage { get; set; } = "";

        public string PopUpButtonText { get; set; } = "Ok";
        /// <summary>
        /// Seconds left on the pop-up button; StartCountdown sets it back to 60.
        /// </summary>
        private int _count = 60;

        public ChiusuraANSCWizardModel ChiusuraObj { get; set; } = new ChiusuraANSCWizardModel();
        public StampaChiudiAttoReturnModel Model { get; set; } = new StampaChiudiAttoReturnModel();

        /// <summary>
        /// Going back is blocked at steps 3 and 4 once the ANSC event has an id, and always at step
        /// 6. Any other step goes back by one, and step 0 stays at 0; for example step 2 goes to
        /// step 1.
        /// </summary>
        protected void HandlePrev()
        {
            switch (WizardModel.CurrentStep.StepNumber)
            {
                // Non si può tornare indietro dopo la convalida degli allegati
                case 3 when !string.IsNullOrEmpty(FunzioneObj.DatiProcedimentoInCorso?.DatiANSC.Evento?.IdAnsc):
                case 4 when !string.IsNullOrEmpty(FunzioneObj.DatiProcedimentoInCorso?.DatiANSC.Evento?.IdAnsc):
                    OpenPopUp("L'atto è già convalidato non è possibile tornare indietro");
                    break;
                // Non si può tornare indietro dopo la firma dei dichiaranti
                case 6:
                    OpenPopUp("L'atto è già firmato dai dichiaranti non è possibile tornare indietro");
                    break;
                default:
                    IsLoading = true;
                    WizardModel.GoToStep(WizardModel.CurrentStep.StepNumber == 0 ? 0 : WizardModel.CurrentStep.StepNumber - 1);
                    IsLoading = false;
                    break;
            }

            // Renders even when the move was refused, so the pop-up opened above appears.
            StateHasChanged();
        }

        #endregion
        #region Steps

        // Gets the type to be displayed in the tabs view
        private Type SelectedTabShow()
        {
            string className = "Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps";

            switch (WizardModel.CurrentStep.StepNumber)
            {
                case 1:
                    return Type.GetType(className + ".VerificaAllegati")!;
                case 2:
                    return Type.GetType(className + ".AltriDatiDellAtto")!;
                case 3:
                    return Type.GetType(className + ".ControlliValidita")!;
                case 4:
                    return Type.GetType(className + ".AnteprimaAtto")!;
                case 5:
                    return Type.GetType(className + ".FirmaDichiarante")!;
                case 6:
                    return Type.GetType(className + ".FirmaAttestazione")!;
                case 7:
                    return Type.GetType(className + ".SottoscrizioneUfficiale")!;
                default:
                    return Type.GetType(className + ".VerificaAllegati")!;
            }
        }

        /// <summary>
        /// Builds the parameters for the step component. DynamicComponent matches each key to a
        /// parameter by name, so the keys must stay in line with the step classes. Every step's
        /// OnForward points to the handler that chooses the next step.
        /// </summary>
        private IDictionary<string, object>? GetParameters()
        {
            switch (WizardModel.CurrentStep.StepNumber)
            {
                case 1:
                    return new Dictionary<string, object>()
                    {
                        { "AllegatiList", AllegatiList! },
                        { "ChiusuraObj", ChiusuraObj },
                        { "OnForward", EventCallback.Factory.Create<List<DocumentoAllegatoDatiDTO>>(this, ConvalidaAllegati) },
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}" },

                        // Pop Ups
                        { "PopUpInvoke", EventCallback.Factory.Create<string>(this, OpenPopUp) },


                    };
                case 2:
                    return new Dictionary<string, object>()
                    {
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}" },
                        { "OnForward", EventCallback.Factory.Create<bool?>(this, SetAltriDatiAtto) }
                    };
                case 3:
                    return new Dictionary<string, object>()
                    {
                        { "FunzioneObj", FunzioneObj},
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}" },
                        { "OnForward", EventCallback.Factory.Create<bool>(this, Convalidato) },
                        { "AllegatiList", AllegatiList! },
                        { "ChiusuraObj", ChiusuraObj },
                        { "ValidatedCallback", EventCallback.Factory.Create(this, () =>
                            {
                                BackButtonCss = "hold-atto-button";
                                Model = new StampaChiudiAttoReturnModel()
                                {
                                    TipoPredisposizioneChiusura = WebApplication.Common.Models.Enums.PredisposizioneChiusura.SoloMemorizzazione
                                };

                            })
                        }
                    };
                case 4:
                    return new Dictionary<string, object>()
                    {
                        { "Atto", FunzioneObj?.DatiProcedimentoInCorso ?? new AttoStatoCivileDTO()},
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}"},
                        { "OnForward", EventCallback.Factory.Create(this, () => WizardModel.GoToStep(5)) },
                        { "ChiusuraObj", ChiusuraObj }
                    };
                case 5:
                    return new Dictionary<string, object>()
                    {
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}"},
                        { "ChiusuraObj", ChiusuraObj },
                        { "DatiProcedimentoInCorso", FunzioneObj?.DatiProcedimentoInCorso ?? new AttoStatoCivileDTO() },
                        { "OnForward", EventCallback.Factory.Create(this, () => WizardModel.GoToStep(6)) },

                        // Pop Ups
                        { "PopUpInvoke", EventCallback.Factory.Create<string>(this, OpenPopUp) },
                        { "PopUpTimerInvoke", EventCallback.Factory.Create<string>(this, (string message) =>
                            {
                                StartCountdown();
                                OpenPopUp(message);
                            })
                        }
                    };
                case 6:
                    return new Dictionary<string, object>()
                    {
                        { "DatiProcedimentoInCorso", FunzioneObj?.DatiProcedimentoInCorso ?? new AttoStatoCivileDTO() },
                        { "ChiusuraObj", ChiusuraObj },
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}"},

                        // Pop Ups
                        { "PopUpInvoke", EventCallback.Factory.Create<string>(this, OpenPopUp) },

                        { "OnForward", EventCallback.Factory.Create<bool>(this, AttestazioneIsSigned) }
                    };
                case 7:
                    return new Dictionary<string, object>()
                    {
                        {"DatiProcedimentoInCorso", FunzioneObj?.DatiProcedimentoInCorso ?? new AttoStatoCivileDTO() },
                        { "ChiusuraObj", ChiusuraObj },
                        { "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}"},

                        // Pop Ups
                        { "PopUpInvoke", EventCallback.Factory.Create<string>(this, OpenPopUp) },

                        { "OnForward", EventCallback.Factory.Create(this, OnCompletion) }

                    };
                default:
                    // Any other step number gets null instead of a dictionary.
                    return null;
            }
        }
        #endregion
        #region Steps Functions

        /// <summary>
        /// Checks the attachments in list order and stops at the first problem: a mandatory one
        /// with no content, or an upload or validation call that fails. In each of those cases a
        /// message shows and the wizard stays on step 1.
        /// </summary>
        private async Task ConvalidaAllegati(List<DocumentoAllegatoDatiDTO> allegati)
        {
            IsLoading = true;

            // Becomes true when an attachment was sent for the first time, or when a check still
            // reports a state other than "3"; in both cases the user must wait before going on.
            bool InvioEffettuato = false;

            if (allegati is not null && allegati.Count > 0)
            {
                foreach (var item in allegati)
                {
                    // Controlla se un file Obbligatorio è presente
                    if (item is not null && item.Obbligatorio && !item.AllegatoPresente)
                    {
                        OpenPopUp("L'allegato '" + item.Oggetto + "' è obbligatorio ma non è stato inserito.");
                        IsLoading = false;
                        WizardModel.GoToStep(1);
                        return;
                    }

                    if (item is not null && item.AllegatoPresente)
                    {
                        // Invia il documento all'ANSC
                        if (string.IsNullOrEmpty(item.ANSCIdAllegato))
                        {
                            // An attachment with no ANSC id is uploaded, with the OTP passed in
                            // the URL path. A success that returns an id stores that id, the hash
                            // and the state on the item.
                            var AllegatoResponse = await Apis.Post<DocumentoAllegatoDatiDTO, AllegatoResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSCAllega/" + ChiusuraObj.OTPAnsc, item);
                            if (!AllegatoResponse.Eseguito)
                            {
                                OpenPopUp("Errore nell'invio dell'allegato '" + item.Oggetto + "'");
                                IsLoading = false;
                                WizardModel.GoToStep(1);
                                return;
                            }

                            if (!string.IsNullOrEmpty(AllegatoResponse.IdAllegato))
                            {
                                item.ANSCIdAllegato = AllegatoResponse.IdAllegato;
                                item.ANSCHash = AllegatoResponse.Hash;
                                item.ANSCStatoAllegato = AllegatoResponse.StatoAllegato;
                                item.ANSCIdStatoAllegato = AllegatoResponse.IdStatoAllegato;

                                InvioEffettuato = true;
                            }
                        }
                        else
                        {
                            // An attachment that already has an ANSC id and a state id of "3" is
                            // neither sent again nor checked again.
                            if (item.ANSCIdStatoAllegato != "3")
                            {
                                ProcedimentoANSCValidaFileDTO validafile = new()
                                {
                                    IdAllegato = item.ANSCIdAllegato,
                                    OTP = ChiusuraObj.OTPAnsc
                                };

                                // Asks ANSC again about an attachment sent before, and keeps the
                                // state it returns.
                                var AllegatoResponse = await Apis.Post<ProcedimentoANSCValidaFileDTO, AllegatoResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSCValidaFile", validafile);
                                if (!AllegatoResponse.Eseguito)
                                {
                                    OpenPopUp("Errore nell'controllo dell'allegato '" + item.Oggetto + "'");
                                    IsLoading = false;
                                    WizardModel.GoToStep(1);
                                    return;
                                }

                                if (!string.IsNullOrEmpty(AllegatoResponse.IdAllegato))
                                {
                                    item.ANSCStatoAllegato = AllegatoResponse.StatoAllegato;
                                    item.ANSCIdStatoAllegato = AllegatoResponse.IdStatoAllegato;

                                    if (item.ANSCIdStatoAllegato != "3")
                                    {
                                        InvioEffettuato = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Aggiorna l'elenco degli allegati nel modal e la visualizzazione della griglia degli erogati
            AllegatiList = allegati;

            if (FunzioneObj.DatiProcedimentoInCorso?.DatiANSC is not null)
            {
                // The spread copies the entries into a new list that replaces the record's one; a
                // null input becomes an empty list.
                FunzioneObj.DatiProcedimentoInCorso.DatiANSC.Allegati = [.. allegati ?? []];
                StateHasChanged();
            }

            // If anything is still pending, the user stays on step 1 with a 60-second countdown on
            // the pop-up button; otherwise the wizard goes on to step 2.
            if (InvioEffettuato)
            {
                StartCountdown();
                IsLoading = false;
                OpenPopUp("Gli allegati sono stati inoltrati e sono in attesa di convalida su ANSC. Riprovare fra qualche minuto.");
                WizardModel.GoToStep(1);
            }
            else
            {
                IsLoading = false;
                WizardModel.GoToStep(2);
            }
        }

        /// <summary>
        /// A null answer means the user made no choice, so the wizard stays on step 2. Otherwise
        /// the answer goes to ChiusuraObj and to the event's secret flag as "1" or "0".
        /// </summary>
        private void SetAltriDatiAtto(bool? attoSecretato)
        {
            if (attoSecretato == null)
            {
                OpenPopUp($"È necessario indicare se l'Atto è Secretato");
                WizardModel.GoToStep(2);
                return;
            }

            ChiusuraObj.AttoSecretato = attoSecretato;
            // Assumes the record and its ANSC event are loaded, since earlier steps work on that
            // record.
            FunzioneObj.DatiProcedimentoInCorso!.DatiANSC.Evento.FlagSecretato = attoSecretato.Value ? "1" : "0";

            // Procede al Next step
            WizardModel.GoToStep(3);
        }

        /// <summary>
        /// Errors stop the user only when signing is not skipped. When it is skipped, the ANSC
        /// state picks step 5, 6 or 7, and any other state leaves the step unchanged; otherwise
        /// step 4 follows.
        /// </summary>
        private void Convalidato(bool hasErrori)
        {
            if (hasErrori && !_SaltaFirma)
            {
                OpenPopUp($"Vi sono uno o pù errori controllare il log prima di procedere");
            }
            else
            {
                if (_SaltaFirma)
                {
                    switch (FunzioneObj.DatiProcedimentoInCorso?.StatoAnsc)
                    {
                        case TipoStatoAnsc.Redatto:
                        {
                            WizardModel.GoToStep(5);
                            break;
                        }
                        case TipoStatoAnsc.FirmatoAttestazione:
                        {
                            WizardModel.GoToStep(6);
                            break;
                        }
                        case TipoStatoAnsc.DaInviare:
                        {
                            WizardModel.GoToStep(7);
                            break;
                        }
                    }
                }
                else
                {
                    WizardModel.GoToStep(4);
                }
            }
        }

        /// <summary>
        /// The signing step reports whether the attestation is signed, and only a signed one moves
        /// on to step 7.
        /// </summary>
        private void AttestazioneIsSigned(bool canProceed)
        {
            if (canProceed)
            {
                WizardModel.GoToStep(7);
            }
            else
            {
                OpenPopUp($"L'attestazione deve essere firmata per proseguire");
            }
        }
        #endregion

        #region Timer Config

        /// <summary>
        /// Always restarts from 60, and creates the timer and its handler only once, so repeated
        /// calls never attach the handler twice.
        /// </summary>
        private void StartCountdown()
        {
            _count = 60;
            PopUpButtonText = $"Attendere {_count} secondi...";

            if (_timer == null)
            {
                // Ticks every second and keeps firing until UpdateButtonText stops it.
                _timer = new System.Timers.Timer(1000);
                _timer.Elapsed += UpdateButtonText;
                _timer.AutoReset = true;
            }
            _timer.Enabled = true;
            _timer.Start();
        }

        /// <summary>
        /// Counts down one per tick: 60 becomes 59 on the first tick, and after 60 ticks the text
        /// reads 0 seconds. The next tick sets the text to "Ok" and stops the timer, about 61
        /// seconds in all.
        /// </summary>
        private void UpdateButtonText(object? sender, ElapsedEventArgs e)
        {
            if (_count > 0)
            {
                _count--;
                PopUpButtonText = $"Attendere {_count} secondi...";
            }
            else
            {
                PopUpButtonText = "Ok";
                _timer?.Stop();

            }
            // Elapsed runs on a thread-pool thread, so the render is passed to the component's
            // dispatcher through InvokeAsync.
            InvokeAsync(StateHasChanged);
        }
        /// <summary>
        /// Unhooks, stops and releases the timer and sets the button text back to "Ok". ClosePopUp
        /// also calls it to end a running countdown, after which StartCountdown builds a new timer.
        /// </summary>
        public void Dispose()
        {
            if (_timer != null)
            {
                PopUpButtonText = "Ok";
                _timer.Elapsed -= UpdateButtonText;
                _timer.Stop();
                _timer?.Dispose();
                _timer = null;
            }
        }
        #endregion

        #region PopUp  
        /// <summary>
        /// A single message slot: a second call before the pop-up closes replaces the text.
        /// </summary>
        private void OpenPopUp(string message)
        {
            PopUpMessage = message;
            IsPopUpVisible = true;
            StateHasChanged();
        }
        /// <summary>
        /// On steps 1 and 5 it also ends any countdown. On step 7 the pop-up closes only after the
        /// record reaches Completo, and then the wizard completes; otherwise it stays open.
        /// </summary>
        protected async Task ClosePopUp()
        {
            switch (WizardModel.CurrentStep.StepNumber)
            {
                case 1: // VerificaAllegati
                    Dispose();
                    IsPopUpVisible = false;
                    StateHasChanged();
                    break;
                case 5: // FirmaAtto
                    Dispose();
                    IsPopUpVisible = false;
                    StateHasChanged();
                    break;
                case 7: // SottoscrizioneUfficiale
                {
                    if (FunzioneObj?.DatiProcedimentoInCorso?.StatoAnsc is TipoStatoAnsc.Completo)
                    {
                        IsPopUpVisible = false;
                        StateHasChanged();

                        await OnCompletion();
                    }
                    break;
                }
                default:
                    IsPopUpVisible = false;
                    StateHasChanged();
                    break;
            }

        }
        #endregion

        #region API Calls

        /// <summary>
        /// After a Stampa choice the wizard is reset and the caller gets null. Any other choice
        /// passes the current Model, which can be the SoloMemorizzazione one preloaded earlier. The
        /// window closes in both cases, and if OnClick is unset the window only closes.
        /// </summary>
        protected async Task OnCloseModal()
        {
            if (OnClick is not null && Model.TipoPredisposizioneChiusura == WebApplication.Common.Models.Enums.PredisposizioneChiusura.Stampa)
            {
                // Resetto il wizard per non richiamare nuovamente la validazione dell'atto
                WizardModel.Reset();

                StateHasChanged();

                await OnClick(null!, null!);
            }
            else if (OnClick is not null)
            {
                await OnClick(Model, null!);
            }

            await Window.CloseAsync();
        }

        /// <summary>
        /// Builds the ConfermaDefinitiva result marked as printed, closes the window and only then
        /// gives the result to the caller.
        /// </summary>
        protected async Task OnCompletion()
        {
            Model = new StampaChiudiAttoReturnModel()
            {
                TipoPredisposizioneChiusura = WebApplication.Common.Models.Enums.PredisposizioneChiusura.ConfermaDefinitiva,
                Stampato = true
            };

            await Window.CloseAsync();

            if (OnClick is not null)
            {
                await OnClick(Model, null!);
            }
        }
        #endregion

        #region Render

        /// <summary>
        /// The sequence numbers are fixed in the code, as the Blazor diffing requires, so an added
        /// attribute needs a number of its own. The window is bound to IsVisible, and its content
        /// is the wizard shell with the loader, the current step and the pop-up.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Center);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Left);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Keeps IsVisible in step when the window closes itself.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
            {
                windowContent.OpenComponent<WizardComponent>(12);
                windowContent.AddAttribute(13, "PrevButtonText", "Indietro");
                windowContent.AddAttribute(14, "PrevButtonIcon", "");
                windowContent.AddAttribute(15, "IsLoading", IsLoading);
                windowContent.AddAttribute(16, "Close", EventCallback.Factory.Create(this, OnCloseModal));
                windowContent.AddAttribute(17, "HandlePrev", EventCallback.Factory.Create(this, HandlePrev));
                windowContent.AddAttribute(18, "CurrentStep", WizardModel.CurrentStep);
                windowContent.AddAttribute(19, "Steps", WizardModel.Steps);
                windowContent.AddAttribute(20, "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}");
                windowContent.AddAttribute(21, "Title", WizardModel.CurrentStep.StepTitle);
                windowContent.AddAttribute(22, "CustomBackButtonCss", BackButtonCss);
                windowContent.AddAttribute(23, "ChildContent", (RenderFragment)(wizardContent =>
                {
                    wizardContent.OpenComponent<LoaderComponent>(24);
                    wizardContent.AddAttribute(25, "IsLoading", IsLoading);
                    wizardContent.CloseComponent();

                    // The step appears only after Show's setup has built the attachment list and
                    // loading has stopped.
                    if (!IsLoading && AllegatiList != null)
                    {
                        wizardContent.OpenComponent<DynamicComponent>(26);
                        wizardContent.AddAttribute(27, "Type", SelectedTabShow());
                        wizardContent.AddAttribute(28, "Parameters", GetParameters());
                        wizardContent.CloseComponent();
                    }

                    if (IsPopUpVisible)
                    {
                        wizardContent.OpenComponent<InfoPopUp>(29);
                        wizardContent.AddAttribute(30, "PopupVisible", IsPopUpVisible);
                        wizardContent.AddAttribute(31, "Text", PopUpMessage);
                        wizardContent.AddAttribute(32, "ButtonText", PopUpButtonText);
                        // Routed through ClosePopUp so that each step's closing rule applies,
                        // instead of simply hiding the pop-up.
                        wizardContent.AddAttribute(33, "Confirm", EventCallback.Factory.Create(this, ClosePopUp));
                        wizardContent.AddAttribute(34, "Title", "Wizard ANSC");
                        wizardContent.CloseComponent();
                    }
                }));
                windowContent.CloseComponent();
            }));
            // The only place Window is set; ShowAsync and the close paths use it.
            builder.AddComponentReferenceCapture(35, value => Window = (DxWindow)value);
            builder.CloseComponent();
        }

        #endregion
    }
}
