/*
 * Lists one citizen's notes, fetched with the SoloAttive and SoloCertificazione filters set, in a
 * grid with new and delete actions and an edit form in a window. Notes load once on initialization
 * and are reloaded by GetData after every delete or save, so the grid shows the server's state.
 * OpenWindow sets Element and IsWindowVisible, which BuildRenderTree reads to show
 * NoteCittadinoForm. The form's OnSave comes back to OnSave here, which inserts or updates and
 * then reloads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.NoteCittadino;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita.TableView
{
    public class NoteCittadinoCI : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }
        [Inject]
        BlazorBootstrap.ToastService Toast { get; set; }
        [Parameter]
        public int IdSelectedCittadino { get; set; }
        /// <summary>
        /// Replaced as a whole by each GetData; if the API call yields null, the grid is not
        /// rendered.
        /// </summary>
        protected List<NoteRowDTO> Note { get; set; } = new List<NoteRowDTO>();
        protected NoteRowDTO Element { get; set; } = new NoteRowDTO();
        protected bool IsLoading { get; set; }
        protected bool IsWindowVisible { get; set; }

        /// <summary>
        /// Blazor renders once when this method first yields, so the loader is visible during the
        /// first fetch.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            await GetData();

            IsLoading = false;

            await base.OnInitializedAsync();
        }

        private async Task GetData()
        {
            // Interpolating true writes True, so citizen 42 gives
            // /api/CittadiniAnagrafe/Note/42?SoloAttive=True&SoloCertificazione=True.
            var response = await Apis.Get<List<NoteRowDTO>>($"/api/CittadiniAnagrafe/Note/{IdSelectedCittadino}?SoloAttive={true}&SoloCertificazione={true}");

            Note = response;
        }

        public void OpenWindow(NoteRowDTO item)
        {
            // A fresh row carrying only the ID, which the form receives as IdNota; no other field
            // of the clicked row is passed on.
            Element = new NoteRowDTO { ID = item.ID };
            IsWindowVisible = true;
        }

        private async Task Delete(NoteRowDTO model)
        {
            IsLoading = true;
            // Any failure of the delete is shown as a toast and swallowed; the list is reloaded
            // either way.
            try
            {
                await Apis.Delete("/api/CittadiniAnagrafe/Note", model.ID.ToString());
            }
            catch
            {
                Toast.Notify(new(BlazorBootstrap.ToastType.Danger, "Non è possibile cancellare la Nota"));
            }

            await GetData();

            IsLoading = false;
        }

        private async Task OnSave(NoteDTO model)
        {
            IsLoading = true;
            // An ID of 0 marks a note not yet stored, so it is inserted; any other ID updates the
            // existing note. The ResponseInfoDTO results are not used.
            if (model.ID == 0)
            {
                await Apis.Post<NoteDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/InsertNote", model);
            }
            else
            {
                await Apis.Put<NoteDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/UpdateNote", model);
            }

            await GetData();

            IsLoading = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Components.Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            if (Note != null)
            {
                builder.OpenComponent<GenericGrid<NoteRowDTO>>(2);
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<NoteRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", Note);
                builder.AddComponentParameter(5, "HasDelete", true);
                builder.AddComponentParameter(6, "HasNew", true);
                builder.AddComponentParameter(7, "Delete", EventCallback.Factory.Create<NoteRowDTO>(this, Delete));
                builder.AddComponentParameter(8, "ShowHeader", false);
                builder.CloseComponent();

                // The form is in the tree only while IsWindowVisible is true. Closing removes it,
                // and the next OpenWindow creates it again with the new IdNota.
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<NoteCittadinoForm>(9);
                    builder.AddComponentParameter(10, "IdNota", Element.ID);
                    builder.AddComponentParameter(11, "IdCittadino", IdSelectedCittadino);
                    builder.AddComponentParameter(12, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(13, "OnSave", EventCallback.Factory.Create<NoteDTO>(this, OnSave));
                    builder.AddComponentParameter(14, "FormId", "NoteCittadinoForm");
                    // Closing only hides the window and does not reload, since saves already
                    // reload in OnSave.
                    builder.AddComponentParameter(15, "OnClose", EventCallback.Factory.Create(this, () => { IsWindowVisible = false; }));
                    builder.CloseComponent();
                }
            }
        }
    }
}
