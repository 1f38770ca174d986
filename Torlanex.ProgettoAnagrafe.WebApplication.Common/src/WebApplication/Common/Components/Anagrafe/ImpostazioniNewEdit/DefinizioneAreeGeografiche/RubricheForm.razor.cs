/*
 * Shows one address-book entry in a full-screen DevExpress window, built by hand through
 * RenderTreeBuilder rather than markup. The window can create a new entry, or load, view, edit and
 * save an existing one through the injected RestAPI. It can also step to the previous or next
 * entry of the list the parent supplies. On start it either loads the selected entry or opens an
 * empty form already in edit mode. Two copies of the loaded entry are kept: Model is bound to the
 * form, and Element is kept unchanged so that cancelling restores it. Saving posts or puts Model,
 * then invokes the parent's Close and SaveData callbacks in that order.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche;
using Microsoft.AspNetCore.Components.Forms;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche
{
    public class RubricheForm : ComponentBase
    {
        // Parametri in ingresso
        [Inject] RestAPI Apis { get; set; }
        /// <summary>
        /// Entry chosen by the parent. An ID of 0 means a new entry. Navigate overwrites its ID
        /// with the neighbour's ID, and GetRubrica always reads from it.
        /// </summary>
        [Parameter] public RubricaRowDTO Selected { get; set; } = new RubricaRowDTO();
        /// <summary>
        /// List whose order drives previous/next navigation. IsFirst and IsLast call First() and
        /// Last() on it, which throw on an empty list, so the navigation buttons are rendered only
        /// when Count &gt; 0.
        /// </summary>
        [Parameter] public List<RubricaRowDTO> OrderedData { get; set; } = new List<RubricaRowDTO>();
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback Close { get; set; }
        [Parameter] public EventCallback SaveData { get; set; }
        /// <summary>
        /// Used only when creating an entry. Save copies Id into IDTipo and RubricaTipo into Tipo
        /// of the new DTO, ignoring whatever Model holds for those two fields.
        /// </summary>
        [Parameter] public int Id { get; set; }
        [Parameter] public TipoElementoRubrica RubricaTipo { get; set; }


        /// <summary>
        /// Snapshot of the last loaded entry, built as a separate object in GetRubrica. It is never
        /// bound to the form, so HandleEdit can rebuild Model from it to discard edits.
        /// </summary>
        RubricaDTO Element { get; set; } = new RubricaDTO();
        /// <summary>
        /// Object bound to the EditForm and the DxFormLayout. It is replaced wholesale on load, on
        /// cancel and by OnItemUpdating, and every render reads the current instance.
        /// </summary>
        protected RubricaDTO Model = new RubricaDTO();
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsNew { get; set; }
        protected string Title { get; set; } = "Rubrica";
        /// <summary>
        /// The getter yields null when Model is null. The setter changes Model.ID only for numeric
        /// text: "12" sets ID to 12, while "abc" leaves ID unchanged.
        /// </summary>
        private string idString
        {
            get => Model?.ID.ToString();
            set
            {
                if (Model != null && int.TryParse(value, out int value2))
                {
                    Model.ID = value2;
                }
            }
        }

        /// <summary>
        /// Runs once per component instance, so a later change to the Selected parameter does not
        /// trigger a reload by itself. A null Selected or an ID of 0 opens an empty editable form
        /// with no server call.
        /// </summary>
        protected async override Task OnInitializedAsync()
        {
            if (Selected != null && Selected.ID != 0)
            {
                await GetRubrica();
            }
            else
            {
                IsNew = true;
                IsEditing = true;
            }
        }

        /// <summary>
        /// Replaces Model with what CustomUtils.OnItemUpdating returns for the changed field/value
        /// pair, then re-renders so the editors show the new instance.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// The callback is started but not awaited, so this method returns before the parent
        /// finishes closing.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Shared by the header's edit button and the form's cancel button, and acts as a toggle.
        /// When not editing it enters edit mode. When editing an existing entry it discards changes
        /// and leaves edit mode. When editing a new entry it closes the window, because there is
        /// nothing to revert to.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected != null && Selected.ID != 0)
            {
                // Builds a fresh copy rather than assigning Element, so further edits cannot alter
                // the snapshot. A field added to RubricaDTO must be added here as well, or
                // cancelling will drop it.
                Model = new RubricaDTO()
                {
                    ID = Element.ID,
                    Descrizione = Element.Descrizione,
                    EMail = Element.EMail,
                    IDTipo = Element.IDTipo,
                    Note = Element.Note,
                    Riferimento = Element.Riferimento,
                    Tipo = Element.Tipo
                };
                IsEditing = false;
            }
            else
            {
                // A new entry has no snapshot, so cancelling it closes the window instead of
                // reverting.
                Close.InvokeAsync();
            }
            StateHasChanged();
        }


        /// <summary>
        /// Reached only through OnValidSubmit, after validation passes. The branch depends on
        /// Model.ID: 0 posts a new record, and any other value puts Model as it stands. If Post or
        /// Put throws, IsLoading stays true and neither Close nor SaveData is invoked.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            if (Model.ID == 0)
            {
                // A new DTO is built so that the ID stays at its default and the type fields come
                // from the parameters. Model's own Tipo and IDTipo are not sent.
                var rubrica = new RubricaDTO()
                {
                    Descrizione = Model.Descrizione,
                    Riferimento = Model.Riferimento,
                    EMail = Model.EMail,
                    Tipo = RubricaTipo,
                    Note = Model.Note,
                    IDTipo = Id
                };
                await Apis.Post<RubricaDTO, RubricaDTO>("api/Rubriche", rubrica);
            }
            else 
            { 
                await Apis.Put<RubricaDTO, RubricaDTO>("api/Rubriche", Model);
            }

            // Close runs before SaveData, so the parent hides the window first and then reacts to
            // the saved data.
            IsLoading = false;
            await Close.InvokeAsync();
            await SaveData.InvokeAsync();
        }



        /// <summary>
        /// Fetches the entry whose ID is in Selected.ID. The response becomes Model directly, so
        /// form edits change that object, while Element receives a field-by-field copy. IsEditing
        /// is not touched, so reloading during edit mode keeps the form editable.
        /// </summary>
        private async Task GetRubrica()
        {
            IsLoading = true;

            var response = await Apis.Get<RubricaDTO>($"api/Rubriche/Read/{Selected.ID}");

            // Separate object from response. This separation is what lets HandleEdit undo edits
            // made on Model.
            Element = new RubricaDTO()
            {
                ID = response.ID,
                Descrizione = response.Descrizione,
                EMail = response.EMail,
                IDTipo = response.IDTipo,
                Note = response.Note,
                Riferimento = response.Riferimento,
                Tipo = response.Tipo
            };
            Model = response;
            // The title uses the loaded description. It stays "Rubrica" for new entries, because
            // this method is not called for them.
            Title = $"Rubrica - {Model.Descrizione}";
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Both compare IDs only. If Selected.ID is not in the list, both return false and both
        /// navigation buttons show.
        /// </summary>
        protected bool IsLast() => OrderedData.Last().ID == Selected.ID;
        protected bool IsFirst() => OrderedData.First().ID == Selected.ID;
        protected async Task Navigate(NavigationEnum nav)
        {
            // Example: list IDs [4, 9, 15] with Selected.ID 9 gives index 1. NEXT yields newIndex
            // 2, so Selected.ID becomes 15 and entry 15 is loaded.
            var index = OrderedData.FindIndex(d => d.ID == Selected.ID);
            if (index < 0)
            {
                return;
            }

            // Bounds are not checked here. The previous and next buttons are hidden on the first
            // and last item through IsFirst and IsLast, so newIndex stays within 0..Count-1 only
            // while Selected.ID is present in OrderedData. If FindIndex returns -1, navigation
            // does nothing.
            int newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
            // Only the ID is copied into Selected. The other fields of Selected keep the previous
            // row's values, and the full entry is fetched by GetRubrica.
            Selected.ID = OrderedData[newIndex].ID;

            await GetRubrica();
            StateHasChanged();
        }

        /// <summary>
        /// The integers passed to each builder call are sequence numbers. Blazor uses them to match
        /// frames between renders, so each must remain a fixed literal tied to its call site and
        /// must not be computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Updates only this component's IsVisible. The parent is not notified, and its value
            // overrides this one whenever it passes IsVisible again.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out three rows: header, body, and a footer row. The footer uses minmax(0, 1fr) to
        /// take the remaining height, so the first two rows size to their content.
        /// </summary>
        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(12);
            builder.AddComponentParameter(13, "CssClass", "DetailView");
            builder.AddComponentParameter(14, "RowSpacing", "20px");
            builder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(16);
                rows.AddComponentParameter(17, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(19);
                rows.AddComponentParameter(20, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(22);
                rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(24, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(25);
                items.AddComponentParameter(26, "Row", 0);
                items.AddAttribute(27, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(42);
                items.AddComponentParameter(43, "Row", 1);
                items.AddAttribute(44, "Template", (RenderFragment)BuildBody);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(197);
                items.AddComponentParameter(198, "Row", 2);
                items.AddComponentParameter(199, "Area", "footer");
                items.AddComponentParameter(200, "CssClass", "TablesDetailViewContent");
                // The footer item renders nothing. It still occupies the third row, so the header
                // and body keep their positions in the grid.
                items.AddAttribute(201, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The header shows the loader overlay, a back button that closes without saving, and the
        /// title bar. The title bar's edit button calls HandleEdit.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(28);
            builder.AddComponentParameter(29, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(31);
            builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(33, "CssClass", "back-button");
            builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(37);
            builder.AddComponentParameter(38, "Title", Title);
            builder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // Derived from Model.ID rather than the IsNew field, so it follows the record actually
            // bound to the form.
            builder.AddComponentParameter(40, "IsNew", Model.ID == 0);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns: 150px previous button, flexible form, 150px next button. The flexible
        /// column uses minmax(0,1fr) so long content cannot push the side columns out.
        /// </summary>
        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(45);
            builder.AddAttribute(46, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(47);
                rows.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(49, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(50);
                columns.AddComponentParameter(51, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(53);
                columns.AddComponentParameter(54, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(56);
                columns.AddComponentParameter(57, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(58, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(59);
                items.AddComponentParameter(60, "Row", 0);
                items.AddComponentParameter(61, "Column", 0);
                items.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
                items.AddAttribute(63, "Template", (RenderFragment)(previous =>
                {
                    // This guard is what keeps IsFirst from calling First() on an empty list. An
                    // empty list renders an empty navigation cell.
                    if (OrderedData.Count > 0)
                    {
                        previous.OpenComponent<DetailViewNavigation>(64);
                        previous.AddComponentParameter(65, "Show", !IsFirst());
                        previous.AddComponentParameter(66, "NavEnum", NavigationEnum.PREV);
                        previous.AddComponentParameter(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        previous.AddComponentParameter(68, "CssClass", "previous-record-button");
                        previous.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(70);
                items.AddComponentParameter(71, "Row", 0);
                items.AddComponentParameter(72, "Column", 1);
                items.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
                items.AddAttribute(74, "Template", (RenderFragment)BuildForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(186);
                items.AddComponentParameter(187, "Row", 0);
                items.AddComponentParameter(188, "Column", 2);
                items.AddComponentParameter(189, "CssClass", "DetailViewNavigation");
                items.AddAttribute(190, "Template", (RenderFragment)(next =>
                {
                    // The same guard protects IsLast, which calls Last().
                    if (OrderedData.Count > 0)
                    {
                        next.OpenComponent<DetailViewNavigation>(191);
                        next.AddComponentParameter(192, "Show", !IsLast());
                        next.AddComponentParameter(193, "NavEnum", NavigationEnum.NEXT);
                        next.AddComponentParameter(194, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        next.AddComponentParameter(195, "CssClass", "next-record-button");
                        next.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The backdrop div and the container class switch with IsEditing, so the form appears
        /// overlaid while it is editable.
        /// </summary>
        private void BuildForm(RenderTreeBuilder builder)
        {
            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(80);
            // Save runs only after the EditForm finds Model valid under the validators present in
            // the content.
            builder.AddComponentParameter(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(82, "Model", Model);
            // The EditContext argument is ignored. Content is built from the component's fields,
            // so Model must be the same instance that was passed as the EditForm model.
            builder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormContent));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void BuildFormContent(RenderTreeBuilder builder)
        {
            // The validator is added only in edit mode, so data-annotation rules on RubricaDTO are
            // enforced only while the fields are editable.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(84);
                builder.CloseComponent();
            }
            builder.OpenComponent<DxFormLayout>(85);
            builder.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(87, "CssClass", "w-100");
            builder.AddComponentParameter(88, "Data", Model);
            // Changes reported by DxFormLayout go through OnItemUpdating, which may swap in a new
            // Model instance.
            builder.AddComponentParameter(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(90, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        private void BuildFormItems(RenderTreeBuilder builder)
        {
            // The ID row is hidden for new entries. Elsewhere the field is read-only because
            // Enabled is false, so the ValueChanged binding below is not driven by user input.
            if (!IsNew)
            {
                builder.OpenComponent<DxFormLayoutItem>(91);
                builder.AddComponentParameter(92, "CssClass", "FormItemCaption");
                builder.AddComponentParameter(93, "ColSpanMd", 3);
                builder.AddComponentParameter(94, "Caption", "ID");
                builder.AddAttribute(95, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxMaskedInput<int>>(96);
                    item.AddComponentParameter(97, "NullText", "");
                    item.AddComponentParameter(98, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    item.AddComponentParameter(99, "Enabled", false);
                    item.AddComponentParameter(100, "InputId", "luogoID");
                    item.AddComponentParameter(101, "Mask", NumericMask.WholeNumber);
                    item.AddComponentParameter(102, "Value", Model.ID);
                    item.AddComponentParameter(103, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.ID = value));
                    item.AddComponentParameter(104, "ValueExpression", (Expression<Func<int>>)(() => Model.ID));
                    item.CloseComponent();
                    item.OpenComponent<ValidationMessage<int>>(106);
                    item.AddComponentParameter(107, "For", (Expression<Func<int>>)(() => Model.ID));
                    item.CloseComponent();
                }));
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayoutItem>(108);
            builder.AddComponentParameter(109, "BeginRow", true);
            builder.AddComponentParameter(110, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(111, "ColSpanMd", 6);
            // The Required caption class appears only in edit mode, which matches the validator
            // being present only then.
            builder.AddComponentParameter(112, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(113, "Caption", "Descrizione");
            builder.AddAttribute(114, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(115);
                item.AddComponentParameter(116, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(117, "Enabled", IsEditing);
                item.AddComponentParameter(118, "InputId", "luogoArticolo");
                item.AddComponentParameter(119, "Text", Model.Descrizione);
                item.AddComponentParameter(120, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                item.AddComponentParameter(121, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<string>>(123);
                item.AddComponentParameter(124, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(126);
            builder.AddComponentParameter(127, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(128, "ColSpanMd", 6);
            builder.AddComponentParameter(129, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(130, "Caption", "EMail " + (IsEditing ? "*" : ""));
            builder.AddAttribute(131, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(132);
                item.AddComponentParameter(133, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(134, "Enabled", IsEditing);
                item.AddComponentParameter(135, "InputId", "luogoCAP");
                item.AddComponentParameter(136, "Text", Model.EMail);
                item.AddComponentParameter(137, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.EMail = value));
                item.AddComponentParameter(138, "TextExpression", (Expression<Func<string>>)(() => Model.EMail));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<string>>(140);
                item.AddComponentParameter(141, "For", (Expression<Func<string>>)(() => Model.EMail));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(143);
            builder.AddComponentParameter(144, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(145, "ColSpanMd", 6);
            builder.AddComponentParameter(146, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(147, "Caption", "Riferimento");
            builder.AddAttribute(148, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxComboBox<EnumMapper<TipoRiferimentoRubriche>, TipoRiferimentoRubriche>>(149);
                // Items come from the TipoRiferimentoRubriche enum. The combo shows each
                // DisplayName and writes the matching enum Value into Model.Riferimento;
                // AllowUserInput false limits the choice to listed items.
                item.AddComponentParameter(150, "Data", CustomUtils.GetEnumsDataForComboBox<TipoRiferimentoRubriche>());
                item.AddComponentParameter(151, "Enabled", IsEditing);
                item.AddComponentParameter(152, "TextFieldName", "DisplayName");
                item.AddComponentParameter(153, "ValueFieldName", "Value");
                item.AddComponentParameter(154, "AllowUserInput", false);
                item.AddComponentParameter(155, "NullText", "Scegli Tipologia Data");
                item.AddComponentParameter(156, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(157, "InputId", "cittadinoNascitaDataTipo");
                item.AddComponentParameter(158, "Value", Model.Riferimento);
                item.AddComponentParameter(159, "ValueChanged", EventCallback.Factory.Create<TipoRiferimentoRubriche>(this, value => Model.Riferimento = value));
                item.AddComponentParameter(160, "ValueExpression", (Expression<Func<TipoRiferimentoRubriche>>)(() => Model.Riferimento));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<TipoRiferimentoRubriche>>(162);
                item.AddComponentParameter(163, "For", (Expression<Func<TipoRiferimentoRubriche>>)(() => Model.Riferimento));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(165);
            builder.AddComponentParameter(166, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(167, "ColSpanMd", 12);
            builder.AddComponentParameter(168, "Caption", "Note");
            builder.AddAttribute(169, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxMemo>(170);
                item.AddComponentParameter(171, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(172, "Enabled", IsEditing);
                item.AddComponentParameter(173, "InputId", "luogoCAP");
                item.AddComponentParameter(174, "Rows", 4);
                item.AddComponentParameter(175, "Text", Model.Note);
                item.AddComponentParameter(176, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                item.AddComponentParameter(177, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<CancelConfirmButtons>(179);
            // Passing null adds no attributes, so a new entry gets no ConfirmButtonText. An
            // existing entry gets "Salva Modifiche".
            builder.AddMultipleAttributes(180, Model.ID == 0
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            // The confirm button submits the enclosing EditForm, which validates and then calls
            // Save.
            builder.AddComponentParameter(181, "SubmitOnClick", true);
            // Both buttons appear only in edit mode, so a read-only entry cannot be submitted from
            // here.
            builder.AddComponentParameter(182, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(183, "SecondButtonVisible", IsEditing);
            // Cancel uses the same toggle as the header button. It reverts an existing entry to
            // Element, or closes the window for a new one.
            builder.AddComponentParameter(184, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }
    }
}
