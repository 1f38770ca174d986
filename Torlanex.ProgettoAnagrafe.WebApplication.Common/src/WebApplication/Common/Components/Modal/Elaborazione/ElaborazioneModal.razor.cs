/*
 * Shows a DevExpress popup while ViewElaborazione is true. The popup's header is
 * ElaborazioneTitle, and its body has an Ok button, an Annulla button enabled only when
 * PuoAnnullare is true, and a bordered "Dettaglio Elaborazione" box holding ElaborazioneMessage.
 * Both the popup's close button and Ok run CloseModal. CloseModal hides the popup locally and then
 * raises Close, so the parent can clear the value it binds to ViewElaborazione.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Elaborazione
{
    public class ElaborazioneModal : ComponentBase
    {
        [Parameter]
        public Boolean ViewElaborazione { get; set; }

        [Parameter]
        public Boolean PuoAnnullare { get; set; }

        [Parameter]
        public String ElaborazioneTitle { get; set; }

        [Parameter]
        public String ElaborazioneMessage { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxPopup>(0);
            // Visibility is bound one way from the parameter, with no VisibleChanged, so the
            // parent's value decides whether the popup is shown on each parent render.
            builder.AddAttribute(1, "Visible", ViewElaborazione);
            builder.AddAttribute(2, "CloseButtonClick", EventCallback.Factory.Create(this, CloseModal));
            builder.AddAttribute(3, "HeaderText", ElaborazioneTitle);
            builder.AddAttribute(4, "BodyTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => body =>
            {
                body.OpenElement(5, "div");
                body.AddAttribute(6, "style", "padding: 1rem;");

                body.OpenElement(7, "div");
                body.AddAttribute(8, "style", "margin: 1rem;");
                body.OpenComponent<DxButton>(9);
                body.AddAttribute(10, "RenderStyle", ButtonRenderStyle.Primary);
                body.AddAttribute(11, "Enabled", true);
                body.AddAttribute(12, "Text", "Ok");
                // The MouseEventArgs overload wraps the parameterless CloseModal, so the click
                // arguments are dropped.
                body.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                body.CloseComponent();
                body.OpenComponent<DxButton>(15);
                body.AddAttribute(16, "RenderStyle", ButtonRenderStyle.Primary);
                body.AddAttribute(17, "Enabled", PuoAnnullare);
                body.AddAttribute(18, "Text", "Annulla");
                body.AddAttribute(19, "style", "margin-left: 1rem;");
                body.CloseComponent();
                body.CloseElement();

                body.OpenElement(21, "div");
                body.AddAttribute(22, "style", "border: solid 1px grey; padding: 0.5rem; margin: 1rem;");
                // The heading is a fixed literal inserted as raw markup.
                body.AddMarkupContent(23, "<p style=\"margin-top: 0.25rem; font-weight: bold;\">Dettaglio Elaborazione</p>");
                body.OpenElement(24, "p");
                // AddContent writes the message as encoded text, so any markup inside
                // ElaborazioneMessage is shown literally rather than interpreted.
                body.AddContent(25, ElaborazioneMessage);
                body.CloseElement();
                body.CloseElement();

                body.CloseElement();
            }));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Clearing the parameter locally hides the popup on this component's next render. A later
        /// parent render re-supplies its own value, though, so the parent must also reset its flag
        /// in its Close handler, or the popup reappears.
        /// </summary>
        private async Task CloseModal()
        {
            ViewElaborazione = false;
            await Close.InvokeAsync();
        }
    }
}
