/*
 * Renders a signing step that collects user, password and OTP credentials, a checkbox and a date,
 * and on form submit posts them with the current act's event ids to a server endpoint. The inputs
 * are two-way bound to fields of ChiusuraObj and to CheckValiditaAnagrafica, which OnSubmitFinish
 * later reads to build the request. On a successful response the component marks the act passed in
 * by the parent as concluded, changing that same object in place. Either way, the outcome text
 * goes to the parent through PopUpInvoke.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps
{
    public class SottoscrizioneUfficiale:ComponentBase
    {
        /// <summary>
        /// Nullable, but it is dereferenced with the null-forgiving operator when posting, so the
        /// injected service must be registered.
        /// </summary>
        [Inject]
        RestAPI? Apis { get; set; }

        /// <summary>
        /// Defaults to a fresh instance, so the bindings have an object to read and write even when
        /// the parent passes nothing.
        /// </summary>
        [Parameter] public ChiusuraANSCWizardModel ChiusuraObj { get; set; } = new ChiusuraANSCWizardModel();

        [Parameter]
        public AttoStatoCivileDTO DatiProcedimentoInCorso { get; set; }

        [Parameter] public string FormId { get; set; } = string.Empty;

        [Parameter]
        public EventCallback OnForward { get; set; }

        [Parameter] public EventCallback<string> PopUpInvoke { get; set; }

        /// <summary>
        /// Starts as true, so the chosen date is sent unless the user clears the checkbox.
        /// </summary>
        bool CheckValiditaAnagrafica { get; set; } = true;
        /// <summary>
        /// Builds the signing parameters and the request body from the bound values, posts them,
        /// then updates DatiProcedimentoInCorso and reports through PopUpInvoke. It runs from the
        /// form's onsubmit.
        /// </summary>
        public async Task OnSubmitFinish()
        {
            ParametriFirmaBaseDTO p = new()
            {
                IdTipoFirma = ChiusuraObj.IdTipoFirma,
                Otp = ChiusuraObj.Otp,
                Password = ChiusuraObj.Password,
                Utente = ChiusuraObj.Utente
            };
            // With the checkbox cleared, the date sent is default(DateTime), that is 0001-01-01
            // 00:00, whatever date is shown in the editor.
            var DataValidita = CheckValiditaAnagrafica ? ChiusuraObj.DataAnagrafica : new DateTime();
            // The two ids are read through null-conditional access, so they come out null if
            // DatiProcedimentoInCorso, its DatiANSC or its Evento is null.
            var InputApi = new ProcedimentoInCorsoValidaFileUSCDTO()
            {
                DataValidita = DataValidita,
                Parametri = p,
                IdEvento = DatiProcedimentoInCorso?.DatiANSC?.Evento?.Id,
                IdAnsc = DatiProcedimentoInCorso?.DatiANSC?.Evento?.IdAnsc,
                OTP = ChiusuraObj.OTPAnsc
            };
            var OutputApi = await Apis!.Post<ProcedimentoInCorsoValidaFileUSCDTO, ResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSCValidaFileUSC", InputApi);
            // The success branch needs all three: a non-null response, Eseguito equal to true and
            // Bloccate equal to false. Any other case sends "Errore: " followed by CodaMessaggi,
            // or just "Errore: " when the response is null.
            if (OutputApi != null && OutputApi.Eseguito == true && OutputApi.Bloccate == false)
            {
                // DatiProcedimentoInCorso is a reference-type parameter, so these writes are
                // visible to the parent that supplied the object.
                DatiProcedimentoInCorso.StampaDefinitiva = true;
                DatiProcedimentoInCorso.Concluso = true;
                DatiProcedimentoInCorso.StatoAnsc = TipoStatoAnsc.Presenza;
                await PopUpInvoke.InvokeAsync("Atto sottoscritto con successo");
            }
            else
                await PopUpInvoke.InvokeAsync("Errore: " + OutputApi?.CodaMessaggi);
        }

        /// <summary>
        /// The layout is built by hand with RenderTreeBuilder. Each number is the sequence value
        /// Blazor uses to match frames between renders, so each call site should keep a fixed
        /// number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<DxFormLayout>(0);
            __builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            __builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
            // One form layout holds five items. The first three are credential text boxes, each
            // four columns wide.
            __builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(4);
                layout.AddComponentParameter(5, "ColSpanMd", 4);
                layout.AddComponentParameter(6, "Caption", "Utente *");
                layout.AddComponentParameter(7, "CssClass", "FormItemCaption");
                // The item's context argument is not used. Each fragment only emits the editor
                // bound to ChiusuraObj.
                layout.AddComponentParameter(8, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(9);
                    item.AddComponentParameter(10, "Text", ChiusuraObj.Utente);
                    // TextChanged writes the typed value back into ChiusuraObj. TextExpression
                    // tells the DevExpress editor which field it is bound to.
                    item.AddComponentParameter(11, "TextChanged", EventCallback.Factory.Create<string>(this, value => { ChiusuraObj.Utente = value; }));
                    item.AddComponentParameter(12, "TextExpression", (Expression<Func<string>>)(() => ChiusuraObj.Utente));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
                layout.AddMarkupContent(13, "\n    ");

                layout.OpenComponent<DxFormLayoutItem>(14);
                layout.AddComponentParameter(15, "ColSpanMd", 4);
                layout.AddComponentParameter(16, "Caption", "Password *");
                layout.AddComponentParameter(17, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(18, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(19);
                    item.AddComponentParameter(20, "Text", ChiusuraObj.Password);
                    item.AddComponentParameter(21, "TextChanged", EventCallback.Factory.Create<string>(this, value => { ChiusuraObj.Password = value; }));
                    item.AddComponentParameter(22, "TextExpression", (Expression<Func<string>>)(() => ChiusuraObj.Password));
                    // Masks the input so the typed password is not displayed.
                    item.AddComponentParameter(23, "Password", true);
                    item.CloseComponent();
                }));
                layout.CloseComponent();
                layout.AddMarkupContent(23, "\n    ");

                layout.OpenComponent<DxFormLayoutItem>(24);
                layout.AddComponentParameter(25, "ColSpanMd", 4);
                layout.AddComponentParameter(26, "Caption", "Otp *");
                layout.AddComponentParameter(27, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(28, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(29);
                    item.AddComponentParameter(30, "Text", ChiusuraObj.Otp);
                    item.AddComponentParameter(31, "TextChanged", EventCallback.Factory.Create<string>(this, value => { ChiusuraObj.Otp = value; }));
                    item.AddComponentParameter(32, "TextExpression", (Expression<Func<string>>)(() => ChiusuraObj.Otp));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
                layout.AddMarkupContent(33, "\n    ");

                layout.OpenComponent<DxFormLayoutItem>(34);
                layout.AddComponentParameter(35, "ColSpanMd", 4);
                // Overrides the layout's vertical caption position, so this checkbox's caption
                // sits beside it.
                layout.AddComponentParameter(36, "CaptionPosition", CaptionPosition.Horizontal);
                layout.AddComponentParameter(37, "Caption", "Assegna Validità Anagrafica");
                layout.AddComponentParameter(38, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(39, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(40);
                    item.AddComponentParameter(41, "Checked", CheckValiditaAnagrafica);
                    // Toggling the checkbox only changes which date OnSubmitFinish sends; the date
                    // editor stays editable either way.
                    item.AddComponentParameter(42, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { CheckValiditaAnagrafica = value; }));
                    item.AddComponentParameter(43, "CheckedExpression", (Expression<Func<bool>>)(() => CheckValiditaAnagrafica));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
                layout.AddMarkupContent(44, "\n    ");

                layout.OpenComponent<DxFormLayoutItem>(45);
                // Forces the date editor onto a new row below the credentials and the checkbox.
                layout.AddComponentParameter(46, "BeginRow", true);
                layout.AddComponentParameter(47, "ColSpanMd", 4);
                layout.AddComponentParameter(48, "Caption", "Controlla Validità Anagrafica");
                layout.AddComponentParameter(49, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(50, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxDateEdit<DateTime>>(51);
                    // Shows and edits ChiusuraObj.DataAnagrafica. Its value is sent only while
                    // CheckValiditaAnagrafica is true.
                    item.AddComponentParameter(52, "Date", ChiusuraObj.DataAnagrafica);
                    item.AddComponentParameter(53, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => { ChiusuraObj.DataAnagrafica = value; }));
                    item.AddComponentParameter(54, "DateExpression", (Expression<Func<DateTime>>)(() => ChiusuraObj.DataAnagrafica));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(55, "\n\n");

            // The form has no child elements of its own. It carries the FormId given by the parent
            // and the submit handler.
            __builder.OpenElement(56, "form");
            // OnSubmitFinish is wrapped as an EventCallback with this component as receiver, so
            // Blazor awaits it and then re-renders the component.
            __builder.AddAttribute(57, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, OnSubmitFinish));
            __builder.AddAttribute(58, "id", FormId);
            __builder.CloseElement();
        }

    }
}
