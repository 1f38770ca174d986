/*
 * Shows a citizen's contact details (phones, fax, mobile, email, preferred contact type, consent
 * and notes) in a read-only DevExpress form that can be switched into an in-place edit mode. The
 * data is fetched from the REST API when the component starts, bound two-way to the editors built
 * in code through RenderTreeBuilder, and sent back with a PUT when the form is submitted. The
 * IsEditing flag is the shared switch: it enables every editor, shows the overlay, the validator
 * and the save/cancel buttons, and decides what HandleEdit does. HandleEdit enters edit mode on
 * its first call, and on its next call (cancel) reloads or resets the model and leaves it.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class Contatti : ComponentBase
    {
        /// <summary>
        /// Client used for both the initial GET and the PUT in OnSave.
        /// </summary>
        [Inject]
        public RestAPI Apis { get; set; } = null!;

        /// <summary>
        /// Id of the citizen whose contacts are loaded; OnSave also copies it into the model so the
        /// PUT names the right record.
        /// </summary>
        [Parameter]
        public int IdCittadino { get; set; }

        /// <summary>
        /// Shown after every save attempt; cleared only by the popup's Confirm callback.
        /// </summary>
        protected bool IsPopUpVisible { get; set; } = false;
        protected string PopUpMessage { get; set; } = null!;
        /// <summary>
        /// Fed to the date editor's DropDownVisible; HandleEdit sets it to false on cancel so the
        /// calendar does not stay open after leaving edit mode.
        /// </summary>
        private bool IsDropDownVisible { get; set; }
        /// <summary>
        /// Single switch for edit mode, read by every editor's Enabled, the overlay classes, the
        /// validator, the caption CSS and the button visibility.
        /// </summary>
        private bool IsEditing { get; set; }
        /// <summary>
        /// Starts as an empty DTO so the first render, which happens before the fetch in
        /// OnInitializedAsync completes, still has an object to bind to.
        /// </summary>
        protected DatiContattiDTO Model { get; set; } = new DatiContattiDTO();

        /// <summary>
        /// Blazor renders once with the empty Model while this call awaits, then renders again with
        /// the loaded data once it returns.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            DatiContattiDTO? Result = await Apis.Get<DatiContattiDTO>($"{"/api/CittadiniAnagrafe/Contatti"}/{IdCittadino}");
            Model = Result;
        }

        /// <summary>
        /// Handler for the DxFormLayout ItemUpdating event: the field name and new value are passed
        /// to CustomUtils.OnItemUpdating, whose returned model replaces Model, and the component
        /// re-renders.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Toggles edit mode, and is wired both to the header's edit action and to the cancel
        /// button. When not editing it only turns editing on; when already editing it discards
        /// unsaved changes by reloading the contacts from the API, or by starting from a fresh DTO
        /// when the model has no citizen id (IDCittadino is 0), then closes the date dropdown and
        /// leaves edit mode.
        /// </summary>
        protected async Task HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                // The reload is keyed on the IdCittadino parameter, not on the model's own id; the
                // model's id only chooses between reloading and resetting.
                if (Model.IDCittadino != 0)
                {
                    DatiContattiDTO? Result = await Apis.Get<DatiContattiDTO>($"{"/api/CittadiniAnagrafe/Contatti"}/{IdCittadino}");
                    Model = Result;

                }
                else
                {
                    Model = new DatiContattiDTO();
                }

                IsDropDownVisible = false;
                IsEditing = false;
            }

            // Explicit re-render so the overlay, buttons and enabled state change together.
            StateHasChanged();
        }

        /// <summary>
        /// Runs only through the EditForm's OnValidSubmit, so it is reached only after validation
        /// passes. The citizen id is stamped onto the model first, the model is PUT, and the
        /// response's Eseguito flag picks the message.
        /// </summary>
        private async Task OnSave()
        {
            Model.IDCittadino = IdCittadino;

            ResponseInfoDTO? Result = await Apis.Put<DatiContattiDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/UpdateContatti", Model);

            if (Result.Eseguito)
            {
                PopUpMessage = "Contatti Aggiornati";
                // On success edit mode ends and the saved values stay in Model; on failure
                // IsEditing stays true so the user can correct the data.
                IsEditing = false;
            }
            else
            {
                // On failure the server's message queue is shown, or an empty text when it is
                // null.
                PopUpMessage = Result.CodaMessaggi ?? "";
            }


            // The popup is shown in both outcomes; no explicit StateHasChanged is needed because
            // the handler is invoked through an EventCallback, which re-renders the component
            // afterwards.
            IsPopUpVisible = true;
        }

        private TipoContatto? IsContactsCorrect()
        {
            if (Model.ContattoTramite == TipoContatto.Nessuno || Model.ContattoTramite == TipoContatto.None)
            {
                if (string.IsNullOrEmpty(Model.Cellulare))
                {
                    return TipoContatto.Nessuno;
                }
            }

            if (Model.ContattoTramite == TipoContatto.EMail)
            {
                if (string.IsNullOrEmpty(Model.EMail))
                {
                    return TipoContatto.EMail;
                }
            }

            if (Model.ContattoTramite == TipoContatto.Fax)
            {
                if (string.IsNullOrEmpty(Model.Fax))
                {
                    return TipoContatto.Fax;
                }

            }

            if (Model.ContattoTramite == TipoContatto.Telefono1)
            {
                if (string.IsNullOrEmpty(Model.Telefono1))
                {
                    return TipoContatto.Telefono1;
                }
            }

            if (Model.ContattoTramite == TipoContatto.Telefono2)
            {
                if (string.IsNullOrEmpty(Model.Telefono2))
                {
                    return TipoContatto.Telefono2;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the header, a backdrop and the form container. The backdrop toggles between the
        /// "visible" and "hidden" classes and the container gains "overlayed" while editing.
        /// Sequence numbers here are fixed literals so Blazor's diffing can match elements between
        /// renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(0);
            builder.AddComponentParameter(1, "IsNew", false);
            // The header's edit action is the same HandleEdit toggle used by the cancel button.
            builder.AddComponentParameter(2, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            builder.AddComponentParameter(3, "Style", "height:auto!important;margin:0 0 0 auto;");
            builder.CloseComponent();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(8);
            builder.AddComponentParameter(9, "class", "my-3");
            // EditForm calls OnSave only after validation succeeds; the EditContext argument is
            // not used.
            builder.AddComponentParameter(10, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnSave));
            builder.AddComponentParameter(11, "Model", Model);
            // The form's child content ignores the supplied EditContext and always renders
            // BuildFormContent against the current Model.
            builder.AddComponentParameter(12, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormContent));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders the validator, the DevExpress layout and, when needed, the result popup inside
        /// the EditForm.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder)
        {
            // The DataAnnotationsValidator is added only in edit mode, so validation messages
            // appear only while editing.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddComponentParameter(4, "Data", Model);
            // Layout-level field updates are routed through OnItemUpdating, alongside the
            // per-editor two-way bindings below.
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();

            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(7);
                builder.AddComponentParameter(8, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(9, "Text", PopUpMessage);
                // Confirming the popup only hides it; the message is overwritten on the next save.
                builder.AddComponentParameter(10, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Builds one DxFormLayoutItem per field. Each item's ChildContent is a
        /// RenderFragment&lt;object&gt; whose context argument is ignored, with its own sequence
        /// numbers starting at 0. Custom editors follow the Value/ValueChanged/ValueExpression
        /// pattern, where the expression lets the EditForm identify the bound field for validation.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "Field", "ConsensoTrattamento");
            builder.AddComponentParameter(3, "ColSpanMd", 4);
            builder.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<DatiContattiDTO>("ConsensoTrattamento") + " ");
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxCheckBox<bool>>(0);
                content.AddComponentParameter(1, "Enabled", IsEditing);
                content.AddComponentParameter(2, "InputId", "consenso");
                content.AddComponentParameter(3, "Checked", Model.ConsensoTrattamento);
                // The setter runs through an EventCallback, so the component re-renders after each
                // toggle.
                content.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.ConsensoTrattamento = value));
                content.AddComponentParameter(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.ConsensoTrattamento));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(6);
            // BeginRow forces the contact-type selector onto a new row after the consent checkbox.
            builder.AddComponentParameter(7, "BeginRow", true);
            builder.AddComponentParameter(8, "Field", "ContattoTramite");
            builder.AddComponentParameter(9, "ColSpanMd", 6);
            builder.AddComponentParameter(10, "Caption", CustomUtils.GetDisplayName<DatiContattiDTO>("ContattoTramite") + " ");
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxComboBox<EnumMapper<TipoContatto>, TipoContatto>>(0);
                // Items come from CustomUtils.GetEnumsDataForComboBox as EnumMapper entries;
                // DisplayName is shown and Value is bound back to TipoContatto.
                content.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoContatto>());
                content.AddComponentParameter(2, "Enabled", IsEditing);
                content.AddComponentParameter(3, "TextFieldName", "DisplayName");
                content.AddComponentParameter(4, "ValueFieldName", "Value");
                content.AddComponentParameter(5, "AllowUserInput", false);
                content.AddComponentParameter(6, "NullText", "Scegli Tipo Contatto");
                content.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddComponentParameter(8, "InputId", "contattoTramite");
                content.AddComponentParameter(9, "Value", Model.ContattoTramite);
                content.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<TipoContatto>(this, value => Model.ContattoTramite = value));
                content.AddComponentParameter(11, "ValueExpression", (Expression<Func<TipoContatto>>)(() => Model.ContattoTramite));
                content.CloseComponent();
                // Sequence 12 follows the combo box's parameters 0 to 11; AddValidationMessage
                // wraps its own content in a region so its inner numbers cannot collide.
                AddValidationMessage(content, 12, () => Model.ContattoTramite);
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(12);
            builder.AddComponentParameter(13, "Field", "ConsensoTrattamentoData");
            builder.AddComponentParameter(14, "ColSpanMd", 6);
            builder.AddComponentParameter(15, "Caption", CustomUtils.GetDisplayName<DatiContattiDTO>("ConsensoTrattamentoData") + " ");
            builder.AddComponentParameter(16, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxDateEdit<DateTime?>>(0);
                content.AddComponentParameter(1, "DropDownVisible", IsDropDownVisible);
                // Calendar days before year 1800 are disabled: a date in 1799 is greyed out, while
                // 1 January 1800 is selectable.
                content.AddComponentParameter(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
                content.AddComponentParameter(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddComponentParameter(4, "NullText", "");
                content.AddComponentParameter(5, "Enabled", IsEditing);
                content.AddComponentParameter(6, "InputId", "dataConsenso");
                content.AddComponentParameter(7, "Date", Model.ConsensoTrattamentoData);
                content.AddComponentParameter(8, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.ConsensoTrattamentoData = value));
                content.AddComponentParameter(9, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.ConsensoTrattamentoData));
                content.CloseComponent();
                AddValidationMessage(content, 10, () => Model.ConsensoTrattamentoData);
            }));
            builder.CloseComponent();

            // Each text field is added through AddTextItem with its own outer sequence number (17
            // to 21); the getter supplies the current text, the setter stores edits, and the
            // expression is used for binding and validation.
            AddTextItem(builder, 17, "Telefono1", 4, "telefono1", () => Model.Telefono1, value => Model.Telefono1 = value, () => Model.Telefono1);
            AddTextItem(builder, 18, "Telefono2", 4, "telefono2", () => Model.Telefono2, value => Model.Telefono2 = value, () => Model.Telefono2);
            AddTextItem(builder, 19, "Fax", 4, "cellulare", () => Model.Fax, value => Model.Fax = value, () => Model.Fax);
            AddTextItem(builder, 20, "Cellulare", 6, "fax", () => Model.Cellulare, value => Model.Cellulare = value, () => Model.Cellulare);
            AddTextItem(builder, 21, "EMail", 6, "email", () => Model.EMail, value => Model.EMail = value, () => Model.EMail);

            // Notes span the full 12-column width with a five-row memo; unlike the text items, no
            // validation message is rendered for it.
            builder.OpenComponent<DxFormLayoutItem>(22);
            builder.AddComponentParameter(23, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(24, "Field", "Note");
            builder.AddComponentParameter(25, "ColSpanMd", 12);
            builder.AddComponentParameter(26, "Caption", CustomUtils.GetDisplayName<DatiContattiDTO>("Note") + " ");
            builder.AddComponentParameter(27, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxMemo>(0);
                content.AddComponentParameter(1, "Enabled", IsEditing);
                content.AddComponentParameter(2, "NullText", "");
                content.AddComponentParameter(3, "Rows", 5);
                content.AddComponentParameter(4, "InputId", "note");
                content.AddComponentParameter(5, "Text", Model.Note);
                content.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                content.AddComponentParameter(7, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            // Save and cancel buttons, shown only while editing.
            builder.OpenComponent<CancelConfirmButtons>(28);
            // ConfirmButtonText is passed as an attribute splat rather than as a typed parameter.
            builder.AddMultipleAttributes(29, new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            // With SubmitOnClick the confirm button submits the EditForm, which leads to
            // validation and then OnSave.
            builder.AddComponentParameter(30, "SubmitOnClick", true);
            builder.AddComponentParameter(31, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(32, "SecondButtonVisible", IsEditing);
            // Cancel reuses HandleEdit, which while editing reverts the model and leaves edit
            // mode.
            builder.AddComponentParameter(33, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one DxFormLayoutItem containing a DxTextBox bound through the given getter, setter
        /// and expression, followed by its validation message. The field name serves as both the
        /// Field and the Caption. The caption gets the "Required" CSS class only in edit mode.
        /// </summary>
        private void AddTextItem(RenderTreeBuilder builder, int sequence, string field, int colSpan, string inputId, Func<string?> getValue, Action<string> setValue, Expression<Func<string>> expression)
        {
            // The region scopes the inner sequence numbers, so every call can restart at 0 without
            // clashing with sibling items built by the caller.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "Field", field);
            builder.AddComponentParameter(2, "ColSpanMd", colSpan);
            builder.AddComponentParameter(3, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(4, "Caption", field);
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxTextBox>(0);
                content.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddComponentParameter(2, "Enabled", IsEditing);
                content.AddComponentParameter(3, "InputId", inputId);
                // getValue is evaluated at render time, so each re-render shows the current model
                // value.
                content.AddComponentParameter(4, "Text", getValue());
                // Wrapping setValue in an EventCallback bound to this component causes a re-render
                // after each change.
                content.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
                content.AddComponentParameter(6, "TextExpression", expression);
                content.CloseComponent();
                AddValidationMessage(content, 7, expression);
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a ValidationMessage for the field described by the expression, with T inferred from
        /// the expression, so the same helper serves string, enum and nullable date fields. Its
        /// region keeps the fixed inner sequence numbers separate from the caller's numbering.
        /// </summary>
        private static void AddValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> expression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<ValidationMessage<T>>(0);
            builder.AddComponentParameter(1, "For", expression);
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
