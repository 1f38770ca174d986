/*
 * Blazor page that searches identity cards by issue date range, expiry date range and status, and
 * shows the results in a grid. Input handlers store the user's choices in the page's properties.
 * Carica runs Validate, copies those choices into the shared Model filter and posts it to the API.
 * The result goes into DataSource and OrderedData. OpenWindow and CloseEditForm show and hide a
 * detail view, and closing it reloads the grid through Carica.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Anagrafe.CarteDIdentita
{
	[Route("/ArchivioCarteDIdentità")]
	public partial class ArchivioCarteDIdentita : ComponentBase
	{


		#region Lifecycle

		[Inject] private RestAPI Apis { get; set; }
		[Inject] private NavigationManager NavigationManager { get; set; }
		/// <summary>
		/// Receives the page title once during initialization.
		/// </summary>
		[Inject] IStateHandler<string> PageState { get; set; }



		public StatusCarta SelectedStatus { get; set; }

		/// <summary>
		/// Validate sets this together with PopUpMessage, and Carica treats a non-empty
		/// PopUpMessage as a failed validation.
		/// </summary>
		public bool IsPopUpVisible { get; set; } = false;
		public string PopUpMessage { get; set; } = string.Empty;

		public bool IsLoading { get; set; } = false;

		/// <summary>
		/// Set by OpenWindow and cleared by CloseEditForm; Codice holds the card number that the
		/// detail view opens.
		/// </summary>
		public bool ViewManutenzioneDettagli { get; set; } = false;

		public DateTime? DataEmissioneDa { get; set; } = null;
		public DateTime? DataEmissioneA { get; set; } = null;
		public DateTime? DataScadenzaDa { get; set; } = null;
		public DateTime? DataScadenzaA { get; set; } = null;
		public string? Codice { get; set; } = null;

		public List<CittadiniCarteIdentitaRowDTO> DataSource { get; set; } = new(); //dati iniziali della griglia
		/// <summary>
		/// Starts as the same list as DataSource after each load, until UpdateOrderedData replaces
		/// it with the grid's sorted order.
		/// </summary>
		public List<CittadiniCarteIdentitaRowDTO> OrderedData { get; set; } = new(); //Ordinamento lato client della lista prima di esportarla in csv
		public CarteIdentitaFilterArgsDTO Model { get; set; } = new CarteIdentitaFilterArgsDTO();

		/// <summary>
		/// When true, the issue date pickers are ignored and Carica sends a fixed, very wide range
		/// instead.
		/// </summary>
		public bool EmissioneQualsiasiData { get; set; } = true;
		public bool ScadenzaQualsiasiData { get; set; } = true;

		protected override async Task OnInitializedAsync()
		{
			await PageState.Set("Archivio Carte d'Identità");
            SelectedStatus = StatusCarta.NonDefinito;
            await base.OnInitializedAsync();
		}

		#endregion

		public async Task Carica()
		{
			// Validate clears PopUpMessage first, so a message left over from an earlier attempt
			// does not block this load.
			Validate();
			if (!string.IsNullOrEmpty(PopUpMessage))
				return;

			if (EmissioneQualsiasiData)
			{
				Model.DataEmissioneDa = new DateTime(1990, 1, 1);
				Model.DataEmissioneA = new DateTime(2100, 12, 31);
			}
			else
			{
				Model.DataEmissioneDa = DataEmissioneDa;
				Model.DataEmissioneA = DataEmissioneA;
			}

			if (ScadenzaQualsiasiData)
			{
				Model.DataScadenzaDa = new DateTime(1990, 1, 1);
				Model.DataScadenzaA = new DateTime(2100, 12, 31);
			}
			else
			{
				Model.DataScadenzaDa = DataScadenzaDa;
				Model.DataScadenzaA = DataScadenzaA;
			}


			Model.Stato = SelectedStatus;
			// IsLoading stays true only while the POST is awaited.
			IsLoading = true;
			
			var dataSource = await Apis.Post<CarteIdentitaFilterArgsDTO,List<CittadiniCarteIdentitaRowDTO>>(
		"/api/CittadiniAnagrafe/GetCarteIdentita", Model);

			DataSource = dataSource;
			// Both properties reference the same list instance here.
			OrderedData = dataSource;
			IsLoading = false;
		}

		public void Validate()
		{
			PopUpMessage = string.Empty;

			// Later checks overwrite this, so if both sections lack a date, the expiry field is
			// reported. For example, a missing issue start and a missing expiry end give "Scadenza
			// Al".
			string fieldMessages = "";

			#region Validate date
			if (!EmissioneQualsiasiData)
			{
				if (!DataEmissioneDa.HasValue)
					fieldMessages = "Emissione Dal";
				else if (!DataEmissioneA.HasValue)
					fieldMessages = "Emissione Al";
				else if (DataEmissioneDa > DataEmissioneA)
				{
					PopUpMessage = "La data 'Emissione Dal' deve essere minore rispetto alla data 'Emissione Al'!";
				}
			}
			if (!ScadenzaQualsiasiData)
			{
				if (!DataScadenzaDa.HasValue)
					fieldMessages = "Scadenza Dal";
				else if (!DataScadenzaA.HasValue)
					fieldMessages = "Scadenza Al";
				else if (DataScadenzaDa > DataScadenzaA)
				{
					PopUpMessage = "La data 'Scadenza Dal' deve essere minore rispetto alla data 'Scadenza Al'!";
				}
			}
			#endregion

			// A missing-field message overwrites any range-order message. So an inverted issue
			// range combined with a missing expiry start reports only the missing field.
			if (!string.IsNullOrEmpty(PopUpMessage) || !string.IsNullOrEmpty(fieldMessages))
			{
				if (!string.IsNullOrEmpty(fieldMessages))
					PopUpMessage = $"Il campo {fieldMessages} è obbligatorio!";

				IsPopUpVisible = true;
			}

		}
		/// <summary>
		/// Metodi per verificare la checkbox di Emissione/Scadenza
		/// </summary>
		/// <param name="value"></param>

		public void chkEmissioneQualsiasiData(bool value)
		{
			EmissioneQualsiasiData = value;
		}
		public void chkScadenzaQualsiasiData(bool value)
		{
			ScadenzaQualsiasiData = value;
		}

		/// <summary>
		/// Metodi per per impostare le date
		/// </summary>
		/// <param name="date"></param>
		public void EmissioneDa(DateTime? date)
		{
			DataEmissioneDa = date;
		}
		public void EmissioneA(DateTime? date)
		{
			DataEmissioneA = date;
		}
		public void ScadenzaDa(DateTime? date)
		{
			DataScadenzaDa = date;
		}
		public void ScadenzaA(DateTime? date)
		{
			DataScadenzaA = date;
		}

		public void HandleSelectedStatus(StatusCarta status)
		{
			SelectedStatus = status;
			// Carica assigns Model.Stato again before posting, so this only keeps Model in step
			// between loads.
			Model.Stato = SelectedStatus;
		}

		public async Task OpenWindow(CittadiniCarteIdentitaRowDTO cittadino)
		{
			Codice = cittadino.Numero;
			ViewManutenzioneDettagli = true;
		}
		public async Task CloseEditForm()
		{
			ViewManutenzioneDettagli = false;
			// Reloads so the grid reflects edits made in the detail view. If the current filter
			// fails validation, the popup is shown instead and no reload happens.
			await Carica();
		}
		public void Close()
		{
			// With forceLoad false, navigation to the root stays client-side and does not reload
			// the whole page.
			NavigationManager.NavigateTo("/", forceLoad: false);
		}

		public void UpdateOrderedData(List<CittadiniCarteIdentitaRowDTO> orderedList)
		{
			OrderedData = orderedList;
		}
	}
}
