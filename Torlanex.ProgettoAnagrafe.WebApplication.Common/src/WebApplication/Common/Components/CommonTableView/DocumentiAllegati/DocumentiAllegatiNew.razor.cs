/*
 * Shows a modal form for attaching a PDF to the record given by ID and TipoRif, and uploads it
 * through the REST service. The file picker goes through LoadFiles, which keeps the last accepted
 * file in LoadedFile. The type combo box goes through HandleSelectedTipoAllegato, and the text
 * inputs write straight into Model. On valid submit, OnSaveForm fills the rest of Model from the
 * file and the parameters, reads the file into memory and posts it. It then hands the new
 * attachment id to the parent through CloseAndUpdate. Model and LoadedFile are the state shared
 * between the render tree and these handlers, so a save needs a file chosen first.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati
{
    public class DocumentiAllegatiNew : ComponentBase
    {
        [Inject] public RestAPI Apis { get; set; }
        [Inject] public NavigationManager NavManager { get; set; }
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback OnCancel { get; set; }
        /// <summary>
        /// Receives the id read from the server response after a successful save; it is not invoked
        /// when the save fails or is blocked.
        /// </summary>
        [Parameter] public EventCallback<int> CloseAndUpdate { get; set; }
        /// <summary>
        /// ID and TipoRif are copied into Model.IDRiferimento and Model.Riferimento at save time,
        /// so they decide which record the attachment belongs to.
        /// </summary>
        [Parameter] public int ID { get; set; }
        [Parameter] public TipoRiferimento TipoRif { get; set; }
        /// <summary>
        /// Bound to the EditForm and to every input; the handlers mutate this one instance instead
        /// of replacing it.
        /// </summary>
        public AllegatoDTO Model { get; set; } = new AllegatoDTO();
        /// <summary>
        /// Passed to the combo box as its current selection; an empty row stands for no choice.
        /// </summary>
        public TipoAllegatoRowDTO SelectedTipoAllegato { get; set; } = new TipoAllegatoRowDTO();
        protected bool IsEditing { get; set; } = true;
        /// <summary>
        /// Set only by LoadFiles when the chosen file passes the type check, and read by
        /// OnSaveForm; it stays null until then.
        /// </summary>
        private IBrowserFile LoadedFile { get; set; }
        /// <summary>
        /// Used both as the modal's FormID and as the EditForm's id attribute, so both refer to the
        /// same form element.
        /// </summary>
        public const string FormId = "AllegatoForm";
        private bool FormatError { get; set; }
        /// <summary>
        /// Serves both as the picker's accept filter and as the string LoadFiles tests the content
        /// type against.
        /// </summary>
        private const string AllowedFiles = "application/pdf";
        protected override async Task OnInitializedAsync()
        {
        }
        private void LoadFiles(InputFileChangeEventArgs e)
        {
            this.FormatError = false;
            // The test is a substring check on the allowed string: "application/pdf" passes,
            // "image/png" fails, and an empty content type also counts as contained.
            this.FormatError = !AllowedFiles.Contains(e.File.ContentType);

            // A rejected file leaves any earlier accepted file in LoadedFile, so a save after a
            // bad pick still uploads the previous one.
            if (!this.FormatError)
            {
                this.LoadedFile = e.File;
            }
        }
        private async Task OnSaveForm()
        {
            // Without an accepted file the submit does nothing: no request is sent and the modal
            // stays open.
            if (LoadedFile == null)
                return;
            // The browser-reported name fills both the stored and the original file name.
            Model.FileNome = LoadedFile.Name;
            Model.IDRiferimento = ID;
            // Stamped with the current local time when saving, not with any date taken from the
            // file.
            Model.Data = DateTime.Now;
            Model.Riferimento = TipoRif;
            Model.FileNomeOriginale = LoadedFile.Name;
            Model.FileTipo = GetTipoFile(LoadedFile.ContentType);
            // -1 marks that no attachment type was chosen, the same value
            // HandleSelectedTipoAllegato writes when the selection is cleared.
            if (Model.IDStatoCivileTipoAllegato == null)
                Model.IDStatoCivileTipoAllegato = -1;
            using Stream stream = LoadedFile.OpenReadStream(maxAllowedSize: LoadedFile.Size);
            using MemoryStream ms = new MemoryStream();

            // Passing the file's own size as maxAllowedSize lifts the stream's default size limit,
            // so the whole file is read. The copy buffers it entirely in memory because the DTO
            // carries the content as a byte array.
            await stream.CopyToAsync(ms);
            // DuplicatiAmmessi is set to true on every upload from this form.
            var dto = new InsertAllegatoDTO() { Allegato = Model, DuplicatiAmmessi = true, Documento = ms.ToArray() };

            var response = await this.Apis.Post<InsertAllegatoDTO, ResponseInfoDTO>("api/Allegati", dto);
            
            // Both flags must agree before an id is reported; otherwise the method returns with
            // the modal still open and no feedback from this component.
            if (response.Eseguito && !response.Bloccate)
            {
                // ReturnCode is typed as object, so what it holds depends on how the response
                // was deserialized: a raw JsonElement is read as a JSON number, a boxed number of
                // any type is converted.
                int id = response.ReturnCode is JsonElement element ? element.GetInt32() : Convert.ToInt32(response.ReturnCode);
                // Only reached on success, so the parent receives an id only for an attachment the
                // server stored.
                await CloseAndUpdate.InvokeAsync(id);
            }
        }
        /// <summary>
        /// Maps a MIME type to the stored file category. For example, "image/png" gives Immagine,
        /// "application/pkcs7-mime" gives P7M, and any unlisted type, including null, falls through
        /// to PDF.
        /// </summary>
        private TipoFile GetTipoFile(string contentType)
        {
            switch (contentType)
            {
                case "text/plain":
                case "application/rtf":
                case "application/msword":
                case "application/vnd.openxmlformats-officedocument.wordprocessingml.document":
                    return TipoFile.RTF_DOC;
                case "image/tiff":
                case "image/jpeg":
                case "image/bmp":
                case "image/jpg":
                case "image/gif":
                case "image/png":
                    return TipoFile.Immagine;
                case "application/pdf":
                    return TipoFile.PDF;
                case "application/pkcs7-mime":
                    return TipoFile.P7M;
                case ".eml":
                    return TipoFile.EMail;
                default:
                    return TipoFile.PDF;


            }
        }
        /// <summary>
        /// Called by the combo box on each selection change. It keeps the displayed selection and
        /// the model id in step, and a null selection resets both to the empty state, with -1 as
        /// the id.
        /// </summary>
        public void HandleSelectedTipoAllegato(TipoAllegatoRowDTO tipoAllegato)
        {
            if (tipoAllegato != null)
            {
                this.SelectedTipoAllegato = tipoAllegato;
                this.Model.IDStatoCivileTipoAllegato = tipoAllegato.ID;
            }
            else
            {
                this.SelectedTipoAllegato = new TipoAllegatoRowDTO();
                this.Model.IDStatoCivileTipoAllegato = -1;
            }
        }
        /// <summary>
        /// Builds the modal by hand with RenderTreeBuilder. Each sequence number identifies its
        /// call site so diffing can match frames between renders; new elements need their own
        /// unused numbers instead of renumbering existing ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SmallFormModal>(0);
            builder.AddAttribute(1, "IsVisible", IsVisible);
            builder.AddAttribute(2, "Title", "Allegato");
            // Wraps the parent's OnCancel so cancelling is passed to the parent unchanged.
            builder.AddAttribute(3, "CancelAction", EventCallback.Factory.Create(this, OnCancel));
            builder.AddAttribute(4, "Height", "600");
            builder.AddAttribute(5, "Width", "800");
            builder.AddAttribute(6, "FormID", FormId);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(modalBuilder =>
            {
                modalBuilder.OpenComponent<EditForm>(8);
                modalBuilder.AddAttribute(9, "Model", Model);
                // OnValidSubmit runs OnSaveForm only after the EditContext validates; the
                // EditContext argument itself is not used by the handler.
                modalBuilder.AddAttribute(10, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnSaveForm));
                modalBuilder.AddAttribute(11, "id", FormId);
                // The form body is a single-row, single-column grid holding one form layout with
                // four items: attachment type, subject, file picker and notes.
                modalBuilder.AddAttribute(12, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
                {
                    formBuilder.OpenComponent<DxGridLayout>(13);
                    formBuilder.AddAttribute(14, "RowSpacing", "20px");
                    formBuilder.AddAttribute(15, "ColumnSpacing", "20px");
                    formBuilder.AddAttribute(16, "Rows", (RenderFragment)(rowsBuilder =>
                    {
                        rowsBuilder.OpenComponent<DxGridLayoutRow>(17);
                        rowsBuilder.AddAttribute(18, "Height", "auto");
                        rowsBuilder.CloseComponent();
                    }));
                    formBuilder.AddAttribute(19, "Items", (RenderFragment)(itemsBuilder =>
                    {
                        itemsBuilder.OpenComponent<DxGridLayoutItem>(20);
                        itemsBuilder.AddAttribute(21, "Row", 0);
                        itemsBuilder.AddAttribute(22, "Column", 0);
                        itemsBuilder.AddAttribute(23, "ColumnSpan", 1);
                        itemsBuilder.AddAttribute(24, "Template", (RenderFragment)(templateBuilder =>
                        {
                            templateBuilder.OpenComponent<DxFormLayout>(25);
                            templateBuilder.AddAttribute(26, "CaptionPosition", CaptionPosition.Horizontal);
                            templateBuilder.AddAttribute(27, "CssClass", "w-100");
                            templateBuilder.AddAttribute(28, "Data", Model);
                            templateBuilder.AddAttribute(29, "ChildContent", (RenderFragment)(layoutBuilder =>
                            {
                                layoutBuilder.OpenComponent<DxFormLayoutItem>(30);
                                layoutBuilder.AddAttribute(31, "CssClass", "FormItemCaption");
                                layoutBuilder.AddAttribute(32, "Field", "IDStatoCivileTipoAllegato");
                                layoutBuilder.AddAttribute(33, "ColSpanMd", 12);
                                // The caption comes from the DTO's display name and falls back to
                                // an empty string when none is found.
                                layoutBuilder.AddAttribute(34, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("IDStatoCivileTipoAllegato") ?? "");
                                layoutBuilder.AddAttribute(35, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                                {
                                    itemBuilder.OpenComponent<TipoAllegatoComboBox>(36);
                                    itemBuilder.AddAttribute(37, "IsEnabled", IsEditing);
                                    // Selections flow back through HandleSelectedTipoAllegato, and
                                    // the updated SelectedTipoAllegato is passed down again on the
                                    // next render.
                                    itemBuilder.AddAttribute(38, "HandleSelect", EventCallback.Factory.Create<TipoAllegatoRowDTO>(this, HandleSelectedTipoAllegato));
                                    itemBuilder.AddAttribute(39, "SelectedAllegato", SelectedTipoAllegato);
                                    itemBuilder.CloseComponent();
                                    itemBuilder.OpenComponent<ValidationMessage<int?>>(41);
                                    // Shows messages for the type id, so the -1 written when the
                                    // selection is cleared is the value checked here.
                                    itemBuilder.AddAttribute(42, "For", (Expression<Func<int?>>)(() => Model.IDStatoCivileTipoAllegato));
                                    itemBuilder.CloseComponent();
                                }));
                                layoutBuilder.CloseComponent();

                                layoutBuilder.OpenComponent<DxFormLayoutItem>(44);
                                layoutBuilder.AddAttribute(45, "CssClass", "FormItemCaption");
                                layoutBuilder.AddAttribute(46, "Field", "Oggetto");
                                layoutBuilder.AddAttribute(47, "ColSpanMd", 12);
                                // An asterisk is appended while editing to mark the subject as
                                // required; a null display name turns into an empty string in the
                                // concatenation.
                                layoutBuilder.AddAttribute(48, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("Oggetto") + " " + (IsEditing ? "*" : ""));
                                layoutBuilder.AddAttribute(49, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                                {
                                    itemBuilder.OpenComponent<DxTextBox>(50);
                                    itemBuilder.AddAttribute(51, "Enabled", IsEditing);
                                    itemBuilder.AddAttribute(52, "InputId", "allegatoOggetto");
                                    itemBuilder.AddAttribute(53, "Text", Model.Oggetto);
                                    // TextChanged writes back into Model and TextExpression names
                                    // the same property; together they give two-way binding and
                                    // let validation find the field.
                                    itemBuilder.AddAttribute(54, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Oggetto = value));
                                    itemBuilder.AddAttribute(55, "TextExpression", (Expression<Func<string>>)(() => Model.Oggetto));
                                    itemBuilder.CloseComponent();
                                    itemBuilder.OpenComponent<ValidationMessage<string>>(57);
                                    itemBuilder.AddAttribute(58, "For", (Expression<Func<string>>)(() => Model.Oggetto));
                                    itemBuilder.CloseComponent();
                                }));
                                layoutBuilder.CloseComponent();

                                layoutBuilder.OpenComponent<DxFormLayoutItem>(60);
                                layoutBuilder.AddAttribute(61, "CssClass", "FormItemCaption");
                                // No Field is set on this item, because the file is held in
                                // LoadedFile and not in Model.
                                layoutBuilder.AddAttribute(62, "ColSpanMd", 12);
                                layoutBuilder.AddAttribute(63, "Caption", "File da Caricare *");
                                layoutBuilder.AddAttribute(64, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                                {
                                    itemBuilder.OpenComponent<InputFile>(65);
                                    itemBuilder.AddAttribute(66, "id", "fileInput");
                                    // Each pick goes through LoadFiles; the accept attribute only
                                    // filters the browser's dialog, so LoadFiles checks the type
                                    // again.
                                    itemBuilder.AddAttribute(67, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, LoadFiles));
                                    itemBuilder.AddAttribute(68, "accept", AllowedFiles);
                                    itemBuilder.CloseComponent();
                                }));
                                layoutBuilder.CloseComponent();

                                layoutBuilder.OpenComponent<DxFormLayoutItem>(70);
                                layoutBuilder.AddAttribute(71, "CssClass", "FormItemCaption");
                                layoutBuilder.AddAttribute(72, "Field", "Note");
                                layoutBuilder.AddAttribute(73, "ColSpanMd", 12);
                                layoutBuilder.AddAttribute(74, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("Note") + " ");
                                layoutBuilder.AddAttribute(75, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                                {
                                    // Notes get no validation message, unlike the type and subject
                                    // items.
                                    itemBuilder.OpenComponent<DxMemo>(76);
                                    itemBuilder.AddAttribute(77, "Enabled", IsEditing);
                                    itemBuilder.AddAttribute(78, "NullText", "");
                                    itemBuilder.AddAttribute(79, "Rows", 5);
                                    itemBuilder.AddAttribute(80, "InputId", "allegatoNote");
                                    itemBuilder.AddAttribute(81, "Text", Model.Note);
                                    itemBuilder.AddAttribute(82, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                                    itemBuilder.AddAttribute(83, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                                    itemBuilder.CloseComponent();
                                }));
                                layoutBuilder.CloseComponent();
                            }));
                            templateBuilder.CloseComponent();
                        }));
                        itemsBuilder.CloseComponent();
                    }));
                    formBuilder.CloseComponent();
                }));
                modalBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
