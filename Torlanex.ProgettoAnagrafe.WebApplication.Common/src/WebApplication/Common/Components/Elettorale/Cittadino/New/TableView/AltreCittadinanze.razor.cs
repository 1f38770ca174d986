/*
 * Edits up to five further citizenships, each with its acquisition date, in a DevExpress grid, and
 * keeps them in step with the five numbered ACCittadinanza slots of the shared insert model. On
 * initialization the filled slots are read into GridModel, and each row gets a display name
 * fetched from the REST API for the citizen's sex. Grid add, edit and delete events then change
 * only GridModel. The list is written back to the model slots, front to back, whenever parameters
 * arrive with IsSaving set and again on disposal, so the model matches the grid only after one of
 * those points.
 */
#nullable enable
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    public class AltreCittadinanze: ComponentBase, IDisposable
    {
        /// <summary>
        /// Used only to turn a citizenship code into its display text through GetString.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; } = default!;

        /// <summary>
        /// Shared with the parent; SaveCittadinanze overwrites all five of its citizenship slots
        /// and their dates.
        /// </summary>
        [Parameter] public CittadinoInsertDTO Model { get; set; }
        [Parameter] public bool IsSaving { get; set; }
        /// <summary>
        /// Assigned by the reference capture at the end of BuildRenderTree; the buttons in the
        /// column templates call it, so it is usable only after the first render.
        /// </summary>
        public IGrid CittadinanzeGrid { get; set; } = default!;
        /// <summary>
        /// Grid data source; row order decides which model slot each row lands in on save, with
        /// index 0 going to slot 1.
        /// </summary>
        public List<NewCittadinoAltreCittadinanze> GridModel { get; set; } = new();

        /// <summary>
        /// Runs on every parameter pass from the parent, so a pass with IsSaving true refreshes the
        /// model slots from the grid before the parent reads them.
        /// </summary>
        protected async override Task OnParametersSetAsync()
        {
            if( IsSaving )
            {
                SaveCittadinanze();
            }
        }

        protected async override Task OnInitializedAsync()
        {
            // Only slot 1 is checked, so when it is null the list stays empty whatever the later
            // slots hold, following the rule that a slot is filled only if the one before it is.
            if( Model.ACCittadinanza1 is not null )
            {
                await GenerateListFromModel();
            }
        }

        /// <summary>
        /// Adds one row per non-null slot, in slot order 1 to 5, with one awaited API call per row,
        /// made one after another. If slots 1 and 3 are filled, two rows result, and slot 3's value
        /// sits at index 1, so the next save moves it to slot 2.
        /// </summary>
        private async Task GenerateListFromModel()
        {
            // Ogni campo può essere vuoto, a patto che non sia lasciato vuoto quello precedente...
            if( Model.ACCittadinanza1 is not null )
            {
                // The citizen's Sesso goes in the query string, so the returned description is the
                // sex-specific form of the citizenship name.
                string cittadinanza1Display = await Apis.GetString($"/api/Stati/Cittadinanza/Description/{ Model.ACCittadinanza1 }?Sesso={ Model.Sesso }");
                GridModel.Add( new NewCittadinoAltreCittadinanze
                {
                    Cittadinanza = Model.ACCittadinanza1,
                    DataAcquisto = Model.ACCittadinanza1Data,
                    CittadinanzaDisplayName = cittadinanza1Display
                } );
            }
            if( Model.ACCittadinanza2 is not null )
            {
                string cittadinanza1Display = await Apis.GetString($"/api/Stati/Cittadinanza/Description/{ Model.ACCittadinanza2 }?Sesso={ Model.Sesso }");
                GridModel.Add( new NewCittadinoAltreCittadinanze
                {
                    Cittadinanza = Model.ACCittadinanza2,
                    DataAcquisto = Model.ACCittadinanza2Data,
                    CittadinanzaDisplayName = cittadinanza1Display
                } );
            }
            if( Model.ACCittadinanza3 is not null )
            {
                string cittadinanza1Display = await Apis.GetString($"/api/Stati/Cittadinanza/Description/{ Model.ACCittadinanza3 }?Sesso={ Model.Sesso }");
                GridModel.Add( new NewCittadinoAltreCittadinanze
                {
                    Cittadinanza = Model.ACCittadinanza3,
                    DataAcquisto = Model.ACCittadinanza3Data,
                    CittadinanzaDisplayName = cittadinanza1Display
                } );
            }
            if( Model.ACCittadinanza4 is not null )
            {
                string cittadinanza1Display = await Apis.GetString($"/api/Stati/Cittadinanza/Description/{ Model.ACCittadinanza4 }?Sesso={ Model.Sesso }");
                GridModel.Add( new NewCittadinoAltreCittadinanze
                {
                    Cittadinanza = Model.ACCittadinanza4,
                    DataAcquisto = Model.ACCittadinanza4Data,
                    CittadinanzaDisplayName = cittadinanza1Display
                } );
            }
            if( Model.ACCittadinanza5 is not null )
            {
                string cittadinanza1Display = await Apis.GetString($"/api/Stati/Cittadinanza/Description/{ Model.ACCittadinanza5 }?Sesso={ Model.Sesso }");
                GridModel.Add( new NewCittadinoAltreCittadinanze
                {
                    Cittadinanza = Model.ACCittadinanza5,
                    DataAcquisto = Model.ACCittadinanza5Data,
                    CittadinanzaDisplayName = cittadinanza1Display
                } );
            }

            // The rows are added after awaits, so a re-render is requested to show them.
            StateHasChanged();
        }

        /// <summary>
        /// New rows are appended after their display name is looked up. Existing rows are found by
        /// their Cittadinanza code and replaced by the edited copy at the same index, so the slot
        /// order is kept.
        /// </summary>
        async Task HandleGridEdit( GridEditModelSavingEventArgs args )
        {
            // With five rows new rows are dropped, and the user gets no message.
            if( GridModel.Count == 5 && args is not null && args.IsNew )
            {
                // Non dovrebbe esistere comunque, ma sai mai...
                return;
            }

            if( args is not null && args.IsNew && args.EditModel is NewCittadinoAltreCittadinanze newData )
            {
                // Nuova!
                newData.CittadinanzaDisplayName = await Apis.GetString($"/api/Stati/Cittadinanza/Description/{ newData.Cittadinanza }?Sesso={ Model.Sesso }");
                GridModel.Add( newData );
            }
            else if( args.DataItem is NewCittadinoAltreCittadinanze data )
            {
                // Modifico...
                int itemIndex = GridModel.FindIndex( x => x.Cittadinanza == data.Cittadinanza );
                // The lookup uses the code of the original DataItem, not the edited one, so a row
                // whose code was changed in the editor is still found. If two rows share a code,
                // FindIndex returns the first match.
                if( itemIndex != -1 && args.EditModel is NewCittadinoAltreCittadinanze updatedData )
                {
                    updatedData.CittadinanzaDisplayName = await Apis.GetString($"/api/Stati/Cittadinanza/Description/{ updatedData.Cittadinanza }?Sesso={ Model.Sesso }");
                    // The display name was refreshed from the possibly new code just before, so
                    // the replaced row shows the right text.
                    GridModel[ itemIndex ] = updatedData;
                }
            }

            // Re-renders so the grid picks up the changed list.
            StateHasChanged();
        }

        /// <summary>
        /// Removes the first row whose code matches the deleted item. Later rows shift up by one,
        /// so on the next save each of them moves to the slot before it; with rows A, B, C,
        /// deleting A saves B in slot 1, C in slot 2, and clears slot 3.
        /// </summary>
        void HandleGridDelete( GridDataItemDeletingEventArgs args )
        {
            if( args.DataItem is NewCittadinoAltreCittadinanze data )
            {
                int removeIndex = GridModel.FindIndex( x => x.Cittadinanza == data.Cittadinanza );
                if( removeIndex != -1 )
                {
                    GridModel.RemoveAt( removeIndex );
                }
            }
        }

        /// <summary>
        /// Runs when the grid prepares an edit model; only new rows are touched.
        /// </summary>
        void CustomizeGridEditModel( GridCustomizeEditModelEventArgs args )
        {
            if( args is not null && args.IsNew && args.EditModel is NewCittadinoAltreCittadinanze editModel )
            {
                // A new row starts with the current local date and time as its acquisition date,
                // and the user can change it in the date column.
                editModel.DataAcquisto = DateTime.Now;
            }
        }

        /// <summary>
        /// Fills slots from the front in grid order. Slots beyond the row count are cleared.
        /// </summary>
        private void SaveCittadinanze()
        {
            // With three rows, indices 0 to 2 fill slots 1 to 3, and the else branches reset slots
            // 4 and 5 to default, so a deleted row cannot linger in a later slot.
            if( GridModel.Count > 0 )
            {
                Model.ACCittadinanza1 = GridModel[ 0 ].Cittadinanza;
                Model.ACCittadinanza1Data = GridModel[ 0 ].DataAcquisto;
            }
            else
            {
                Model.ACCittadinanza1 = default;
                Model.ACCittadinanza1Data = default;
            }
            if( GridModel.Count > 1 )
            {
                Model.ACCittadinanza2 = GridModel[ 1 ].Cittadinanza;
                Model.ACCittadinanza2Data = GridModel[ 1 ].DataAcquisto;
            }
            else
            {
                Model.ACCittadinanza2 = default;
                Model.ACCittadinanza2Data = default;
            }
            if( GridModel.Count > 2 )
            {
                Model.ACCittadinanza3 = GridModel[ 2 ].Cittadinanza;
                Model.ACCittadinanza3Data = GridModel[ 2 ].DataAcquisto;
            }
            else
            {
                Model.ACCittadinanza3 = default;
                Model.ACCittadinanza3Data = default;
            }
            if( GridModel.Count > 3 )
            {
                Model.ACCittadinanza4 = GridModel[ 3 ].Cittadinanza;
                Model.ACCittadinanza4Data = GridModel[ 3 ].DataAcquisto;
            }
            else
            {
                Model.ACCittadinanza4 = default;
                Model.ACCittadinanza4Data = default;
            }
            // Only indices 0 to 4 have a slot, so at most five rows reach the model.
            if( GridModel.Count > 4 )
            {
                Model.ACCittadinanza5 = GridModel[ 4 ].Cittadinanza;
                Model.ACCittadinanza5Data = GridModel[ 4 ].DataAcquisto;
            }
            else
            {
                Model.ACCittadinanza5 = default;
                Model.ACCittadinanza5Data = default;
            }
        }

        /// <summary>
        /// Saves again when the component is removed from the render tree, so grid changes reach
        /// the model even if no IsSaving pass came first.
        /// </summary>
        public void Dispose()
        {
            SaveCittadinanze();
        }

        /// <summary>
        /// The sequence numbers are fixed per source position, which Blazor's diffing relies on, so
        /// they must stay constant and must not be computed at runtime.
        /// </summary>
        protected override void BuildRenderTree( RenderTreeBuilder builder )
        {
            builder.OpenComponent<DxGrid>( 0 );
            builder.AddComponentParameter( 1, "Data", GridModel );
            builder.AddComponentParameter( 2, "FocusedRowEnabled", true );
            builder.AddComponentParameter( 3, "ColumnResizeMode", GridColumnResizeMode.ColumnsContainer );
            builder.AddComponentParameter( 4, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement );
            builder.AddComponentParameter( 5, "SelectionMode", GridSelectionMode.Single );
            builder.AddComponentParameter( 6, "AllowSelectRowByClick", true );
            builder.AddComponentParameter( 7, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always );
            builder.AddComponentParameter( 8, "AllowColumnReorder", false );
            builder.AddComponentParameter( 9, "AllowGroup", false );
            builder.AddComponentParameter( 10, "AllowSort", false );
            builder.AddComponentParameter( 11, "KeyboardNavigationEnabled", true );
            builder.AddComponentParameter( 12, "TextWrapEnabled", false );
            builder.AddComponentParameter( 13, "VirtualScrollingEnabled", true );
            builder.AddComponentParameter( 14, "EditMode", GridEditMode.EditCell );
            // The grid identifies rows by citizenship code, the same key that HandleGridEdit and
            // HandleGridDelete use with FindIndex.
            builder.AddComponentParameter( 15, "KeyFieldName", "Cittadinanza" );
            // The callbacks are created with this component as receiver, so Blazor re-renders the
            // component after each handler completes.
            builder.AddComponentParameter( 16, "EditModelSaving", EventCallback.Factory.Create<GridEditModelSavingEventArgs>( this, args => HandleGridEdit( args ) ) );
            builder.AddComponentParameter( 17, "DataItemDeleting", EventCallback.Factory.Create<GridDataItemDeletingEventArgs>( this, args => HandleGridDelete( args ) ) );
            builder.AddComponentParameter( 18, "CustomizeEditModel", EventCallback.Factory.Create<GridCustomizeEditModelEventArgs>( this, args => CustomizeGridEditModel( args ) ) );
            builder.AddAttribute( 19, "Columns", (RenderFragment)( columnsBuilder =>
            {
                columnsBuilder.OpenComponent<DxGridCommandColumn>( 20 );
                columnsBuilder.AddComponentParameter( 21, "Visible", true );
                columnsBuilder.AddComponentParameter( 22, "FixedPosition", GridColumnFixedPosition.Left );
                // The header shows the Nuovo button while GridModel holds five rows or fewer.
                columnsBuilder.AddAttribute( 23, "HeaderTemplate", (RenderFragment<GridCommandColumnHeaderTemplateContext>)( context => headerBuilder =>
                {
                    if( GridModel.Count <= 5 )
                    {
                        headerBuilder.OpenComponent<DxButton>( 24 );
                        // Opens the new-row editor through the captured grid;
                        // CustomizeGridEditModel prefills its date, and saving it reaches
                        // HandleGridEdit with IsNew set.
                        headerBuilder.AddComponentParameter( 25, "Click", EventCallback.Factory.Create<MouseEventArgs>( this, () => CittadinanzeGrid.StartEditNewRowAsync( null ) ) );
                        headerBuilder.AddComponentParameter( 26, "Text", "Nuovo" );
                        headerBuilder.AddComponentParameter( 27, "Enabled", true );
                        headerBuilder.AddComponentParameter( 28, "CssClass", "TitleButton" );
                        headerBuilder.AddComponentParameter( 29, "IconCssClass", "kibernetes-button new" );
                        headerBuilder.CloseComponent();
                    }
                } ) );
                // Each data row gets Modifica, which opens that item for editing, and Elimina,
                // which asks for confirmation before DataItemDeleting calls HandleGridDelete.
                columnsBuilder.AddAttribute( 30, "CellDisplayTemplate", (RenderFragment<GridCommandColumnCellDisplayTemplateContext>)( context => cellBuilder =>
                {
                    cellBuilder.OpenComponent<DxButton>( 31 );
                    cellBuilder.AddComponentParameter( 32, "Click", EventCallback.Factory.Create<MouseEventArgs>( this, () => CittadinanzeGrid.StartEditDataItemAsync( context.DataItem, null ) ) );
                    cellBuilder.AddComponentParameter( 33, "Text", "Modifica" );
                    cellBuilder.AddComponentParameter( 34, "CssClass", "TitleButton mb-2" );
                    cellBuilder.AddComponentParameter( 35, "IconCssClass", "kibernetes-button edit" );
                    cellBuilder.CloseComponent();
                    cellBuilder.AddMarkupContent( 36, "\n                    " );
                    cellBuilder.OpenComponent<DxButton>( 37 );
                    cellBuilder.AddComponentParameter( 38, "Click", EventCallback.Factory.Create<MouseEventArgs>( this, () => { CittadinanzeGrid.ShowDataItemDeleteConfirmation( context.DataItem ); } ) );
                    cellBuilder.AddComponentParameter( 39, "Text", "Elimina" );
                    cellBuilder.AddComponentParameter( 40, "CssClass", "TitleButton" );
                    cellBuilder.AddComponentParameter( 41, "IconCssClass", "kibernetes-button delete" );
                    cellBuilder.CloseComponent();
                } ) );
                // While a row is being edited, Salva commits through SaveChangesAsync and raises
                // EditModelSaving, and Annulla drops the edit model, leaving GridModel unchanged.
                columnsBuilder.AddAttribute( 42, "CellEditTemplate", (RenderFragment<GridCommandColumnCellEditTemplateContext>)( context => editBuilder =>
                {
                    editBuilder.OpenComponent<DxButton>( 43 );
                    editBuilder.AddComponentParameter( 44, "Click", EventCallback.Factory.Create<MouseEventArgs>( this, () => CittadinanzeGrid.SaveChangesAsync() ) );
                    editBuilder.AddComponentParameter( 45, "Text", "Salva" );
                    editBuilder.AddComponentParameter( 46, "CssClass", "TitleButton mb-2" );
                    editBuilder.AddComponentParameter( 47, "IconCssClass", "kibernetes-button detail" );
                    editBuilder.CloseComponent();
                    editBuilder.AddMarkupContent( 48, "\n                    " );
                    editBuilder.OpenComponent<DxButton>( 49 );
                    editBuilder.AddComponentParameter( 50, "Click", EventCallback.Factory.Create<MouseEventArgs>( this, () => CittadinanzeGrid.CancelEditAsync() ) );
                    editBuilder.AddComponentParameter( 51, "Text", "Annulla" );
                    editBuilder.AddComponentParameter( 52, "CssClass", "TitleButton" );
                    editBuilder.AddComponentParameter( 53, "IconCssClass", "kibernetes-button cancel" );
                    editBuilder.CloseComponent();
                } ) );
                columnsBuilder.CloseComponent();
                columnsBuilder.AddMarkupContent( 54, "\n        " );
                columnsBuilder.OpenComponent<DxGridDataColumn>( 55 );
                columnsBuilder.AddComponentParameter( 56, "DisplayFormat", "" );
                columnsBuilder.AddComponentParameter( 57, "DataRowEditorVisible", true );
                columnsBuilder.AddComponentParameter( 58, "TextAlignment", GridTextAlignment.Left );
                columnsBuilder.AddComponentParameter( 59, "Caption", CustomUtils.GetDisplayName<NewCittadinoAltreCittadinanze>( "Cittadinanza" ) );
                // Shows the display name, while the editor below works on the code; HandleGridEdit
                // recomputes the name from the code on save.
                columnsBuilder.AddComponentParameter( 60, "FieldName", "CittadinanzaDisplayName" );
                columnsBuilder.AddComponentParameter( 61, "MinWidth", 350 );
                columnsBuilder.AddAttribute( 62, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)( context => cellBuilder =>
                {
                    cellBuilder.AddContent( 63, context.Value );
                } ) );
                columnsBuilder.AddAttribute( 64, "CellEditTemplate", (RenderFragment<GridDataColumnCellEditTemplateContext>)( context => editBuilder =>
                {
                    // The combo box writes straight into this edit model, so HandleGridEdit later
                    // finds the chosen code in args.EditModel.
                    var cittadinanza = (NewCittadinoAltreCittadinanze)context.EditModel;
                    editBuilder.OpenComponent<CittadinanzaComboBox>( 65 );
                    editBuilder.AddComponentParameter( 66, "IsEnabled", true );
                    // The integer Sesso is cast to TipoSesso so the combo box lists names in the
                    // citizen's gender form.
                    editBuilder.AddComponentParameter( 67, "CittadinanzaSesso", (TipoSesso)Model.Sesso );
                    editBuilder.AddComponentParameter( 68, "BindedValue", cittadinanza.Cittadinanza );
                    editBuilder.AddComponentParameter( 69, "HandleSelect", EventCallback.Factory.Create<StatiCittadinanzaRowDTO>( this, element =>
                    {
                        if( element is not null )
                        {
                            cittadinanza.Cittadinanza = element.Stato;
                            // The feminine form is used only for Femminile; any other Sesso value
                            // takes the masculine form.
                            cittadinanza.CittadinanzaDisplayName = Model.Sesso == (int)TipoSesso.Femminile ? element.Cittadinanza_Femminile : element.Cittadinanza_Maschile;
                            return;
                        }
                        // Clearing the selection nulls both the code and the display name of the
                        // row being edited.
                        cittadinanza.Cittadinanza = null;
                        cittadinanza.CittadinanzaDisplayName = null;
                    } ) );
                    editBuilder.CloseComponent();
                } ) );
                columnsBuilder.CloseComponent();
                columnsBuilder.AddMarkupContent( 70, "\n        " );
                columnsBuilder.OpenComponent<DxGridDataColumn>( 71 );
                columnsBuilder.AddComponentParameter( 72, "DisplayFormat", "" );
                columnsBuilder.AddComponentParameter( 73, "DataRowEditorVisible", true );
                columnsBuilder.AddComponentParameter( 74, "TextAlignment", GridTextAlignment.Left );
                columnsBuilder.AddComponentParameter( 75, "Caption", "Data Acquisto" );
                // This column has no custom template, so its date is shown and edited with the
                // grid's default editor.
                columnsBuilder.AddComponentParameter( 76, "FieldName", "DataAcquisto" );
                columnsBuilder.CloseComponent();
            } ) );
            // Stores the rendered DxGrid so the template buttons can start, save, cancel and
            // delete edits through it.
            builder.AddComponentReferenceCapture( 77, value => CittadinanzeGrid = (DxGrid)value );
            builder.CloseComponent();
        }
    }
}
