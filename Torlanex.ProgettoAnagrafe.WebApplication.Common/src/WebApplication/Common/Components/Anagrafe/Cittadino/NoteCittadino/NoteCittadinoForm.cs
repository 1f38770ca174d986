/*
 * Shows a modal form for creating or editing a NoteDTO linked to a resident, and hands the edited
 * note to the parent on a valid submit; saving it is left to the OnSave handler. On initialization
 * it fetches the resident description through RestAPI when IdCittadino is set, loads an existing
 * note when IdNota is nonzero, and otherwise seeds both dates with the current time. The render
 * tree is built by hand as SmallFormModal, then EditForm, then DxGridLayout, then DxFormLayout,
 * whose items come from AddFormItem. Every editor reads from Model and writes back into it through
 * its Changed callback. The resident combo and Model.IDCittadino are kept in step through the
 * shared SelectedCittadino.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.NoteCittadino
{
    public class NoteCittadinoForm : ComponentBase
    {
        /// <summary>
        /// Used both to read the note and to look up a resident's description text.
        /// </summary>
        [Inject]public RestAPI Apis { get; set; }

        /// <summary>
        /// Zero means no resident was supplied; a nonzero value fixes the resident and disables the
        /// resident combo.
        /// </summary>
        [Parameter] public int IdCittadino { get; set; }
        /// <summary>
        /// Zero means a new note; any other value is read from the service in CaricaDati.
        /// </summary>
        [Parameter] public int IdNota { get; set; } 
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public string FormId { get; set; }
        [Parameter] public EventCallback OnClose { get; set; }
        [Parameter] public EventCallback<NoteDTO> OnSave { get; set; }

        /// <summary>
        /// The instance bound to every editor; CaricaDati replaces it with the loaded note, so
        /// editors read the new instance on the next render.
        /// </summary>
        protected NoteDTO Model { get; set; } = new NoteDTO();
        /// <summary>
        /// While true, a DataAnnotationsValidator is rendered, so the NoteDTO annotations drive the
        /// validation messages and OnValidSubmit.
        /// </summary>
        protected bool IsEditing { get; set; } = true;
        /// <summary>
        /// Feeds the combo's value (Codice) and text (Descrizione); a fresh empty row means nothing
        /// is selected.
        /// </summary>
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

        /// <summary>
        /// Example: IdCittadino 5 and IdNota 0 resolve resident 5, set Model.IDCittadino to 5 and
        /// set both dates to now. With IdNota nonzero, CaricaDati runs after the resident lookup,
        /// and the resident stored in the loaded note decides what the combo shows.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if(IdCittadino != 0)
            {
                await GetCittadino(IdCittadino);
            }

            if (IdNota != 0)
            {
                await CaricaDati();
            }
            else
            {
                Model.DataInserimento = DateTime.Now;
                Model.AttivoFinoAl = DateTime.Now;
            }

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Reads the note from ReadNota/{IdNota}, resolves the note's own resident, then makes the
        /// fetched note the Model. GetCittadino writes IDCittadino into the previous Model, but the
        /// fetched note already carries that id, so nothing is lost by the replacement.
        /// </summary>
        private async Task CaricaDati()
        {
            var nota = await Apis.Get<NoteDTO>($"{CommonEndpoints.ReadNota}/{IdNota}");
            if(nota.ID == 0)
            {
                Model.ID = 0;                
            }   
            await GetCittadino(nota.IDCittadino);
            Model = nota;
        }

        /// <summary>
        /// The id is appended straight after the endpoint text with no separator, so for id 42 the
        /// request path ends in "42". Both the displayed selection and Model.IDCittadino are
        /// overwritten with the result.
        /// </summary>
        private async Task GetCittadino(int id)
        {
            var descrizione = await Apis.GetString($"{CommonEndpoints.CittadinoAnagrafeDescrizione}{id}");
            SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO()
            {
                Descrizione = descrizione,
                Codice = id
            };
            Model.IDCittadino = id;
        }

        /// <summary>
        /// Called by the combo on selection. A null argument, from clearing the combo, resets the
        /// selection to an empty row and the resident id to 0, which the validation message bound
        /// to IDCittadino can then report.
        /// </summary>
        public async Task HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            if (cittadino != null)
            {
                SelectedCittadino = cittadino;
                Model.IDCittadino = SelectedCittadino.Codice; 
                // Fetches the description again from the service, replacing the row just assigned
                // with one built from the service text.
                await GetCittadino(cittadino.Codice);
            }
            else
            {
                SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO();
                Model.IDCittadino = 0;
            }
        }


        /// <summary>
        /// Reached only through EditForm's OnValidSubmit, so data-annotation validation has passed.
        /// The parent receives the same Model instance the editors are bound to, not a copy.
        /// </summary>
        private async Task OnSaveForm()
        {
            await OnSave.InvokeAsync(Model);
        }

        /// <summary>
        /// Sequence numbers are fixed literals so the renderer can match frames between renders;
        /// changing them on one path but not another would make Blazor rebuild the modal.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SmallFormModal>(0);
            builder.AddAttribute(1, "IsVisible", IsVisible);
            builder.AddAttribute(2, "Title", "Note");
            // Wraps the parent's callback with this component as receiver, so closing the modal
            // also re-renders this component.
            builder.AddAttribute(3, "CancelAction", EventCallback.Factory.Create(this, OnClose));
            builder.AddAttribute(4, "Height", "600");
            builder.AddAttribute(5, "Width", "800");
            builder.AddAttribute(6, "FormID", FormId);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderEditForm);
            builder.CloseComponent();
        }

        /// <summary>
        /// The form's id attribute is the same FormId that is passed to the modal as FormID.
        /// </summary>
        private void RenderEditForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "Model", Model);
            builder.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnSaveForm));
            builder.AddAttribute(3, "id", FormId);
            // The EditContext the form supplies is not used; the content is rendered from this
            // component's own state.
            builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderFormContent));
            builder.CloseComponent();
        }

        /// <summary>
        /// The validator comes first so it is inside the EditForm's cascading EditContext before
        /// any editor registers.
        /// </summary>
        private void RenderFormContent(RenderTreeBuilder builder)
        {
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }

            // A single auto-height row and a single cell that holds the whole form layout.
            builder.OpenComponent<DxGridLayout>(1);
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "ColumnSpacing", "20px");
            builder.AddAttribute(4, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(5, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "ColumnSpan", 1);
                items.AddAttribute(4, "Template", (RenderFragment)RenderFormLayout);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Data is set to Model, so the Field names given in AddFormItem refer to NoteDTO
        /// properties.
        /// </summary>
        private void RenderFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(2, "CssClass", "w-100");
            builder.AddAttribute(3, "Data", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            // The trailing " *" is only caption text; which fields are really required is decided
            // by the NoteDTO annotations.
            AddFormItem(builder, 0, "IDCittadino", 12, CustomUtils.GetDisplayName<NoteDTO>("IDCittadino") + " *", content =>
            {
                content.OpenComponent<CittadinoAnagrafeComboBox>(0);
                // Cast to int? to match the combo's bound value type; Codice is 0 when no resident
                // is selected.
                content.AddAttribute(1, "BindedValue", (int?)SelectedCittadino.Codice);
                content.AddAttribute(2, "BindedText", SelectedCittadino.Descrizione);
                content.AddAttribute(3, "InputId", "cittadino");
                // The resident combo is enabled only when the caller did not pass a resident id.
                content.AddAttribute(4, "IsEnabled", IdCittadino == 0);
                content.AddAttribute(5, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
                content.CloseComponent();
                AddValidationMessage(content, 6, () => Model.IDCittadino);
            });

            AddFormItem(builder, 1, "DataInserimento", 6, CustomUtils.GetDisplayName<NoteDTO>("DataInserimento") + " *", content =>
            {
                content.OpenComponent<DxDateEdit<DateTime>>(0);
                // Calendar days before year 1800 cannot be picked, see DisableOldDates.
                content.AddAttribute(1, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(DisableOldDates));
                content.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddAttribute(3, "Mask", DateTimeMask.ShortDate);
                content.AddAttribute(4, "NullText", "");
                content.AddAttribute(5, "InputId", "dataInserimento");
                content.AddAttribute(6, "Date", Model.DataInserimento);
                // DateChanged writes the picked date back into Model, and DateExpression tells
                // validation which Model property this editor stands for.
                content.AddAttribute(7, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataInserimento = value));
                content.AddAttribute(8, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataInserimento));
                content.CloseComponent();
                AddValidationMessage(content, 9, () => Model.DataInserimento);
            });

            AddFormItem(builder, 2, "Motivo", 6, CustomUtils.GetDisplayName<NoteDTO>("Motivo"), content =>
            {
                content.OpenComponent<DxTextBox>(0);
                content.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddAttribute(2, "InputId", "noteMotivo");
                content.AddAttribute(3, "Text", Model.Motivo);
                content.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Motivo = value));
                content.AddAttribute(5, "TextExpression", (Expression<Func<string>>)(() => Model.Motivo));
                content.CloseComponent();
                AddValidationMessage(content, 6, () => Model.Motivo);
            }, cssClass: null);

            AddFormItem(builder, 3, "AttivoFinoAl", 6, CustomUtils.GetDisplayName<NoteDTO>("AttivoFinoAl") + " *", content =>
            {
                content.OpenComponent<DxDateEdit<DateTime>>(0);
                content.AddAttribute(1, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(DisableOldDates));
                content.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddAttribute(3, "NullText", "");
                content.AddAttribute(4, "Mask", DateTimeMask.ShortDate);
                content.AddAttribute(5, "InputId", "dataInserimento");
                content.AddAttribute(6, "Date", Model.AttivoFinoAl);
                content.AddAttribute(7, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.AttivoFinoAl = value));
                content.AddAttribute(8, "DateExpression", (Expression<Func<DateTime>>)(() => Model.AttivoFinoAl));
                content.CloseComponent();
                AddValidationMessage(content, 9, () => Model.AttivoFinoAl);
            });

            AddFormItem(builder, 4, "Certificazione", 6, CustomUtils.GetDisplayName<NoteDTO>("Certificazione") + " *", content =>
            {
                // Items are EnumMapper rows built from TipoCertificazione; DisplayName is shown
                // and Value is written to Model.Certificazione.
                content.OpenComponent<DxComboBox<EnumMapper<TipoCertificazione>, TipoCertificazione>>(0);
                content.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoCertificazione>());
                content.AddAttribute(2, "TextFieldName", "DisplayName");
                content.AddAttribute(3, "ValueFieldName", "Value");
                content.AddAttribute(4, "AllowUserInput", false);
                content.AddAttribute(5, "NullText", "Scegli Tipo Certificazione");
                content.AddAttribute(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddAttribute(7, "InputId", "cittadinoSesso");
                content.AddAttribute(8, "Value", Model.Certificazione);
                content.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<TipoCertificazione>(this, value => Model.Certificazione = value));
                content.AddAttribute(10, "ValueExpression", (Expression<Func<TipoCertificazione>>)(() => Model.Certificazione));
                content.CloseComponent();
                AddValidationMessage(content, 11, () => Model.Certificazione);
            }, beginRow: true);

            AddFormItem(builder, 5, "CartaIdentitaNonValidaEspatrio", 12, CustomUtils.GetDisplayName<NoteDTO>("CartaIdentitaNonValidaEspatrio"), content =>
            {
                content.OpenComponent<DxCheckBox<bool>>(0);
                content.AddAttribute(1, "InputId", "attoStampaDefinitiva");
                content.AddAttribute(2, "LabelWrapMode", LabelWrapMode.Ellipsis);
                content.AddAttribute(3, "Checked", Model.CartaIdentitaNonValidaEspatrio);
                content.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.CartaIdentitaNonValidaEspatrio = value));
                content.AddAttribute(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.CartaIdentitaNonValidaEspatrio));
                content.CloseComponent();
                AddValidationMessage(content, 6, () => Model.CartaIdentitaNonValidaEspatrio);
            }, captionPosition: CaptionPosition.Horizontal);

            // The memo has no validation message, unlike the other editors.
            AddFormItem(builder, 6, "Note", 12, CustomUtils.GetDisplayName<NoteDTO>("Note") + " ", content =>
            {
                content.OpenComponent<DxMemo>(0);
                content.AddAttribute(1, "NullText", "");
                content.AddAttribute(2, "Rows", 5);
                content.AddAttribute(3, "InputId", "testoTesto");
                content.AddAttribute(4, "Text", Model.Note);
                content.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                content.AddAttribute(6, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                content.CloseComponent();
            });
        }

        /// <summary>
        /// Wraps one DxFormLayoutItem in a render region so each item can reuse local sequence
        /// numbers 0 to 7. Optional attributes are emitted only when they differ from the defaults:
        /// BeginRow when true, CssClass when not null, CaptionPosition when given.
        /// </summary>
        private void AddFormItem(RenderTreeBuilder builder, int sequence, string field, int colSpanMd, string caption, RenderFragment content,
            string cssClass = "FormItemCaption", bool beginRow = false, CaptionPosition? captionPosition = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
            {
                builder.AddAttribute(1, "BeginRow", true);
            }
            if (cssClass != null)
            {
                builder.AddAttribute(2, "CssClass", cssClass);
            }
            builder.AddAttribute(3, "Field", field);
            builder.AddAttribute(4, "ColSpanMd", colSpanMd);
            if (captionPosition.HasValue)
            {
                builder.AddAttribute(5, "CaptionPosition", captionPosition.Value);
            }
            builder.AddAttribute(6, "Caption", caption);
            // The layout's item context is ignored; the supplied content fragment is rendered as
            // it is.
            builder.AddAttribute(7, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Uses two sequence numbers, sequence and sequence + 1, so callers pass a number past
        /// their own last one. For example, 6 after an editor that used 0 to 5 takes 6 and 7.
        /// </summary>
        private static void AddValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field)
        {
            builder.OpenComponent<ValidationMessage<T>>(sequence);
            builder.AddAttribute(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// Marks every calendar day whose year is below 1800 as disabled: 31 December 1799 cannot
        /// be picked, while 1 January 1800 can.
        /// </summary>
        private static void DisableOldDates(CalendarCustomDisabledDateEventArgs args)
        {
            args.IsDisabled = args.Date.Year < 1800;
        }
    }
}
