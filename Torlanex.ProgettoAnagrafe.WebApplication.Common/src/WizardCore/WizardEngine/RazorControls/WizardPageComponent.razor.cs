/*
 * Renders a wizard page as a full-width HTML table on a 12-column grid, with one cell per visible
 * control. LoadData takes the control list from the bound page, registers this component on it and
 * works out the row count. It runs on initialization, on every parameter set and on Refresh, so
 * BuildRenderTree lays out the latest list. Each control is drawn by a component type found from
 * its class name; if none is found or rendering throws, a placeholder div is shown instead.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using Torlanex.ProgettoAnagrafe.WebApplication.Common;
using Torlanex.ProgettoAnagrafe.Common;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public class WizardPageComponent : ComponentBase
    {
        /// <summary>
        /// Both MsgBox overloads send their dialogs through this named cascading popup.
        /// </summary>
        [CascadingParameter(Name = "PopupMessageBox")]
        public PopupMessageBox PopupMessageBox { get; set; }

        [CascadingParameter]
        public PopupMessageBox PopupMessage { get; set; } = new PopupMessageBox();

        [Parameter]
        public string? Name { get; set; }

        [Parameter]
        public string? PageDescription { get; set; }

        [Parameter]
        public string? PageTitle { get; set; }

        /// <summary>
        /// pagina di wizard
        /// </summary>
        [Parameter]
        public WizardPage Pagina { get; set; }

        [Parameter]
        public EventCallback<string> ValueChanged { get; set; }

        // numero righe in tabella
        public int Rows { get; set; }

        /// <summary>
        /// LoadData replaces this list as a whole and does not edit it in place.
        /// </summary>
        public List<Controllo> Controls { get; set; } = new();

        /// <summary>
        ///  ricarica controlli
        /// </summary>
        public void Refresh()
        {
            // StateHasChanged is needed because Refresh is called from outside the render
            // lifecycle, so Blazor would not re-render on its own.
            LoadData();
            StateHasChanged();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            LoadData();
        }

        protected override async Task OnParametersSetAsync()
        {
            LoadData();
            StateHasChanged();
            await base.OnParametersSetAsync();
        }

        /// <summary>
        /// carica i dati della pagina
        /// </summary>
        public void LoadData()
        {
            if (Pagina == null)
            {
                return;
            }
            // Gives the page a back-reference so it can reach this component, for example to call
            // Refresh.
            Pagina.Component = this;
            Controls = Pagina.GetControls();

            // Highest Row plus one: controls on rows 0, 2 and 5 give 6 rows, and rows 1, 3 and 4
            // render as empty tr elements. A null or empty list gives 0.
            Rows = Controls != null && Controls.Count > 0 ? Controls.Max(control => control.Row) + 1 : 0;
        }

        public async Task<MsgBoxResult> MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.ApplicationModal, object Title = null)
        {
            return await WizardExtensions.MsgBox(Prompt, Buttons, Title, PopupMessageBox);
        }

        public async Task<MsgBoxResult> MsgBox(object Prompt, object Title = null)
        {
            // This overload always uses the Information style.
            return await WizardExtensions.MsgBox(Prompt, MsgBoxStyle.Information, Title, PopupMessageBox);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Pagina == null)
            {
                return;
            }
            // Fixed sequence numbers let Blazor diff the tree, and the loop iterations reuse them.
            builder.OpenElement(0, "table");
            builder.AddAttribute(1, "style", "width: 100%;");
            builder.AddAttribute(2, "cellpadding", "5px");
            builder.OpenElement(3, "tbody");
            for (int row = 0; row < Rows; row++)
            {
                builder.OpenElement(4, "tr");
                // Any ignores Visibile, so a row that holds only hidden controls enters the column
                // loop but emits no cells.
                if (Controls != null && Controls.Count > 0 && Controls.Any(c => c.Row == row))
                {
                    for (int col = 0; col < 12; col++)
                    {
                        // Only the first visible control at a position is rendered, and any
                        // duplicates are ignored.
                        Controllo control = Controls.FirstOrDefault(c => c.Row == row && c.Column == col && c.Visibile);
                        if (control == null)
                        {
                            continue;
                        }
                        builder.OpenElement(5, "td");
                        builder.AddAttribute(6, "colspan", control.ColumnSpan);
                        builder.AddAttribute(7, "rowspan", control.RowSpan);
                        try
                        {
                            // Sets the wizard before rendering so the child component can use it.
                            control.Wizard = Pagina.Wizard;
                            // Without an assembly name, Type.GetType searches only the calling
                            // assembly and the core library. A control class named TextBox would
                            // map to TextBoxComponent.
                            Type componentType = Type.GetType("Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls." + control.GetType().Name + "Component");
                            if (componentType == null)
                            {
                                builder.OpenElement(8, "div");
                                builder.AddAttribute(9, "height", "50px");
                                builder.AddContent(10, control.Tipo);
                                builder.AddContent(11, " - ");
                                builder.AddContent(12, control.Etichetta);
                                builder.CloseElement();
                            }
                            else
                            {
                                var parameters = new Dictionary<string, object>();
                                parameters.Add("Control", control);
                                builder.OpenComponent<DynamicComponent>(13);
                                builder.AddComponentParameter(14, "Type", componentType);
                                // The cast matches the IDictionary type of
                                // DynamicComponent.Parameters, so the target component must accept
                                // a parameter named Control.
                                builder.AddComponentParameter(15, "Parameters", (IDictionary<string, object>)parameters);
                                builder.CloseComponent();
                            }
                        }
                        catch (Exception ex)
                        {
                            builder.OpenElement(16, "div");
                            builder.AddAttribute(17, "height", "50px");
                            builder.AddContent(18, ex.Message);
                            builder.CloseElement();
                            Console.WriteLine(ex.Message);
                        }
                        builder.CloseElement();
                        // Skips the columns covered by the span. A control at column 2 with
                        // ColumnSpan 3 sets col to 4, and the loop then moves on to 5. A span of 0
                        // or less counts as 1.
                        col = col + Math.Max(control.ColumnSpan, 1) - 1;
                    }
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
