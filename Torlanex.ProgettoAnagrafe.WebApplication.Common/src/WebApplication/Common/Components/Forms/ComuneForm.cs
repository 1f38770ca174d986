/*
 * Holds one ComuniRowDTO as Model. OnItemUpdating replaces it with whatever
 * CustomUtils.OnItemUpdating returns for a key-value pair, then calls StateHasChanged so Blazor
 * renders again with the new Model.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms
{
    public class ComuneForm : ComponentBase
    {
        public ComuniRowDTO Model { get; set; } = new ComuniRowDTO();


        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
        }
    }
}
