/*
 * Shows a citizen's census entries together with the census section that the given address belongs
 * to. At initialisation it first asks the census service for the section of Indirizzo's street
 * code, house number and Barrato, then loads the rows for IdCittadino. A failed section lookup is
 * swallowed, so the rows still load. The section appears in a disabled text box inside a form
 * layout above a grid with open, new and delete actions. Open copies the row's Censimento into
 * Element and flags a window as visible, while delete reloads the list while the loader is shown.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// Pagina Censimenti presente in dettaglio
    /// </summary>
    public class Censimenti : ComponentBase
    {
        #region Injection
        [Inject] public RestAPI Apis { get; set; }
        #endregion

        #region Variables
        /// <summary>
        /// Empty until the section lookup succeeds; after that it holds the response's ReturnCode
        /// as text.
        /// </summary>
        protected string SezioneAttuale { get; set; } = "";
        [Parameter]
        public int IdCittadino { get; set; }
        /// <summary>
        /// Its AreaCircolazione code, Civico and Barrato form the section lookup URL. If reading
        /// them throws, for example on a null value, the catch below handles it and the section
        /// stays empty.
        /// </summary>
        [Parameter]
        public AreaCircolazioneDefinizioneDTO Indirizzo { get; set; }
        protected bool IsLoading { get; set; } = false;
        protected bool IsWindowVisible { get; set; } = false;
        protected List<CensimentiRowDTO> CensimentiList { get; set; } = new List<CensimentiRowDTO>();
        /// <summary>
        /// Holds a new row that carries only the Censimento of the last opened row, not the row
        /// itself.
        /// </summary>
        protected CensimentiRowDTO Element { get; set; } = new CensimentiRowDTO();

        #endregion

        #region Events
        protected override async Task OnInitializedAsync()
        {
            // Any exception from building the URL or from the request is caught and only written
            // to the console, so GetData still runs afterwards.
            try
            {
                ResponseInfoDTO sezioneAttuale =
                    await Apis.Get<ResponseInfoDTO>(
                        $"/api/Censimenti/SezioneAppartenenzaByACD/{Indirizzo.AreaCircolazione.Codice}/{Indirizzo.Civico}?Barrato={Indirizzo.Barrato}");
                // The section is set only when Eseguito is true; any other value leaves the
                // previous text, which starts empty.
                if (sezioneAttuale.Eseguito == true)
                {
                    SezioneAttuale = sezioneAttuale.ReturnCode.ToString();
                }
            }
            catch
            {
                Console.WriteLine("Errore");
            }
            await GetData();
        }

        /// <summary>
        /// Replaces the whole list with the server's rows. It is used both at start-up and by
        /// Delete.
        /// </summary>
        private async Task GetData()
        {
            var model = await Apis.Get<List<CensimentiRowDTO>>($"/api/CittadiniAnagrafe/Censimenti/{IdCittadino}");
            CensimentiList = model;
        }
        public void OpenWindow(CensimentiRowDTO item)
        {
            Element = new CensimentiRowDTO { Censimento = item.Censimento };
            IsWindowVisible = true;
        }

        /// <summary>
        /// IsLoading wraps the reload so that any render during the request passes true to the
        /// Loader; the event callback's final render then passes false.
        /// </summary>
        private async Task Delete(CensimentiRowDTO model)
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }
        #endregion

        #region Render

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<Components.Loader.Loader>(1);
            builder.AddComponentParameter(2, "IsLoading", IsLoading);
            builder.CloseComponent();
            builder.OpenComponent<DxFormLayout>(4);
            builder.AddComponentParameter(5, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(6, "CssClass", "w-100");
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(8);
                layout.AddComponentParameter(9, "CssClass", "mb-2");
                layout.AddComponentParameter(10, "ColSpanMd", 4);
                layout.AddComponentParameter(11, "Caption", "Sezione Attuale");
                // The context argument of the item template is not read. The disabled text box is
                // bound to SezioneAttuale through Text, TextChanged and TextExpression.
                layout.AddComponentParameter(12, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(13);
                    item.AddComponentParameter(14, "Enabled", false);
                    item.AddComponentParameter(15, "InputId", "sezioneAttuale");
                    item.AddComponentParameter(16, "Text", SezioneAttuale);
                    item.AddComponentParameter(17, "TextChanged", EventCallback.Factory.Create<string>(this, value => SezioneAttuale = value));
                    item.AddComponentParameter(18, "TextExpression", (Expression<Func<string>>)(() => SezioneAttuale));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
            // Render-tree sequence numbers only need to be fixed and distinct for each call site,
            // so they do not have to be consecutive.
            builder.OpenComponent<GenericGrid<CensimentiRowDTO>>(20);
            builder.AddComponentParameter(21, "Class", "mb-2");
            builder.AddComponentParameter(22, "OpenWindow", EventCallback.Factory.Create<CensimentiRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(23, "RowsMinMax", false);
            builder.AddComponentParameter(24, "Delete", EventCallback.Factory.Create<CensimentiRowDTO>(this, Delete));
            builder.AddComponentParameter(25, "DataSource", CensimentiList);
            builder.AddComponentParameter(26, "HasDelete", true);
            builder.AddComponentParameter(27, "HasNew", true);
            builder.AddComponentParameter(28, "HasOpen", true);
            builder.AddComponentParameter(29, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }

        #endregion
    }
}
