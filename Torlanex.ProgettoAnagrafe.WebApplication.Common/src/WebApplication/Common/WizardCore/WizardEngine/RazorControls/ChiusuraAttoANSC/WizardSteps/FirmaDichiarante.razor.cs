/*
 * Runs the wizard step in which the people flagged as signers of a civil-status act sign it before
 * the wizard moves on. On initialization the component gathers every signer-flagged subject of the
 * event into DichiarantiList. On submit it splits those signers into digital and non-digital ones.
 * Non-digital signers share one uploaded scan, which is sent to ANSC and then polled on later
 * submits until it is confirmed, with progress kept in the ChiusuraObj flags. Each digital signer
 * gets a separate request, a separate action opens a PDF preview of the act through JavaScript,
 * and errors reach the user through the parent's popup callbacks.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Runtime.ExceptionServices;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps
{
    public partial class FirmaDichiarante : ComponentBase
    {
        /// <summary>
        /// Comma-separated MIME types, which LoadFiles checks with a substring match on this whole
        /// string rather than by splitting it.
        /// </summary>
        private const string AllowedFiles = "application/pdf,image/tiff,image/bmp,image/gif,image/jpeg,image/jpg,image/png";

        [Inject]
        private IJSRuntime JsRuntime { get; set; } = null!;
                
        [Inject]
        private RestAPI Apis { get; set; } = null!;
        [Parameter]
        public string FormId { get; set; } = string.Empty;

        [Parameter]
        public AttoStatoCivileDTO DatiProcedimentoInCorso { get; set; } = null!;
        /// <summary>
        /// Holds the signing progress (_HasFirma, _IdAllegatoFirma, _HasFirmaConvalidata) and the
        /// OTP between submits, so a later press of submit resumes where the previous one stopped.
        /// </summary>
        [Parameter]
        public ChiusuraANSCWizardModel ChiusuraObj { get; set; } = new ChiusuraANSCWizardModel();
        /// <summary>
        /// Filled by AddDichiarante during OnInitialized with one entry per signer-flagged subject,
        /// and split by the Digitale flag in OnSubmit.
        /// </summary>
        public List<DichiaranteDatiDTO> DichiarantiList { get; set; } = new List<DichiaranteDatiDTO>();

        [Parameter]
        public EventCallback OnForward { get; set; }

        /// <summary>
        /// Shows the 'awaiting ANSC confirmation' message, after which the user is expected to
        /// press submit again later.
        /// </summary>
        [Parameter]
        public EventCallback<string> PopUpTimerInvoke { get; set; }

        /// <summary>
        /// Shows validation messages and the message of any exception caught in OnSubmit or
        /// OnClickProcessoVerbale.
        /// </summary>
        [Parameter]
        public EventCallback<string> PopUpInvoke { get; set; }

        /// <summary>
        /// Assigned only by LoadFiles when the content type passes the check, and read by OnSubmit
        /// for the scan upload.
        /// </summary>
        private IBrowserFile LoadedFile { get; set; } = null!;
        private bool FormatError { get; set; }
        /// <summary>
        /// Visits the event's roles in a fixed order: parents, spouse, interpreter and declarant,
        /// then the death, citizenship, holders, marriage and civil-union sections, each only when
        /// that section exists. This order becomes the order of DichiarantiList and so of the
        /// signers sent to ANSC.
        /// </summary>
        protected override void OnInitialized()
        {
            List<DichiaranteDatiDTO> dichiarantiList = new List<DichiaranteDatiDTO>();
            // A null act, null ANSC data or null event leaves evento null, so every call below
            // receives null and no signer is added.
            var evento = DatiProcedimentoInCorso?.DatiANSC?.Evento;
            AddDichiarante(ref dichiarantiList, evento?.Padre);
            AddDichiarante(ref dichiarantiList, evento?.Madre);
            AddDichiarante(ref dichiarantiList, evento?.Coniuge);
            AddDichiarante(ref dichiarantiList, evento?.Interprete);
            AddDichiarante(ref dichiarantiList, evento?.Dichiarante);
            if (evento?.DatiEventoMorte != null)
            {
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoMorte?.Comparente1);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoMorte?.Comparente2);
            }
            if (evento?.DatiEventoCittadinanza != null)
            {
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoCittadinanza?.Coniuge);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoCittadinanza?.Delegato);
            }
            if (evento?.Intestatari != null)
            {
                foreach (var item in evento?.Intestatari ?? new List<ModelSoggettoDTO>())
                {
                    if (item != null)
                    {
                        AddDichiarante(ref dichiarantiList, item);
                    }
                }
            }
            if (evento?.DatiEventoMatrimonio != null)
            {
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoMatrimonio?.OfficianteEvento);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoMatrimonio?.Testimone1);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoMatrimonio?.Testimone2);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoMatrimonio?.Testimone3);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoMatrimonio?.Testimone4);
            }
            if (evento?.DatiEventoUnioneCivile != null)
            {
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoUnioneCivile?.OfficianteEvento);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoUnioneCivile?.Testimone1);
                AddDichiarante(ref dichiarantiList, evento?.DatiEventoUnioneCivile?.Testimone2);
            }
        }

        /// <summary>
        /// Wraps the subject in a new DichiaranteDatiDTO and appends it to the DichiarantiList
        /// property, but only when the subject is non-null and has FlagFirmatario set.
        /// </summary>
        private void AddDichiarante(ref List<DichiaranteDatiDTO> dichiarantiList, ModelSoggettoDTO? soggetto)
        {
            if (soggetto == null)
                return;

            if (soggetto.FlagFirmatario)
            {
                var dichiarante = new DichiaranteDatiDTO() { Soggetto = soggetto };
                DichiarantiList.Add(dichiarante);
            }
        }
        #region Functions File
        /// <summary>
        /// Clears the flag first so each newly chosen file is judged on its own. A file whose type
        /// fails the check leaves LoadedFile as it was.
        /// </summary>
        private void LoadFiles(InputFileChangeEventArgs e)
        {
            FormatError = false;
            FormatError = !AllowedFiles.Contains(e.File.ContentType);


            if (!FormatError)
            {
                LoadedFile = e.File;
            }
        }
        #endregion

        /// <summary>
        /// Works across several presses of submit: one pass uploads the scan and stops, later
        /// passes poll ANSC until the scan is confirmed, and the final pass moves the wizard
        /// forward. Any exception, including the one thrown on purpose below, ends in PopUpInvoke
        /// with its message.
        /// </summary>
        private async Task OnSubmit()
        {
            try
            {
                // Once the signature is confirmed, a further submit skips every ANSC call and goes
                // straight to the next step.
                if (ChiusuraObj._HasFirmaConvalidata)
                {
                    DatiProcedimentoInCorso.StatoAnsc = TipoStatoAnsc.FirmatoSoloDichiaranti;
                    await OnForward.InvokeAsync();
                    return;
                }

                // A scan was already uploaded on an earlier submit, so this pass only polls ANSC
                // for its state. Only when status "3" comes back does the pass go on to the
                // digital signers' requests and the forward move below. Otherwise the user is
                // asked to retry and stays here.
                if (ChiusuraObj._HasFirma && !string.IsNullOrEmpty(ChiusuraObj._IdAllegatoFirma))
                {
                    // The poll sends the attachment id saved after the upload together with the
                    // OTP held in ChiusuraObj.
                    ProcedimentoANSCValidaFileDTO validaFile = new ProcedimentoANSCValidaFileDTO
                    {
                        IdAllegato = ChiusuraObj._IdAllegatoFirma,
                        OTP = ChiusuraObj.OTPAnsc
                    };
                    AllegatoResponseInfoDTO? allegato = await Apis.Post<ProcedimentoANSCValidaFileDTO, AllegatoResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSCValidaFile", validaFile);
                    // IdStatoAllegato is compared with the string "3". Any other value, or a null
                    // response, keeps the step waiting.
                    if (!string.IsNullOrEmpty(allegato?.IdAllegato) && allegato.IdStatoAllegato == "3") // STATO FIRMATO
                    {
                        DatiProcedimentoInCorso.DatiANSC.Firmato = true;
                        ChiusuraObj._HasFirmaConvalidata = true;
                        DatiProcedimentoInCorso.StatoAnsc = TipoStatoAnsc.FirmatoSoloDichiaranti;
                    }
                    else
                    {
                        await PopUpTimerInvoke.InvokeAsync("Processo verbale in attesa di convalida da ANSC. Riprovare a breve");
                        return;
                    }
                }

                // Where keeps the DichiarantiList order, and each signer lands in exactly one of
                // the two lists.
                List<DichiaranteDatiDTO> responsabiliIncompleti = DichiarantiList.Where(x => !x.Digitale).ToList();
                List<DichiaranteDatiDTO> responsabiliDigitali = DichiarantiList.Where(x => x.Digitale).ToList();

                // Every path through this branch returns or throws. So the digital requests below
                // run only when no signer is left in non-digital mode, or once ANSC has confirmed
                // their scan.
                if (responsabiliIncompleti.Count > 0 && !ChiusuraObj._HasFirmaConvalidata)
                {
                    // No upload happens unless LoadFiles has accepted a non-empty file with a
                    // name.
                    if (LoadedFile == null || LoadedFile.Size == 0 || string.IsNullOrWhiteSpace(LoadedFile.Name))
                    {
                        await PopUpInvoke.InvokeAsync("Selezionare un file da caricare");
                        return;
                    }

                    // The limit of 5242880 bytes is 5 × 1024 × 1024 (5 MiB). A larger file makes
                    // the read throw, and the outer catch shows that message.
                    using (var stream = LoadedFile.OpenReadStream(5242880))
                    {
                        using (var ms = new MemoryStream())
                        {
                            await stream.CopyToAsync(ms);
                            byte[] bytes = ms.ToArray();
                            var IdEvento = DatiProcedimentoInCorso?.DatiANSC?.Evento?.Id;
                            // When the event has no Id, the part of IdAnsc before the first '-' is
                            // used instead, so "ABC-123" gives "ABC", and an IdAnsc with no '-' is
                            // used whole. It is written back onto the event, so the digital branch
                            // on a later pass reads the same Id.
                            if (string.IsNullOrEmpty(IdEvento))
                            {
                                try
                                {
                                    var IdAnsc = DatiProcedimentoInCorso?.DatiANSC?.Evento?.IdAnsc?.Split("-");
                                    if (IdAnsc != null && IdAnsc.Length > 0)
                                    {
                                        string tempId = IdAnsc[0];
                                        DatiProcedimentoInCorso.DatiANSC.Evento.Id = tempId;
                                        IdEvento = DatiProcedimentoInCorso?.DatiANSC?.Evento?.Id;
                                    }
                                }
                                catch (Exception) { }
                            }
                            // The whole scan is sent as one base64 string along with every
                            // non-digital signer in a single request.
                            string File = Convert.ToBase64String(bytes);
                            ProcedimentoInCorsoANSCFirmaDichiarantiDTO firmaDichiarante = new ProcedimentoInCorsoANSCFirmaDichiarantiDTO
                            {
                                Dichiaranti = responsabiliIncompleti,
                                FileBase64 = File,
                                IdEvento = IdEvento ?? string.Empty,
                                Otp = ChiusuraObj.OTPAnsc
                            };

                            AllegatoResponseInfoDTO? allegato = await Apis.Post<ProcedimentoInCorsoANSCFirmaDichiarantiDTO, AllegatoResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSCFirmaDichiaranti", firmaDichiarante);
                            // A returned IdAllegato means ANSC accepted the upload. Storing it
                            // turns on the polling branch above for the next submit.
                            if (!string.IsNullOrEmpty(allegato.IdAllegato))
                            {
                                ChiusuraObj._HasFirma = true;
                                ChiusuraObj._HasFirmaConvalidata = false;
                                ChiusuraObj._IdAllegatoFirma = allegato.IdAllegato;
                                await PopUpTimerInvoke.InvokeAsync("Processo verbale in attesa di convalida da ANSC. Riprovare a breve");
                                return;
                            }
                            else
                            {
                                // Thrown so that the outer catch shows ANSC's message queue to the
                                // user.
                                throw new Exception(allegato.CodaMessaggi);
                            }
                        }
                    }
                }

                // Sends one request per digital signer, in list order, waiting for each request to
                // finish before sending the next.
                if (responsabiliDigitali.Count > 0)
                {
                    var IdEvento = DatiProcedimentoInCorso?.DatiANSC?.Evento?.Id;
                    var IdAnsc = DatiProcedimentoInCorso?.DatiANSC?.Evento?.IdAnsc;
                    foreach (var dichiarante in responsabiliDigitali)
                    {
                        ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleDTO firmaDigitaleDichiarantiDTO = new ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleDTO
                        {
                            Dichiarante = dichiarante,
                            IdEvento = IdEvento,
                            IdAnsc = IdAnsc,
                            Otp = ChiusuraObj.OTPAnsc
                        };
                        AllegatoResponseInfoDTO? allegato = await Apis.Post<ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleDTO, AllegatoResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSCFirmaDichiarantiDigitale", firmaDigitaleDichiarantiDTO);
                    }
                }
                // With no signers at all, the step counts as signed without any ANSC call.
                if (responsabiliIncompleti.Count == 0 && responsabiliDigitali.Count == 0)
                {
                    ChiusuraObj._HasFirmaConvalidata = true;
                    DatiProcedimentoInCorso.DatiANSC.Firmato = true;
                    DatiProcedimentoInCorso.StatoAnsc = TipoStatoAnsc.FirmatoSoloDichiaranti;
                }
                // Reached after the digital requests. It sets neither StatoAnsc nor Firmato, which
                // only a confirmed scan or the lack of any signer has set above.
                await OnForward.InvokeAsync();
            }
            catch (Exception ex)
            {
                await PopUpInvoke.InvokeAsync(ex.Message ?? "");
            }
        }



        /// <summary>
        /// Asks the server for a preview of the current act, marked as seen through PresaVisione,
        /// and opens the returned base64 PDF in the browser with the TARI.openPDF JavaScript
        /// function.
        /// </summary>
        public async Task OnClickProcessoVerbale()
        {
            try
            {
                ProcedimentoInCorsoANSCAnteprimaAttoDTO item = new ProcedimentoInCorsoANSCAnteprimaAttoDTO()
                {
                    AttoCorrente = DatiProcedimentoInCorso,
                    OtpCorrente = ChiusuraObj.OTPAnsc,
                    PresaVisione = true
                };
                ResponseInfoDTO? response = await Apis.Post<ProcedimentoInCorsoANSCAnteprimaAttoDTO, ResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSC", item);

                // A response that is null, not carried out (Eseguito false) or without a
                // ReturnCode gets a generic error popup instead of a preview.
                if (response != null && response.Eseguito && response.ReturnCode != null)
                {
                    // ReturnCode is expected to hold a JsonElement containing a string. Any other
                    // shape throws, and the catch below shows the message.
                    var url = (JsonElement)response.ReturnCode;
                    var base64 = url.GetString();
                    await JsRuntime.InvokeVoidAsync("TARI.openPDF", base64, "application/pdf");
                }
                else
                {
                    await PopUpInvoke.InvokeAsync("Errore nella generazione del Procedimento");
                }
            }
            catch (Exception ex)
            {
                await PopUpInvoke.InvokeAsync(ex.Message);
            }
        }
    }
}
