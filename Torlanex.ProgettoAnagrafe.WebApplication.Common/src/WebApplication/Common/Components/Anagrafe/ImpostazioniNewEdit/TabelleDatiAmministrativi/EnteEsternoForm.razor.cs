/*
 * Drives a modal form that shows, edits or creates one EnteEsternoDTO and lists its rubrica
 * entries. On start-up a non-zero Selected.Codice triggers GetData, which fetches the record into
 * Model, keeps a field copy in Element for cancelling, and loads the rubrica list; otherwise the
 * form opens empty in edit mode. Save validates, then PUTs when Element holds a code and POSTs
 * otherwise. Only on success does it ask the parent to reload through SaveData before Close.
 * Navigate moves through OrderedData by rewriting Selected.Codice and reloading.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDatiAmministrativi;

public partial class EnteEsternoForm : ComponentBase
{
    [Parameter] public List<EnteEsternoRowDTO> OrderedData { get; set; } = new();
    [Inject] private RestAPI Apis { get; set; } = null!;
    [Parameter] public EnteEsternoRowDTO Selected { get; set; } = null!;
    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback SaveData { get; set; }
    [Parameter] public EventCallback Close { get; set; }
    public List<RubricaRowDTO> Rubriche { get; set; } = new();
    public RubricaRowDTO ElementoRubricaSelezionata { get; set; } = new();

    /// <summary>
    /// Field-by-field snapshot of the loaded record. HandleEdit copies it back into Model to undo
    /// edits, and a non-zero Codice here is what makes Save use PUT instead of POST.
    /// </summary>
    private EnteEsternoDTO Element { get; set; } = new();
    /// <summary>
    /// The object the form edits; after GetData it is the fetched instance itself, separate from
    /// the Element copy.
    /// </summary>
    protected EnteEsternoDTO Model = new();
    private List<string> ListaTipi = new();
    private string SelectedTipo = string.Empty;
    
    public bool IsEditing { get; set; }
    public bool IsLoading { get; set; }
    public bool OpenFormRubrica { get; set; }
    public bool IsPopUpVisible { get; set; }
    public string PopUpMessage { get; set; } = null!;
    protected string? Title = "Ente Esterno";

    protected override async Task OnInitializedAsync()
    {
	    
	    ListaTipi = new List<string>() {"Motorizzazione", "INPS", "Prefettura"};
	    
        // A null Selected or a Codice of 0 means a new record, so nothing is fetched and the form
        // starts editable.
        if (Selected != null && Selected.Codice != 0)
        {
	        await GetData();
        }
        else
        {
	        IsEditing = true;
        }

        await base.OnInitializedAsync();
    }

    private void OnItemUpdating(KeyValuePair<String, object> pair)
    {
	    // The helper's returned object replaces Model, and the rerender shows the change.
	    Model = CustomUtils.OnItemUpdating(Model, pair);
	    StateHasChanged();
    }
    
    public void CloseModal()
    {
	    Close.InvokeAsync();
    }
    
    public void HandleEdit()
    {
	    // The same button enters edit mode or, when already editing, cancels.
	    if (!IsEditing)
	    {
		    IsEditing = true;
	    }
	    else
	    {
		    // Cancelling an existing record restores the five fields from Element and leaves edit
		    // mode; cancelling a new one closes the window instead.
		    if (Selected != null && Selected.Codice != 0)
		    {
			    Model.Codice = Element.Codice;
			    Model.Descrizione = Element.Descrizione;
			    Model.EMail = Element.EMail;
			    Model.URLSOAP = Element.URLSOAP;
			    Model.Tipo = Element.Tipo;
			    IsEditing = false;
		    }
		    else
		    {
			    Close.InvokeAsync();
		    }
	    }
	    StateHasChanged();
    }

    public async Task Save(EditContext context)
    {
	    // Validate leaves PopUpMessage non-empty only on failure, which ends the save before any
	    // request is sent.
	    Validate();
	    if (!string.IsNullOrEmpty(PopUpMessage))
	    {
		    return;
	    }
	    
	    IsLoading = true;
        if (Element.Codice != 0)
        {
	        // A null e-mail is sent as an empty string.
	        if (string.IsNullOrEmpty(Model.EMail))
	        {
		        Model.EMail = "";
	        }
	        var res = await Apis.Put<EnteEsternoDTO, EnteEsternoDTO>($"{URIService.EntiEsterni}", Model);
	        // A null response counts as a failure; the message set here stops the reload and close
	        // further down.
	        if (res == null)
	        {
		        PopUpMessage = "Errore non previsto in Salva";
		        IsPopUpVisible = true;
	        }
        }
        else
        {
	        EnteEsternoDTO body = new EnteEsternoDTO()
	        {
		        Codice = Model.Codice,
		        Descrizione = Model.Descrizione,
		        EMail = String.IsNullOrEmpty(Model.EMail) ? "" : Model.EMail,
		        Tipo = String.IsNullOrEmpty(Model.Tipo) ? "" : Model.Tipo,
		        URLSOAP = Model.URLSOAP
	        };
	        // A code that is already in OrderedData is reported as a duplicate. The check
	        // runs before the POST is sent.
	        if (OrderedData.Any(x => x.Codice == body.Codice))
	        {
		        PopUpMessage = $"Il comune {body.Codice} è già presente in archivio!";
		        IsPopUpVisible = true;
	        }
	        else if (await Apis.Post<EnteEsternoDTO, EnteEsternoDTO>($"{URIService.EntiEsterni}", body) == null)
	        {
		        PopUpMessage = "Errore non previsto in Salva";
		        IsPopUpVisible = true;
	        }
        }

		// The parent is asked to reload and the window closes only when no error popup was raised.
		IsLoading = false;
		StateHasChanged();
		if (!string.IsNullOrEmpty(PopUpMessage))
		{
			return;
		}
		await SaveData.InvokeAsync();
		await Close.InvokeAsync();
    }
    
    public void Validate()
    {
        // Clearing the message first matters, because Save reads it to decide whether validation
        // passed.
        PopUpMessage = "";
        var message = "";
        // Only Descrizione is required; an empty one yields "Attenzione, il campo Descrizione è
        // obbligatorio!".
        if (String.IsNullOrEmpty(Model.Descrizione))
        {
            message = "Descrizione";
        }
        else
        {
	        return;
        }
        PopUpMessage = $"Attenzione, il campo {message} è obbligatorio!";
        IsPopUpVisible = true;
    }
    
    private async Task GetData()
    {
	    IsLoading = true;
	    var ente =
		    await Apis.Get<EnteEsternoDTO>($"{URIService.EntiEsterni}/{Selected.Codice}");
	    // A failed fetch shows the popup and leaves Model, Element and Title as they were.
	    if (ente == null)
	    {
		    PopUpMessage = "Errore non previsto in Salva";
		    IsPopUpVisible = true;
		    IsLoading = false;
		    StateHasChanged();
		    return;
	    }
	    Element  = new EnteEsternoDTO()
	    {
		    Codice = ente.Codice,
		    Descrizione = ente.Descrizione,
		    EMail = ente.EMail,
		    Tipo = ente.Tipo,
		    URLSOAP = ente.URLSOAP
	    };
	    await CaricaRubrica(ente.Codice);
	    SelectedTipo = ente.Tipo;
	    Model = ente;
	    Title = $"Ente Esterno - {Model.Descrizione}";
	    IsLoading = false;
	    StateHasChanged();
    }
    
        public async Task CaricaRubrica(int value)
    {
	    // Entries are filtered to the EnteEsterno type through the query string.
	    var res = await Apis.Get<List<RubricaRowDTO>>($"{URIService.Rubriche}/{value}?Tipo={TipoElementoRubrica.EnteEsterno}");
	    Rubriche = res!;
    }
    
        public void OpenRubricheForm(RubricaRowDTO rubrica)
        {
	        ElementoRubricaSelezionata = rubrica;
	        OpenFormRubrica = true;
        }
    
        public void OpenNewRubricheForm()
        {
	        ElementoRubricaSelezionata = new RubricaRowDTO();
	        OpenFormRubrica = true;
        }
    
        public async Task DeleteElementoRubrica(RubricaRowDTO element)
        {
	        IsLoading = true;
	        // After deletion the list is fetched again with Model.Codice so the grid matches the
	        // server.
	        await Apis.Delete(URIService.Rubriche, element.ID.ToString(), "",  "");
	        await CaricaRubrica(Model.Codice);
	        IsLoading = false;
        }

        public void HandleSelectTipo(string value)
        {
	        SelectedTipo = value;
	        // A null or empty choice is stored as an empty string.
	        Model.Tipo = String.IsNullOrEmpty(value) ? "" : value;
        }

    protected bool IsLast()
    {
        // Both checks compare codes with the ends of OrderedData. First and Last throw on an empty
        // list, so the list must hold at least one row.
        return OrderedData.Last().Codice == Selected.Codice;
    }

    protected bool IsFirst()
    {
        return OrderedData.First().Codice == Selected.Codice;
    }

    protected async Task Navigate(NavigationEnum nav)
    {
        var selectedIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        // A new record is not in the list, so both buttons show; they leave it where it is.
        if (selectedIndex < 0)
        {
            return;
        }
        // With the current row at index 2, NEXT gives 3 and PREVIOUS gives 1. The caller must not
        // step past either end, which IsFirst and IsLast report.
        var nextIndex = nav == NavigationEnum.NEXT ? selectedIndex + 1 : selectedIndex - 1;
        // Only the code of the object passed in as Selected is overwritten; GetData then loads the
        // whole record for that code.
        Selected.Codice = OrderedData[nextIndex].Codice;
        await GetData();
        StateHasChanged();
    }
}
