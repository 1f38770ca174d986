/*
 * Renders, in code rather than markup, a DevExpress form for the scrutineer settings of an
 * election held in Model. The settings are the scrutineer counts for normal and special sections,
 * a regional-law checkbox, the convocation date and time, and five compensation amounts.
 * Initialization builds an EditContext with its own ValidationMessageStore for "required" errors
 * on zero counts, and asks the API whether the regional option applies. In a new election the
 * count inputs write to Model at once and re-validate. In an existing one, changes wait in
 * ScrutatoriPerSezione/ScrutatoriPerSezioneSpeciale and raise IsChanged, which opens a confirm
 * popup whose Confirm copies them into Model and whose Cancel drops them. Every other field writes
 * straight into Model.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche.TableView
{
    /// <summary>
    /// The component overrides BuildRenderTree, so every frame sequence number below is chosen by
    /// hand, and helper methods reserve fixed ranges above the sequence they are given.
    /// </summary>
    public class Scrutatori : ComponentBase
    {
        /// <summary>
        /// Text of both CloseConfirmPopup instances. They are shown when a count of an existing
        /// election is edited to a value different from Model.
        /// </summary>
        private const string TestoVariazioneScrutatori = "Il Numero di Scrutatori per Sezione è stato variato. Proseguendo verranno riaggiornati i dati delle Sezioni: Proseguire?";

        /// <summary>
        /// Created once in OnInitializedAsync over Model and handed to EditForm, so the
        /// ValidationMessage components see the errors placed in _messageStore.
        /// </summary>
        private EditContext _editContext;
        /// <summary>
        /// Holds only the "required" errors of the two count fields. Each change handler clears its
        /// own field before deciding whether to add the error again.
        /// </summary>
        private ValidationMessageStore _messageStore;

        [Inject]
        public RestAPI Apis { get; set; }

        [Parameter]
        public ElezioneDTO Model { get; set; }

        [Parameter]
        public bool IsEditing { get; set; }

        [Parameter]
        public bool UpdateSezioni { get; set; }

        [Parameter]
        public bool IsNew { get; set; }

        [Parameter]
        public EventCallback SaveData { get; set; }

        /// <summary>
        /// Passed to Loader. It is true from the start of OnInitializedAsync until after the API
        /// call, so the loader can show while that call is awaited.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Set from the API only for Amministrative elections. Otherwise it stays false and the
        /// regional-law checkbox stays disabled.
        /// </summary>
        public bool IsRegioneSicilia { get; set; } = false;

        /// <summary>
        /// Pending normal count for an existing election, with -1 meaning nothing pending.
        /// OnValueChange writes it, ScrutatoriPopUp copies it into Model, and CancelPopUp resets
        /// it.
        /// </summary>
        public int ScrutatoriPerSezione { get; set; } = -1;

        /// <summary>
        /// Pending special count, with the same -1 convention and the same writers as
        /// ScrutatoriPerSezione.
        /// </summary>
        public int ScrutatoriPerSezioneSpeciale { get; set; } = -1;

        /// <summary>
        /// With IsNew false, true makes both confirm popups visible. ScrutatoriPopUp and
        /// CancelPopUp set it back to false.
        /// </summary>
        public bool IsChanged { get; set; } = false;

        /// <summary>
        /// Gates every masked input and both convocation editors. The regional-law checkbox uses
        /// its own condition instead.
        /// </summary>
        private bool IsFieldEnabled => IsEditing && !Model.AmministrativeAltroComune;

        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            // The EditContext must exist before the await below, because Blazor can render at that
            // point and BuildRenderTree passes _editContext to EditForm.
            _editContext = new EditContext(Model);
            _messageStore = new ValidationMessageStore(_editContext);

            // Only new elections get starting errors, and only when a count is 0 and the election
            // is not AmministrativeAltroComune. Existing elections use OnValueChange, which never
            // touches _messageStore.
            if (IsNew)
            {
                if (!Model.AmministrativeAltroComune)
                {
                    if (Model.ScrutatoriPerSezione == 0)
                    {
                        _messageStore.Add(() => Model.ScrutatoriPerSezione, "Il campo é obbligatorio.");
                    }
                }
                if (!Model.AmministrativeAltroComune)
                {
                    if (Model.ScrutatoriPerSezioneSpeciale == 0)
                    {
                        _messageStore.Add(() => Model.ScrutatoriPerSezioneSpeciale, "Il campo é obbligatorio.");
                    }
                }
            }
            //GetRegioneSicilia
            if (Model.Amministrative == true)
            {
                // The server's answer only enables the checkbox. The user's actual choice is
                // stored in Model.ScrutatoriUsaLeggeRegionaleSicilia.
                IsRegioneSicilia = (await Apis.GetValueType<bool>("api/Elezioni/UsaScrutatoriSicilia"));
            }
            IsLoading = false;
        }

        /// <summary>
        /// Hooked to DxFormLayout.ItemUpdating. It ignores the pair and only asks for a re-render.
        /// </summary>
        void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            StateHasChanged();
        }

        /// <summary>
        /// Confirm handler of the popups. Each pending count other than -1 goes into Model and sets
        /// UpdateSezioni. Example: Model count 3, pending 4 → Model becomes 4 and UpdateSezioni
        /// becomes true. Clearing IsChanged hides the popups on the next render. The pending fields
        /// keep their values until OnValueChange or CancelPopUp replaces them.
        /// </summary>
        public async Task ScrutatoriPopUp()
        {
            if (ScrutatoriPerSezione != -1)
            {
                Model.ScrutatoriPerSezione = ScrutatoriPerSezione;
                UpdateSezioni = true;
            }
            if (ScrutatoriPerSezioneSpeciale != -1)
            {
                Model.ScrutatoriPerSezioneSpeciale = ScrutatoriPerSezioneSpeciale;
                UpdateSezioni = true;
            }
            IsChanged = false;
        }

        /// <summary>
        /// Cancel handler: discards the pending fields without touching the Model, clears IsChanged and
        /// re-renders so the popup closes.
        /// </summary>
        public async Task CancelPopUp()
        {
            ScrutatoriPerSezione = -1;
            ScrutatoriPerSezioneSpeciale = -1;
            IsChanged = false;
            StateHasChanged();
        }

        /// <summary>
        /// Change handler for existing elections. Each input passes its own value and -1 for the
        /// other one, so every call resets the other pending field to -1. Example: Model count 3,
        /// user types 4 → OnValueChange(4, -1) stores 4 and -1; 4 ≠ 3 sets IsChanged; the special
        /// branch sees -1 and does nothing.
        /// </summary>
        public async Task OnValueChange(int scrutatoriSezione, int scrutatoriSezioneSpeciale)
        {
            ScrutatoriPerSezione = scrutatoriSezione;
            ScrutatoriPerSezioneSpeciale = scrutatoriSezioneSpeciale;

            // A real change only raises IsChanged. Model keeps its old value until ScrutatoriPopUp
            // runs.
            if (scrutatoriSezione != Model.ScrutatoriPerSezione && scrutatoriSezione != -1)
            {
                IsChanged = true;
            }
            else if (ScrutatoriPerSezione != -1 && scrutatoriSezione != -1)
            {
                // Reached only when the typed value equals Model's value, so this writes the same
                // number back. IsChanged is not reset here.
                Model.ScrutatoriPerSezione = scrutatoriSezione;
            }

            // Same test for the special count; a -1 coming from the normal input fails the first
            // condition.
            if (scrutatoriSezioneSpeciale != Model.ScrutatoriPerSezioneSpeciale && scrutatoriSezioneSpeciale != -1)
            {
                IsChanged = true;
            }
            else if (ScrutatoriPerSezioneSpeciale != -1 && scrutatoriSezione != -1)
            {
                Model.ScrutatoriPerSezioneSpeciale = scrutatoriSezioneSpeciale;
            }
        }

        /// <summary>
        /// Special-count handler for new elections. It writes Model directly with no popup. A value
        /// of 0 adds the required error unless the election is AmministrativeAltroComune; any other
        /// value leaves the field free of errors.
        /// </summary>
        public async Task OnScrutatoriSezioniSpecialeChange(int scrutatoriSezioneSpeciale)
        {
            Model.ScrutatoriPerSezioneSpeciale = scrutatoriSezioneSpeciale;

            // Set or remove errors depending on current value
            _messageStore.Clear(() => Model.ScrutatoriPerSezioneSpeciale);
            if (!Model.AmministrativeAltroComune)
            {
                if (Model.ScrutatoriPerSezioneSpeciale == 0)
                {
                    _messageStore.Add(() => Model.ScrutatoriPerSezioneSpeciale, "Il campo é obbligatorio.");
                }
            }
        }

        /// <summary>
        /// Normal-count counterpart of OnScrutatoriSezioniSpecialeChange, with the same
        /// write-then-revalidate order.
        /// </summary>
        public async Task OnScrutatoriSezioniChange(int scrutatoriSezione)
        {
            Model.ScrutatoriPerSezione = scrutatoriSezione;

            // Set or remove errors depending on current value
            _messageStore.Clear(() => Model.ScrutatoriPerSezione);
            if (!Model.AmministrativeAltroComune)
            {
                if (Model.ScrutatoriPerSezione == 0)
                {
                    _messageStore.Add(() => Model.ScrutatoriPerSezione, "Il campo é obbligatorio.");
                }
            }
        }

        /// <summary>
        /// Loader and EditForm are siblings at sequences 0 and 2, so the form is built even while
        /// IsLoading is true.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<EditForm>(2);
            builder.AddComponentParameter(3, "EditContext", _editContext);
            // The EditContext argument is ignored. BuildGridLayout reads Model through the
            // component property.
            builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGridLayout));
            builder.CloseComponent();
        }

        private void BuildGridLayout(RenderTreeBuilder builder)
        {
            // Two rows (auto, 50px) and three columns (100px, flexible, 100px). The only item sits
            // in row 0, column 1 (zero-based), which places the form in the flexible middle
            // column.
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "RowSpacing", "20px");
            builder.AddComponentParameter(2, "ColumnSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddComponentParameter(3, "Height", "50px");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddComponentParameter(1, "Width", "100px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddComponentParameter(3, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddComponentParameter(5, "Width", "100px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(5, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Column", 1);
                // BuildFormLayout is a method group used as a RenderFragment, so it runs with the
                // grid item's own builder and its sequence numbers start again at 0.
                items.AddAttribute(3, "Template", (RenderFragment)BuildFormLayout);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            // Binds Model to the layout and routes ItemUpdating to OnItemUpdating.
            builder.AddComponentParameter(4, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(layout =>
            {
                // The caption gets the "Required" class only while editing. The checkbox's Enabled
                // depends on IsRegioneSicilia and AmministrativeAltroComune, not on IsEditing.
                AddFormLayoutItem(layout, 0, "FormItemCaption", "ScrutatoriUsaLeggeRegionaleSicilia", 12, IsEditing ? "Required" : "", "Usa Gestione Albo \"Legge Regione Sicilia\" ", content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddComponentParameter(1, "Enabled", IsRegioneSicilia && !Model.AmministrativeAltroComune);
                    content.AddComponentParameter(2, "Id", "elezioneScrutatoriUsaLeggeRegionaleSicilia");
                    content.AddComponentParameter(3, "Checked", Model.ScrutatoriUsaLeggeRegionaleSicilia);
                    content.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.ScrutatoriUsaLeggeRegionaleSicilia = value));
                    content.AddComponentParameter(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.ScrutatoriUsaLeggeRegionaleSicilia));
                    content.CloseComponent();
                });
                // Groups start at 10, 20 and 30, leaving room for the seven numbers, sequence to
                // sequence+6, that AddFormLayoutGroup and AddFormLayoutItem take.
                AddFormLayoutGroup(layout, 10, "Scrutatori per Sezione", 6, BuildScrutatoriGroup);
                AddFormLayoutGroup(layout, 20, "Convocazione", 6, BuildConvocazioneGroup);
                AddFormLayoutGroup(layout, 30, "Compensi", 12, BuildCompensiGroup);
            }));
            builder.CloseComponent();
        }

        private void BuildScrutatoriGroup(RenderTreeBuilder builder)
        {
            // Existing elections go through OnValueChange and the confirm popup. New ones go
            // through OnScrutatoriSezioniChange, which writes and validates at once.
            AddFormLayoutItem(builder, 0, null, "ScrutatoriPerSezione", 6, null, "Normale " + (IsEditing ? "*" : ""), item =>
            {
                if (!IsNew)
                {
                    AddMaskedInput(item, 0, "elezioneScrutatoriPerSezione", NumericMask.WholeNumber, Model.ScrutatoriPerSezione,
                        EventCallback.Factory.Create<int>(this, newValue => OnValueChange(newValue, -1)),
                        () => Model.ScrutatoriPerSezione, BindValueMode.OnDelayedInput);
                }
                else
                {
                    // Starting at 20 instead of 0 gives this branch the range 20–30 against 0–10,
                    // so Blazor's diff never matches one branch's input to the other's. The
                    // validation message at 40 stays clear of both ranges.
                    AddMaskedInput(item, 20, "elezioneScrutatoriPerSezione", NumericMask.WholeNumber, Model.ScrutatoriPerSezione,
                        EventCallback.Factory.Create<int>(this, newValue => OnScrutatoriSezioniChange(newValue)),
                        () => Model.ScrutatoriPerSezione, BindValueMode.OnDelayedInput);
                }
                AddValidationMessage(item, 40, () => Model.ScrutatoriPerSezione);
            });
            // Popups sit at 10 and 30, between the two items. Both read the same IsChanged, so
            // they open and close together whichever count changed.
            AddCloseConfirmPopup(builder, 10);

            AddFormLayoutItem(builder, 20, null, "ScrutatoriPerSezioneSpeciale", 6, null, "Speciale " + (IsEditing ? "*" : ""), item =>
            {
                if (!IsNew)
                {
                    AddMaskedInput(item, 0, "elezioneScrutatoriPerSezioneSpeciale", NumericMask.WholeNumber, Model.ScrutatoriPerSezioneSpeciale,
                        EventCallback.Factory.Create<int>(this, newValue => OnValueChange(-1, newValue)),
                        () => Model.ScrutatoriPerSezioneSpeciale, BindValueMode.OnDelayedInput);
                }
                else
                {
                    AddMaskedInput(item, 20, "elezioneScrutatoriPerSezioneSpeciale", NumericMask.WholeNumber, Model.ScrutatoriPerSezioneSpeciale,
                        EventCallback.Factory.Create<int>(this, newValue => OnScrutatoriSezioniSpecialeChange(newValue)),
                        () => Model.ScrutatoriPerSezioneSpeciale, BindValueMode.OnDelayedInput);
                }
                AddValidationMessage(item, 40, () => Model.ScrutatoriPerSezioneSpeciale);
            });
            AddCloseConfirmPopup(builder, 30);
        }

        private void BuildConvocazioneGroup(RenderTreeBuilder builder)
        {
            // Date part of the convocation. The "Required" caption class applies only while
            // editing.
            AddFormLayoutItem(builder, 0, "FormItemCaption", "ScrutatoriConvocazioneDataOra", 6, IsEditing ? "Required" : "", "Data", item =>
            {
                item.OpenComponent<DxDateEdit<DateTime?>>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(2, "Enabled", IsFieldEnabled);
                item.AddComponentParameter(3, "Id", "elezioneScrutatoriConvocazioneDataOra");
                item.AddAttribute(4, "onkeydown", (Action<KeyboardEventArgs>)(args =>
                {
                    // Pressing Space fills in the current date and time.
                    if (args.Code == "Space")
                    {
                        Model.ScrutatoriConvocazioneDataOra = DateTime.Now;
                    }
                }));
                // Binds Date, DateChanged and DateExpression to
                // Model.ScrutatoriConvocazioneDataOra, so any date the user picks goes straight
                // into Model.
                item.AddComponentParameter(5, "Date", Model.ScrutatoriConvocazioneDataOra);
                item.AddComponentParameter(6, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.ScrutatoriConvocazioneDataOra = value));
                item.AddComponentParameter(7, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.ScrutatoriConvocazioneDataOra));
                item.CloseComponent();
                AddValidationMessage(item, 10, () => Model.ScrutatoriConvocazioneDataOra);
            });

            // Binds the same ScrutatoriConvocazioneDataOra as the Date item, so the date editor
            // and the time editor change one shared DateTime? value.
            AddFormLayoutItem(builder, 10, "FormItemCaption", "ScrutatoriConvocazioneDataOra", 6, IsEditing ? "Required" : "", "Ora", item =>
            {
                item.OpenComponent<DxTimeEdit<DateTime?>>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                item.AddComponentParameter(2, "Enabled", IsFieldEnabled);
                item.AddComponentParameter(3, "Id", "elezioneScrutatoriConvocazioneDataOra");
                item.AddComponentParameter(4, "Mask", DateTimeMask.ShortTime);
                item.AddComponentParameter(5, "ShowValidationIcon", true);
                item.AddComponentParameter(6, "DisplayFormat", "HH:mm");
                item.AddComponentParameter(7, "Time", Model.ScrutatoriConvocazioneDataOra);
                item.AddComponentParameter(8, "TimeChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.ScrutatoriConvocazioneDataOra = value));
                item.AddComponentParameter(9, "TimeExpression", (Expression<Func<DateTime?>>)(() => Model.ScrutatoriConvocazioneDataOra));
                item.CloseComponent();
                AddValidationMessage(item, 20, () => Model.ScrutatoriConvocazioneDataOra);
            });
        }

        /// <summary>
        /// Five amounts use the RealNumber mask. Segretario spans 12 columns and the rest 6, so two
        /// amounts sit on each side of the full-width Segretario item.
        /// </summary>
        private void BuildCompensiGroup(RenderTreeBuilder builder)
        {
            AddCompensoItem(builder, 0, "CompensoPresidenteSeggio", 6, "Presidente di Seggio",
                () => Model.CompensoPresidenteSeggio, value => Model.CompensoPresidenteSeggio = value, () => Model.CompensoPresidenteSeggio);
            AddCompensoItem(builder, 10, "CompensoPresidenteSeggioSpeciale", 6, "Pres. di Seggio Spec",
                () => Model.CompensoPresidenteSeggioSpeciale, value => Model.CompensoPresidenteSeggioSpeciale = value, () => Model.CompensoPresidenteSeggioSpeciale);
            AddCompensoItem(builder, 20, "CompensoSegretario", 12, "Segretario",
                () => Model.CompensoSegretario, value => Model.CompensoSegretario = value, () => Model.CompensoSegretario);
            AddCompensoItem(builder, 30, "CompensoScrutatore", 6, "Scrutatore",
                () => Model.CompensoScrutatore, value => Model.CompensoScrutatore = value, () => Model.CompensoScrutatore);
            AddCompensoItem(builder, 40, "CompensoScrutatoreSeggioSpeciale", 6, "Scrut. Seggio Spec.",
                () => Model.CompensoScrutatoreSeggioSpeciale, value => Model.CompensoScrutatoreSeggioSpeciale = value, () => Model.CompensoScrutatoreSeggioSpeciale);
        }

        /// <summary>
        /// getValue is read at render time to supply Value, and setValue becomes ValueChanged. No
        /// BindValueMode is passed, so the DxMaskedInput default applies. The input Id is
        /// "elezione" followed by field.
        /// </summary>
        private void AddCompensoItem(RenderTreeBuilder builder, int sequence, string field, int colSpanMd, string caption,
            Func<double> getValue, Action<double> setValue, Expression<Func<double>> valueExpression)
        {
            AddFormLayoutItem(builder, sequence, null, field, colSpanMd, null, caption, item =>
                AddMaskedInput(item, 0, "elezione" + field, NumericMask.RealNumber, getValue(),
                    EventCallback.Factory.Create<double>(this, setValue), valueExpression));
        }

        /// <summary>
        /// Takes the numbers sequence to sequence+10, so the next sibling frame must start at least
        /// 11 higher. BindValueMode is added only when a value is given. Enabled always follows
        /// IsFieldEnabled.
        /// </summary>
        private void AddMaskedInput<TValue>(RenderTreeBuilder builder, int sequence, string id, string mask, TValue value,
            EventCallback<TValue> valueChanged, Expression<Func<TValue>> valueExpression, BindValueMode? bindValueMode = null)
        {
            builder.OpenComponent<DxMaskedInput<TValue>>(sequence);
            builder.AddComponentParameter(sequence + 1, "NullText", "");
            builder.AddComponentParameter(sequence + 2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(sequence + 3, "Enabled", IsFieldEnabled);
            builder.AddComponentParameter(sequence + 4, "Id", id);
            builder.AddComponentParameter(sequence + 5, "MaskMode", MaskMode.Numeric);
            builder.AddComponentParameter(sequence + 6, "Mask", mask);
            builder.AddComponentParameter(sequence + 7, "Value", value);
            builder.AddComponentParameter(sequence + 8, "ValueChanged", valueChanged);
            builder.AddComponentParameter(sequence + 9, "ValueExpression", valueExpression);
            if (bindValueMode.HasValue)
            {
                builder.AddComponentParameter(sequence + 10, "BindValueMode", bindValueMode.Value);
            }
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows the messages the EditForm's cascaded EditContext holds for this field, including
        /// those added through _messageStore.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
        {
            builder.OpenComponent<ValidationMessage<TValue>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// A null cssClass or captionCssClass skips that parameter, while an empty string still
        /// sets it. This uses sequence to sequence+6, and content ignores the item's context
        /// argument.
        /// </summary>
        private static void AddFormLayoutItem(RenderTreeBuilder builder, int sequence, string cssClass, string field, int colSpanMd,
            string captionCssClass, string caption, RenderFragment content)
        {
            builder.OpenComponent<DxFormLayoutItem>(sequence);
            if (cssClass != null)
            {
                builder.AddComponentParameter(sequence + 1, "CssClass", cssClass);
            }
            builder.AddComponentParameter(sequence + 2, "Field", field);
            builder.AddComponentParameter(sequence + 3, "ColSpanMd", colSpanMd);
            if (captionCssClass != null)
            {
                builder.AddComponentParameter(sequence + 4, "CaptionCssClass", captionCssClass);
            }
            builder.AddComponentParameter(sequence + 5, "Caption", caption);
            builder.AddAttribute(sequence + 6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
        }

        /// <summary>
        /// Fixed CssClass, CaptionCssClass and horizontal captions. This uses sequence to
        /// sequence+6, and content is passed unchanged as ChildContent.
        /// </summary>
        private static void AddFormLayoutGroup(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, RenderFragment content)
        {
            builder.OpenComponent<DxFormLayoutGroup>(sequence);
            builder.AddComponentParameter(sequence + 1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(sequence + 2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(sequence + 3, "CaptionCssClass", "FormItemCaption");
            builder.AddComponentParameter(sequence + 4, "Caption", caption);
            builder.AddComponentParameter(sequence + 5, "ColSpanMd", colSpanMd);
            builder.AddAttribute(sequence + 6, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Visible only for existing elections with a pending change. Cancel runs CancelPopUp and
        /// Confirm runs ScrutatoriPopUp. It uses sequence to sequence+5.
        /// </summary>
        private void AddCloseConfirmPopup(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenComponent<CloseConfirmPopup>(sequence);
            builder.AddComponentParameter(sequence + 1, "Text", TestoVariazioneScrutatori);
            builder.AddComponentParameter(sequence + 2, "PopupVisible", IsChanged && !IsNew);
            builder.AddComponentParameter(sequence + 3, "Cancel", EventCallback.Factory.Create(this, CancelPopUp));
            builder.AddComponentParameter(sequence + 4, "Confirm", EventCallback.Factory.Create(this, ScrutatoriPopUp));
            builder.AddComponentParameter(sequence + 5, "Title", "Elezione");
            builder.CloseComponent();
        }
    }
}
