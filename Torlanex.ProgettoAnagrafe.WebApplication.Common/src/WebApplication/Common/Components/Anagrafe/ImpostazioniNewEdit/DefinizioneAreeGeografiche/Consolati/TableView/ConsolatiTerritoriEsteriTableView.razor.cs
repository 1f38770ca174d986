/*
 * Shows the foreign territories assigned to one consulate in an editable grid and keeps
 * Selected.Territori in step with the grid's add, edit and delete actions. On start it loads the
 * full territory list from the "api/TerritoriEsteri" endpoint, which is used only to turn each
 * row's territory code into a readable description. The grid's save and delete events are handled
 * by changing the Selected.Territori list in place, so whoever holds that list sees the changes
 * with no callback. IsEditing decides whether the command buttons, row selection and editors are
 * available.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche.Consolati.TableView
{
    public class ConsolatiTerritoriEsteriTableView : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Grid instance, set by the reference capture at the end of BuildRenderTree; the command
        /// buttons call it, and they only exist once the grid has rendered, so it is set by the
        /// time they are clicked.
        /// </summary>
        private DevExpress.Blazor.IGrid TerritoriEsteriGrid;

        [Microsoft.AspNetCore.Components.Inject]
        private Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.RestAPI Apis { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.ConsolatoDTO Selected { get; set; } = new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.ConsolatoDTO();

        [Microsoft.AspNetCore.Components.Parameter]
        public bool IsEditing { get; set; }

        /// <summary>
        /// Lookup of all foreign territories, used only to show a description for a code. It starts
        /// empty, so until loading finishes every cell shows empty text.
        /// </summary>
        private System.Collections.Generic.List<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroRowDTO> TerritoriList { get; set; } = new System.Collections.Generic.List<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroRowDTO>();

        protected override async System.Threading.Tasks.Task OnInitializedAsync()
        {
            // Awaited before the base call, so the lookup is filled before OnInitializedAsync
            // completes.
            TerritoriList = await Apis.Get<System.Collections.Generic.List<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroRowDTO>>("api/TerritoriEsteri");

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Runs when the grid saves an edit. A new row's edit model is appended to
        /// Selected.Territori. An edited row's entry is replaced in that list by its edit model.
        /// </summary>
        private void HandleGridEdit(DevExpress.Blazor.GridEditModelSavingEventArgs args)
        {
            void HandleTerritorialeInAmministrativo(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO previous, Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO data)
            {
                // The row is found by the code the original item had, not the edited one. Example:
                // a row with code 5 is changed to 7 in the combo box, so FindIndex finds the entry
                // with code 5 and puts the object with code 7 in its place. If there is no match,
                // nothing changes. If codes repeat, only the first match is replaced.
                int index = Selected.Territori.FindIndex(x => x.CodiceTerritorio == previous.CodiceTerritorio);
                if (index != -1)
                {
                    Selected.Territori[index] = data;
                }
            }
            if (args != null && args.IsNew)
            {
                if (args.EditModel is Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO)
                {
                    Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO data = (Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO)args.EditModel;
                    // The appended object is the same one the grid edited. Nothing checks whether
                    // an entry with the same CodiceTerritorio already exists.
                    Selected.Territori.Add(data);
                }
            }
            else if (args.EditModel is Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO)
            {
                Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO data = (Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO)args.EditModel;
                // DataItem is the row as it was before editing and is needed to find the entry
                // that the edit model replaces.
                if (args.DataItem is Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO previousData)
                {
                    //  Imposta l'elemento in modifica
                    HandleTerritorialeInAmministrativo(previousData, data);
                }
            }
        }

        /// <summary>
        /// Runs when the grid builds an edit model. Only for new rows, it stamps the consulate code
        /// so the added entry belongs to Selected before the user picks a territory.
        /// </summary>
        private void CustomizeGridEditModel(DevExpress.Blazor.GridCustomizeEditModelEventArgs args)
        {
            if (args != null && args.IsNew)
            {
                if (args.EditModel is Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO)
                {
                    Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO data = (Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO)args.EditModel;
                    data.CodiceConsolato = Selected.Codice;
                }
            }
        }

        /// <summary>
        /// Runs when a delete is confirmed. It removes the entry by territory code, not by object
        /// identity.
        /// </summary>
        private void HandleGridDelete(DevExpress.Blazor.GridDataItemDeletingEventArgs args)
        {
            void HandleTerritorialeInAmministrativo(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO data)
            {
                // Only the first entry with the same code is removed. If no entry has that code,
                // the list is left as it is.
                int index = Selected.Territori.FindIndex(x => x.CodiceTerritorio == data.CodiceTerritorio);
                if (index != -1)
                {
                    Selected.Territori.RemoveAt(index);
                }
            }
            if (args.DataItem is Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO data)
            {
                HandleTerritorialeInAmministrativo(data);
            }
        }

        /// <summary>
        /// Combo box callback that writes the chosen territory's code, together with the consulate
        /// code, into the row's edit model. A null selection leaves the edit model unchanged. The
        /// edit model reaches Selected.Territori only when HandleGridEdit runs on save.
        /// </summary>
        private void HandleSelectedTerritorio(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroRowDTO element, ref Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO item)
        {
            if (element != null)
            {
                item.CodiceConsolato = Selected.Codice;
                item.CodiceTerritorio = element.Codice;
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Nothing at all is rendered while the consulate has no Territori list, which also
            // keeps the handlers above from running against it.
            if (Selected.Territori == null)
            {
                return;
            }

            __builder.OpenElement(0, "div");
            // Adds the "overlayed" class only while editing. When not editing, the value ends with
            // a trailing space.
            __builder.AddAttribute(1, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));

            __builder.OpenComponent<DevExpress.Blazor.DxGrid>(2);
            // The same list object that the handlers change, so a re-render after an event shows
            // the change.
            __builder.AddComponentParameter(3, "Data", Selected.Territori);
            __builder.AddComponentParameter(4, "FocusedRowEnabled", IsEditing);
            __builder.AddComponentParameter(5, "ColumnResizeMode", DevExpress.Blazor.GridColumnResizeMode.ColumnsContainer);
            __builder.AddComponentParameter(6, "CustomizeElement", new System.Action<DevExpress.Blazor.GridCustomizeElementEventArgs>(Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.Grid_CustomizeElement));
            __builder.AddComponentParameter(7, "SelectionMode", DevExpress.Blazor.GridSelectionMode.Single);
            __builder.AddComponentParameter(8, "AllowSelectRowByClick", IsEditing);
            __builder.AddComponentParameter(9, "FilterMenuButtonDisplayMode", DevExpress.Blazor.GridFilterMenuButtonDisplayMode.Always);
            __builder.AddComponentParameter(10, "AllowColumnReorder", false);
            __builder.AddComponentParameter(11, "AllowGroup", false);
            __builder.AddComponentParameter(12, "AllowSort", false);
            __builder.AddComponentParameter(13, "KeyboardNavigationEnabled", true);
            __builder.AddComponentParameter(14, "TextWrapEnabled", false);
            __builder.AddComponentParameter(15, "VirtualScrollingEnabled", true);
            // Cell editing with CodiceTerritorio as the row key, the same field the handlers use
            // to find entries.
            __builder.AddComponentParameter(16, "EditMode", DevExpress.Blazor.GridEditMode.EditCell);
            __builder.AddComponentParameter(17, "KeyFieldName", "CodiceTerritorio");
            __builder.AddComponentParameter(18, "EditModelSaving", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DevExpress.Blazor.GridEditModelSavingEventArgs>(this, HandleGridEdit));
            __builder.AddComponentParameter(19, "DataItemDeleting", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DevExpress.Blazor.GridDataItemDeletingEventArgs>(this, HandleGridDelete));
            __builder.AddComponentParameter(20, "CustomizeEditModel", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DevExpress.Blazor.GridCustomizeEditModelEventArgs>(this, CustomizeGridEditModel));

            // Two columns: a command column shown only while editing, and the territory column.
            __builder.AddAttribute(21, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<DevExpress.Blazor.DxGridCommandColumn>(22);
                __builder2.AddComponentParameter(23, "Visible", IsEditing);
                __builder2.AddComponentParameter(24, "FixedPosition", DevExpress.Blazor.GridColumnFixedPosition.Left);

                __builder2.AddAttribute(25, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<DevExpress.Blazor.GridCommandColumnHeaderTemplateContext>)(context => __builder3 =>
                {
                    __builder3.OpenComponent<DevExpress.Blazor.DxButton>(26);
                    // Starting a new row first raises CustomizeEditModel, which fills in
                    // CodiceConsolato.
                    __builder3.AddComponentParameter(27, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => TerritoriEsteriGrid.StartEditNewRowAsync()));
                    __builder3.AddComponentParameter(28, "Text", "Nuovo");
                    __builder3.AddComponentParameter(29, "CssClass", "TitleButton");
                    __builder3.AddComponentParameter(30, "IconCssClass", "galvitra-button new");
                    __builder3.CloseComponent();
                }));

                __builder2.AddAttribute(31, "CellDisplayTemplate", (Microsoft.AspNetCore.Components.RenderFragment<DevExpress.Blazor.GridCommandColumnCellDisplayTemplateContext>)(context => __builder3 =>
                {
                    __builder3.OpenComponent<DevExpress.Blazor.DxButton>(32);
                    __builder3.AddComponentParameter(33, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => TerritoriEsteriGrid.StartEditDataItemAsync(context.DataItem)));
                    __builder3.AddComponentParameter(34, "Text", "Modifica");
                    __builder3.AddComponentParameter(35, "CssClass", "TitleButton mb-2");
                    __builder3.AddComponentParameter(36, "IconCssClass", "galvitra-button edit");
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(37, "\n                            ");
                    __builder3.OpenComponent<DevExpress.Blazor.DxButton>(38);
                    // Shows the grid's confirmation first. The DataItemDeleting event, and so
                    // HandleGridDelete, follows only if the user confirms.
                    __builder3.AddComponentParameter(39, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => TerritoriEsteriGrid.ShowDataItemDeleteConfirmation(context.DataItem)));
                    __builder3.AddComponentParameter(40, "Text", "Elimina");
                    __builder3.AddComponentParameter(41, "CssClass", "TitleButton");
                    __builder3.AddComponentParameter(42, "IconCssClass", "galvitra-button delete");
                    __builder3.CloseComponent();
                }));

                __builder2.AddAttribute(43, "CellEditTemplate", (Microsoft.AspNetCore.Components.RenderFragment<DevExpress.Blazor.GridCommandColumnCellEditTemplateContext>)(context => __builder3 =>
                {
                    __builder3.OpenComponent<DevExpress.Blazor.DxButton>(44);
                    // Saving raises EditModelSaving, which is handled by HandleGridEdit.
                    __builder3.AddComponentParameter(45, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => TerritoriEsteriGrid.SaveChangesAsync()));
                    __builder3.AddComponentParameter(46, "Text", "Salva");
                    __builder3.AddComponentParameter(47, "CssClass", "TitleButton mb-2");
                    __builder3.AddComponentParameter(48, "IconCssClass", "galvitra-button detail");
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(49, "\n                            ");
                    __builder3.OpenComponent<DevExpress.Blazor.DxButton>(50);
                    __builder3.AddComponentParameter(51, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => TerritoriEsteriGrid.CancelEditAsync()));
                    __builder3.AddComponentParameter(52, "Text", "Annulla");
                    __builder3.AddComponentParameter(53, "CssClass", "TitleButton");
                    __builder3.AddComponentParameter(54, "IconCssClass", "galvitra-button cancel");
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();

                __builder2.AddMarkupContent(55, "\n                ");

                __builder2.OpenComponent<DevExpress.Blazor.DxGridDataColumn>(56);
                __builder2.AddComponentParameter(57, "DisplayFormat", "");
                __builder2.AddComponentParameter(58, "DataRowEditorVisible", IsEditing);
                __builder2.AddComponentParameter(59, "TextAlignment", DevExpress.Blazor.GridTextAlignment.Left);
                __builder2.AddComponentParameter(60, "Caption", "Territori Esteri");
                __builder2.AddComponentParameter(61, "FieldName", "CodiceTerritorio");
                __builder2.AddAttribute(62, "CellDisplayTemplate", (Microsoft.AspNetCore.Components.RenderFragment<DevExpress.Blazor.GridDataColumnCellDisplayTemplateContext>)(context => __builder3 =>
                {
                    // The cell value is unboxed as short to compare it with the lookup codes. A
                    // code that is not in the lookup, or a lookup that has not loaded yet, shows
                    // empty text.
                    __builder3.AddContent(63, System.Linq.Enumerable.FirstOrDefault(TerritoriList, x => x.Codice == (short)context.Value)?.Descrizione ?? string.Empty);
                }));
                __builder2.CloseComponent();
            }));

            // One editor template for every data column. The only data column is the territory
            // one, so every edited cell gets this combo box.
            __builder.AddAttribute(64, "DataColumnCellEditTemplate", (Microsoft.AspNetCore.Components.RenderFragment<DevExpress.Blazor.GridDataColumnCellEditTemplateContext>)(context => __builder2 =>
            {
                Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO item = context.EditModel as Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati.TerritoriEsteriDTO;
                __builder2.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs.TerritorioEsteroComboBox>(65);
                __builder2.AddComponentParameter(66, "IsEnabled", IsEditing);
                // The combo box gets a new row object that carries only the current code, not a
                // description.
                __builder2.AddComponentParameter(67, "SelectedTerritorio", new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroRowDTO { Codice = item.CodiceTerritorio });
                __builder2.AddComponentParameter(68, "InputId", "consolatoTerritoriEsteri");
                // The lambda captures item, so the selection is written into this row's edit
                // model.
                __builder2.AddComponentParameter(69, "HandleSelect", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroRowDTO>(this, (Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroRowDTO element) => HandleSelectedTerritorio(element, ref item)));
                __builder2.CloseComponent();
            }));

            // Stores the grid instance that the command buttons use.
            __builder.AddComponentReferenceCapture(70, __value => TerritoriEsteriGrid = (DevExpress.Blazor.DxGrid)__value);
            __builder.CloseComponent();

            __builder.CloseElement();
        }
    }
}
#pragma warning restore 1591
