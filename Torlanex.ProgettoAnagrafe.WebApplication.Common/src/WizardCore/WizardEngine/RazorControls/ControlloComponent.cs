/*
 * Base class for the wizard's Blazor control components. It holds the error message that
 * subclasses set and clear, and renders it through the ErrorMessage fragment. It also sends
 * message boxes through the cascading PopupMessageBox. Its own render tree is empty.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.VisualBasic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
	public class ControlloComponent : ComponentBase
	{
		[CascadingParameter(Name = "PopupMessageBox")]
		public PopupMessageBox? PopupMessageBox { get; set; }
		public bool IsLoading { get; set; }

		protected string _ErrorMessage = "";

		/// <summary>
		/// Calls OnAfterRenderAsync(true) directly so a subclass's first-render loading, such as
		/// LoadData, runs again. It then re-runs parameter setting and initialization before a
		/// fresh render.
		/// </summary>
		public async Task Refresh()
		{
			await OnAfterRenderAsync(true);
			await SetParametersAsync(ParameterView.Empty);
			await OnInitializedAsync();
			Console.WriteLine("Control Refresh");
			StateHasChanged();
		}


		public void ClearErrorMessage()
		{
			_ErrorMessage = "";
		}

		public void SetErrorMessage(string message)
		{
			Console.WriteLine("Error Message: " + message);
			_ErrorMessage = message;
			StateHasChanged();
		}

		public async Task<MsgBoxResult> MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.ApplicationModal, object? Title = null)
		{
			return await WizardExtensions.MsgBox(Prompt, Buttons, Title, PopupMessageBox);
		}

		protected RenderFragment ErrorMessage
		{
			get
			{
				return (RenderTreeBuilder builder) =>
				{
					// An empty message renders nothing at all.
					if (_ErrorMessage != "")
					{
						builder.OpenElement(0, "div");
						builder.AddAttribute(1, "style", "display: inline-block;width: 100%;margin-top: 0.25rem;font-size: 0.875em;color: var(--bs-form-invalid-color);");
						builder.AddMarkupContent(2, _ErrorMessage);
						builder.CloseElement();
					}
				};
			}
		}

		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
		}
	}
}
