/*
 * Drives a modal form that creates or edits one residence-permit documentation entry and its list
 * of document rows, using /api/PermessiSoggiornoDocumentazione through RestAPI. An existing entry
 * is loaded into Model, and a separate deep copy is kept in Element so that HandleEdit can undo
 * changes. A new entry opens already in edit mode. Rows being typed live in Dettagli, which keeps
 * a blank row at its end, and Save merges the filled rows into Model before sending a POST or PUT.
 * On success the component raises SaveData and then Close, and Navigate steps through OrderedData,
 * reloading each entry by ID.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;

public partial class DocumentazionePermessiDiSoggiornoForm : ComponentBase
{
	[Inject]
	private RestAPI Apis { get; set; }
	[Parameter]
	public PermessiSoggiornoDocumentazioneRowDTO Selected { get; set; }
	[Parameter]
	public bool IsVisible { get; set; }
	[Parameter]
	public EventCallback SaveData { get; set; }
	[Parameter]
	public EventCallback Close { get; set; }
	[Parameter]
	public List<PermessiSoggiornoDocumentazioneRowDTO> OrderedData { get; set; } = new List<PermessiSoggiornoDocumentazioneRowDTO>();
	/// <summary>
	/// Snapshot of the loaded entry. Its Dettagli is a separate list, so edits made to Model do not
	/// reach it. An ID of 0 marks a new entry.
	/// </summary>
	PermessoSoggiornoDocumentazioneDTO Element { get; set; } = new PermessoSoggiornoDocumentazioneDTO();
	/// <summary>
	/// The object bound to the form. After GetData it is the fetched DTO itself, not a copy.
	/// </summary>
	protected PermessoSoggiornoDocumentazioneDTO Model = new PermessoSoggiornoDocumentazioneDTO()
	{
		Dettagli = new List<DettaglioPermessoSoggiornoDocumentazioneDTO>()
	};
	/// <summary>
	/// Rows added in this session, kept apart from Model.Dettagli until Save merges them.
	/// </summary>
	protected List<DettaglioPermessoSoggiornoDocumentazioneDTO> Dettagli = new List<DettaglioPermessoSoggiornoDocumentazioneDTO>();
	protected string Title = "Documentazione Permessi di Soggiorno";

	public bool IsEditing { get; set; } = false;
	public bool IsEditingTipo { get; set; } = false;
	public bool IsEditingStatus { get; set; } = false;
	public bool IsLoading { get; set; } = false;
	public bool IsPopUpVisible { get; set; } = false;
	public string PopUpMessage { get; set; } = "";

	/// <summary>
	/// With a non-zero Selected.ID the entry is fetched; otherwise the form starts editable with
	/// the type unlocked.
	/// </summary>
	protected override async Task OnInitializedAsync()
	{
		if(Selected != null && Selected.ID != 0)
		{
			await GetData();
		}
		else
		{
			IsEditing = true;
			IsEditingTipo = true;
		}
		// Adds the blank trailing row that HandleDescrizione and HandleVincolante fill in.
		Dettagli.Add(new DettaglioPermessoSoggiornoDocumentazioneDTO() { Descrizione = "", Vincolante = false });

		await base.OnInitializedAsync();
	}

	/// <summary>
	/// Passes the changed field as a key/value pair to CustomUtils.OnItemUpdating and replaces
	/// Model with its result.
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
	/// The first call turns on editing. A second call reverts an existing entry to Element and
	/// leaves edit mode, but closes the modal for a new one.
	/// </summary>
	public void HandleEdit()
	{
		if (!IsEditing)
		{
			IsEditing = true;
		}
		else if (Selected != null && Selected.ID != 0)
		{
			Model.ID = Element.ID;
			Model.Descrizione = Element.Descrizione;
			// Dettagli is restored from a copy of the Element snapshot, and rows added in this
			// session are discarded.
			Model.Dettagli = JsonSerializer.Deserialize<List<DettaglioPermessoSoggiornoDocumentazioneDTO>>(JsonSerializer.Serialize(Element.Dettagli));
			RipristinaDettagli();
			Model.StatusDocumentazione = Element.StatusDocumentazione;
			Model.IdANPR = Element.IdANPR;
			Model.TipoDocumentazione = Element.TipoDocumentazione;
			IsEditing = false;
		}
		else
		{
			Close.InvokeAsync();
		}

		StateHasChanged();
	}

	/// <summary>
	/// Stops without saving if Validate set a message. Otherwise the fields are sent, and the
	/// parent is notified only when the API returns a non-null result.
	/// </summary>
	public async Task Save(EditContext context)
	{
		Validate();

		if (!string.IsNullOrEmpty(PopUpMessage)) return;

		IsLoading = true;

		if (Element.ID == 0)
		{
			// Model.Dettagli becomes the same list as Dettagli, so the RemoveAll below also drops
			// the trailing blank row from Dettagli.
			Model.Dettagli = Dettagli;
			Model.Dettagli.RemoveAll(o => string.IsNullOrEmpty(o.Descrizione));
			var creating = await Apis.Post<PermessoSoggiornoDocumentazioneDTO, PermessoSoggiornoDocumentazioneDTO>("/api/PermessiSoggiornoDocumentazione", Model ?? new());
			if (creating == null)
			{
				IsLoading = false;
				IsPopUpVisible = true;
				PopUpMessage = "Errore non previsto in Salva";
				return;
			}
		}
		else
		{
			// Existing rows stay in place and only filled new rows are appended, e.g.
			// Model.Dettagli [A] and Dettagli [B, ""] give [A, B].
			Dettagli.RemoveAll(o => string.IsNullOrEmpty(o.Descrizione));
			if(Model.Dettagli != null && Model.Dettagli.Count > 0)
			{
				Model.Dettagli.AddRange(Dettagli);
			}
			else
			{
				Model.Dettagli = Dettagli.ToList();
			}
			// Dettagli is reset after the merge, so rows already copied into Model are not
			// appended again on a later save.
			RipristinaDettagli();
			var updating = await Apis.Put<PermessoSoggiornoDocumentazioneDTO, PermessoSoggiornoDocumentazioneDTO>("/api/PermessiSoggiornoDocumentazione", Model ?? new());
			if (updating == null)
			{
				IsLoading = false;
				IsPopUpVisible = true;
				PopUpMessage = "Errore non previsto in Salva";
				return;
			}
		}

		IsLoading = false;
		await SaveData.InvokeAsync();
		await Close.InvokeAsync();
	}

	/// <summary>
	/// Clears PopUpMessage first, because Save reads a non-empty message as failure.
	/// </summary>
	private void Validate()
	{
		PopUpMessage = "";
		if (string.IsNullOrEmpty(Model.Descrizione))
		{
			PopUpMessage = "il campo descrizione è obbligatorio!";
			IsPopUpVisible = true;
			return;
		}
		// Only one list is checked: Model.Dettagli when it has rows, otherwise Dettagli. For
		// example, a new entry with an empty Model.Dettagli and Dettagli [Passaporto, ""] passes.
		if (Model.Dettagli != null && Model.Dettagli.Count > 0)
		{
			if (!Model.Dettagli.Any(d => !string.IsNullOrEmpty(d.Descrizione)))
			{
				PopUpMessage = "È necessario indicare almeno un documento";
				IsPopUpVisible = true;
				return;
			}
		}
		else if (!Dettagli.Any(d => !string.IsNullOrEmpty(d.Descrizione)))
		{
			PopUpMessage = "È necessario indicare almeno un documento";
			IsPopUpVisible = true;
		}
	}

	private async Task GetData()
	{
		IsLoading = true;
		var data = await Apis.Get<PermessoSoggiornoDocumentazioneDTO>($"/api/PermessiSoggiornoDocumentazione/{Selected.ID}");
		// The JSON round-trip gives Element its own copies of the detail rows, so later edits
		// through Model leave the snapshot intact.
		Element = new PermessoSoggiornoDocumentazioneDTO()
		{
			ID = data.ID,
			IdANPR = data.IdANPR,
			Descrizione = data.Descrizione,
			TipoDocumentazione = data.TipoDocumentazione,
			StatusDocumentazione = data.StatusDocumentazione,
			Dettagli = JsonSerializer.Deserialize<List<DettaglioPermessoSoggiornoDocumentazioneDTO>>(JsonSerializer.Serialize(data.Dettagli))
		};
		Model = data;	
		IsLoading = false;
		StateHasChanged();
	}

	/// <summary>
	/// Dettagli goes back to the single blank row that a form starts with.
	/// </summary>
	private void RipristinaDettagli()
	{
		Dettagli.Clear();
		Dettagli.Add(new DettaglioPermessoSoggiornoDocumentazioneDTO() { Descrizione = "", Vincolante = false });
	}

	/// <summary>
	/// Sets the flag on the trailing row and then appends a new blank row, so each edit adds a row.
	/// </summary>
	private void HandleVincolante(bool value)
	{
		Dettagli.Last().Vincolante = value;
		Dettagli.Add(new DettaglioPermessoSoggiornoDocumentazioneDTO() { Descrizione = "", Vincolante = false });
		StateHasChanged();
	}

	/// <summary>
	/// Stores the text in the trailing row and appends a new blank row for the next document.
	/// </summary>
	private void HandleDescrizione(string value)
	{
		Dettagli.Last().Descrizione = value;
		Dettagli.Add(new DettaglioPermessoSoggiornoDocumentazioneDTO() { Descrizione = "", Vincolante = false });
		StateHasChanged();
	}

	private void HandleTipoChange(Tipo tipo)
	{
		Model.TipoDocumentazione = tipo;

		// Clearing the type also clears and locks the status; any other type unlocks the status
		// and defaults an unset status to NoPermessoSoggiorno.
		if(tipo == Tipo.none)
		{
			IsEditingStatus = false;
			Model.StatusDocumentazione = StatusPermessiSoggiorno.NonApplicabile;
			return;
		}

		IsEditingStatus = true;

		if(Model.StatusDocumentazione == StatusPermessiSoggiorno.NonApplicabile)
		{
			Model.StatusDocumentazione = StatusPermessiSoggiorno.NoPermessoSoggiorno;
		}
	}

	/// <summary>
	/// Picking NonApplicabile also clears the type and locks the status again, mirroring
	/// HandleTipoChange.
	/// </summary>
	private void HandleStatusChange(StatusPermessiSoggiorno status)
	{
		Model.StatusDocumentazione = status;
		if(status == StatusPermessiSoggiorno.NonApplicabile)
		{
			Model.TipoDocumentazione = Tipo.none;
			IsEditingStatus = false;
		}
	}

	/// <summary>
	/// Compares by ID with the final element of OrderedData.
	/// </summary>
	protected bool IsLast()
	{
		return OrderedData.Last().ID == Selected.ID;
	}

	protected bool IsFirst()
	{
		return OrderedData.First().ID == Selected.ID;
	}

	/// <summary>
	/// Writes the neighbour's ID into the Selected object shared with the parent, clears the typed
	/// rows and reloads that entry.
	/// </summary>
	protected async Task Navigate(NavigationEnum nav)
	{
		int currentIndex = OrderedData.FindIndex(
				(PermessiSoggiornoDocumentazioneRowDTO d) => d.ID == Selected.ID
				);
		// An entry missing from the list, such as a new one, does not move.
		if (currentIndex < 0)
		{
			return;
		}
		// Any value other than NEXT moves one step back.
		int newCurrentIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;
		Selected.ID = OrderedData[newCurrentIndex].ID;
		RipristinaDettagli();
		await GetData();
		StateHasChanged();
	}
}
