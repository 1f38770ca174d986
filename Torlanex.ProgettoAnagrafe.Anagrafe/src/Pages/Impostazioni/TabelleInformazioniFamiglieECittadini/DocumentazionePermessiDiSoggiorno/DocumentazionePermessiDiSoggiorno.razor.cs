/*
 * Blazor page at /DocumentazionePermessiDiSoggiorno that lists rows from
 * /api/PermessiSoggiornoDocumentazione in a generic grid and edits one at a time in a form window.
 * Initialization sets the page state label, then loads the list. GetData fills DataSource and
 * OrderedData from one response. The grid calls back to open, delete and reorder rows, and the
 * form calls SaveDocumentazione and CloseWindow. Rows are keyed by ID, which is copied into the
 * form's DTO and turned into a string for deletion.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleInformazioniFamiglieECittadini.DocumentazionePermessiDiSoggiorno;

[Route("/DocumentazionePermessiDiSoggiorno")]
public class DocumentazionePermessiDiSoggiorno : ComponentBase
{
    #region Injects
    [Inject]
    private RestAPI Apis { get; set; } = default!;

    [Inject]
    private IStateHandler<string> PageState { get; set; } = default!;
    #endregion

    #region Properties
    /// <summary>
    /// Null until a row is opened, and the render check on Element keeps the form out of the tree
    /// before then.
    /// </summary>
    public PermessiSoggiornoDocumentazioneRowDTO Element { get; set; } = default!;
    public bool IsWindowVisible { get; set; } = false;
    public bool IsLoading { get; set; } = false;
    #endregion


    #region Lifecycle
    protected override async Task OnInitializedAsync()
    {
        await PageState.Set("Documentazione Permessi di Soggiorno");
        await GetData();
    }
    #endregion

    #region Methods
    public void OpenWindow(PermessiSoggiornoDocumentazioneRowDTO item)
    {
        // Only ID is carried over, so the form gets a new object rather than the grid's row.
        Element = new PermessiSoggiornoDocumentazioneRowDTO
        {
            ID = item.ID,
        };

        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    private async Task SaveDocumentazione()
    {
        IsLoading = true;
        // GetData sets and clears IsLoading itself, and the flags around it bracket the whole
        // reload.
        await GetData();
        IsLoading = false;
    }

    private async Task DeleteDocumentazione(PermessiSoggiornoDocumentazioneRowDTO model)
    {
        IsLoading = true;

        // The ID is sent as a string key, and the list is then refetched instead of the row being
        // removed locally.
        await Apis.Delete("/api/PermessiSoggiornoDocumentazione", model.ID.ToString(), "", "");

        // Cleared before the reload, which sets it again for the duration of the fetch.
        IsLoading = false;

        await GetData();
    }
    #endregion

    #region Data Retrieval
    private async Task GetData()
    {
        IsLoading = true;
        try
        {
            var data = await Apis.Get<List<PermessiSoggiornoDocumentazioneRowDTO>>("/api/PermessiSoggiornoDocumentazione");
            if (data is null)
            {
                // A null body is treated as an empty table.
                data = [];
            }

            DataSource = data;

            // Same list instance as DataSource until the grid reports a new order.
            OrderedData = data;

            IsLoading = false;
        }
        catch
        {
            // Failures are swallowed: the grid keeps whatever rows it had, and finally resets the
            // loading flag.
            return;
        }
        finally
        {
            IsLoading = false;
        }

    }
    #endregion
    public List<PermessiSoggiornoDocumentazioneRowDTO> DataSource { get; set; } = [];
    public List<PermessiSoggiornoDocumentazioneRowDTO> OrderedData { get; set; } = [];

    /// <summary>
    /// The grid's reordered rows land here and are passed to the form as OrderedData on the next
    /// render.
    /// </summary>
    public void UpdateOrderedData(List<PermessiSoggiornoDocumentazioneRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }

    #region Rendering
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The loader is always emitted first and shows according to IsLoading.
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<PermessiSoggiornoDocumentazioneRowDTO>>(2);
            builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<PermessiSoggiornoDocumentazioneRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(4, "DataSource", DataSource);
            builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<PermessiSoggiornoDocumentazioneRowDTO>(this, DeleteDocumentazione));
            builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<PermessiSoggiornoDocumentazioneRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // OpenWindow sets both flags together, while CloseWindow only hides the form and keeps
            // Element.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<DocumentazionePermessiDiSoggiornoForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                // The form's save triggers a full reload rather than updating the grid row in
                // place.
                builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, SaveDocumentazione));
                builder.AddComponentParameter(11, "OrderedData", OrderedData);
                builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
    #endregion

}
