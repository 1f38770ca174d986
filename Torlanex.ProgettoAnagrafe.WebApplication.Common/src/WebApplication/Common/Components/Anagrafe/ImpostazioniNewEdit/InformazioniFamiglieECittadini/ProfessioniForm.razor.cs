/*
 * Shows one profession record in a full-screen DevExpress window, with a read-only view, an edit
 * mode and previous/next navigation through rows supplied by the parent. On start it loads the
 * ISTAT condition list. It then either enters edit mode for a new record (Codice 0) or fetches the
 * record from the REST API. The fetched copy stays in Element, and a separate copy in Model is
 * bound to the form, so cancelling an edit restores Model from Element. Saving posts or puts Model
 * and calls OnClose with true; leaving without saving calls it with false.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini
{
    /// <summary>
    /// Builds its whole UI in BuildRenderTree instead of Razor markup, so every layout change
    /// happens in the builder methods below.
    /// </summary>
    public class ProfessioniForm : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; } = null!;
        /// <summary>
        /// Row picked in the parent's list, where Codice 0 marks a new profession. Navigate writes
        /// a new Codice into this same object, so the instance the parent passed in changes as
        /// well.
        /// </summary>
        [Parameter] public ProfessioniRowDTO Selected { get; set; } = null!;
        /// <summary>
        /// Rows in display order, used only for previous/next navigation. IsFirst and IsLast read
        /// its first and last element, so the navigation buttons are built only when it holds at
        /// least one row.
        /// </summary>
        [Parameter] public List<ProfessioniRowDTO> OrderedData { get; set; } = null!;
        /// <summary>
        /// Bound to the window's Visible attribute. The window can also set it through
        /// VisibleChanged.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; }
        /// <summary>
        /// Receives true after a completed save, and false when the user goes back or cancels a new
        /// record.
        /// </summary>
        [Parameter] public EventCallback<bool> OnClose { get; set; }
        /// <summary>
        /// Copy of the record as fetched from the server. The form never writes to it, so it is the
        /// source for cancelling an edit and for the title.
        /// </summary>
        protected ProfessioniDTO Element { get; set; } = new();
        /// <summary>
        /// Working copy bound to the form and sent by Save. GetData replaces it with a new
        /// instance; HandleEdit overwrites its fields in place.
        /// </summary>
        protected ProfessioniDTO Model { get; set; } = new();
        /// <summary>
        /// Options for the ISTAT combo box. It is loaded once on start, and becomes an empty list
        /// when the API returns null.
        /// </summary>
        protected List<ISTATCondizioneRowDTO> ISTATCondizioniList = new();

        /// <summary>
        /// Current combo value. ImpostaSelectedISTATCondizione builds it from Model as a new object
        /// rather than taking one of the list's rows.
        /// </summary>
        protected ISTATCondizioneRowDTO SelectedISTATCondizione = new();

        bool IsLoading { get; set; }
        /// <summary>
        /// Drives which editors are enabled, whether the validator and the overlay are active, and
        /// whether the cancel/confirm buttons show.
        /// </summary>
        bool IsEditing { get; set; }
        /// <summary>
        /// Text passed to the header component. It is empty for a new record and the description
        /// otherwise.
        /// </summary>
        string Title { get; set; } = null!;

        protected override async Task OnInitializedAsync()
        {
            // Must be loaded before GetData, because ImpostaSelectedISTATCondizione looks up the
            // description in this list; with an empty list the combo would show no text.
            ISTATCondizioniList = await Apis.Get<List<ISTATCondizioneRowDTO>>("api/Professioni/ISTATCondizione") ?? new();
            // A new record goes straight into edit mode with the empty Model created at
            // construction. IsEditing is still false here, so HandleEdit only switches it on.
            if (Selected?.Codice == 0)
            {
                HandleEdit();
            }
            else
            {
                await GetData();
            }
            // Set after loading so it uses the fetched Element. Navigate updates it again on every
            // move.
            Title = Selected != null && Selected.Codice == 0 ? string.Empty : Element.Descrizione;
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Serves both as the header's edit toggle and as the Cancel action. The first call enters
        /// edit mode. A call made while editing discards the changes. For an existing record it
        /// copies each field back from Element, resyncs the combo and leaves edit mode. A new
        /// record has nothing to restore, so the window closes with false.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                // Only an existing record (Codice not 0) can be reverted; a null Selected or a new
                // record falls through to closing.
                if (Selected != null && Selected?.Codice != 0)
                {
                    // Writes into the existing Model instance field by field instead of assigning
                    // a new object, so the form keeps the same model.
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
                    Model.CondizioneNonProfessionale = Element.CondizioneNonProfessionale;
                    Model.IncompatibilitaCorteAppello = Element.IncompatibilitaCorteAppello;
                    Model.IncompatibilitaCorteAssise = Element.IncompatibilitaCorteAssise;
                    Model.IncompatibilitaPresidenteSeggio = Element.IncompatibilitaPresidenteSeggio;
                    Model.IncompatibilitaScrutatore = Element.IncompatibilitaScrutatore;
                    Model.ISTATCondizione = Element.ISTATCondizione;
                    // Must come after the ISTATCondizione copy, because it reads
                    // Model.ISTATCondizione to rebuild the combo value.
                    ImpostaSelectedISTATCondizione();
                    IsEditing = false;
                }
                else
                {
                    // Starts the parent's close handler without awaiting it, so StateHasChanged
                    // below runs right after the call returns.
                    OnClose.InvokeAsync(false);
                }
            }
            // Needed because this method is also called directly from OnInitializedAsync and from
            // callbacks that do not re-render on their own.
            StateHasChanged();
        }
        /// <summary>
        /// Called from the combo's SelectedItemChanged. It turns the row's integer Tipo into the
        /// enum stored in Model; for example, a row with Tipo 2 sets Model.ISTATCondizione to
        /// (TipoISTATCondizione)2. It also keeps the combo on that row.
        /// </summary>
        private void OnISTATCondizioniValueChanged(ISTATCondizioneRowDTO item)
        {
            Model.ISTATCondizione = (TipoISTATCondizione)item.Tipo;
            SelectedISTATCondizione = item;
        }
        /// <summary>
        /// Fetches the record for the current Selected.Codice into Element and builds a fresh Model
        /// from it. Because Model becomes a new object, the EditForm receives a different model and
        /// builds a new EditContext, so earlier field state and messages are dropped. IsEditing is
        /// left unchanged.
        /// </summary>
        async Task GetData()
        {
            Element = await Apis.Get<ProfessioniDTO>($"api/Professioni/{Selected.Codice}");
            Model = new ProfessioniDTO()
            {
                Descrizione = Element.Descrizione,
                Codice = Element.Codice,
                CondizioneNonProfessionale = Element.CondizioneNonProfessionale,
                ISTATCondizione = Element.ISTATCondizione,
                IncompatibilitaCorteAppello = Element.IncompatibilitaCorteAppello,
                IncompatibilitaCorteAssise = Element.IncompatibilitaCorteAssise,
                IncompatibilitaPresidenteSeggio = Element.IncompatibilitaPresidenteSeggio,
                IncompatibilitaScrutatore = Element.IncompatibilitaScrutatore,
            };
            // Runs last, because it reads the Model that was just built.
            ImpostaSelectedISTATCondizione();
        }

        /// <summary>
        /// Builds the combo value from Model. Tipo is the enum's integer value. Descrizione comes
        /// from the first list row with the same Tipo, or is empty when no row matches. For
        /// example, with rows (1, "A") and (2, "B") and Model at 2, the value is Tipo 2 with
        /// Descrizione "B".
        /// </summary>
        private void ImpostaSelectedISTATCondizione()
        {
            SelectedISTATCondizione = new ISTATCondizioneRowDTO()
            {
                Tipo = (int)Model.ISTATCondizione,
                Descrizione = ISTATCondizioniList.FirstOrDefault(i => i.Tipo == (int)Model.ISTATCondizione)?.Descrizione ?? string.Empty
            };
        }

        /// <summary>
        /// Runs only through the EditForm's OnValidSubmit, so only after validation passes. Codice
        /// 0 is sent as a POST and any other code as a PUT, both to the same route. The returned
        /// DTO is not used. If the request throws, OnClose is never reached and the window stays
        /// open.
        /// </summary>
        async Task Save()
        {
            if (Selected?.Codice == 0)
            {
                await Apis.Post<ProfessioniDTO, ProfessioniDTO>("api/Professioni", Model);
            }
            else
            {
                await Apis.Put<ProfessioniDTO, ProfessioniDTO>("api/Professioni", Model);
            }
            await OnClose.InvokeAsync(true);
        }

        /// <summary>
        /// Moves to the neighbouring row in OrderedData. For example, with codes [5, 9, 12] and the
        /// current code 9, NEXT loads 12 and PREV loads 5. The buttons are hidden on the first and
        /// last row, which keeps newIndex inside the list. The new position is stored by rewriting
        /// Selected.Codice, which IsFirst, IsLast and the next call all read. A row missing from
        /// the list, such as a new profession, does not move.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            // The position is recomputed on each call from Selected.Codice, so no separate index
            // field has to be kept in sync.
            int index = OrderedData.FindIndex(d => d.Codice == Selected?.Codice);
            if (index < 0)
            {
                return;
            }
            int newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
            Selected.Codice = OrderedData[newIndex].Codice;
            // Has to follow the Codice rewrite, because GetData fetches by Selected.Codice. It
            // also replaces Model, so unsaved edits on the previous row are lost.
            await GetData();
            Title = Element.Descrizione;
            StateHasChanged();
        }
        /// <summary>
        /// IsLast and IsFirst read OrderedData.Last() and First(), which throw on an empty list, so
        /// callers check Count first as BuildBody does. Both return false when Selected is null.
        /// For example, with codes [5, 9, 12], IsLast is true only while Selected.Codice is 12.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == Selected?.Codice;
        }
        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected?.Codice;
        }

        /// <summary>
        /// Builds the markup in code. The integer sequence numbers are fixed literals that Blazor's
        /// diff uses to match frames between renders. They may skip values but must stay constant
        /// for each call site, so any new frame needs its own unused literal rather than a computed
        /// one.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            // The translate offset keeps the window below the page header instead of at the very
            // top.
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // When the window hides itself, only the local IsVisible changes, and the parent's
            // next parameter update sets it again.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
            {
                windowContent.OpenComponent<DxGridLayout>(12);
                windowContent.AddAttribute(13, "CssClass", "DetailView");
                windowContent.AddAttribute(14, "RowSpacing", "20px");
                // Three rows: the header and the body size to their content, and the third row
                // takes whatever height is left.
                windowContent.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddAttribute(17, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(19);
                    rows.AddAttribute(20, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(22);
                    rows.AddAttribute(23, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                windowContent.AddAttribute(24, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(25);
                    items.AddAttribute(26, "Row", 0);
                    // Method groups cast to RenderFragment are called on every render, so the
                    // header always reflects the current Title and Selected.
                    items.AddAttribute(27, "Template", (RenderFragment)BuildHeader);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(42);
                    items.AddAttribute(43, "Row", 1);
                    items.AddAttribute(44, "Template", (RenderFragment)BuildBody);
                    items.CloseComponent();

                    // The footer fills the last row with an empty template, so it only takes up
                    // the remaining space.
                    items.OpenComponent<DxGridLayoutItem>(284);
                    items.AddAttribute(285, "Row", 2);
                    items.AddAttribute(286, "Area", "footer");
                    items.AddAttribute(287, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(288, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                windowContent.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Loader first, then the back button, then the title/edit header, in this order in the
        /// markup.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder header)
        {
            header.OpenComponent<Components.Loader.Loader>(28);
            header.AddAttribute(29, "IsLoading", IsLoading);
            header.CloseComponent();

            header.OpenComponent<DxButton>(31);
            header.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
            header.AddAttribute(33, "CssClass", "back-button");
            // The back button always leaves without saving and passes false, whether or not an
            // edit is in progress.
            header.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClose.InvokeAsync(false)));
            header.AddAttribute(35, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
            header.CloseComponent();

            header.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(37);
            header.AddAttribute(38, "Title", Title);
            // The header's edit control calls the same toggle that Cancel uses, so pressing it
            // while editing also discards changes.
            header.AddAttribute(39, "HandleEdit", EventCallback.Factory.Create(this, () => HandleEdit()));
            // Marks a new record by Codice 0; it is false when Selected is null.
            header.AddAttribute(40, "IsNew", Selected != null && Selected.Codice == 0);
            header.CloseComponent();
        }

        /// <summary>
        /// Three columns: a 150px navigation strip on each side and the record content stretching
        /// in the middle.
        /// </summary>
        private void BuildBody(RenderTreeBuilder body)
        {
            body.OpenComponent<DxGridLayout>(45);
            body.AddAttribute(46, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(47);
                rows.AddAttribute(48, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            body.AddAttribute(49, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(50);
                columns.AddAttribute(51, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(53);
                columns.AddAttribute(54, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(56);
                columns.AddAttribute(57, "Width", "150px");
                columns.CloseComponent();
            }));
            body.AddAttribute(58, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(59);
                items.AddAttribute(60, "Row", 0);
                items.AddAttribute(61, "Column", 0);
                items.AddAttribute(62, "CssClass", "DetailViewNavigation");
                items.AddAttribute(63, "Template", (RenderFragment)(previous =>
                {
                    // The Count check guards IsFirst, which calls First() and would throw on an
                    // empty list; an empty list renders no previous button.
                    if (OrderedData.Count > 0)
                    {
                        previous.OpenComponent<Components.Modal.Navigation.DetailViewNavigation>(64);
                        // Hidden on the first row, which keeps Navigate from stepping to index -1.
                        previous.AddAttribute(65, "Show", !IsFirst());
                        previous.AddAttribute(66, "NavEnum", NavigationEnum.PREV);
                        previous.AddAttribute(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        previous.AddAttribute(68, "CssClass", "previous-record-button");
                        previous.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(70);
                items.AddAttribute(71, "Row", 0);
                items.AddAttribute(72, "Column", 1);
                items.AddAttribute(73, "CssClass", "DetailViewModelContent");
                // Content is a method group as well, so every re-render rebuilds the form from the
                // current Model and IsEditing.
                items.AddAttribute(74, "Template", (RenderFragment)BuildContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(273);
                items.AddAttribute(274, "Row", 0);
                items.AddAttribute(275, "Column", 2);
                items.AddAttribute(276, "CssClass", "DetailViewNavigation");
                items.AddAttribute(277, "Template", (RenderFragment)(next =>
                {
                    // Same guard as the previous button, here protecting IsLast.
                    if (OrderedData.Count > 0)
                    {
                        next.OpenComponent<Components.Modal.Navigation.DetailViewNavigation>(278);
                        // Hidden on the last row, so NEXT never indexes past the end of
                        // OrderedData.
                        next.AddAttribute(279, "Show", !IsLast());
                        next.AddAttribute(280, "NavEnum", NavigationEnum.NEXT);
                        next.AddAttribute(281, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        next.AddAttribute(282, "CssClass", "next-record-button");
                        next.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            body.CloseComponent();
        }

        /// <summary>
        /// Draws a backdrop and an overlay container whose CSS classes switch on IsEditing, then
        /// the form inside the container.
        /// </summary>
        private void BuildContent(RenderTreeBuilder content)
        {
            content.OpenElement(75, "div");
            content.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            content.CloseElement();

            content.OpenElement(78, "div");
            content.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            content.OpenComponent<EditForm>(80);
            // Save is wired to OnValidSubmit, so it is reached only when the EditContext validates
            // with no errors.
            content.AddAttribute(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            // The EditForm follows whichever Model instance is current, which is why GetData and
            // HandleEdit each keep Model consistent with Element.
            content.AddAttribute(82, "Model", Model);
            content.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                // The validator exists only in edit mode, so data annotation rules on Model are
                // checked and reported only while editing.
                if (IsEditing)
                {
                    form.OpenComponent<DataAnnotationsValidator>(84);
                    form.CloseComponent();
                }
                form.OpenComponent<DxFormLayout>(85);
                form.AddAttribute(86, "CaptionPosition", CaptionPosition.Vertical);
                form.AddAttribute(87, "CssClass", "w-100");
                form.AddAttribute(88, "Data", Model);
                form.AddAttribute(89, "ChildContent", (RenderFragment)BuildFormItems);
                form.CloseComponent();
            }));
            content.CloseComponent();
            content.CloseElement();
        }

        /// <summary>
        /// Builds the editors in this order: code, description, ISTAT condition, the four
        /// incompatibility check boxes, the professional-condition radios and the buttons. Each
        /// editor writes straight into Model through its changed callback.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder layout)
        {
            layout.OpenComponent<DxFormLayoutItem>(90);
            layout.AddAttribute(91, "CssClass", "FormItemCaption");
            layout.AddAttribute(92, "Field", "Codice");
            layout.AddAttribute(93, "ColSpanMd", 2);
            layout.AddAttribute(94, "CaptionCssClass", IsEditing ? "Required" : "");
            layout.AddAttribute(95, "Caption", "Codice");
            layout.AddAttribute(96, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxMaskedInput<short>>(97);
                item.AddAttribute(98, "Mask", "");
                item.AddAttribute(99, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                // Codice is never editable. A new record keeps the default 0 from the empty Model,
                // and an existing record shows the fetched code.
                item.AddAttribute(100, "Enabled", false);
                item.AddAttribute(101, "InputId", "professioneCodice");
                item.AddAttribute(102, "maxlength", "3");
                item.AddAttribute(103, "Value", Model.Codice);
                item.AddAttribute(104, "ValueChanged", EventCallback.Factory.Create<short>(this, value => Model.Codice = value));
                item.AddAttribute(105, "ValueExpression", (System.Linq.Expressions.Expression<Func<short>>)(() => Model.Codice));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<short>>(107);
                item.AddAttribute(108, "For", (System.Linq.Expressions.Expression<Func<short>>)(() => Model.Codice));
                item.CloseComponent();
            }));
            layout.CloseComponent();

            layout.OpenComponent<DxFormLayoutItem>(110);
            layout.AddAttribute(111, "CssClass", "FormItemCaption");
            layout.AddAttribute(112, "Field", "Descrizione");
            layout.AddAttribute(113, "BeginRow", true);
            layout.AddAttribute(114, "ColSpanMd", 6);
            layout.AddAttribute(115, "CaptionCssClass", IsEditing ? "Required" : "");
            // The asterisk and the Required caption class appear only in edit mode.
            layout.AddAttribute(116, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
            layout.AddAttribute(117, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(118);
                item.AddAttribute(119, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddAttribute(120, "Enabled", IsEditing);
                item.AddAttribute(121, "InputId", "professioneDescrizione");
                item.AddAttribute(122, "maxlength", "50");
                item.AddAttribute(123, "Text", Model.Descrizione);
                item.AddAttribute(124, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                item.AddAttribute(125, "TextExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<string>>(127);
                item.AddAttribute(128, "For", (System.Linq.Expressions.Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
            }));
            layout.CloseComponent();

            layout.OpenComponent<DxFormLayoutItem>(130);
            layout.AddAttribute(131, "CaptionPosition", CaptionPosition.Vertical);
            layout.AddAttribute(132, "CssClass", "FormItemCaption");
            layout.AddAttribute(133, "Field", "ISTATCondizione");
            layout.AddAttribute(134, "ColSpanMd", 6);
            // Unlike the other captions, this one always shows the asterisk, even in view mode.
            layout.AddAttribute(135, "Caption", "Definizione Condizione Istat *");
            layout.AddAttribute(136, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                // The combo binds whole row objects, not the enum in Model. SelectedItemChanged
                // copies the choice into Model, while ValueChanged only updates
                // SelectedISTATCondizione.
                item.OpenComponent<DxComboBox<ISTATCondizioneRowDTO, ISTATCondizioneRowDTO>>(137);
                item.AddAttribute(138, "Data", ISTATCondizioniList);
                item.AddAttribute(139, "EditFormat", "{0}");
                item.AddAttribute(140, "DisplayFormat", "{0}");
                item.AddAttribute(141, "SelectedItemChanged", EventCallback.Factory.Create<ISTATCondizioneRowDTO>(this, value => OnISTATCondizioniValueChanged(value)));
                item.AddAttribute(142, "Enabled", IsEditing);
                item.AddAttribute(143, "InputId", "professioneISTATCondizione");
                item.AddAttribute(144, "Value", SelectedISTATCondizione);
                item.AddAttribute(145, "ValueChanged", EventCallback.Factory.Create<ISTATCondizioneRowDTO>(this, value => SelectedISTATCondizione = value));
                item.AddAttribute(146, "ValueExpression", (System.Linq.Expressions.Expression<Func<ISTATCondizioneRowDTO>>)(() => SelectedISTATCondizione));
                item.AddAttribute(147, "Columns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<DxListEditorColumn>(148);
                    columns.AddAttribute(149, "FieldName", "Descrizione");
                    // The column caption is read from the row type's display name for Descrizione
                    // rather than written out here.
                    columns.AddAttribute(150, "Caption", CustomUtils.GetDisplayName<ISTATCondizioneRowDTO>("Descrizione"));
                    columns.AddAttribute(151, "Width", "100px");
                    columns.CloseComponent();
                }));
                item.CloseComponent();
                // Validation targets Model.ISTATCondizione, the enum that Save actually sends, not
                // the combo's row object.
                item.OpenComponent<ValidationMessage<TipoISTATCondizione>>(153);
                item.AddAttribute(154, "For", (System.Linq.Expressions.Expression<Func<TipoISTATCondizione>>)(() => Model.ISTATCondizione));
                item.CloseComponent();
            }));
            layout.CloseComponent();

            // Four check boxes at ColSpanMd 4 each; BeginRow on the third one splits them into two
            // rows of two.
            layout.OpenComponent<DxFormLayoutGroup>(156);
            layout.AddAttribute(157, "Caption", "Incompatibilità");
            layout.AddAttribute(158, "ColSpanMd", 6);
            layout.AddAttribute(159, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutItem>(160);
                group.AddAttribute(161, "CssClass", "FormItemCaption");
                group.AddAttribute(162, "Field", "IncompatibilitaScrutatore");
                group.AddAttribute(163, "ColSpanMd", 4);
                group.AddAttribute(164, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(165);
                    item.AddAttribute(166, "Enabled", IsEditing);
                    item.AddAttribute(167, "InputId", "statoCivileMaschio");
                    // Each check box reads its flag from Model and writes it back through
                    // CheckedChanged, so Element is not touched until a new fetch.
                    item.AddAttribute(168, "Checked", Model.IncompatibilitaScrutatore);
                    item.AddAttribute(169, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.IncompatibilitaScrutatore = value));
                    item.AddAttribute(170, "CheckedExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaScrutatore));
                    item.AddAttribute(171, "ChildContent", (RenderFragment)(label => label.AddContent(172, "Scrutatore")));
                    item.CloseComponent();
                    item.OpenComponent<ValidationMessage<bool>>(174);
                    item.AddAttribute(175, "For", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaScrutatore));
                    item.CloseComponent();
                }));
                group.CloseComponent();

                group.OpenComponent<DxFormLayoutItem>(177);
                group.AddAttribute(178, "CssClass", "FormItemCaption");
                group.AddAttribute(179, "Field", "IncompatibilitaCorteAppello");
                group.AddAttribute(180, "ColSpanMd", 4);
                group.AddAttribute(181, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(182);
                    item.AddAttribute(183, "Enabled", IsEditing);
                    item.AddAttribute(184, "InputId", "statoCivileFemmina");
                    item.AddAttribute(185, "Checked", Model.IncompatibilitaCorteAppello);
                    item.AddAttribute(186, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.IncompatibilitaCorteAppello = value));
                    item.AddAttribute(187, "CheckedExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaCorteAppello));
                    item.AddAttribute(188, "ChildContent", (RenderFragment)(label => label.AddContent(189, "Corte Appello")));
                    item.CloseComponent();
                    item.OpenComponent<ValidationMessage<bool>>(191);
                    item.AddAttribute(192, "For", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaCorteAppello));
                    item.CloseComponent();
                }));
                group.CloseComponent();

                group.OpenComponent<DxFormLayoutItem>(194);
                group.AddAttribute(195, "BeginRow", true);
                group.AddAttribute(196, "CssClass", "FormItemCaption");
                group.AddAttribute(197, "Field", "IncompatibilitaCorteAssise");
                group.AddAttribute(198, "ColSpanMd", 4);
                group.AddAttribute(199, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(200);
                    item.AddAttribute(201, "Enabled", IsEditing);
                    item.AddAttribute(202, "InputId", "statoCivileCodISTAT");
                    item.AddAttribute(203, "Checked", Model.IncompatibilitaCorteAssise);
                    item.AddAttribute(204, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.IncompatibilitaCorteAssise = value));
                    item.AddAttribute(205, "CheckedExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaCorteAssise));
                    item.AddAttribute(206, "ChildContent", (RenderFragment)(label => label.AddContent(207, "Corte Assise")));
                    item.CloseComponent();
                    item.OpenComponent<ValidationMessage<bool>>(209);
                    item.AddAttribute(210, "For", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaCorteAssise));
                    item.CloseComponent();
                }));
                group.CloseComponent();

                group.OpenComponent<DxFormLayoutItem>(212);
                group.AddAttribute(213, "CssClass", "FormItemCaption");
                group.AddAttribute(214, "Field", "IncompatibilitaPresidenteSeggio");
                group.AddAttribute(215, "ColSpanMd", 4);
                group.AddAttribute(216, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(217);
                    item.AddAttribute(218, "Enabled", IsEditing);
                    item.AddAttribute(219, "InputId", "statoCivileCodAPR4");
                    item.AddAttribute(220, "Checked", Model.IncompatibilitaPresidenteSeggio);
                    item.AddAttribute(221, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.IncompatibilitaPresidenteSeggio = value));
                    item.AddAttribute(222, "CheckedExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaPresidenteSeggio));
                    item.AddAttribute(223, "ChildContent", (RenderFragment)(label => label.AddContent(224, "Presidente Seggio")));
                    item.CloseComponent();
                    item.OpenComponent<ValidationMessage<bool>>(226);
                    item.AddAttribute(227, "For", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.IncompatibilitaPresidenteSeggio));
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }));
            layout.CloseComponent();

            layout.OpenComponent<DxFormLayoutGroup>(229);
            layout.AddAttribute(230, "ColSpanMd", 6);
            layout.AddAttribute(231, "Caption", "Tipologia");
            layout.AddAttribute(232, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutItem>(233);
                group.AddAttribute(234, "CssClass", "FormItemCaption");
                group.AddAttribute(235, "Field", "CondizioneNonProfessionale");
                group.AddAttribute(236, "ColSpanMd", 4);
                group.AddAttribute(237, "CaptionCssClass", IsEditing ? "Required" : "");
                group.AddAttribute(238, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    // The two radios share one GroupName and bind the same bool. The one with
                    // Value false is labelled professional and the one with Value true
                    // non-professional, so the checked radio always reflects
                    // Model.CondizioneNonProfessionale.
                    item.OpenComponent<DxRadio<bool>>(239);
                    item.AddAttribute(240, "LabelPosition", LabelPosition.Right);
                    item.AddAttribute(241, "CssClass", "FormItemCaption");
                    item.AddAttribute(242, "Enabled", IsEditing);
                    item.AddAttribute(243, "GroupName", "professionaleCondizione");
                    item.AddAttribute(244, "Value", false);
                    item.AddAttribute(245, "GroupValue", Model.CondizioneNonProfessionale);
                    item.AddAttribute(246, "GroupValueChanged", EventCallback.Factory.Create<bool>(this, value => Model.CondizioneNonProfessionale = value));
                    item.AddAttribute(247, "GroupValueExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.CondizioneNonProfessionale));
                    item.AddAttribute(248, "ChildContent", (RenderFragment)(label => label.AddContent(249, "Condizione Professionale")));
                    item.CloseComponent();

                    item.OpenComponent<DxRadio<bool>>(251);
                    item.AddAttribute(252, "LabelPosition", LabelPosition.Right);
                    item.AddAttribute(253, "CssClass", "FormItemCaption");
                    item.AddAttribute(254, "Enabled", IsEditing);
                    item.AddAttribute(255, "GroupName", "professionaleCondizione");
                    item.AddAttribute(256, "Value", true);
                    item.AddAttribute(257, "GroupValue", Model.CondizioneNonProfessionale);
                    item.AddAttribute(258, "GroupValueChanged", EventCallback.Factory.Create<bool>(this, value => Model.CondizioneNonProfessionale = value));
                    item.AddAttribute(259, "GroupValueExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.CondizioneNonProfessionale));
                    item.AddAttribute(260, "ChildContent", (RenderFragment)(label => label.AddContent(261, "Condizione Non Professionale")));
                    item.CloseComponent();

                    // One message for the whole radio pair, tied to the same bool that both radios
                    // write.
                    item.OpenComponent<ValidationMessage<bool>>(263);
                    item.AddAttribute(264, "For", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.CondizioneNonProfessionale));
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }));
            layout.CloseComponent();

            // The cancel/confirm pair is shown only while editing, so the form cannot be submitted
            // from the read-only view through these buttons.
            layout.OpenComponent<Components.Generics.CancelConfirmButtons>(266);
            layout.AddAttribute(267, "SubmitOnClick", true);
            // New records (Codice 0) pass a ConfirmButtonText override. Existing records pass
            // null, which AddMultipleAttributes ignores, so the component's default text applies.
            Dictionary<string, object>? confirmAttributes = Model.Codice != 0
                ? null
                : new Dictionary<string, object>() { ["ConfirmButtonText"] = "Salva Modifiche" };
            layout.AddMultipleAttributes(268, confirmAttributes);
            layout.AddAttribute(269, "FirstButtonVisible", IsEditing);
            layout.AddAttribute(270, "SecondButtonVisible", IsEditing);
            // Cancel calls HandleEdit, which restores an existing record from Element or closes
            // the window for a new one.
            layout.AddAttribute(271, "CancelButtonAction", EventCallback.Factory.Create(this, () => HandleEdit()));
            layout.CloseComponent();
        }
    }
}
