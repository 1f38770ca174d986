/*
 * A combo box for choosing a cadastral category from a list that is loaded once through Service.
 * The selected item is two-way bound through ItemSelected. Every text change raises
 * OnNotifySelectChange with the current and previous combo values. PreviousValue is updated right
 * after each notification, so it holds the value seen at the prior text change.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Torlanex.Core.Models;
using Torlanex.Core.Models.UfficioTecnico.Catasto.CategorieCatastali;
using Torlanex.Blazor.Components.UfficioTecnico.Catasto.CategorieCatastali.Services;
using Torlanex.Blazor.Components.Utils;

namespace Torlanex.Blazor.Components.UfficioTecnico.Catasto.CategorieCatastali
{
    public class AutocompleteComboBoxCategorieCatastali : ComponentBase
    {
        [Parameter]
        public ICategoriaCatastaleServiceBase Service { get; set; }

        [Parameter]
        public string NullText { get; set; } = "";

        [Parameter]
        public bool Enabled { get; set; } = true;

        [Parameter]
        public bool ShowValidationIcon { get; set; } = false;

        [Parameter]
        public required CategoriaCatastaleDtoBase ItemSelected { get; set; }

        [Parameter]
        public EventCallback<AutoCompleteFieldEvent> OnNotifySelectChange { get; set; }

        private EntityListResponse<CategoriaCatastaleDtoBase> CategorieCatastaliDataSource = null;

        private DxComboBox<CategoriaCatastaleDtoBase, CategoriaCatastaleDtoBase> comboListCategorieCatastali { get; set; } = null;
        private CategoriaCatastaleDtoBase PreviousValue { get; set; } = null;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<CategoriaCatastaleDtoBase, CategoriaCatastaleDtoBase>>(0);
            // Items is null while the list is not loaded or when no Service was given, so the
            // combo shows nothing.
            builder.AddAttribute(1, "Data", CategorieCatastaliDataSource?.Items);
            builder.AddAttribute(2, "TextFieldName", "CategoriaDescrizione");
            // Users can only pick existing items; typed text filters the list by substring match
            // on the text field.
            builder.AddAttribute(3, "AllowUserInput", false);
            builder.AddAttribute(4, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddAttribute(5, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(6, "NullText", NullText);
            builder.AddAttribute(7, "TextChanged", EventCallback.Factory.Create<string>(this, text => CategorieCatastaliSelectedCB(text)));
            builder.AddAttribute(8, "ShowValidationIcon", (bool?)ShowValidationIcon);
            builder.AddAttribute(9, "Enabled", Enabled);
            builder.AddAttribute(10, "Value", ItemSelected);
            // ValueChanged only updates the local property, so the parent learns of changes
            // through OnNotifySelectChange, not through this binding. ValueExpression identifies
            // the bound field for edit-form validation.
            builder.AddAttribute(11, "ValueChanged", EventCallback.Factory.Create<CategoriaCatastaleDtoBase>(this, value => ItemSelected = value));
            builder.AddAttribute(12, "ValueExpression", (Expression<Func<CategoriaCatastaleDtoBase>>)(() => ItemSelected));
            builder.AddAttribute(13, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(14);
                columns.AddAttribute(15, "FieldName", "Categoria");
                columns.AddAttribute(16, "Caption", "Categoria");
                columns.CloseComponent();

                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddAttribute(19, "FieldName", "Descrizione");
                columns.AddAttribute(20, "Caption", "Descrizione");
                columns.CloseComponent();
            }));
            // The reference is null until the combo renders, which CategorieCatastaliSelectedCB
            // checks before reading Value.
            builder.AddComponentReferenceCapture(21, combo => comboListCategorieCatastali = (DxComboBox<CategoriaCatastaleDtoBase, CategoriaCatastaleDtoBase>)combo);
            builder.CloseComponent();
        }

        /// <summary>
        /// Fetches only if nothing is loaded yet and a Service was supplied. Without a Service the
        /// combo stays empty and is never reloaded.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (CategorieCatastaliDataSource == null && Service != null)
                CategorieCatastaliDataSource = await Service.GetList();
        }

        /// <summary>
        /// Builds the event from the text, the combo's Value at this moment, and the value stored
        /// at the previous call. For example, if the combo holds A at one text change and B at the
        /// next, the second event carries ItemValue B and ItemPreviousValue A.
        /// </summary>
        private void CategorieCatastaliSelectedCB(string text)
        {
            var selectEventArgs = new AutoCompleteFieldEvent()
            {
                TextValue = text,
                ItemValue = this.comboListCategorieCatastali != null ? this.comboListCategorieCatastali.Value : null,
                ItemPreviousValue = PreviousValue
            };

            OnNotifySelectChange.InvokeAsync(selectEventArgs);
            PreviousValue = this.comboListCategorieCatastali != null ? this.comboListCategorieCatastali.Value : null;
        }
    }
}
