/*
 * Renders a search form for household records with two tabs, base filters and circulation area,
 * plus search and exit buttons, all bound to one RicercaNucleoDTO. On initialization, each
 * tri-state parameter that is not Libero is written into the model as a fixed true or false value,
 * and its filter is marked disabled. The disabled flags are then passed to the Base tab so those
 * filters cannot be edited. A valid submit raises the Search callback and the exit button raises
 * Close, leaving the query and the closing to whoever supplies those callbacks.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Text.Json;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Nuclei.RicercaNucleiAnagrafe
{
	public class ReadNucleiAnagrafe : ComponentBase
	{
		[Inject] private RestAPI Apis { get; set; }
		[Inject] private NavigationManager NavigationManager { get; set; }
		[Parameter] public EventCallback Close { get; set; }
		[Parameter] public EventCallback Search { get; set; }
		[Parameter] public TipoVisualizzazioneNuclei TipoVisualizzazione { get; set; }

		/// <summary>
		/// Defaults to a new instance so the forced filter values set during initialization have an
		/// object to write into when the parent passes no model.
		/// </summary>
		[Parameter] public RicercaNucleoDTO Model { get; set; } = new();
		[Parameter] public NucleoGenerico NucleoGenerico { get; set; }
		[Parameter] public NucleoAIRE NucleoAIRE { get; set; }
		[Parameter] public NucleoConvivenza NucleoConvivenza { get; set; }
		[Parameter] public StatoNucleo Stato { get; set; }
		[Parameter] public NucleoTemporaneo NucleoTemporaneo { get; set; }

		/// <summary>
		/// These flags start true and are only cleared in OnInitializedAsync, which runs once, so
		/// later changes to the tri-state parameters do not re-enable or re-disable filters.
		/// </summary>
		public bool TipoGenericoEnabled { get; set; } = true;
		public bool TipoAireEnabled { get; set; } = true;
		public bool TipoConvivenzaEnabled { get; set; } = true;
		public bool TipoTemporaneoEnabled { get; set; } = true;
		public bool StatoEnabled { get; set; } = true;

		public bool IsLoading { get; set; } = false;
		public bool IsTableExpanded { get; set; } = false;
		public bool IsPopUpVisible { get; set; } = false;
		public string PopUpMessage { get; set; }

		protected override async Task OnInitializedAsync()
		{
			// For example, NucleoAIRE = Si sets TipoAireEnabled to false and Model.NucleoAire to
			// true, while any other non-Libero value forces the flag to false; Libero leaves both
			// the model value and the filter untouched.
			if (NucleoGenerico != NucleoGenerico.Libero)
			{
				TipoGenericoEnabled = false;
				if (NucleoGenerico == NucleoGenerico.Si)
					Model.NucleoGenerico = true;
				else
					Model.NucleoGenerico = false;
			}
			if (NucleoAIRE != NucleoAIRE.Libero)
			{
				TipoAireEnabled = false;
				if (NucleoAIRE == NucleoAIRE.Si)
					Model.NucleoAire = true;
				else
					Model.NucleoAire = false;
			}
			if (NucleoConvivenza != NucleoConvivenza.Libero)
			{
				TipoConvivenzaEnabled = false;
				if (NucleoConvivenza == NucleoConvivenza.Si)
					Model.Convivenza = true;
				else
					Model.Convivenza = false;
			}
			if (NucleoTemporaneo != NucleoTemporaneo.Libero)
			{
				TipoTemporaneoEnabled = false;
				if (NucleoTemporaneo == NucleoTemporaneo.Si)
					Model.NucleoTemporaneo = true;
				else
					Model.NucleoTemporaneo = false;
			}
			// Unlike the four checks above, Stato only disables its filter and writes nothing into
			// Model, so the status the search uses is whatever the model already holds.
			if(Stato != StatoNucleo.Libero)
			{
				StatoEnabled = false;
			}

			await base.OnInitializedAsync();
		}

		/// <summary>
		/// Bound to the exit button; it raises Close without waiting for it and passes no data.
		/// </summary>
		public void CloseModal()
		{
			Close.InvokeAsync();
		}

		/// <summary>
		/// Runs only through the form's OnValidSubmit, so it is reached only after the EditForm's
		/// validation succeeds; the EditContext argument is not used.
		/// </summary>
		public void BtnSearch()
		{
			IsLoading = true;

			Search.InvokeAsync();

			IsLoading = false;
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Sequence numbers are fixed literals so the renderer can match frames between
			// renders; they must stay unique and in ascending order when this tree is edited.
			builder.OpenComponent<EditForm>(0);
			builder.AddComponentParameter(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, BtnSearch));
			builder.AddComponentParameter(2, "Model", Model);
			builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
			{
				formBuilder.OpenComponent<DxTabs>(4);
				formBuilder.AddComponentParameter(5, "CssClass", "mt-2");
				formBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(tabsBuilder =>
				{
					tabsBuilder.OpenComponent<DxTabPage>(7);
					tabsBuilder.AddComponentParameter(8, "Text", "Base");
					tabsBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(pageBuilder =>
					{
						pageBuilder.OpenElement(10, "div");
						pageBuilder.AddAttribute(11, "class", "mt-2");
						pageBuilder.OpenComponent<TableView.Base>(12);
						pageBuilder.AddComponentParameter(13, "Model", Model);
						// Only the Base tab receives the flags from initialization; the Area di
						// Circolazione tab gets just the model, so it has no locked fields.
						pageBuilder.AddComponentParameter(14, "TipoGenericoEnabled", TipoGenericoEnabled);
						pageBuilder.AddComponentParameter(15, "TipoAireEnabled", TipoAireEnabled);
						pageBuilder.AddComponentParameter(16, "TipoConvivenzaEnabled", TipoConvivenzaEnabled);
						pageBuilder.AddComponentParameter(17, "TipoTemporaneoEnabled", TipoTemporaneoEnabled);
						pageBuilder.AddComponentParameter(18, "StatoEnabled", StatoEnabled);
						pageBuilder.CloseComponent();
						pageBuilder.CloseElement();
					}));
					tabsBuilder.CloseComponent();
					tabsBuilder.AddMarkupContent(19, "\n\t\t");
					tabsBuilder.OpenComponent<DxTabPage>(20);
					tabsBuilder.AddComponentParameter(21, "Text", "Area di Circolazione");
					tabsBuilder.AddAttribute(22, "ChildContent", (RenderFragment)(pageBuilder =>
					{
						pageBuilder.OpenElement(23, "div");
						pageBuilder.AddAttribute(24, "class", "mt-2");
						pageBuilder.OpenComponent<TableView.AreaCircolazione>(25);
						pageBuilder.AddComponentParameter(26, "Model", Model);
						pageBuilder.CloseComponent();
						pageBuilder.CloseElement();
					}));
					tabsBuilder.CloseComponent();
				}));
				formBuilder.CloseComponent();
				formBuilder.AddMarkupContent(27, "\n\t");
				formBuilder.OpenComponent<DxFormLayout>(28);
				formBuilder.AddComponentParameter(29, "CaptionPosition", CaptionPosition.Vertical);
				formBuilder.AddComponentParameter(30, "CssClass", "w-100");
				formBuilder.AddComponentParameter(31, "Data", Model);
				formBuilder.AddAttribute(32, "ChildContent", (RenderFragment)(layoutBuilder =>
				{
					layoutBuilder.OpenComponent<CancelConfirmButtons>(33);
					// With SubmitOnClick set, the confirm button (text "Cerca") is expected to
					// submit the surrounding EditForm, which leads to BtnSearch through validation
					// rather than calling it directly.
					layoutBuilder.AddComponentParameter(34, "SubmitOnClick", true);
					layoutBuilder.AddComponentParameter(35, "FirstButtonVisible", true);
					layoutBuilder.AddComponentParameter(36, "ConfirmButtonText", "Cerca");
					layoutBuilder.AddComponentParameter(37, "CancelButtonText", "Esci");
					layoutBuilder.AddComponentParameter(38, "SecondButtonVisible", true);
					// The exit button closes through CloseModal, skipping form submission and
					// validation.
					layoutBuilder.AddComponentParameter(39, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
					layoutBuilder.CloseComponent();
				}));
				formBuilder.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
