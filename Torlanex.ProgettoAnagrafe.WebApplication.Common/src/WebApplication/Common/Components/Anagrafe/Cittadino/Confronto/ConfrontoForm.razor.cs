/*
 * Renders a read-only-by-default form for comparing a citizen's details, laying out five text
 * boxes and a civil-status combo box inside a DevExpress form layout bound to Model.
 * BuildRenderTree describes the whole tree in code and delegates each text field to AddTextItem.
 * Each editor reads its value from Model when rendered and writes user changes straight back into
 * the same Model instance. The shared IsEditing flag decides whether every editor is enabled.
 */
using System;
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Confronto
{
    public class ConfrontoForm : ComponentBase
    {
        [Parameter]
        public ConfrontoCittadinoModel Model { get; set; } = new ConfrontoCittadinoModel();

        /// <summary>
        /// Only derived components can change this flag. Every editor reads it for Enabled at
        /// render time, so a change shows only after a re-render.
        /// </summary>
        protected bool IsEditing = false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            // This fragment runs on each render of the layout, so every item picks up the current
            // Model values and IsEditing at that moment.
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(layout =>
            {
                // Each field gets its own region number (10 to 60), and these numbers must stay
                // unique inside this fragment.
                AddTextItem(layout, 10, "Nome", "Nome", "cittadinoName",
                    Model.Nome, value => Model.Nome = value, () => Model.Nome);

                AddTextItem(layout, 20, "Cognome", "Cognome", "cittadinoLastName",
                    Model.Cognome, value => Model.Cognome = value, () => Model.Cognome);

                AddTextItem(layout, 30, "Sesso", "Sesso", "cittadinoSesso",
                    Model.Sesso, value => Model.Sesso = value, () => Model.Sesso);

                // The caption comes from the model's display-name metadata, with an empty caption
                // when none is found.
                AddTextItem(layout, 40, "CodiceFiscale",
                    CustomUtils.GetDisplayName<ConfrontoCittadinoModel>("CodiceFiscale") ?? "", "cittadinoCF",
                    Model.CodiceFiscale, value => Model.CodiceFiscale = value, () => Model.CodiceFiscale);

                AddTextItem(layout, 50, "Cittadinanza", "Cittadinanza ", "cittadinoCittadinanza",
                    Model.Cittadinanza, value => Model.Cittadinanza = value, () => Model.Cittadinanza);

                // The civil-status item is written out here rather than through AddTextItem
                // because it hosts a combo box instead of a text box. It uses the same
                // region-and-sequence layout.
                layout.OpenRegion(60);
                layout.OpenComponent<DxFormLayoutItem>(0);
                layout.AddComponentParameter(1, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(2, "Field", "IDStatoCivileAnagrafico");
                layout.AddComponentParameter(3, "ColSpanMd", 4);
                layout.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<ConfrontoCittadinoModel>("IDStatoCivileAnagrafico"));
                // The layout's context argument is ignored, and the inner builder renders the
                // editor.
                layout.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<StatoCivileComboBox>(0);
                    // The selection comes back through HandleSelect and is written into Model; a
                    // cleared combo box leaves no civil status.
                    item.AddComponentParameter(1, "BindedValue", Model.IDStatoCivileAnagrafico);
                    item.AddComponentParameter(2, "InputId", "cittadinoStatoCivile");
                    item.AddComponentParameter(3, "IsEnabled", IsEditing);
                    // Because the callback is created with this component as receiver, the form
                    // re-renders after a selection and shows the new code.
                    item.AddComponentParameter(4, "HandleSelect", EventCallback.Factory.Create<StatiCiviliRowDTO>(this, statoCivile => Model.IDStatoCivileAnagrafico = statoCivile?.Codice));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
                layout.CloseRegion();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one form item holding a DxTextBox. The value is a snapshot taken when the parent
        /// fragment ran. setValue writes edits back into Model, and valueExpression names the bound
        /// property for the text box.
        /// </summary>
        private void AddTextItem(RenderTreeBuilder builder, int region, string field, string caption, string inputId,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // Wrapping each item in its own region lets the fixed inner sequence numbers 0 to 6
            // repeat across items without clashing.
            builder.OpenRegion(region);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "ColSpanMd", 4);
            builder.AddComponentParameter(4, "Caption", caption);
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(2, "Enabled", IsEditing);
                item.AddComponentParameter(3, "InputId", inputId);
                item.AddComponentParameter(4, "Text", value);
                // After setValue runs, this component re-renders and the next pass passes the
                // updated Model value in as Text.
                item.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
                item.AddComponentParameter(6, "TextExpression", valueExpression);
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
