/*
 * Lets a user pick a photo and a signature image for an identity card, previews each on the page
 * and hands the raw bytes to the parent. Both pickers follow one flow. The file's content type is
 * checked against AllowedFiles and up to 512000 bytes are read into memory. The bytes then become
 * a base64 data URL shown by an img tag, and they are stored in the shared Immagini object, which
 * SendImmagini passes to the parent. Files the parent passes back as parameters are read again on
 * initialization, and disposal sends null to the parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita
{
    /// <summary>
    /// Builds its markup in code through BuildRenderTree; ImageGroup produces the markup that the
    /// photo and signature sections share.
    /// </summary>
    public class FotoFirma : ComponentBase, IDisposable
    {
        /// <summary>
        /// Holds both images in one instance for the component's lifetime. It is both the EditForm
        /// model and what SendImmagini sends, so each upload fills one property and keeps the other
        /// one already loaded.
        /// </summary>
        protected ImmaginiDTO Immagini { get; set; } = new ImmaginiDTO();
        /// <summary>
        /// Img src for the photo preview: a placeholder path until a file is read, then a data URL
        /// built from the file.
        /// </summary>
        string IdentityPhoto { get; set; } = "/images/Unknown-user.png";
        string IdentitySignature { get; set; } = "/images/Unknown-user.png";
        protected string PopUpTextPhoto { get; set; } = "E' consigliata un'immagine con risoluzione a 96 dpi con dimensioni 180x219 pixel.";
        protected string PopUpTextSignature { get; set; } = "E' consigliata un'immagine con risoluzione a 96 dpi con dimensioni 295x114 pixel.";
        /// <summary>
        /// Comma-separated MIME list used in two ways: as the InputFile accept filter in the
        /// browser, and in the upload handlers as a string searched with Contains for the reported
        /// type. So image/png passes while application/pdf fails.
        /// </summary>
        const string AllowedFiles = "image/png,image/jpeg,image/jpg,image/bmp";

        [Parameter]
        public EventCallback<ImmaginiDTO> SendImmagini { get; set; }
        [Parameter]
        public CartaIdentitaDTO Model { get; set; }
        /// <summary>
        /// When the parent sets this before initialization, the file is read again so the preview
        /// reappears; UploadPicture also overwrites it locally with the newly chosen file.
        /// </summary>
        [Parameter]
        public IBrowserFile LoadedPhoto { get; set; }

        [Parameter]
        public IBrowserFile LoadedSignature { get; set; }
        bool FormatError { get; set; }
        protected bool IsPopUpVisible { get; set; }
        /// <summary>
        /// Shows files the parent passed back in, so a preview survives the component being
        /// recreated. Immagini is also filled here with the bytes, as UploadPicture and
        /// UploadSignature do.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (LoadedPhoto != null)
            {
                // OpenReadStream caps reading at 512000 bytes; reading a larger file raises
                // IOException.
                using (var stream = LoadedPhoto.OpenReadStream(512000))
                {
                    using (var ms = new MemoryStream())
                    {
                        await stream.CopyToAsync(ms);
                        // Builds the preview from the browser-reported content type and the bytes,
                        // so a 3-byte file FF D8 FF sent as image/jpeg gives
                        // data:image/jpeg;base64,/9j/.
                        IdentityPhoto = "data:" + LoadedPhoto.ContentType + ";base64," + Convert.ToBase64String(ms.ToArray());
                        Immagini.Foto = ms.ToArray();
                    }
                }

            }
            if (LoadedSignature != null)
            {
                using (var stream = LoadedSignature.OpenReadStream(512000))
                {
                    using (var ms = new MemoryStream())
                    {
                        await stream.CopyToAsync(ms);
                        IdentitySignature = "data:" + LoadedSignature.ContentType + ";base64," + Convert.ToBase64String(ms.ToArray());
                        Immagini.Firma = ms.ToArray();
                    }
                }
            }

            await base.OnInitializedAsync();
        }
        /// <summary>
        /// Handles the photo InputFile change: it resets FormatError and skips files whose type is
        /// not in AllowedFiles. Otherwise it reads the file, updates the preview and Immagini.Foto,
        /// and notifies the parent. It runs as an EventCallback with this component as receiver, so
        /// the component re-renders afterwards without an explicit call.
        /// </summary>
        protected async Task UploadPicture(InputFileChangeEventArgs e)
        {
            FormatError = false;
            if (!AllowedFiles.Contains(e.File.ContentType))
                FormatError = true;

            if (!FormatError)
            {
                // Replaces the parameter value locally until the parent sets it again.
                LoadedPhoto = e.File;
                try
                {
                using (var stream = LoadedPhoto.OpenReadStream(512000))
                {
                    using (var ms = new MemoryStream())
                    {
                        await stream.CopyToAsync(ms);
                        IdentityPhoto = "data:" + LoadedPhoto.ContentType + ";base64," + Convert.ToBase64String(ms.ToArray());
                        Immagini.Foto = ms.ToArray();
                        // Called only after both preview and bytes are set, so the parent receives
                        // Immagini with the new Foto plus whatever Firma is already there.
                        await SendImmagini.InvokeAsync(Immagini);
                    }
                }
                }
                catch (IOException)
                {
                    // A file over the 512000-byte cap ends here with FormatError set. The preview,
                    // Immagini and the parent are left unchanged, though LoadedPhoto already
                    // points to the rejected file.
                    FormatError = true;
                }
            }
        }
        /// <summary>
        /// Same flow as UploadPicture for the signature, writing IdentitySignature and
        /// Immagini.Firma instead.
        /// </summary>
        protected async Task UploadSignature(InputFileChangeEventArgs e)
        {
            FormatError = false;
            if (!AllowedFiles.Contains(e.File.ContentType))
                FormatError = true;

            if (!FormatError)
            {
                LoadedSignature = e.File;
                try
                {
                using (var stream = LoadedSignature.OpenReadStream(512000))
                {
                    using (var ms = new MemoryStream())
                    {
                        await stream.CopyToAsync(ms);
                        IdentitySignature = "data:" + LoadedSignature.ContentType + ";base64," + Convert.ToBase64String(ms.ToArray());
                        Immagini.Firma = ms.ToArray();
                        await SendImmagini.InvokeAsync(Immagini);
                    }
                }
                }
                catch (IOException)
                {
                    FormatError = true;
                }
            }
        }
        public void Dispose()
        {
            // The returned task is discarded, so the parent's handler runs with null while
            // disposal goes on, and its completion or failure is not awaited here.
            _ = SendImmagini.InvokeAsync(null);
        }

        /// <summary>
        /// Nests EditForm, DxFormLayout and two DxFormLayoutGroup sections, Foto and Firma.
        /// ImageGroup fills each one with its hint text, upload handler, display size and current
        /// preview source.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "Model", Immagini);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                form.OpenComponent<DxFormLayout>(3);
                form.AddComponentParameter(4, "CaptionPosition", CaptionPosition.Horizontal);
                form.AddComponentParameter(5, "CssClass", "w-100");
                form.AddComponentParameter(6, "Data", Immagini);
                form.AddComponentParameter(7, "ChildContent", (RenderFragment)(layout =>
                {
                    layout.OpenComponent<DxFormLayoutGroup>(8);
                    layout.AddComponentParameter(9, "CaptionPosition", CaptionPosition.Horizontal);
                    layout.AddComponentParameter(10, "Caption", "Foto");
                    layout.AddComponentParameter(11, "ColSpanMd", 12);
                    // 180x219 matches the size recommended in PopUpTextPhoto, as 295x114 below
                    // matches PopUpTextSignature.
                    layout.AddComponentParameter(12, "ChildContent", ImageGroup(PopUpTextPhoto, UploadPicture, "180", "219", IdentityPhoto));
                    layout.CloseComponent();

                    layout.OpenComponent<DxFormLayoutGroup>(13);
                    layout.AddComponentParameter(14, "CaptionPosition", CaptionPosition.Horizontal);
                    layout.AddComponentParameter(15, "Caption", "Firma");
                    layout.AddComponentParameter(16, "ColSpanMd", 12);
                    layout.AddComponentParameter(17, "ChildContent", ImageGroup(PopUpTextSignature, UploadSignature, "295", "114", IdentitySignature));
                    layout.CloseComponent();
                }));
                form.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment that gets its own builder, so its sequence numbers restart at 0 and
        /// the same 0 to 23 serve both groups without clashing.
        /// </summary>
        RenderFragment ImageGroup(string text, Func<InputFileChangeEventArgs, Task> upload, string width, string height, string source) => group =>
        {
            group.OpenElement(0, "div");
            group.AddAttribute(1, "class", "text-center mb-4");
            group.AddContent(2, text);
            group.CloseElement();

            group.OpenComponent<DxFormLayoutItem>(3);
            group.AddComponentParameter(4, "CssClass", "popup-button my-1 ms-2");
            group.AddComponentParameter(5, "ColSpanMd", 12);
            group.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<InputFile>(7);
                item.AddAttribute(8, "id", "fileInput");
                item.AddAttribute(9, "multiple", false);
                // Binds the passed handler with this component as receiver, so the component
                // re-renders after UploadPicture or UploadSignature finishes.
                item.AddComponentParameter(10, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, upload));
                item.AddAttribute(11, "accept", AllowedFiles);
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenElement(12, "div");
            group.AddAttribute(13, "class", "w-100 d-flex justify-content-center");
            group.OpenElement(14, "img");
            group.AddAttribute(15, "id", "carta-cittadino");
            group.AddAttribute(16, "width", width);
            group.AddAttribute(17, "height", height);
            // If src cannot be loaded, the browser switches to the same placeholder used as the
            // initial preview.
            group.AddAttribute(18, "onerror", "javascript:this.src='/images/Unknown-user.png'");
            group.AddAttribute(19, "onload", "javascript:PreLoadImage(this)");
            group.AddAttribute(20, "loading", "lazy");
            group.AddAttribute(21, "alt", "cittadinoFoto");
            group.AddAttribute(22, "src", source);
            // Fills the fixed width and height by cropping an image of another aspect ratio
            // instead of stretching it.
            group.AddAttribute(23, "style", "object-fit:cover;");
            group.CloseElement();
            group.CloseElement();
        };
    }
}
