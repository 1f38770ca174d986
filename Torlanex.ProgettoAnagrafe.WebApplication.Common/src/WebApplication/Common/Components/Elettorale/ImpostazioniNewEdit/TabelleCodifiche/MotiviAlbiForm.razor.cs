/*
 * Edits one albi motive record: it loads the record by code through the REST API, switches between
 * view and edit mode, and saves by POST or PUT. It keeps two copies. Element is a snapshot of the
 * loaded values, used to undo edits and to choose between create and update, while Model holds the
 * values being edited and is what gets sent. The Iscrizione/Cancellazione choice is kept as a
 * string in IsIscritto and turned into TipoMotivo only when saving or cancelling. Navigate steps
 * Selected through OrderedData and reloads, and after a save the parent gets control back through
 * Close and SaveData.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche;
public partial class MotiviAlbiForm : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }
    [Parameter]
    public List<AlbiMotiviRowDTO> OrderedData { get; set; } = new();
    [Parameter]
    public AlbiMotiviRowDTO Selected { get; set; }
    [Parameter]
    public bool IsVisible { get; set; }
    [Parameter]
    public EventCallback SaveData { get; set; }
    [Parameter]
    public EventCallback Close { get; set; }
    [Parameter]
    public EventCallback<string> ValueChanged { get; set; }
    public bool IsEditing { get; set; } = false;
    [Parameter]
    public bool IsLoading { get; set; } = false;
    public bool IsNew { get; set; } = false;


    /// <summary>
    /// The value must match one of the two strings in Iscritto exactly, because other code compares
    /// it with "Iscrizione" to pick TipoMotivo.
    /// </summary>
    public string IsIscritto { get; set; } = "Iscrizione";
    private void OnValueChanged(string newValue)
    {
        IsIscritto = newValue;
        // Choosing Iscrizione, the first entry, clears the default-cancellation flag. Choosing
        // Cancellazione leaves it as it was.
        if (newValue == Iscritto.First())
        {
            Model.DefaultMotivoCancellazione = false;
            StateHasChanged();
        }
    }

    protected string Title { get; set; } = "Motivazione Albi";
    /// <summary>
    /// Snapshot of the loaded record, filled only by GetData. For a new record its Codice stays
    /// empty, so Save sends a POST.
    /// </summary>
    protected AlbiMotivoDTO Element = new AlbiMotivoDTO();
    /// <summary>
    /// After GetData this is the fetched object itself, not a copy, so Element alone keeps the
    /// original values.
    /// </summary>
    protected AlbiMotivoDTO Model = new AlbiMotivoDTO();
    private IEnumerable<string> Iscritto = new List<string>
    {
        "Iscrizione",
        "Cancellazione"
    };

    /// <summary>
    /// A Selected row with a non-blank code is loaded in view mode. Otherwise the form opens empty
    /// and already in edit mode.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (!string.IsNullOrWhiteSpace(Selected?.Codice))
        {
            await GetData();
        }
        else
        {
            IsNew = true;
            IsEditing = true;
        }
    }
    /// <summary>
    /// Model is replaced by whatever CustomUtils.OnItemUpdating returns for the changed field.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// The first call enters edit mode. A second call cancels: an existing record gets every field
    /// copied back from Element into Model, and a new one closes the form instead.
    /// </summary>
    public void HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else
        {
            // On cancel, TipoMotivo is taken from the radio string, not from the loaded record, so
            // the type selected in the form survives the undo.
            if (IsIscritto == "Iscrizione")
            {
                Element.TipoMotivo = TipoAlbiMotivo.Iscrizione;
            }
            else
            {
                Element.TipoMotivo = TipoAlbiMotivo.Cancellazione;
            }
            if (!string.IsNullOrWhiteSpace(Selected?.Codice))
            {
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                Model.TipoMotivo = Element.TipoMotivo;
                Model.AlboScrutatori = Element.AlboScrutatori;
                Model.AlboPresidenti = Element.AlboPresidenti;
                Model.AlboGiudiciPopolariCA = Element.AlboGiudiciPopolariCA;
                Model.AlboGiudiciPopolariCAA = Element.AlboGiudiciPopolariCAA;
                Model.RiferimentiNormativi = Element.RiferimentiNormativi;
                Model.DefaultMotivoCancellazione = Element.DefaultMotivoCancellazione;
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
    /// IsLoading is set here, but no try/finally resets it, so a failing API call leaves it true.
    /// </summary>
    public async Task Save(EditContext context)
    {
        IsLoading = true;
        if (IsIscritto == "Iscrizione")
        {
            Model.TipoMotivo = TipoAlbiMotivo.Iscrizione;
        }
        else
        {
            Model.TipoMotivo = TipoAlbiMotivo.Cancellazione;
        }
        
        // Element.Codice is set only when a record was loaded, so an empty code means create
        // (POST) and any other means update (PUT).
        if (string.IsNullOrWhiteSpace(Element.Codice))
        {
            await Apis.Post<AlbiMotivoDTO, AlbiMotivoDTO>("/api/AlbiMotivi", Model);
        }
        else
        {
            await Apis.Put<AlbiMotivoDTO, AlbiMotivoDTO>("/api/AlbiMotivi", Model);
        }

        IsLoading = false;
        // Close runs before SaveData, and SaveData receives Model as its argument.
        await Close.InvokeAsync();
        await SaveData.InvokeAsync(Model);
    }

    private async Task GetData()
    {
        IsLoading = true;
        var Details = await Apis.Get<AlbiMotivoDTO>("/api/AlbiMotivi/" + Selected.Codice);
        // Each field is copied into a new object, so later edits to Model leave this snapshot
        // unchanged.
        Element = new AlbiMotivoDTO()
        {
            Codice = Details.Codice,
            Descrizione = Details.Descrizione,
            TipoMotivo = Details.TipoMotivo,
            AlboScrutatori = Details.AlboScrutatori,
            AlboPresidenti = Details.AlboPresidenti,
            AlboGiudiciPopolariCA = Details.AlboGiudiciPopolariCA,
            AlboGiudiciPopolariCAA = Details.AlboGiudiciPopolariCAA,
            RiferimentiNormativi = Details.RiferimentiNormativi,
            DefaultMotivoCancellazione = Details.DefaultMotivoCancellazione,
        };
        // Any type other than Iscrizione maps to the second choice, Cancellazione.
        if (Details.TipoMotivo == TipoAlbiMotivo.Iscrizione)
        {
            IsIscritto = Iscritto.First();
        }
        else
        {
            IsIscritto = Iscritto.Last();
        }
        Model = Details;
        Title = "Motivo Albi - "+Model.Descrizione;
        IsLoading = false;
        StateHasChanged();
    }
    /// <summary>
    /// With no Selected row, both IsLast and IsFirst return true, so both directions count as at an
    /// edge.
    /// </summary>
    protected bool IsLast()
    {
        return Selected == null || OrderedData.Last().Codice == Selected.Codice;
    }
    protected bool IsFirst()
    {
        return Selected == null || OrderedData.First().Codice == Selected.Codice;
    }

    protected async Task Navigate(NavigationEnum nav)
    {
        // NextIndex is not bounds-checked; the view hides the prev and next buttons at the first
        // and last rows, which keeps the index in range. A new record, missing from the list,
        // does not move.
        int index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        if (index < 0)
            return;
        int NextIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
        // Selected is pointed at the neighbouring row, so no row of OrderedData is changed.
        Selected = OrderedData[NextIndex];
        // GetData resets Element, Model, IsIscritto and Title from the newly selected row, which
        // discards any unsaved edits.
        await GetData();
        StateHasChanged();
    }
}
