/*
 * Shows a DevExpress date-only editor for a wizard Data control. Control.Valore is a non-null
 * DateTime, so any year before 1800 means "no date". The Date property turns such values into null
 * and stores null as 31/12/1799. Edits first go to _Data, and Validate writes them back through
 * Date only when they fall inside the allowed range. Pressing Space enters today's date.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.VisualBasic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
#pragma warning disable 1591
	public class DataComponent : ControlloComponent
	{
		public DateTime _DataOdierna = DateTime.Now;
		public DateTime _DataMin = new DateTime(1799, 1, 1);
		public DateTime _DataMax = new DateTime(2100, 12, 31);
		public bool _Etichetta = true;
		public bool _Obbligatorio = false;
		public bool _ObbligatorioEx = false;
		public string _Label = "SelmeLio Label";
		public string _NomeColonna = "";

		[Parameter]
		public Data Control { get; set; }

		private string LabelStyle
		{
			get
			{
				return (_Obbligatorio ? "font-weight: bold;font-size: .85rem;" : "").Trim();
			}
		}

		private string LabelText
		{
			get
			{
				return _Label + (_Obbligatorio ? " *" : "");
			}
		}

		private RenderFragment ViewLabel
		{
			get
			{
				return (RenderTreeBuilder builder) =>
				{
					builder.OpenElement(0, "label");
					builder.AddAttribute(1, "style", LabelStyle);
					builder.AddAttribute(2, "for", Control?.Nome);
					builder.AddAttribute(3, "class", "form-label");
					builder.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, Click));
					builder.AddMarkupContent(5, LabelText);
					builder.CloseElement();
				};
			}
		}

		public void Click()
		{
			Control?.Wizard.ControlClick(Control, new EventArgs());
		}

		public void GotFocus()
		{
			Control?.Wizard.ControlClick(Control, new EventArgs());
		}

		private DateTime? _Data { get; set; }

		public DateTime? Date
		{
			// Any year before 1800, such as the 31/12/1799 written for null, reads as null. A null
			// Control also yields null, because the lifted comparison is false.
			get => (Control?.Valore.Year >= 1800) ? Control.Valore : null;
			set
			{
				if (Control != null)
				{
					// Stores null as 31/12/1799 so that the getter reads it back as null.
					Control.Valore = (value == null ? new DateTime(1799, 12, 31) : value.Value);
				}
			}
		}

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			if (firstRender)
			{
				await LoadData();
				StateHasChanged();
			}

			await base.OnAfterRenderAsync(firstRender);
		}

		protected async Task LoadData()
		{
			// The range and today's date are reset on every load.
			_DataOdierna = DateTime.Now;
			_DataMin = new DateTime(1799, 1, 1);
			_DataMax = new DateTime(2100, 12, 31);

			if (Control != null)
			{
				Control.Component = this;
				// Reading through Date turns the sentinel into null for the editor.
				this._Data = this.Date;
				this._Obbligatorio = Control.Obbligatorio;
				this._ObbligatorioEx = Control.Obbligatorio;
				this._Label = Control.Etichetta;
			}
		}

		private async Task DateChanged(DateTime? value)
		{
			this._Data = value;
			await Validate();
		}

		public async Task<bool> Validate()
		{
			try
			{
				// A year of 1, as in DateTime.MinValue, skips the range check.
				if (_Data.HasValue && _Data.Value.Year > 1)
				{
					// For example, with the range 01/01/1799 to 31/12/2100, the date 01/01/2101 is
					// rejected. _Data is then cleared, but Control.Valore keeps its previous value
					// because the write-back below is skipped.
					if (_Data < _DataMin || _Data > _DataMax)
					{
						await MsgBox($"Data non compresa tra l'intervallo stabilito{Environment.NewLine}di {_DataMin:dd/MM/yyyy} e {_DataMax:dd/MM/yyyy}", MsgBoxStyle.Critical, "Controllo Validità data");
						_Data = null;
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				await MsgBox(ex.Message, MsgBoxStyle.Critical, "Controllo Validità data");
				return false;
			}
			// Only this path updates Control.Valore, and a null _Data is stored as the sentinel.
			Date = _Data;
			return true;
		}

		async Task OnSpaceBarKeyUp(KeyboardEventArgs args)
		{
			if (args.Code == "Space")
			{
				var now = DateTime.Now;
				// Builds the date from year, month and day only, so the time is midnight. It goes
				// through DateChanged so the date is still validated.
				await DateChanged(new DateTime(now.Year, now.Month, now.Day));
			}
		}

		/// <summary>
		/// Costruisce l'albero di render per il componente.
		/// </summary>
		/// <param name="__builder">L'istanza di <see cref="RenderTreeBuilder"/> usata per costruire l'albero di render.</param>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// Nothing is rendered while Control is null.
			if (Control is { })
			{
				__builder.OpenElement(0, "div");

				if (!string.IsNullOrEmpty(Control.Etichetta))
				{
					__builder.AddContent(1, this.ViewLabel);
				};
				__builder.OpenComponent<DxDateEdit<DateTime?>>(2);
				// The editor shows _Data, not Control.Valore, so a date rejected by Validate shows
				// as empty.
				__builder.AddComponentParameter(3, "Date", this._Data);
				__builder.AddComponentParameter(4, "DisplayFormat", "dd/MM/yyyy");
				__builder.AddComponentParameter(5, "Id", Control.Nome);
				__builder.AddComponentParameter(6, "Enabled", Control.Abilitato);
				__builder.AddComponentParameter(7, "MaxDate", this._DataMax);
				__builder.AddComponentParameter(8, "MinDate", this._DataMin);
				__builder.AddComponentParameter(9, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, (DateTime? v) => this.DateChanged(v)));
				__builder.AddComponentParameter(10, "TimeSectionVisible", false);
				__builder.AddComponentParameter(11, "OnKeyUp", (Func<KeyboardEventArgs, Task>)this.OnSpaceBarKeyUp);
				__builder.AddComponentParameter(12, "OnFocus", (Action)this.GotFocus);
				__builder.CloseComponent();

				__builder.CloseElement();
			}
		}
	}
}
#pragma warning restore 1591
