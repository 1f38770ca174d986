/*
 * Shows one vaccination record (code and description) in a full-screen window, lets the user edit
 * it, and saves it through the REST API with PUT or POST. On start, OnInitializedAsync loads an
 * existing record through GetData, or opens in edit mode for a new one. Model is the object bound
 * to the form, while Element keeps a separate copy of the loaded values so that HandleEdit can
 * restore them on cancel. Save runs Validate and then the API call, and either shows InfoPopUp
 * with PopUpMessage or tells the parent through SaveData and then Close. The previous and next
 * buttons call Navigate, which changes Selected.Codice and reloads through GetData.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini
{
    #line default
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
#line hidden
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using DevExpress.Blazor;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
    using System.Linq.Expressions;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
    using Microsoft.AspNetCore.Components.Forms;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
    using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Vaccinazioni;

    #line default
    #line hidden
    public class VaccinazioneForm : ComponentBase
    {
        /// <summary>
        /// Used for the Get, Put and Post calls, all against the "api/Vaccinazioni" route.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private RestAPI Apis { get; set; }
        /// <summary>
        /// Row chosen by the parent. A null value or a Codice of 0 means a new entry. Navigate
        /// writes Selected.Codice, so the object the parent passed in is changed in place.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public VaccinazioneRowDTO Selected { get; set; }
        /// <summary>
        /// Bound to the DxWindow Visible parameter. The VisibleChanged handler in BuildRenderTree
        /// updates only this local copy.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public bool IsVisible { get; set; }
        /// <summary>
        /// Drives the previous and next buttons, which render only when the list is non-empty. Save
        /// also searches it for the code returned by POST.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public List<VaccinazioneRowDTO> OrderedData { get; set; } = new List<VaccinazioneRowDTO>();
        /// <summary>
        /// Awaited after a save with no popup raised, and always before Close.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public EventCallback SaveData { get; set; } = default;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public EventCallback Close { get; set; }
        /// <summary>
        /// Copy of the values last loaded by GetData, kept apart from Model. Its Codice stays 0
        /// until a record is loaded, and Save uses that to choose POST.
        /// </summary>
        private VaccinazioneDTO Element { get; set; } = new();
        /// <summary>
        /// Enables the description box, the validator and the confirm/cancel buttons, and switches
        /// the overlay CSS classes.
        /// </summary>
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsPopUpVisible { get; set; }
        /// <summary>
        /// Cleared and then possibly set by Validate. Save treats any non-empty value as a failed
        /// validation and stops.
        /// </summary>
        public string PopUpMessage { get; set; } = "";
        /// <summary>
        /// Bound to the EditForm, the DxFormLayout and the input fields. GetData replaces it with
        /// the API payload, and OnItemUpdating replaces it with the object CustomUtils returns.
        /// </summary>
        protected VaccinazioneDTO Model = new();
        /// <summary>
        /// Stays "Nuova Vaccinazione" for a new entry. GetData switches it to the edit title.
        /// </summary>
        protected string Title = "Nuova Vaccinazione";

        protected override async Task OnInitializedAsync()
        {
            // A nonzero code loads the stored record in view mode. Otherwise the window opens
            // directly in edit mode with an empty Model.
            if(Selected is not null && Selected.Codice is not 0)
            {
                await GetData();
            }
            else
            {
                IsEditing = true;
            }
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Handles the DxFormLayout ItemUpdating event. The object returned by
        /// CustomUtils.OnItemUpdating becomes the new Model, and a re-render follows so the fields
        /// show it.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair) 
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            this.StateHasChanged();
        }
        /// <summary>
        /// Wired to the back button. It only asks the parent to close the window and saves nothing.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Called by both the header edit button and the cancel button. It enters edit mode when
        /// not editing. When already editing, it either discards the changes or closes the window.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                // For an existing record, cancel copies Codice and Descrizione back from Element
                // and leaves edit mode. For example, if the loaded description was "A" and the
                // user typed "B", Model.Descrizione returns to "A". A new entry has no stored
                // values to return to, so the window closes instead.
                if(Selected is not null && Selected.Codice is not 0)
                {
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
                    IsEditing = false;
                }
                else
                {
                    Close.InvokeAsync();
                }
            }
            
            StateHasChanged();
        }

        /// <summary>
        /// Runs as the EditForm OnValidSubmit handler, so it is reached only after the form's
        /// validation passes. The DataAnnotationsValidator takes part only while IsEditing is true.
        /// </summary>
        public async Task Save(EditContext context)
        {
            // Validate has already made the popup visible when it sets a message, so returning
            // here leaves that popup on screen.
            Validate();
            if (!string.IsNullOrEmpty(PopUpMessage))
            {
                return;
            }

            IsLoading = true;
            // Element.Codice is nonzero only after GetData has loaded a record. So an existing
            // record is updated with PUT, and a new one is created with POST.
            if (Element.Codice is not 0)
            {
                var editResult = await Apis.Put<VaccinazioneDTO, VaccinazioneDTO>("api/Vaccinazioni", Model);
                // A null result counts as a failed call, and the popup keeps the window open.
                if(editResult is null)
                {
                    PopUpMessage = $"Errore non previsto in Salva";
                    IsPopUpVisible = true;
                }
            }
            else
            {
                var result = await Apis.Post<VaccinazioneDTO, VaccinazioneDTO>("api/Vaccinazioni", Model);
                // The null test comes first so that result.Codice is read only on a real response.
                // For example, with OrderedData codes [3, 7] and a POST returning code 7, exists
                // is true, the "already present" popup appears, and SaveData and Close are
                // skipped.
                var exists = result is not null && OrderedData.Any(x => x.Codice == result.Codice);
                if (result is null)
                {
                    PopUpMessage = $"Errore non previsto in Salva";
                    IsPopUpVisible = true;
                }
                else if (exists)
                {
                    PopUpMessage = $"Il comune {result.Codice} è già presente in archivio!";
                    IsPopUpVisible = true;
                }
            }

            // Loading ends either way; when a popup was raised above, the window stays open to
            // show it. Otherwise the parent gets SaveData first and only then Close, so any
            // refresh it does starts before the window goes away.
            IsLoading = false;
            StateHasChanged();
            if (IsPopUpVisible)
            {
                return;
            }
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Checks only that Descrizione is non-empty. It builds the message from the field name
        /// held in tag. When the check passes, it returns with PopUpMessage empty and leaves
        /// IsPopUpVisible as it was.
        /// </summary>
        public void Validate()
        {
            PopUpMessage = "";
            var tag = "";

            if (string.IsNullOrEmpty(Model.Descrizione))
            {
                tag = "Descrizione";
            }
            else
            {
                return;
            }

            PopUpMessage = $"Attenzione, il campo {tag} è obbligatorio!";
            IsPopUpVisible = true;
        }

        /// <summary>
        /// Fetches the record for Selected.Codice. Element gets a new object with the fields copied
        /// one by one, so later edits to Model do not reach it. Model is set to the payload object
        /// itself.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            var Payload = await Apis.Get<VaccinazioneDTO>($"api/Vaccinazioni/{Selected.Codice}");
            Element = new()
            {
                Codice = Payload.Codice,
                Descrizione= Payload.Descrizione
            };
            Model = Payload;
            // Once a record is loaded, the header shows the edit title; this holds also after
            // Navigate.
            Title = $"Modifica Vaccinazione";
            IsLoading = false;

            // Called here as well as by callers such as Navigate, so the loader and the new data
            // show as soon as the load ends.
            StateHasChanged();
        }

        /// <summary>
        /// Compares the selected code with the last and first entries of OrderedData. First and
        /// Last throw on an empty list, which is why the render calls these only when
        /// OrderedData.Count &gt; 0.
        /// </summary>
        protected bool IsLast() => OrderedData.Last().Codice == Selected.Codice;
        protected bool IsFirst() => OrderedData.First().Codice == Selected.Codice;

        /// <summary>
        /// Moves one step through OrderedData. The previous and next buttons are hidden at the
        /// first and last positions, so goTo stays inside the list as long as Selected.Codice is
        /// found in it. For example, with codes [3, 7, 9] and Selected.Codice 7, NEXT gives index
        /// 2, which is code 9. A code not found, such as that of a new entry, does not move.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            var currentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (currentIndex < 0)
            {
                return;
            }
            var goTo = nav is NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;

            // GetData reads Selected.Codice to build its request URL, so this assignment must come
            // before the reload.
            Selected.Codice = OrderedData[goTo].Codice;

            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// Builds a DxWindow holding a three-row grid. Row 0 is the header, with the loader, the
        /// back button and DetailViewHeader. Row 1 is the body, with three columns: previous
        /// button, form, next button. Row 2 is the footer, holding the information popup.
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
            // Only the local IsVisible changes here; the parent is not told when the window hides
            // itself.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<DxGridLayout>(12);
                window.AddComponentParameter(13, "CssClass", "DetailView");
                window.AddComponentParameter(14, "RowSpacing", "20px");
                window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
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
                window.AddAttribute(24, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(25);
                    items.AddComponentParameter(26, "Row", 0);
                    items.AddAttribute(27, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<Loader>(28);
                        // The loader follows IsLoading, which GetData and Save set to true while
                        // their API calls run.
                        header.AddComponentParameter(29, "IsLoading", IsLoading);
                        header.CloseComponent();
                        header.OpenComponent<DxButton>(31);
                        header.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
                        header.AddComponentParameter(33, "CssClass", "back-button");
                        header.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                        header.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
                        header.CloseComponent();
                        header.OpenComponent<DetailViewHeader>(37);
                        header.AddComponentParameter(38, "Title", Title);
                        header.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                        // The header treats the record as new while Model.Codice is 0, which holds
                        // until a record is loaded.
                        header.AddComponentParameter(40, "IsNew", Model.Codice == 0);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(42);
                    items.AddComponentParameter(43, "Row", 1);
                    items.AddAttribute(44, "Template", (RenderFragment)(body =>
                    {
                        body.OpenComponent<DxGridLayout>(45);
                        body.AddAttribute(46, "Rows", (RenderFragment)(bodyRows =>
                        {
                            bodyRows.OpenComponent<DxGridLayoutRow>(47);
                            bodyRows.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
                            bodyRows.CloseComponent();
                        }));
                        body.AddAttribute(49, "Columns", (RenderFragment)(columns =>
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
                        body.AddAttribute(58, "Items", (RenderFragment)(bodyItems =>
                        {
                            bodyItems.OpenComponent<DxGridLayoutItem>(59);
                            bodyItems.AddComponentParameter(60, "Row", 0);
                            bodyItems.AddComponentParameter(61, "Column", 0);
                            bodyItems.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(63, "Template", (RenderFragment)(previous =>
                            {
                                // The guard keeps IsFirst from calling First on an empty list.
                                // When the list is empty, no previous button renders at all.
                                if (OrderedData.Count > 0)
                                {
                                    previous.OpenComponent<DetailViewNavigation>(64);
                                    // The button is hidden at the first position, so Navigate
                                    // never steps before index 0 for a code found in the list.
                                    previous.AddComponentParameter(65, "Show", !IsFirst());
                                    previous.AddComponentParameter(66, "NavEnum", NavigationEnum.PREV);
                                    previous.AddComponentParameter(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    previous.AddComponentParameter(68, "CssClass", "previous-record-button");
                                    previous.CloseComponent();
                                }
                            }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(70);
                            bodyItems.AddComponentParameter(71, "Row", 0);
                            bodyItems.AddComponentParameter(72, "Column", 1);
                            bodyItems.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
                            bodyItems.AddAttribute(74, "Template", (RenderFragment)(content =>
                            {
                                content.OpenElement(75, "div");
                                // While editing, the backdrop is given the "visible" class and the
                                // container the "overlayed" class. Otherwise they get "hidden" and
                                // no extra class.
                                content.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                                content.CloseElement();
                                content.OpenElement(78, "div");
                                content.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                content.OpenComponent<EditForm>(80);
                                content.AddComponentParameter(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                                content.AddComponentParameter(82, "Model", Model);
                                content.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                                {
                                    // The validator is added only in edit mode, so data-annotation
                                    // checks run only while the fields can be changed.
                                    if (IsEditing)
                                    {
                                        form.OpenComponent<DataAnnotationsValidator>(84);
                                        form.CloseComponent();
                                    }
                                    form.OpenComponent<DxFormLayout>(85);
                                    form.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Horizontal);
                                    form.AddComponentParameter(87, "CssClass", "w-100");
                                    form.AddComponentParameter(88, "Data", Model);
                                    // Routes field updates from the layout to OnItemUpdating,
                                    // which replaces Model.
                                    form.AddComponentParameter(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                    form.AddAttribute(90, "ChildContent", (RenderFragment)(layout =>
                                    {
                                        layout.OpenComponent<DxFormLayoutItem>(91);
                                        layout.AddComponentParameter(92, "CssClass", "FormItemCaption");
                                        layout.AddComponentParameter(93, "Field", "Codice");
                                        layout.AddComponentParameter(94, "ColSpanMd", 2);
                                        layout.AddComponentParameter(95, "CaptionCssClass", IsEditing ? "Required" : "");
                                        layout.AddComponentParameter(96, "Caption", "Codice");
                                        layout.AddAttribute(97, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            // The code field is always disabled. It only displays
                                            // Model.Codice as a whole number and is never typed
                                            // into.
                                            field.OpenComponent<DxMaskedInput<short>>(98);
                                            field.AddComponentParameter(99, "CssClass", "");
                                            field.AddComponentParameter(100, "Enabled", false);
                                            field.AddComponentParameter(101, "InputId", "pensioneCodice");
                                            field.AddComponentParameter(102, "MaskMode", MaskMode.Numeric);
                                            field.AddComponentParameter(103, "Mask", NumericMask.WholeNumber);
                                            field.AddComponentParameter(104, "Value", Model.Codice);
                                            field.AddComponentParameter(105, "ValueChanged", EventCallback.Factory.Create<short>(this, value => { Model.Codice = value; }));
                                            field.AddComponentParameter(106, "ValueExpression", (Expression<Func<short>>)(() => Model.Codice));
                                            field.CloseComponent();
                                        }));
                                        layout.CloseComponent();

                                        layout.OpenComponent<DxFormLayoutItem>(108);
                                        layout.AddComponentParameter(109, "CssClass", "FormItemCaption");
                                        layout.AddComponentParameter(110, "Field", "Descrizione");
                                        layout.AddComponentParameter(111, "ColSpanMd", 6);
                                        layout.AddComponentParameter(112, "CaptionCssClass", IsEditing ? "Required" : "");
                                        layout.AddComponentParameter(113, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
                                        layout.AddAttribute(114, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            field.OpenComponent<DxTextBox>(115);
                                            field.AddComponentParameter(116, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                            // The description can be changed only in edit mode.
                                            // Its TextChanged handler writes straight into
                                            // Model.Descrizione, which Validate later checks.
                                            field.AddComponentParameter(117, "Enabled", IsEditing);
                                            field.AddComponentParameter(118, "InputId", "pensioneDescrizione");
                                            field.AddComponentParameter(119, "Text", Model.Descrizione);
                                            field.AddComponentParameter(120, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Descrizione = value; }));
                                            field.AddComponentParameter(121, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                                            field.CloseComponent();
                                        }));
                                        layout.CloseComponent();

                                        layout.OpenComponent<CancelConfirmButtons>(123);
                                        layout.AddComponentParameter(124, "SubmitOnClick", true);
                                        // A null dictionary adds no attribute, so a new entry
                                        // keeps the default confirm text. An existing record gets
                                        // "Salva Modifiche".
                                        layout.AddMultipleAttributes(125, Model.Codice == 0
                                            ? null
                                            : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
                                        // Both buttons show only while editing. Confirm submits
                                        // the EditForm, which leads to Save, and cancel calls
                                        // HandleEdit.
                                        layout.AddComponentParameter(126, "FirstButtonVisible", IsEditing);
                                        layout.AddComponentParameter(127, "SecondButtonVisible", IsEditing);
                                        // Cancel goes through HandleEdit, which restores the
                                        // loaded values for an existing record or closes the
                                        // window for a new one.
                                        layout.AddComponentParameter(128, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                        layout.CloseComponent();
                                    }));
                                    form.CloseComponent();
                                }));
                                content.CloseComponent();
                                content.CloseElement();
                            }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(130);
                            bodyItems.AddComponentParameter(131, "Row", 0);
                            bodyItems.AddComponentParameter(132, "Column", 2);
                            bodyItems.AddComponentParameter(133, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(134, "Template", (RenderFragment)(next =>
                            {
                                if (OrderedData.Count > 0)
                                {
                                    next.OpenComponent<DetailViewNavigation>(135);
                                    // The button is hidden at the last position, so NEXT never
                                    // goes past the end of OrderedData for a code found in the
                                    // list.
                                    next.AddComponentParameter(136, "Show", !IsLast());
                                    next.AddComponentParameter(137, "NavEnum", NavigationEnum.NEXT);
                                    next.AddComponentParameter(138, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    next.AddComponentParameter(139, "CssClass", "next-record-button");
                                    next.CloseComponent();
                                }
                            }));
                            bodyItems.CloseComponent();
                        }));
                        body.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(141);
                    items.AddComponentParameter(142, "Row", 2);
                    items.AddComponentParameter(143, "Area", "footer");
                    items.AddComponentParameter(144, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(145, "Template", (RenderFragment)(footer =>
                    {
                        // The popup renders only while IsPopUpVisible is true. PopUpMessage keeps
                        // its text until the next Validate clears it.
                        if (IsPopUpVisible)
                        {
                            footer.OpenComponent<InfoPopUp>(146);
                            footer.AddComponentParameter(147, "PopupVisible", IsPopUpVisible);
                            footer.AddComponentParameter(148, "Text", PopUpMessage);
                            // Confirming hides the popup. The window stays open, so the user can
                            // fix the field or leave through the back button.
                            footer.AddComponentParameter(149, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                            footer.CloseComponent();
                        }
                    }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
