/*
 * Shows one online ANPR request, fetched by its id, as a read-only DevExpress form, with the
 * render tree built by hand in C# instead of Razor markup. OnInitializedAsync fills the shared
 * Model, and IsLoading drives the Loader while the fetch is pending. BuildRenderTree nests an
 * EditForm, then a one-cell DxGridLayout, then a DxFormLayout, and each level hands the next to a
 * private builder method. Field items go through AddFormItem, and the date fields also go through
 * DateEditor. Every editor binds to the current Model when it renders, so replacing Model and
 * re-rendering refreshes all fields.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.IstruttorieAmministrative.TableView
{
    public class ANPRDatiRichiestaIstruttoria : ComponentBase
    {
        /// <summary>
        /// REST client used only by OnInitializedAsync to load the request.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// Id of the request to load; zero means nothing is fetched.
        /// </summary>
        [Parameter]
        public int IdANPRRichiestaOnline { get; set; }

        /// <summary>
        /// Passed to Loader on each render; true only while the fetch is awaited.
        /// </summary>
        private bool IsLoading { get; set; } = false;

        /// <summary>
        /// Blazor renders once when this method first awaits, so the loader is visible during the
        /// request; it renders again when the method finishes, with the new Model and IsLoading
        /// false.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // With id 0, Model stays the empty DTO created at construction and the form shows
            // blank fields.
            if (IdANPRRichiestaOnline != 0)
            {
                IsLoading = true;
                var value = await Apis.Get<ANPRRichiestaOnlineDTO>($"/api/ANPRServices/ANPRRichiestaOnline/{IdANPRRichiestaOnline}");
                // Replaces the whole DTO, so every editor picks up the new values on the next
                // render rather than being updated field by field.
                Model = value;
                IsLoading = false;
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            // Sequence numbers 0 to 5 are fixed literals, as Blazor's diffing expects for each
            // position in this builder.
            builder.AddMarkupContent(2, "\n\n");
            builder.OpenComponent<EditForm>(3);
            builder.AddAttribute(4, "Model", Model);
            // The EditContext argument is ignored; the lambda just returns BuildGridLayout as the
            // child fragment.
            builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGridLayout));
            builder.CloseComponent();
        }

        private void BuildGridLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            // A single auto-height row, so the grid only gives the form a full-width container.
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(2, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "ColumnSpan", 1);
                // The only cell, at row 0 and column 0, holds the form layout.
                items.AddAttribute(4, "Template", (RenderFragment)BuildFormLayout);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "CssClass", "w-100");
            // Data is read at render time, so a reloaded Model reaches the layout on re-render.
            builder.AddAttribute(3, "Data", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Each field sits in its own region so that AddFormItem can reuse sequence numbers 0 to 6
        /// every time without clashing with sibling items.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenRegion(0);
            // The null-coalescing turns a missing display name into an empty caption; the date
            // items instead append a space, which yields " " when the name is null.
            AddFormItem(builder, "CodiceRichiesta", 6, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("CodiceRichiesta") ?? "", false, context => editor =>
            {
                editor.OpenComponent<DxMaskedInput<int>>(0);
                editor.AddAttribute(1, "NullText", "");
                editor.AddAttribute(2, "Enabled", false);
                editor.AddAttribute(3, "InputId", "codiceRichiesta");
                editor.AddAttribute(4, "Mask", NumericMask.WholeNumber);
                // The editor is disabled, so this value is shown only; the ValueChanged and
                // ValueExpression pair binds it two-way to Model and gives the form the field
                // identity it needs.
                editor.AddAttribute(5, "Value", Model.CodiceRichiesta);
                editor.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.CodiceRichiesta = value));
                editor.AddAttribute(7, "ValueExpression", (Expression<Func<int>>)(() => Model.CodiceRichiesta));
                editor.CloseComponent();
            });
            builder.CloseRegion();

            builder.OpenRegion(1);
            AddFormItem(builder, "IdTipologia", 6, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("IdTipologia") ?? "", false, context => editor =>
            {
                // The data source maps the TipoTipologia enum to DisplayName and Value pairs, and
                // the selected Value is the enum member held in Model.IdTipologia.
                editor.OpenComponent<DxComboBox<EnumMapper<TipoTipologia>, TipoTipologia>>(0);
                editor.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoTipologia>());
                editor.AddAttribute(2, "Enabled", false);
                editor.AddAttribute(3, "TextFieldName", "DisplayName");
                editor.AddAttribute(4, "ValueFieldName", "Value");
                editor.AddAttribute(5, "ShowValidationIcon", false);
                editor.AddAttribute(6, "NullText", "Scegli Tipologia");
                editor.AddAttribute(7, "InputId", "tipologia");
                editor.AddAttribute(8, "Value", Model.IdTipologia);
                editor.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<TipoTipologia>(this, value => Model.IdTipologia = value));
                editor.AddAttribute(10, "ValueExpression", (Expression<Func<TipoTipologia>>)(() => Model.IdTipologia));
                editor.CloseComponent();
            });
            builder.CloseRegion();

            builder.OpenRegion(2);
            // Passing true puts the caption above the editor, and width 4 makes room for three
            // dates side by side.
            AddFormItem(builder, "DataApertura", 4, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("DataApertura") + " ", true,
                DateEditor("dataApertura", () => Model.DataApertura, value => Model.DataApertura = value, () => Model.DataApertura));
            builder.CloseRegion();

            builder.OpenRegion(3);
            AddFormItem(builder, "DataScadenza", 4, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("DataScadenza") + " ", true,
                DateEditor("dataScadenza", () => Model.DataScadenza, value => Model.DataScadenza = value, () => Model.DataScadenza));
            builder.CloseRegion();

            builder.OpenRegion(4);
            AddFormItem(builder, "DataUltimoAggiornamento", 4, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("DataUltimoAggiornamento") + " ", true,
                DateEditor("ultimoAggiornamento", () => Model.DataUltimoAggiornamento, value => Model.DataUltimoAggiornamento = value, () => Model.DataUltimoAggiornamento));
            builder.CloseRegion();

            // Continues numbering at 5 after regions 0 to 4, which keeps this group's sequence
            // numbers distinct from those regions at the same level.
            builder.OpenComponent<DxFormLayoutGroup>(5);
            builder.AddAttribute(6, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(7, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(8, "Caption", "Stato Richiesta Corrente");
            builder.AddAttribute(9, "ColSpanMd", 12);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildStatoRichiestaItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Fills the Stato Richiesta Corrente group in the same region-per-field pattern: a
        /// full-width state text, its date, then a five-row notes memo.
        /// </summary>
        private void BuildStatoRichiestaItems(RenderTreeBuilder builder)
        {
            builder.OpenRegion(0);
            AddFormItem(builder, "StatoRichiestaCorrenteDefinizione", 12, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("StatoRichiestaCorrenteDefinizione") + " ", false, context => editor =>
            {
                editor.OpenComponent<DxTextBox>(0);
                editor.AddAttribute(1, "Enabled", false);
                editor.AddAttribute(2, "InputId", "statoRichiestaDef");
                editor.AddAttribute(3, "Text", Model.StatoRichiestaCorrenteDefinizione);
                editor.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.StatoRichiestaCorrenteDefinizione = value));
                editor.AddAttribute(5, "TextExpression", (Expression<Func<string>>)(() => Model.StatoRichiestaCorrenteDefinizione));
                editor.CloseComponent();
            });
            builder.CloseRegion();

            builder.OpenRegion(1);
            AddFormItem(builder, "StatoRichiestaCorrenteDataStato", 4, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("StatoRichiestaCorrenteDataStato") + " ", true,
                DateEditor("dataStato", () => Model.StatoRichiestaCorrenteDataStato, value => Model.StatoRichiestaCorrenteDataStato = value, () => Model.StatoRichiestaCorrenteDataStato));
            builder.CloseRegion();

            builder.OpenRegion(2);
            AddFormItem(builder, "Note", 12, CustomUtils.GetDisplayName<ANPRRichiestaOnlineDTO>("Note") + " ", false, context => editor =>
            {
                editor.OpenComponent<DxMemo>(0);
                editor.AddAttribute(1, "Enabled", false);
                editor.AddAttribute(2, "NullText", "");
                editor.AddAttribute(3, "Rows", 5);
                editor.AddAttribute(4, "InputId", "note");
                editor.AddAttribute(5, "Text", Model.Note);
                editor.AddAttribute(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                editor.AddAttribute(7, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                editor.CloseComponent();
            });
            builder.CloseRegion();
        }

        /// <summary>
        /// Static helper shared by every field; the caller supplies the editor as a RenderFragment
        /// of object, which receives the layout item's context and ignores it.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, string field, int colSpanMd, string caption, bool verticalCaption, RenderFragment<object> content)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            // When false, no CaptionPosition is set and the item keeps the component's own
            // default.
            if (verticalCaption)
            {
                builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            }
            builder.AddAttribute(2, "CssClass", "FormItemCaption");
            builder.AddAttribute(3, "Field", field);
            builder.AddAttribute(4, "ColSpanMd", colSpanMd);
            builder.AddAttribute(5, "Caption", caption);
            builder.AddAttribute(6, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds the disabled nullable-date editor used for four fields; the getter, setter and
        /// expression all point at the same Model property.
        /// </summary>
        private RenderFragment<object> DateEditor(string inputId, Func<DateTime?> getValue, Action<DateTime?> setValue, Expression<Func<DateTime?>> valueExpression)
        {
            // The fragment is built now but runs later, so getValue reads Model when the item
            // renders and not when DateEditor is called.
            return context => editor =>
            {
                editor.OpenComponent<DxDateEdit<DateTime?>>(0);
                editor.AddAttribute(1, "Enabled", false);
                // Greys out calendar days before the year 1800; for example, 31 December 1799 is
                // disabled and 1 January 1800 is not.
                editor.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                editor.AddAttribute(3, "NullText", "");
                editor.AddAttribute(4, "ShowValidationIcon", false);
                editor.AddAttribute(5, "InputId", inputId);
                editor.AddAttribute(6, "Date", getValue());
                // The callback owner is this component, so a change re-renders it after setValue
                // writes the value into Model.
                editor.AddAttribute(7, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, setValue));
                editor.AddAttribute(8, "DateExpression", valueExpression);
                editor.CloseComponent();
            };
        }

        /// <summary>
        /// Starts as a non-null empty DTO so the first render, before the fetch returns, has an
        /// object to bind to.
        /// </summary>
        protected ANPRRichiestaOnlineDTO Model { get; set; } = new ANPRRichiestaOnlineDTO();
    }
}
