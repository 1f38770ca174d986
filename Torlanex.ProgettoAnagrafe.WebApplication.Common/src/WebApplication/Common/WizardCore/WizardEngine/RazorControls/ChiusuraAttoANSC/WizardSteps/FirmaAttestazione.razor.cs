/*
 * A Blazor wizard step that builds a PDF attestation preview when it first renders, collects a
 * user, password and OTP, and sends them to sign that attestation. On the first render it moves a
 * progress bar in thirds and posts the procedure data to the attestation endpoint at the second
 * third. A returned string becomes _base64, which turns on the preview and signing toolbar
 * buttons. Signing posts the credentials with the event identifiers and the ANSC OTP; success, or
 * a reply that no signature is needed, sets _canProgress. Submitting the empty form with FormId
 * passes _canProgress to OnForward, and PopUpInvoke carries user messages to the parent.
 */
#nullable disable
using BlazorBootstrap;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps
{
    public class FirmaAttestazione : ComponentBase
    {
        [Inject]
        private IJSRuntime JsRuntime { get; set; } = null!;
        [Inject]
        private RestAPI Apis { get; set; } = null!;

        /// <summary>
        /// Holds the three bound credential fields and also OTPAnsc and IdTipoFirma, which are read
        /// when the preview is requested and when signing. It starts as a fresh instance so the
        /// bindings have a target.
        /// </summary>
        [Parameter]
        public ChiusuraANSCWizardModel ChiusuraObj { get; set; } = new ChiusuraANSCWizardModel();
        /// <summary>
        /// Posted whole to request the preview. Its StatoAnsc is set to FirmatoAttestazione on this
        /// same instance once signing succeeds.
        /// </summary>
        [Parameter]
        public AttoStatoCivileDTO DatiProcedimentoInCorso { get; set; } = new AttoStatoCivileDTO();

        /// <summary>
        /// Receives the current _canProgress value when the rendered form with FormId is submitted.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnForward { get; set; }
        [Parameter]
        public EventCallback<string> PopUpInvoke { get; set; }
        /// <summary>
        /// Used as the id of the empty form rendered at the end of BuildRenderTree; submitting that
        /// form raises OnForward.
        /// </summary>
        [Parameter]
        public string FormId { get; set; } = string.Empty;



        /// <summary>
        /// Filled by the reference capture in BuildRenderTree, so it is null until the first render
        /// has finished. That is why it is only used from OnAfterRenderAsync.
        /// </summary>
        private ProgressBar? _progressBar;
        /// <summary>
        /// Becomes true when signing succeeds or the server reports that no signature is required.
        /// It also disables the signing button so the attestation is not signed twice.
        /// </summary>
        private bool _canProgress { get; set; } = false;
        /// <summary>
        /// Base64 PDF of the preview. Both toolbar buttons stay disabled while it is null or blank.
        /// </summary>
        private string? _base64;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Progress>(0);
            builder.AddAttribute(1, "Class", "mb-3");
            builder.AddAttribute(2, "Height", 30d);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(progressBuilder =>
            {
                progressBuilder.OpenComponent<ProgressBar>(4);
                progressBuilder.AddAttribute(5, "Color", ProgressColor.Primary);
                progressBuilder.AddAttribute(6, "Type", ProgressType.Striped);
                progressBuilder.AddComponentReferenceCapture(7, value => _progressBar = (ProgressBar)value);
                progressBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // Each credential box uses Text and TextChanged for two-way binding into ChiusuraObj,
            // and TextExpression links the box to the same property for form validation.
            builder.OpenComponent<DxFormLayout>(9);
            builder.AddAttribute(10, "CssClass", "FormItemCaption");
            builder.AddAttribute(11, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(12, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                layoutBuilder.OpenComponent<DxFormLayoutItem>(13);
                layoutBuilder.AddAttribute(14, "ColSpanMd", 4);
                layoutBuilder.AddAttribute(15, "Caption", "Utente *");
                layoutBuilder.AddAttribute(16, "CssClass", "FormItemCaption");
                layoutBuilder.AddAttribute(17, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxTextBox>(18);
                    itemBuilder.AddAttribute(19, "Text", ChiusuraObj.UtenteAtt);
                    itemBuilder.AddAttribute(20, "TextChanged", EventCallback.Factory.Create<string>(this, value => ChiusuraObj.UtenteAtt = value));
                    itemBuilder.AddAttribute(21, "TextExpression", (Expression<Func<string>>)(() => ChiusuraObj.UtenteAtt));
                    itemBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();

                layoutBuilder.OpenComponent<DxFormLayoutItem>(23);
                layoutBuilder.AddAttribute(24, "ColSpanMd", 4);
                layoutBuilder.AddAttribute(25, "Caption", "Password *");
                layoutBuilder.AddAttribute(26, "CssClass", "FormItemCaption");
                layoutBuilder.AddAttribute(27, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxTextBox>(28);
                    itemBuilder.AddAttribute(29, "Text", ChiusuraObj.PasswordAtt);
                    itemBuilder.AddAttribute(30, "TextChanged", EventCallback.Factory.Create<string>(this, value => ChiusuraObj.PasswordAtt = value));
                    itemBuilder.AddAttribute(31, "TextExpression", (Expression<Func<string>>)(() => ChiusuraObj.PasswordAtt));
                    itemBuilder.AddAttribute(32, "Password", true);
                    itemBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();

                layoutBuilder.OpenComponent<DxFormLayoutItem>(33);
                layoutBuilder.AddAttribute(34, "ColSpanMd", 4);
                layoutBuilder.AddAttribute(35, "Caption", "Otp *");
                layoutBuilder.AddAttribute(36, "CssClass", "FormItemCaption");
                layoutBuilder.AddAttribute(37, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxTextBox>(38);
                    itemBuilder.AddAttribute(39, "Text", ChiusuraObj.OtpAtt);
                    itemBuilder.AddAttribute(40, "TextChanged", EventCallback.Factory.Create<string>(this, value => ChiusuraObj.OtpAtt = value));
                    itemBuilder.AddAttribute(41, "TextExpression", (Expression<Func<string>>)(() => ChiusuraObj.OtpAtt));
                    itemBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxToolbar>(43);
            builder.AddAttribute(44, "ItemRenderStyleMode", ToolbarRenderStyleMode.Contained);
            builder.AddAttribute(45, "CssClass", "mt-1");
            builder.AddAttribute(46, "ChildContent", (RenderFragment)(toolbarBuilder =>
            {
                toolbarBuilder.OpenComponent<DxToolbarItem>(47);
                toolbarBuilder.AddAttribute(48, "Text", "Visualizza Anteprima");
                toolbarBuilder.AddAttribute(49, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OpenPopup));
                toolbarBuilder.AddAttribute(50, "Enabled", !string.IsNullOrWhiteSpace(_base64));
                toolbarBuilder.AddAttribute(51, "IconCssClass", "galvitra-button document");
                toolbarBuilder.AddAttribute(52, "RenderStyle", ButtonRenderStyle.Primary);
                toolbarBuilder.CloseComponent();

                toolbarBuilder.OpenComponent<DxToolbarItem>(54);
                toolbarBuilder.AddAttribute(55, "Text", "Firma Digitalmente");
                toolbarBuilder.AddAttribute(56, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, SottoscriviAttestazione));
                // The sign button needs a preview and stays off after progress is allowed. A
                // failed signing leaves it enabled so the user can retry.
                toolbarBuilder.AddAttribute(57, "Enabled", !string.IsNullOrWhiteSpace(_base64) && !_canProgress);
                toolbarBuilder.AddAttribute(58, "IconCssClass", "galvitra-button attachment");
                toolbarBuilder.AddAttribute(59, "RenderStyle", ButtonRenderStyle.Primary);
                toolbarBuilder.AddAttribute(60, "style", "margin-left:5px");
                toolbarBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // The form has no content. It exists only so that a submit aimed at FormId reports
            // _canProgress through OnForward.
            builder.OpenElement(62, "form");
            builder.AddAttribute(63, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, async () => await OnForward.InvokeAsync(_canProgress)));
            builder.AddAttribute(64, "id", FormId);
            builder.CloseElement();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
           
            if (firstRender)
            {
                ResponseInfoDTO attestazionePdf = new ResponseInfoDTO();
                try
                {
                    // Reset to 0% and render before the timed steps begin.
                    _progressBar!.SetLabel("0%");
                    _progressBar!.SetWidth(0);
                    StateHasChanged();
                    // Trace: i=1 waits 1s and shows 33%; i=2 waits 1s, shows 66%, then calls the
                    // API; i=3 does not wait and shows 99%. The final label comes from the finally
                    // block.
                    for (int i = 1; i <= 3; i++)
                    {
                        if (i != 3)
                            await Task.Delay(1000);

                        _progressBar!.SetLabel($"{33 * i}%");
                        _progressBar!.SetWidth(33 * i);
                        StateHasChanged();
                        if (i == 2)
                        {

                            // The ANSC OTP goes in the URL path, and the procedure data goes in
                            // the body.
                            attestazionePdf = await Apis.Post<AttoStatoCivileDTO, ResponseInfoDTO>($"api/AttiStatoCivile/ProcedimentoInCorsoANSCAttestazione/{ChiusuraObj.OTPAnsc}", DatiProcedimentoInCorso);
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    
                    // The finally block also runs if the call threw. attestazionePdf then keeps
                    // its initial empty instance, or is null if Post returned null, and these
                    // checks pick the outcome.
                    if (attestazionePdf != null && attestazionePdf.Eseguito && attestazionePdf.ReturnCode != null)
                    {
                        // ReturnCode is cast to a JsonElement holding the base64 PDF string. The
                        // preview opens right away, before the bar is set to 100%.
                        _base64 = ((JsonElement)attestazionePdf.ReturnCode).GetString();
                        await OpenPopup();
                        _progressBar!.SetLabel("100% - Anteprima Generata");
                        _progressBar!.SetWidth(100);
                    }
                    else if (attestazionePdf != null && attestazionePdf.Eseguito && attestazionePdf.Bloccate && attestazionePdf.ReturnCode is null)
                    {
                        // Blocked with no ReturnCode means no signature is required. The step lets
                        // the user move on without a preview and without signing.
                        _progressBar!.SetLabel("Nessuna Anteprima");
                        _progressBar!.SetWidth(100);
                        _canProgress = true;
                        await PopUpInvoke.InvokeAsync("Firma dell'Attestazione: firma non richiesta");
                    }
                    else
                    {
                        // Any other outcome leaves _base64 unset and _canProgress false, so both
                        // buttons stay disabled and the step cannot proceed.
                        _progressBar!.SetLabel("Errore nella Generazione dell'Anteprima");
                        _progressBar!.SetWidth(100);
                    }
                    // Changes made inside OnAfterRenderAsync do not trigger a render on their own,
                    // so the new bar state and button enablement need this call.
                    StateHasChanged();
                }
                await base.OnAfterRenderAsync(firstRender);
            }
        }

        private async Task OpenPopup()
        {
            // Does nothing without a preview. Otherwise it passes the base64 data and the PDF MIME
            // type to the JavaScript function TARI.openPDF.
            if (_base64 != null)
                await JsRuntime!.InvokeVoidAsync("TARI.openPDF", _base64, "application/pdf");
        }

        private async Task SottoscriviAttestazione()
        {
            try
            {
                // Carries the signing type and the user's credentials as typed into the three
                // bound boxes.
                Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ParametriFirmaBaseDTO parametri = new Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ParametriFirmaBaseDTO();

                parametri.IdTipoFirma = ChiusuraObj.IdTipoFirma;
                parametri.Otp = ChiusuraObj.OtpAtt;
                parametri.Utente = ChiusuraObj.UtenteAtt;
                parametri.Password = ChiusuraObj.PasswordAtt;

                ProcedimentoInCorsoANSCFirmaAttestazioneDTO datiProcedimentoInCorsoANSCFirmaAttestazioneDTO = new ProcedimentoInCorsoANSCFirmaAttestazioneDTO();
                // The null-conditional chain makes a missing DatiANSC or Evento send empty strings
                // instead of throwing.
                datiProcedimentoInCorsoANSCFirmaAttestazioneDTO.IdEvento = DatiProcedimentoInCorso?.DatiANSC?.Evento?.Id ?? string.Empty;
                datiProcedimentoInCorsoANSCFirmaAttestazioneDTO.IdAnsc = DatiProcedimentoInCorso?.DatiANSC?.Evento?.IdAnsc ?? string.Empty;

                datiProcedimentoInCorsoANSCFirmaAttestazioneDTO.IdTipoFlusso = 0;
                // This is the ANSC OTP from ChiusuraObj, not the user's signing OTP, which travels
                // in parametri.
                datiProcedimentoInCorsoANSCFirmaAttestazioneDTO.Otp = ChiusuraObj.OTPAnsc;
                datiProcedimentoInCorsoANSCFirmaAttestazioneDTO.Parametri = parametri;

                ResponseInfoDTO docPDFSigned = await Apis.Post<ProcedimentoInCorsoANSCFirmaAttestazioneDTO, ResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSCFirmaAttestazione", datiProcedimentoInCorsoANSCFirmaAttestazioneDTO);

                // Success means executed and not blocked. The parent is told, the record state is
                // advanced, and progress is allowed.
                if (docPDFSigned != null && docPDFSigned.Eseguito && !docPDFSigned.Bloccate)
                {
                    await PopUpInvoke.InvokeAsync("Attestazione sottoscritta con successo");

                    DatiProcedimentoInCorso.StatoAnsc = TipoStatoAnsc.FirmatoAttestazione;

                    _canProgress = true;
                }
                else if (docPDFSigned != null && docPDFSigned.Eseguito && docPDFSigned.Bloccate && docPDFSigned.ReturnCode is null)
                {
                    await PopUpInvoke.InvokeAsync("Firma dell'Attestazione: firma non richiesta");
                    _canProgress = true;
                }
                else
                {
                    // _canProgress stays false, so the sign button remains enabled for another
                    // attempt.
                    await PopUpInvoke.InvokeAsync("Errore generico durante la firma dell'attestazione. Riprovare.");
                }
            }
            catch (Exception)
            {
                // Any exception, including a failed request, shows this message and leaves
                // _canProgress unchanged.
                await PopUpInvoke.InvokeAsync("Necessario firmare l'attestazione prima di proseguire");
            }
        }
    }
}
