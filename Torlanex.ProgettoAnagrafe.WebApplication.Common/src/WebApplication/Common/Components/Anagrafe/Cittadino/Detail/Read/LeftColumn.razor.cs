/*
 * Renders the left column of a citizen's read-only detail view: an identity photo above a
 * DevExpress form layout that shows the citizen code and the ANPR subject-card id in disabled
 * editors, next to a button. On initialization the component loads the latest valid identity card
 * through the injected REST service and turns its photo bytes into a data URI, or falls back to a
 * placeholder image. The button calls the raccordo endpoint. When that call returns a non-zero
 * card id, the id is written into the shared Model and a ConfrontoANPRAnagrafe comparison is shown
 * until its Close callback hides it. The render tree is built by hand with fixed sequence numbers.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Confronto;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;

public class LeftColumn : ComponentBase
{
    /// <summary>
    /// REST client used for both GET requests; the framework injects it before OnInitializedAsync
    /// runs.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; } = null!;

    /// <summary>
    /// Citizen record supplied by the parent; Codice builds both request URLs, and HandleANPR
    /// writes IdSchedaSoggettoANPR on this same instance.
    /// </summary>
    [Parameter]
    public CittadinoAnagrafeDTO Model { get; set; } = null!;

    /// <summary>
    /// Bound to the img src; it stays empty until initialization finishes, then holds either a data
    /// URI or the placeholder path.
    /// </summary>
    private string IdentityPhoto { get; set; } = string.Empty;

    /// <summary>
    /// Set by HandleANPR after a successful lookup and cleared by the comparison's Close callback.
    /// </summary>
    private bool IsConfrontoVisible { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Asks only for cards with the valid status; the null-conditional check below covers both
        // a missing card and a card without a photo.
        DatiCartaIdentitaDTO? carta = await Apis.Get<DatiCartaIdentitaDTO>(
            $"/api/CittadiniAnagrafe/LastCartaIdentita/{Model.Codice}?StatusCarta={StatusCarta.StatusValido}"
        );

        if (carta?.Foto != null)
        {
            // Every three bytes become four Base64 characters, so a 30,000-byte photo yields a
            // 40,000-character string embedded directly in the markup.
            string base64Image = Convert.ToBase64String(carta.Foto);
            // The MIME type is fixed to JPEG whatever the bytes actually contain.
            IdentityPhoto = string.Format("data:image/jpeg;base64,{0}", base64Image);
        }
        else
        {
            // Same placeholder path as the img onerror handler below.
            IdentityPhoto = "/images/Unknown-user.png";
        }
    }

    private async Task HandleANPR()
    {
        RaccordoANPRDatiDTO raccordo = await Apis.Get<RaccordoANPRDatiDTO>(
            $"/api/CittadiniAnagrafe/EstraiDatiRaccordoANPR/{Model.Codice}?Elettorale=false"
        );

        // Zero means no ANPR match; in that case neither the model nor the visibility flag
        // changes, so a comparison that is already open stays open.
        if (raccordo.IdSchedaSoggettoANPR != 0)
        {
            Model.IdSchedaSoggettoANPR = raccordo.IdSchedaSoggettoANPR;
            IsConfrontoVisible = true;
        }
    }

    /// <summary>
    /// Sequence numbers 0 to 64 are constants tied to each source position so the diff can match
    /// frames across renders; new markup needs new unused numbers, not reused or computed ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");

        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "d-flex justify-content-center");
        builder.OpenElement(3, "img");
        builder.AddAttribute(4, "id", "carta-cittadino");
        builder.AddAttribute(5, "width", "150");
        builder.AddAttribute(6, "height", "190");
        // If the data URI or path fails to load, the browser swaps in the placeholder image.
        builder.AddAttribute(7, "onerror", "javascript:this.src='/images/Unknown-user.png'");
        builder.AddAttribute(8, "onload", "javascript:TARI.PreLoadImage(this)");
        builder.AddAttribute(9, "loading", "lazy");
        builder.AddAttribute(10, "alt", "cittadino");
        builder.AddAttribute(11, "src", IdentityPhoto);
        builder.AddAttribute(12, "style", "object-fit:cover;");
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(13, "\n\n    ");

        builder.OpenComponent<DxFormLayout>(14);
        builder.AddComponentParameter(15, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(16, "Data", Model);
        // The lambda reads Model each time it runs, so the editors show values written by
        // HandleANPR on the next render.
        builder.AddAttribute(17, "ChildContent", (RenderFragment)(layoutBuilder =>
        {
            layoutBuilder.OpenComponent<DxFormLayoutItem>(18);
            layoutBuilder.AddComponentParameter(19, "CssClass", "FormItemCaption");
            layoutBuilder.AddComponentParameter(20, "Field", "Codice");
            layoutBuilder.AddComponentParameter(21, "ColSpanMd", 12);
            layoutBuilder.AddComponentParameter(22, "Caption", "Codice");
            layoutBuilder.AddAttribute(23, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<DxMaskedInput<int>>(24);
                itemBuilder.AddComponentParameter(25, "NullText", "");
                itemBuilder.AddComponentParameter(26, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                itemBuilder.AddComponentParameter(27, "Enabled", false);
                itemBuilder.AddComponentParameter(28, "InputId", "cittadinoCodice");
                itemBuilder.AddComponentParameter(29, "MaskMode", MaskMode.Numeric);
                itemBuilder.AddComponentParameter(30, "Mask", NumericMask.WholeNumber);
                // Value, ValueChanged and ValueExpression together form the usual two-way binding,
                // although the editor is disabled.
                itemBuilder.AddComponentParameter(31, "Value", Model.Codice);
                itemBuilder.AddComponentParameter(32, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { Model.Codice = value; }));
                itemBuilder.AddComponentParameter(33, "ValueExpression", (System.Linq.Expressions.Expression<Func<int>>)(() => Model.Codice));
                itemBuilder.CloseComponent();
            }));
            layoutBuilder.CloseComponent();

            layoutBuilder.AddMarkupContent(34, "\n        ");

            layoutBuilder.OpenComponent<DxFormLayoutItem>(35);
            layoutBuilder.AddComponentParameter(36, "CssClass", "FormItemCaption");
            layoutBuilder.AddComponentParameter(37, "Field", "IdSchedaSoggettoANPR");
            layoutBuilder.AddComponentParameter(38, "ColSpanMd", 6);
            // Caption comes from the DTO's display-name metadata, with an empty string when none
            // is found.
            layoutBuilder.AddComponentParameter(39, "Caption", CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("IdSchedaSoggettoANPR") ?? "");
            layoutBuilder.AddAttribute(40, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<DxMaskedInput<long>>(41);
                itemBuilder.AddComponentParameter(42, "NullText", "");
                itemBuilder.AddComponentParameter(43, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                itemBuilder.AddComponentParameter(44, "Enabled", false);
                itemBuilder.AddComponentParameter(45, "InputId", "cittadinoIdANPR");
                itemBuilder.AddComponentParameter(46, "MaskMode", MaskMode.Numeric);
                itemBuilder.AddComponentParameter(47, "Mask", NumericMask.WholeNumber);
                itemBuilder.AddComponentParameter(48, "Value", Model.IdSchedaSoggettoANPR);
                itemBuilder.AddComponentParameter(49, "ValueChanged", EventCallback.Factory.Create<long>(this, (long value) => { Model.IdSchedaSoggettoANPR = value; }));
                itemBuilder.AddComponentParameter(50, "ValueExpression", (System.Linq.Expressions.Expression<Func<long>>)(() => Model.IdSchedaSoggettoANPR));
                itemBuilder.CloseComponent();
            }));
            layoutBuilder.CloseComponent();

            layoutBuilder.AddMarkupContent(51, "\n        ");

            layoutBuilder.OpenComponent<DxFormLayoutItem>(52);
            layoutBuilder.AddComponentParameter(53, "ColSpanMd", 6);
            layoutBuilder.AddAttribute(54, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<DxButton>(55);
                itemBuilder.AddComponentParameter(56, "RenderStyle", ButtonRenderStyle.Secondary);
                itemBuilder.AddComponentParameter(57, "CssClass", "TitleButton");
                // Because the callback is created with this component as receiver, the component
                // re-renders after HandleANPR completes, and that render is what shows the
                // comparison.
                itemBuilder.AddComponentParameter(58, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, HandleANPR));
                itemBuilder.AddComponentParameter(59, "IconCssClass", "kibernetes-button confirm");
                itemBuilder.CloseComponent();
            }));
            layoutBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // The comparison component exists in the tree only while the flag is set, so closing it
        // removes it entirely.
        if (IsConfrontoVisible)
        {
            builder.OpenComponent<ConfrontoANPRAnagrafe>(60);
            // The int argument of Close is ignored; the callback only clears the flag, and the
            // resulting re-render drops the component.
            builder.AddComponentParameter(61, "Close", EventCallback.Factory.Create<int>(this, () => { IsConfrontoVisible = false; }));
            builder.AddComponentParameter(62, "IdCittadino", Model.Codice);
            builder.AddComponentParameter(63, "IDSchedaANPR", (int)Model.IdSchedaSoggettoANPR);
            // This is always true here, since the block runs only when the flag is set.
            builder.AddComponentParameter(64, "IsVisible", IsConfrontoVisible);
            builder.CloseComponent();
        }

        builder.CloseElement();
    }
}
