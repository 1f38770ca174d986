/*
 * Shows a full-screen detail window for one electoral list of election IdElezione, where the user
 * can view it, edit it, create a new one and step through the rows of OrderedData. On start, a
 * Selected row with a Codice is loaded through GetData, which puts the server object in Model and
 * copies its three fields into Element as a snapshot; otherwise the form opens empty in edit mode.
 * HandleEdit switches edit mode on, or cancels it by restoring Model from the snapshot. Save sends
 * Model with POST or PUT depending on the snapshot's Codice and shows a popup, whose confirmation
 * calls ChiudiPopUp to raise SaveData and then Close on the parent.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioniStraordinarie
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Components;
    using global::Microsoft.AspNetCore.Components.Forms;
    using global::Microsoft.AspNetCore.Components.Rendering;
    using global::Microsoft.AspNetCore.Components.Web;
    using global::DevExpress.Blazor;
    using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
    using Common = global::Torlanex.ProgettoAnagrafe.Common;
    public class ListeDettaglioForm : ComponentBase
    {
        /// <summary>
        /// REST client used by GetData and Save; its Get, Post and Put calls take a relative route
        /// and return the deserialized DTO.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Services.RestAPI Apis { get; set; }
        /// <summary>
        /// Rows in the parent's display order; Navigate, IsFirst and IsLast locate the current
        /// record by matching Codice against these rows.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public List<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeRowDTO> OrderedData { get; set; } = new List<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeRowDTO>();
        /// <summary>
        /// Row chosen in the parent. A null value or an empty Codice means a new list is being
        /// created, and Navigate writes the next code into this same object.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeRowDTO Selected { get; set; }
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public bool IsVisible { get; set; }
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public EventCallback SaveData { get; set; }
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public EventCallback Close { get; set; }

        /// <summary>
        /// Snapshot of the loaded record, kept separate from Model so edits made in the form do not
        /// reach it. HandleEdit uses it to undo changes, and Save treats a blank Codice here as a
        /// new record.
        /// </summary>
        private global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO Element { get; set; } = new global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO();
        /// <summary>
        /// Object bound to the form and sent by Save; after GetData it is the instance returned by
        /// the API.
        /// </summary>
        protected global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO Model = new global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO();
        protected string Title { get; set; } = "Elezioni - Liste";
        protected bool IsPopUpVisible { get; set; }
        protected string PopUpMessage { get; set; }
        /// <summary>
        /// Election id; it becomes part of the GET route and is copied into Model.IDElezione before
        /// saving.
        /// </summary>
        [Microsoft.AspNetCore.Components.ParameterAttribute] public int IdElezione { get; set; }
        /// <summary>
        /// Drives the edit overlay, the required-field captions, which editors are enabled and
        /// whether the confirm and cancel buttons show.
        /// </summary>
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        /// <summary>
        /// Runs once when the component starts. An existing row is loaded and shown read-only; a
        /// missing row or blank code starts an empty Model directly in edit mode.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {

            if (Selected != null && !String.IsNullOrEmpty(Selected.Codice))
            {
                await GetData();

            }
            else
            {
                IsEditing = true;
            }
        }


        /// <summary>
        /// Loads the record identified by IdElezione and Selected.Codice, then refreshes the
        /// snapshot, the bound model and the title. IsLoading drives the Loader shown in the header
        /// while the request runs.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            // With IdElezione 5 and code "L1", for example, the route is api/Elezioni/Liste/5/L1.
            var data = await Apis.Get<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO>($"api/Elezioni/Liste/{IdElezione}/{Selected.Codice}");

            // A new object holding copies of Codice, Descrizione and IDElezione, so later form
            // edits to Model leave this snapshot unchanged.
            Element = new global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO
            {
                Codice = data.Codice,
                Descrizione = data.Descrizione,
                IDElezione = data.IDElezione
            };

            Model = data;
            // The title follows the loaded description, replacing the default "Elezioni - Liste".
            Title = $"Elezioni Lista - {Model.Descrizione}";
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Handles field changes raised by the form layout: Model is replaced by what
        /// Utils.CustomUtils.OnItemUpdating returns for the changed field name and value, and the
        /// view is re-rendered to show it.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = Utils.CustomUtils.OnItemUpdating<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO>(Model, pair);
            StateHasChanged();
        }


        /// <summary>
        /// Back button handler; it only tells the parent to close the window.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Used both by the header's edit action and by the form's cancel button, so one call
        /// toggles between three outcomes depending on edit mode and whether a record was loaded.
        /// </summary>
        public void HandleEdit()
        {
            // From read-only, the first call just enables editing.
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected != null && !String.IsNullOrEmpty(Selected.Codice))
            {

                // Cancelling edits on an existing record copies the snapshot fields back into
                // Model, undoing changes to Codice, Descrizione and IDElezione, and returns to
                // read-only.
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                Model.IDElezione = Element.IDElezione;
                IsEditing = false;
            }
            else
            {
                // Cancelling while creating a new record has nothing to restore, so the window is
                // closed instead.
                Close.InvokeAsync();
            }
            StateHasChanged();
        }

        /// <summary>
        /// Submit handler of the EditForm, reached only when validation passes. It fills in the
        /// election id, sends the model, and reports the outcome through the info popup.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            Model.IDElezione = IdElezione;
            var result = new global::Torlanex.ProgettoAnagrafe.Common.Models.Base.ResponseInfoDTO();
            // Element keeps its initial instance unless GetData ran, so a record that was never
            // loaded is sent with POST and a loaded one with PUT to the same route.
            if (string.IsNullOrWhiteSpace(Element.Codice))
            {
                result = await Apis.Post<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO, global::Torlanex.ProgettoAnagrafe.Common.Models.Base.ResponseInfoDTO>($"api/Elezioni/Liste", Model);
            }
            else
            {
                result = await Apis.Put<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni.ListeDTO, global::Torlanex.ProgettoAnagrafe.Common.Models.Base.ResponseInfoDTO>($"api/Elezioni/Liste", Model);
            }
            IsLoading = false;
            // The popup is shown on success and on failure alike; only its text differs.
            if (result.Eseguito)
            {
                PopUpMessage = "Eseguito correttamente!";
                IsPopUpVisible = true;
            }
            else
            {
                // CodaMessaggi carries the server's message queue; a null value becomes an empty
                // string so the popup always gets text.
                PopUpMessage = result.CodaMessaggi ?? "";
                IsPopUpVisible = true;
            }

        }

        /// <summary>
        /// Confirm handler of the info popup. After hiding it, the parent is told to reload data
        /// through SaveData and only then asked to close the window, in that order.
        /// </summary>
        protected async void ChiudiPopUp()
        {
            IsPopUpVisible = false;
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }


        #region Navigazione
        /// <summary>
        /// Requires a non-empty OrderedData and a non-null Selected, since Last and First throw on
        /// an empty list. The render only calls these inside the OrderedData.Count &gt; 0 checks.
        /// </summary>
        protected bool IsLast()
        {
            var lastRow = OrderedData.Last();
            return lastRow.Codice == Selected.Codice;
        }

        /// <summary>
        /// True when the current code matches the first row; the previous button is hidden in that
        /// case.
        /// </summary>
        protected bool IsFirst()
        {
            var firstRow = OrderedData.First();
            return firstRow.Codice == Selected.Codice;
        }

        /// <summary>
        /// Moves one row forward or back in OrderedData and reloads. For codes A, B, C with B
        /// selected, index is 1, NEXT gives 2 and loads C, PREV gives 0 and loads A.
        /// </summary>
        protected async Task Navigate(Models.Enums.NavigationEnum nav)
        {

            // Position is found by Codice, not by object reference, because Selected is rewritten
            // in place on each move.
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            var indexToGo = nav == NavigationEnum.NEXT ? index + 1 : index - 1;


            // Changing the code on the shared Selected object is what makes GetData fetch the new
            // row and makes IsFirst and IsLast follow the move.
            Selected.Codice = OrderedData[indexToGo].Codice;
            await GetData();



            StateHasChanged();
        }
        #endregion

        #region Layout
        /// <summary>
        /// Builds the window by hand. The integer passed with each call is a fixed sequence number
        /// that Blazor's diffing uses to match nodes across renders, so each call site must keep
        /// the same number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Full-width DevExpress window without built-in header or footer; the header and
            // footer are drawn in the grid below.
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Two-way binding: closing the window from inside writes the new visibility back into
            // IsVisible.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
            {
                windowContent.OpenComponent<DxGridLayout>(12);
                windowContent.AddAttribute(13, "CssClass", "DetailView");
                windowContent.AddAttribute(14, "RowSpacing", "20px");
                // The outer grid has three rows: the header and the body take their natural
                // height, and the footer row takes whatever space is left.
                windowContent.AddAttribute(15, "Rows", (RenderFragment)(outerRows =>
                {
                    outerRows.OpenComponent<DxGridLayoutRow>(16);
                    outerRows.AddAttribute(17, "Height", "auto");
                    outerRows.CloseComponent();
                    outerRows.OpenComponent<DxGridLayoutRow>(19);
                    outerRows.AddAttribute(20, "Height", "auto");
                    outerRows.CloseComponent();
                    outerRows.OpenComponent<DxGridLayoutRow>(22);
                    outerRows.AddAttribute(23, "Height", "minmax(0, 1fr)");
                    outerRows.CloseComponent();
                }));
                windowContent.AddAttribute(24, "Items", (RenderFragment)(outerItems =>
                {
                    outerItems.OpenComponent<DxGridLayoutItem>(25);
                    outerItems.AddAttribute(26, "Row", 0);
                    // Header row: the loading spinner, a back button that calls CloseModal, and
                    // the title bar whose edit action calls HandleEdit.
                    outerItems.AddAttribute(27, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<Components.Loader.Loader>(28);
                        header.AddAttribute(29, "IsLoading", IsLoading);
                        header.CloseComponent();

                        header.OpenComponent<DxButton>(31);
                        header.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
                        header.AddAttribute(33, "CssClass", "back-button");
                        header.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                        header.AddAttribute(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
                        header.CloseComponent();

                        header.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(37);
                        header.AddAttribute(38, "Title", Title);
                        header.AddAttribute(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                        // The header is told the record is new whenever Model has no code yet.
                        header.AddAttribute(40, "IsNew", string.IsNullOrWhiteSpace(Model.Codice));
                        header.CloseComponent();
                    }));
                    outerItems.CloseComponent();

                    outerItems.OpenComponent<DxGridLayoutItem>(42);
                    outerItems.AddAttribute(43, "Row", 1);
                    outerItems.AddAttribute(44, "Template", (RenderFragment)(body =>
                    {
                        body.OpenComponent<DxGridLayout>(45);
                        body.AddAttribute(46, "Rows", (RenderFragment)(innerRows =>
                        {
                            innerRows.OpenComponent<DxGridLayoutRow>(47);
                            innerRows.AddAttribute(48, "Height", "minmax(0, 1fr)");
                            innerRows.CloseComponent();
                        }));
                        body.AddAttribute(49, "Columns", (RenderFragment)(innerColumns =>
                        {
                            innerColumns.OpenComponent<DxGridLayoutColumn>(50);
                            innerColumns.AddAttribute(51, "Width", "150px");
                            innerColumns.CloseComponent();
                            innerColumns.OpenComponent<DxGridLayoutColumn>(53);
                            innerColumns.AddAttribute(54, "Width", "minmax(0,1fr)");
                            innerColumns.CloseComponent();
                            innerColumns.OpenComponent<DxGridLayoutColumn>(56);
                            innerColumns.AddAttribute(57, "Width", "150px");
                            innerColumns.CloseComponent();
                        }));
                        // The body is split into three columns: a 150px previous button, the form
                        // in the flexible middle, and a 150px next button.
                        body.AddAttribute(58, "Items", (RenderFragment)(innerItems =>
                        {
                            innerItems.OpenComponent<DxGridLayoutItem>(59);
                            innerItems.AddAttribute(60, "Row", 0);
                            innerItems.AddAttribute(61, "Column", 0);
                            innerItems.AddAttribute(62, "CssClass", "DetailViewNavigation");
                            innerItems.AddAttribute(63, "Template", (RenderFragment)(previous =>
                            {
                                // Navigation buttons appear only when the parent supplied rows,
                                // which also keeps IsFirst and IsLast away from an empty list.
                                if (OrderedData.Count > 0)
                                {
                                    previous.OpenComponent<Components.Modal.Navigation.DetailViewNavigation>(64);
                                    previous.AddAttribute(65, "Show", !IsFirst());
                                    previous.AddAttribute(66, "NavEnum", NavigationEnum.PREV);
                                    previous.AddAttribute(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    previous.AddAttribute(68, "CssClass", "previous-record-button");
                                    previous.CloseComponent();
                                }
                            }));
                            innerItems.CloseComponent();

                            innerItems.OpenComponent<DxGridLayoutItem>(70);
                            innerItems.AddAttribute(71, "Row", 0);
                            innerItems.AddAttribute(72, "Column", 1);
                            innerItems.AddAttribute(73, "CssClass", "DetailViewModelContent");
                            innerItems.AddAttribute(74, "Template", (RenderFragment)(content =>
                            {
                                content.OpenElement(75, "div");
                                // While editing, a visible backdrop and the overlayed container
                                // class set the form apart from the rest of the window.
                                content.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                                content.CloseElement();

                                content.OpenElement(78, "div");
                                content.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                // OnValidSubmit calls Save only after the EditContext validates
                                // Model.
                                content.OpenComponent<EditForm>(80);
                                content.AddAttribute(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                                content.AddAttribute(82, "Model", Model);
                                content.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                                {
                                    // Data-annotation rules are attached only in edit mode, so
                                    // validation messages appear only while the user is editing.
                                    if (IsEditing)
                                    {
                                        form.OpenComponent<DataAnnotationsValidator>(84);
                                        form.CloseComponent();
                                    }
                                    form.OpenComponent<DxFormLayout>(85);
                                    form.AddAttribute(86, "CaptionPosition", CaptionPosition.Horizontal);
                                    form.AddAttribute(87, "CssClass", "w-100");
                                    form.AddAttribute(88, "Data", Model);
                                    form.AddAttribute(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                    form.AddAttribute(90, "ChildContent", (RenderFragment)(fields =>
                                    {
                                        fields.OpenComponent<DxFormLayoutItem>(91);
                                        fields.AddAttribute(92, "CssClass", "FormItemCaption");
                                        fields.AddAttribute(93, "Field", "Codice");
                                        fields.AddAttribute(94, "ColSpanMd", 2);
                                        fields.AddAttribute(95, "CaptionCssClass", IsEditing ? "Required" : "");
                                        fields.AddAttribute(96, "Caption", "Codice " + (IsEditing ? "*" : ""));
                                        fields.AddAttribute(97, "ChildContent", (RenderFragment<object>)(codiceContext => codice =>
                                        {
                                            codice.OpenComponent<DxTextBox>(98);
                                            codice.AddAttribute(99, "NullText", "");
                                            codice.AddAttribute(100, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                            // The code can be typed only while creating a new
                                            // record; once a record is loaded, Element.Codice is
                                            // set and the key stays locked even in edit mode.
                                            codice.AddAttribute(101, "Enabled", IsEditing && string.IsNullOrEmpty(Element?.Codice));
                                            codice.AddAttribute(102, "InputId", "listeElettoraliCodice");
                                            codice.AddAttribute(103, "Text", Model.Codice);
                                            // Typing writes straight into Model, so Save sends
                                            // exactly what is on screen; cancelling restores from
                                            // the snapshot.
                                            codice.AddAttribute(104, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
                                            // The expression identifies Model.Codice to the
                                            // EditContext, which lets the ValidationMessage below
                                            // show this field's errors.
                                            codice.AddAttribute(105, "TextExpression", (Expression<Func<string>>)(() => Model.Codice));
                                            codice.CloseComponent();
                                            codice.OpenComponent<ValidationMessage<string>>(107);
                                            codice.AddAttribute(108, "For", (Expression<Func<string>>)(() => Model.Codice));
                                            codice.CloseComponent();
                                        }));
                                        fields.CloseComponent();

                                        fields.OpenComponent<DxFormLayoutItem>(110);
                                        fields.AddAttribute(111, "CssClass", "FormItemCaption");
                                        fields.AddAttribute(112, "Field", "Descrizione");
                                        fields.AddAttribute(113, "ColSpanMd", 8);
                                        fields.AddAttribute(114, "CaptionCssClass", IsEditing ? "Required" : "");
                                        fields.AddAttribute(115, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
                                        fields.AddAttribute(116, "ChildContent", (RenderFragment<object>)(descrizioneContext => descrizione =>
                                        {
                                            descrizione.OpenComponent<DxTextBox>(117);
                                            descrizione.AddAttribute(118, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                            descrizione.AddAttribute(119, "Enabled", IsEditing);
                                            descrizione.AddAttribute(120, "InputId", "listeElettoraliDescrizione");
                                            descrizione.AddAttribute(121, "Text", Model.Descrizione);
                                            descrizione.AddAttribute(122, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                                            descrizione.AddAttribute(123, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                                            descrizione.CloseComponent();
                                            descrizione.OpenComponent<ValidationMessage<string>>(125);
                                            descrizione.AddAttribute(126, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                                            descrizione.CloseComponent();
                                        }));
                                        fields.CloseComponent();

                                        fields.OpenComponent<Components.Generics.CancelConfirmButtons>(128);
                                        // A null dictionary adds no attribute, so
                                        // ConfirmButtonText is set to "Salva Modifiche" only when
                                        // Model already has a code.
                                        fields.AddMultipleAttributes(129, Model.Codice == null ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
                                        fields.AddAttribute(130, "SubmitOnClick", true);
                                        // Confirm and cancel buttons exist only in edit mode; the
                                        // confirm one submits the EditForm, and cancel calls
                                        // HandleEdit to undo changes or close the window.
                                        fields.AddAttribute(131, "FirstButtonVisible", IsEditing);
                                        fields.AddAttribute(132, "SecondButtonVisible", IsEditing);
                                        fields.AddAttribute(133, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                        fields.CloseComponent();
                                    }));
                                    form.CloseComponent();
                                }));
                                content.CloseComponent();
                                content.CloseElement();
                            }));
                            innerItems.CloseComponent();

                            innerItems.OpenComponent<DxGridLayoutItem>(135);
                            innerItems.AddAttribute(136, "Row", 0);
                            innerItems.AddAttribute(137, "Column", 2);
                            innerItems.AddAttribute(138, "CssClass", "DetailViewNavigation");
                            innerItems.AddAttribute(139, "Template", (RenderFragment)(next =>
                            {
                                if (OrderedData.Count > 0)
                                {
                                    next.OpenComponent<Components.Modal.Navigation.DetailViewNavigation>(140);
                                    // Next is hidden on the last row, just as previous is hidden
                                    // on the first.
                                    next.AddAttribute(141, "Show", !IsLast());
                                    next.AddAttribute(142, "NavEnum", NavigationEnum.NEXT);
                                    next.AddAttribute(143, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    next.AddAttribute(144, "CssClass", "next-record-button");
                                    next.CloseComponent();
                                }
                            }));
                            innerItems.CloseComponent();
                        }));
                        body.CloseComponent();
                    }));
                    outerItems.CloseComponent();

                    outerItems.OpenComponent<DxGridLayoutItem>(146);
                    outerItems.AddAttribute(147, "Row", 2);
                    outerItems.AddAttribute(148, "Area", "footer");
                    outerItems.AddAttribute(149, "CssClass", "TablesDetailViewContent");
                    outerItems.AddAttribute(150, "Template", (RenderFragment)(footer =>
                    {
                        // The footer holds the result popup from Save, rendered only while
                        // IsPopUpVisible is set; confirming it runs ChiudiPopUp.
                        if (IsPopUpVisible)
                        {
                            footer.OpenComponent<Components.Popups.InfoPopUp>(151);
                            footer.AddAttribute(152, "PopupVisible", IsPopUpVisible);
                            footer.AddAttribute(153, "Text", PopUpMessage);
                            footer.AddAttribute(154, "Confirm", EventCallback.Factory.Create(this, ChiudiPopUp));
                            footer.CloseComponent();
                        }
                    }));
                    outerItems.CloseComponent();
                }));
                windowContent.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion
    }
}
#pragma warning restore 1591
