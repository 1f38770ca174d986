/*
 * Shows citizens found by a search in a selectable grid and lets the user confirm one of them
 * through a validated form. A grid selection arrives in OnSelectedChanged, which stores the first
 * selected row and writes a readable summary of it into the form model. The disabled text box only
 * displays that summary. Submitting the form runs DataAnnotations validation, and only when it
 * passes does Save hand the chosen row's Codice to the parent through OnSave. The render tree is
 * built by hand, with a fixed sequence number for each source position.
 */
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard.CittadinoNewEditWizard
{
    public class CittadiniList : ComponentBase
    {
        [Parameter]
        public string Title { get; set; } = "";

        [Parameter]
        public string FormId { get; set; } = "";

        [Parameter]
        public EventCallback<int> OnSave { get; set; }

        [Parameter]
        public List<RicercaSchedaIndividualeCittadiniRowDTO> Cittadini { get; set; } = new List<RicercaSchedaIndividualeCittadiniRowDTO>();

        /// <summary>
        /// Backs the EditForm. Its Cittadino text is the only field shown and validated, and it is
        /// filled only from OnSelectedChanged because the text box is disabled.
        /// </summary>
        public CittadiniListFormModel Model { get; set; } = new CittadiniListFormModel();

        /// <summary>
        /// Holds a fresh empty row until the grid reports a selection, and Save sends the Codice of
        /// whatever row this holds.
        /// </summary>
        public RicercaSchedaIndividualeCittadiniRowDTO SelectedCittadino { get; set; } = new RicercaSchedaIndividualeCittadiniRowDTO();

        public void OnSelectedChanged(List<RicercaSchedaIndividualeCittadiniRowDTO> cittadini)
        {
            // Only the first row of the selection is used, so the list must hold at least one
            // element; indexing an empty list throws.
            SelectedCittadino = cittadini[0];
            // Example: a row with Nome N and Cognome C becomes "N C" followed by the birth date in
            // the current culture's short date format, so the text varies with culture.
            Model.Cittadino = $"{SelectedCittadino.Nome} {SelectedCittadino.Cognome} {SelectedCittadino.NascitaData.ToShortDateString()}";
        }

        public async Task Save()
        {
            // Runs from OnValidSubmit, so it is reached only after the form's validation passes.
            await OnSave.InvokeAsync(SelectedCittadino.Codice);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h3");
            builder.AddContent(1, Title);
            builder.CloseElement();

            builder.OpenComponent<SmallSelectableGrid<RicercaSchedaIndividualeCittadiniRowDTO>>(3);
            builder.AddAttribute(4, "DataSource", Cittadini);
            builder.AddAttribute(5, "ExportFileName", "ListaCittadini");
            builder.AddAttribute(6, "ShowHeader", true);
            builder.AddAttribute(7, "HasSelectableColumn", true);
            // The callback's receiver is this component, so after a selection the component
            // re-renders and the text box shows the new summary.
            builder.AddAttribute(8, "HandleSelected", EventCallback.Factory.Create<List<RicercaSchedaIndividualeCittadiniRowDTO>>(this, OnSelectedChanged));
            builder.CloseComponent();

            builder.OpenComponent<EditForm>(10);
            builder.AddAttribute(11, "id", FormId);
            // OnValidSubmit fires only when EditContext validation succeeds. If validation fails,
            // the ValidationMessage below the text box shows the errors instead.
            builder.AddAttribute(12, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(13, "Model", Model);
            // The DataAnnotationsValidator inside this fragment attaches attribute-based
            // validation of Model to the form's EditContext.
            builder.AddAttribute(14, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
            {
                formBuilder.OpenComponent<DataAnnotationsValidator>(15);
                formBuilder.CloseComponent();

                formBuilder.OpenComponent<DxFormLayout>(17);
                formBuilder.AddAttribute(18, "CaptionPosition", CaptionPosition.Horizontal);
                formBuilder.AddAttribute(19, "CssClass", "w-100");
                formBuilder.AddAttribute(20, "Data", Model);
                formBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(layoutBuilder =>
                {
                    layoutBuilder.OpenComponent<DxFormLayoutItem>(22);
                    layoutBuilder.AddAttribute(23, "BeginRow", true);
                    layoutBuilder.AddAttribute(24, "CssClass", "FormItemCaption");
                    layoutBuilder.AddAttribute(25, "Field", nameof(CittadiniListFormModel.Cittadino));
                    layoutBuilder.AddAttribute(26, "ColSpanMd", 4);
                    // The caption is the display name of the Cittadino property with " *"
                    // appended.
                    layoutBuilder.AddAttribute(27, "Caption", CustomUtils.GetDisplayName<CittadiniListFormModel>(nameof(CittadiniListFormModel.Cittadino)) + " *");
                    layoutBuilder.AddAttribute(28, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                    {
                        itemBuilder.OpenComponent<DxTextBox>(29);
                        itemBuilder.AddAttribute(30, "Enabled", false);
                        itemBuilder.AddAttribute(31, "InputId", "cittadino");
                        itemBuilder.AddAttribute(32, "Text", Model.Cittadino);
                        // TextChanged and TextExpression bind the box to Model.Cittadino so
                        // validation can identify the field, even though the box is disabled and
                        // the value is set from code.
                        itemBuilder.AddAttribute(33, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Cittadino = value; }));
                        itemBuilder.AddAttribute(34, "TextExpression", (Expression<Func<string>>)(() => Model.Cittadino));
                        itemBuilder.CloseComponent();

                        itemBuilder.OpenComponent<ValidationMessage<string>>(36);
                        // Points at the same property as TextExpression, so errors for
                        // Model.Cittadino appear here.
                        itemBuilder.AddAttribute(37, "For", (Expression<Func<string>>)(() => Model.Cittadino));
                        itemBuilder.CloseComponent();
                    }));
                    layoutBuilder.CloseComponent();
                }));
                formBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
