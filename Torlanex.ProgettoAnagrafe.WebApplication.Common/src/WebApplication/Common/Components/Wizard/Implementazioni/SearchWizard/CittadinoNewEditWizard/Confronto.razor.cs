/*
 * Wraps ConfrontoANPRAnagrafe for one wizard step, passing it the citizen id and register record
 * id from the parent while IsConfrontoVisible is true. When the child raises Close with an id,
 * Close hides the child and then forwards that id through OnFinish.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Confronto;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard.CittadinoNewEditWizard
{
    public class Confronto : ComponentBase
    {
        [Parameter]
        public string Title { get; set; } = "";

        [Parameter]
        public string FormId { get; set; } = "";

        [Parameter]
        public int IdCittadino { get; set; }

        [Parameter]
        public int IDSchedaANPR { get; set; }

        [Parameter]
        public EventCallback<int> OnFinish { get; set; }

        protected async Task Close(int id)
        {
            // Hidden before notifying the parent, so the re-render after the callback removes the
            // child and renders nothing.
            IsConfrontoVisible = false;
            await OnFinish.InvokeAsync(id);
        }

        protected bool IsConfrontoVisible { get; set; } = true;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (IsConfrontoVisible)
            {
                builder.OpenComponent<ConfrontoANPRAnagrafe>(0);
                builder.AddAttribute(1, "IsVisible", IsConfrontoVisible);
                builder.AddAttribute(2, "Close", EventCallback.Factory.Create<int>(this, Close));
                builder.AddAttribute(3, "IdCittadino", IdCittadino);
                builder.AddAttribute(4, "IDSchedaANPR", IDSchedaANPR);
                builder.CloseComponent();
            }
        }
    }
}
