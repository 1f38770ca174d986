/*
 * Shows a citizen's notes in a grid and lets the user add, edit or delete them through the REST
 * service. Initialization loads the list for IdCittadino. Grid callbacks either open the note form
 * through OpenWindow or call Delete. The form's save comes back to OnSave, which inserts or
 * updates, hides the form and reloads. Delete and OnSave both end with GetData, and both raise
 * IsLoading around their work to drive the loader.
 */
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class NoteCittadino : ComponentBase
    {
        [Inject]
        public RestAPI Apis { get; set; }

        [Inject]
        private ToastService Toast { get; set; }

        [Parameter]
        public int IdCittadino { get; set; }

        protected bool IsLoading { get; set; }

        protected List<NoteRowDTO> Note { get; set; } = new List<NoteRowDTO>();
        /// <summary>
        /// The form is given only Element.ID, so nothing else is copied into this object.
        /// </summary>
        protected NoteRowDTO Element { get; set; } = new NoteRowDTO();
        protected bool IsWindowVisible { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        private async Task GetData()
        {
            // Both query flags are sent as false, so the request does not narrow the list by those
            // filters.
            Note = await Apis.Get<List<NoteRowDTO>>($"{"/api/CittadiniAnagrafe/Note"}/{IdCittadino}?SoloAttive=false&SoloCertificazione=false");
        }

        public void OpenWindow(NoteRowDTO item)
        {
            Element = new NoteRowDTO()
            {
                ID = item.ID,
            };
            IsWindowVisible = true;
        }

        private async Task Delete(NoteRowDTO model)
        {
            IsLoading = true;

            try
            {
                await Apis.Delete("/api/CittadiniAnagrafe/Note", model.ID.ToString(), "", "");
            }
            catch
            {
                // Any exception is swallowed and shown as a toast, and the list is still reloaded
                // on the next line.
                Toast.Notify(new(ToastType.Danger, $"Non è possibile cancellare la Nota"));
            }
            await GetData();
            IsLoading = false;
        }
        private async Task OnSave(NoteDTO model)
        {
            IsLoading = true;
            // An ID of 0 marks a new note: 0 goes to InsertNote by POST, while 42 goes to
            // UpdateNote by PUT. Neither response is read.
            if (model.ID == 0)
            {
                await Apis.Post<NoteDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/InsertNote", model);
            }
            else
            {
                await Apis.Put<NoteDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/UpdateNote", model);
            }
            IsWindowVisible = false;
            await GetData();

            IsLoading = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed per source position, which Blazor's diffing relies on, so
            // they stay constant across renders.
            builder.OpenElement(0, "div");

            builder.OpenComponent<Loader.Loader>(1);
            builder.AddComponentParameter(2, "IsLoading", IsLoading);
            builder.CloseComponent();

            // If the API returns null, only the loader renders.
            if (Note != null)
            {
                builder.OpenComponent<GenericGrid<NoteRowDTO>>(3);
                builder.AddComponentParameter(4, "OpenWindow", EventCallback.Factory.Create<NoteRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(5, "DataSource", Note);
                builder.AddComponentParameter(6, "HasDelete", true);
                builder.AddComponentParameter(7, "RowsMinMax", false);
                builder.AddComponentParameter(8, "HasNew", true);
                builder.AddComponentParameter(9, "Delete", EventCallback.Factory.Create<NoteRowDTO>(this, Delete));
                builder.AddComponentParameter(10, "ShowHeader", false);
                builder.CloseComponent();

                // While hidden, the form is left out of the tree, so each opening builds a new
                // instance for the current IdNota.
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.NoteCittadino.NoteCittadinoForm>(11);
                    builder.AddComponentParameter(12, "IdNota", Element.ID);
                    builder.AddComponentParameter(13, "IdCittadino", IdCittadino);
                    builder.AddComponentParameter(14, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(15, "OnSave", EventCallback.Factory.Create<NoteDTO>(this, OnSave));
                    builder.AddComponentParameter(16, "FormId", "NoteCittadinoForm");
                    // Creating the callback with this makes the component re-render after hiding
                    // the form.
                    builder.AddComponentParameter(17, "OnClose", EventCallback.Factory.Create(this, () => { IsWindowVisible = false; }));
                    builder.CloseComponent();
                }
            }

            builder.CloseElement();
        }
    }
}
