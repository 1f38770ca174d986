/*
 * Shows a DevExpress date-and-time editor for a wizard DataOra control, down to the minute.
 * Control.Valore is a non-null DateTime, so a year before 1800 means "no value". The Date property
 * maps null to 31/12/1799 and back. Edits are kept in _DataOra and are copied to the control
 * through Date only after Validate accepts the range. The inherited error message is shown under
 * the editor.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.VisualBasic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
#pragma warning disable 1591
	public class DataOraComponent : ControlloComponent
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
		public DataOra Control { get; set; }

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

		private DateTime? _DataOra { get; set; }

		public DateTime? Date
		{
			// Years below 1800, such as the 31/12/1799 sentinel, read as null, as does a missing
			// Control.
			get => (Control?.Valore.Year >= 1800) ? Control.Valore : null;
			set
			{
				if (Control != null)
				{
					// Null is written as 31/12/1799 so that the getter returns null again.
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
			// The limits are reset on each load, so the range is always 01/01/1799 to 31/12/2100.
			_DataOdierna = DateTime.Now;
			_DataMin = new DateTime(1799, 1, 1);
			_DataMax = new DateTime(2100, 12, 31);

			if (Control != null)
			{
				Control.Component = this;
				// Going through Date turns the sentinel into null before the editor sees it.
				this._DataOra = this.Date;
				this._Obbligatorio = Control.Obbligatorio;
				this._ObbligatorioEx = Control.Obbligatorio;
				this._Label = Control.Etichetta;
			}
		}

		private async Task DateChanged(DateTime? value)
		{
			this._DataOra = value;
			await Validate();
		}

		public async Task<bool> Validate()
		{
			try
			{
				// Year 1, the DateTime default, skips the range check.
				if (_DataOra.HasValue && _DataOra.Value.Year > 1)
				{
					// A value outside the range, for example 01/01/2101 00:00, shows a message and
					// clears the editor value. Control.Valore is left unchanged.
					if (_DataOra < _DataMin || _DataOra > _DataMax)
					{
						Console.WriteLine("Data non compresa tra l'intervallo stabilito di " + _DataMin.ToString("dd/MM/yyyy") + " e " + _DataMax.ToString("dd/MM/yyyy"));
						await MsgBox($"Data non compresa tra l'intervallo stabilito{Environment.NewLine}di {_DataMin:dd/MM/yyyy} e {_DataMax:dd/MM/yyyy}", MsgBoxStyle.Critical, "Controllo Validità data");
						_DataOra = null;
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error On Validated: " + ex.Message);
				await MsgBox(ex.Message, MsgBoxStyle.Critical, "Controllo Validità data");
				return false;
			}
			// This is the only place an edit reaches Control.Valore.
			Date = _DataOra;
			return true;
		}

		async Task OnSpaceBarKeyUp(KeyboardEventArgs args)
		{
			if (args.Code == "Space")
			{
				// Uses DateTime.Now with its current time, so the editor gets both today's date
				// and the current hours and minutes.
				await DateChanged(DateTime.Now);
			}
		}

		/// <summary>
		/// Costruisce l'albero di render per il componente.
		/// </summary>
		/// <param name="__builder">L'istanza di <see cref="RenderTreeBuilder"/> usata per costruire l'albero di render.</param>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			if (Control is { })
			{
				__builder.OpenElement(0, "div");

				if (!string.IsNullOrEmpty(Control.Etichetta))
				{
					__builder.AddContent(1, this.ViewLabel);
				};
				__builder.OpenComponent<DxDateEdit<DateTime?>>(2);
				__builder.AddComponentParameter(3, "Date", this._DataOra);
				// The input and display formats both include hours and minutes, matching the time
				// picker below.
				__builder.AddComponentParameter(4, "Format", "dd/MM/yyyy HH:mm");
				__builder.AddComponentParameter(5, "DisplayFormat", "dd/MM/yyyy HH:mm");
				__builder.AddComponentParameter(6, "Id", Control.Nome);
				__builder.AddComponentParameter(7, "Mask", DateTimeMask.ShortDateTime);
				__builder.AddComponentParameter(8, "TimeSectionVisible", true);
				__builder.AddComponentParameter(9, "TimeSectionScrollPickerFormat", "HH:mm");
				__builder.AddComponentParameter(10, "MaxDate", this._DataMax);
				__builder.AddComponentParameter(11, "MinDate", this._DataMin);
				__builder.AddComponentParameter(12, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, (DateTime? v) => this.DateChanged(v)));
				__builder.AddComponentParameter(13, "Enabled", Control?.Abilitato ?? false);
				__builder.AddComponentParameter(14, "OnKeyUp", (Func<KeyboardEventArgs, Task>)this.OnSpaceBarKeyUp);
				__builder.AddComponentParameter(15, "OnFocus", (Action)this.GotFocus);
				__builder.CloseComponent();
                __builder.AddMarkupContent(16, "\n            ");
                // Renders the inherited error message under the editor, and nothing when it is
                // empty.
                __builder.AddContent(17, this.ErrorMessage);
                __builder.CloseElement();
			}
		}
	}
}
#pragma warning restore 1591
