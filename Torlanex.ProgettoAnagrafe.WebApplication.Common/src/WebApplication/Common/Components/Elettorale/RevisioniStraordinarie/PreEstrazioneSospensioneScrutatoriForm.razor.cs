/*
 * Blazor form that loads the suspension data of one citizen for one election, lets it be edited
 * and posts it back. On initialization it reads the record, fetches the citizen's description and
 * passes the citizen through HandleSelectedCittadino so that Model.IDCittadino is set. The stored
 * suspended flag and note are then copied into Model. Save posts Model and notifies the parent
 * through SaveData and then Close. Load errors and a missing citizen are shown in a popup.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioniStraordinarie;

using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;

public partial class PreEstrazioneSospensioneScrutatoriForm : ComponentBase
{
	[Inject] RestAPI Apis { get; set; } = null!;
	[Inject] NavigationManager NavigationManager { get; set; } = null!;

	[Parameter] public bool IsVisible { get; set; }
	[Parameter] public EventCallback Close { get; set; }
	[Parameter] public EventCallback SaveData { get; set; }
	[Parameter] public int IdElezione { get; set; }
	[Parameter] public int IdCittadino { get; set; }

	protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
	public string Title { get; set; } = "PreEstrazione Sospensione Scrutatore";
	protected PreEstrazioneUpdateRequestDTO Model = new PreEstrazioneUpdateRequestDTO();
	public bool IsLoading { get; set; }

	private EditContext _editContext;
	private ValidationMessageStore _messageStore;
	public bool IsPopUpVisible { get; set; }
	public string PopUpMessage { get; set; }

	protected override async Task OnInitializedAsync()
	{
		IsLoading = true;

		// Set before the read, so Model keeps the election id even when the load fails.
		Model.IDElezione = IdElezione;

		var objPre = await Apis.Get<PreEstrazioneDTO>($"api/Albi/ReadPreEstrazione/{IdElezione}/{IdCittadino}")!;

		if (objPre != null)
		{
			SelectedCittadino.Descrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{objPre.IDCittadino}");
            SelectedCittadino.Codice = objPre.IDCittadino;

            // Passing through the handler fills Model.IDCittadino; without it Save would find 0
            // and reject the form.
            HandleSelectedCittadino(SelectedCittadino);

			Model.Sospeso = objPre.Sospeso;
			Model.SospesoNote = objPre.SospesoNote;

		}
		else
		{
			PopUpMessage = "Errore durante la lettura dei dati";
			IsPopUpVisible = true;
		}
		IsLoading = false;

		await base.OnInitializedAsync();
	}

	private void OnItemUpdating(KeyValuePair<string, object> pair)
	{
		// Model is replaced by the returned object, so the form binds to that instance from here
		// on.
		Model = Utils.CustomUtils.OnItemUpdating(Model, pair);
		StateHasChanged();
	}

	public void HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
	{
		IsLoading = true;

		if (cittadino != null)
		{
			this.SelectedCittadino = cittadino;
			this.Model.IDCittadino = this.SelectedCittadino.Codice;
		}
		IsLoading = false;
	}

	public async Task Save(EditContext context)
	{
		// Zero means no citizen was set, for example after a failed load.
		if (Model.IDCittadino == 0)
		{
			PopUpMessage = "Il campo Scrutatore è obbligatorio!";
			IsPopUpVisible = true;
			return;
		}

		IsLoading = true;
		var result = await Apis.PostAndGetString("api/Albi/PreEstrazioneUpdate", Model);
		IsLoading = false;

		// Only "0" closes the form; any other result leaves it open with no message.
		if (result == "0")
		{
			await SaveData.InvokeAsync();
			await Close.InvokeAsync();
		}
	}


	public void CloseModal()
	{
		Close.InvokeAsync();
	}

}
