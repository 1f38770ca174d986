/*
 * Shows the attachments of the procedure held by the injected Funzione in a full-screen DevExpress
 * window, and lets the user delete a row or open it in AllegatiStatoCivileForm. At initialization,
 * the list in Funzione.DatiProcedimentoInCorso.DatiANSC.Allegati is rebuilt into new DTOs. RestAPI
 * calls add file-type and attachment-type descriptions, each entry is flagged as present or in
 * error, and mandatory entries are sorted first. The result is written back to Funzione, so the
 * grid and the procedure hold the same list. Deleting rebuilds that list again from Funzione
 * before changing it, and the parent controls visibility through IsVisible and OnClose.
 */
using System;
using System.Text;
using System.Net.Http.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DevExpress.Blazor;
using Microsoft.JSInterop;
using Torlanex.ProgettoAnagrafe.Common;
using System.Linq;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.Blazor.Components;
using DevExpress.Blazor.RichEdit;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls;

/// <summary>
/// CodeBehind di DocumentazioneAllegataModal.
/// </summary>
public class DocumentazioneAllegataModal : ComponentBase
{
    /// <summary>
    /// Shared procedure state: it is both the source of the attachments read here and the place the
    /// rebuilt list is stored after loading and after each delete.
    /// </summary>
    [Inject]
    private Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Funzione Funzione { get; set; }

    [Inject]
    public RestAPI Apis { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback OnClose { get; set; }

    /// <summary>
    /// Key of the row chosen through the grid's OpenWindow; it is passed as Codice to
    /// AllegatiStatoCivileForm.
    /// </summary>
    protected string IdDocumentoToOpen { get; set; }
    /// <summary>
    /// While true, the footer renders AllegatiStatoCivileForm; OpenDocumentoAllegato sets it and
    /// the form's OnCancel clears it.
    /// </summary>
    protected bool IsDocumentoDetailOpened { get; set; }
    public bool IsLoading { get; set; } = false;

    /// <summary>
    /// Starts as an empty list so the grid always has a data source, even when no procedure data is
    /// loaded; the same list is also handed to AllegatiStatoCivileForm.
    /// </summary>
    protected List<DocumentoAllegatoDatiDTO> DocumentiAllegati { get; set; } = new List<DocumentoAllegatoDatiDTO>();


    protected override async Task OnInitializedAsync()
    {
        // Attachments are loaded only here, once per component instance, and again only by
        // DeleteDocumentoAllegato.
        await CaricaDocumentiAllegati();
        await base.OnInitializedAsync();
    }

    private async Task CaricaDocumentiAllegati()
    {
        // Without a procedure or its ANSC data, nothing is loaded and DocumentiAllegati stays
        // empty; GetDocumentiAllegati relies on this check because it reads DatiANSC without
        // testing it.
        if (Funzione.DatiProcedimentoInCorso == null ||
            Funzione.DatiProcedimentoInCorso.DatiANSC == null) return;

        DocumentiAllegati = await GetDocumentiAllegati();
        // Writing the rebuilt list back makes Funzione hold the same objects the grid shows,
        // including the computed AllegatoPresente and InErrore flags.
        Funzione.DatiProcedimentoInCorso.DatiANSC.Allegati = DocumentiAllegati;
    }

    /// <summary>
    /// Builds a new list rather than editing the stored entries. Each attachment needs one RestAPI
    /// call for its file-type description, plus a second one when its Oggetto is empty, so loading
    /// time grows with the number of attachments.
    /// </summary>
    private async Task<List<DocumentoAllegatoDatiDTO>> GetDocumentiAllegati()
    {
        var allegati = Funzione.DatiProcedimentoInCorso.DatiANSC.Allegati;
        if (allegati == null || allegati.Count == 0) return new List<DocumentoAllegatoDatiDTO>();
        // A list holding a single null entry is treated like an empty one.
        if (allegati.Count == 1 && allegati[0] == null) return new List<DocumentoAllegatoDatiDTO>();

        var DocumentoDati = new List<DocumentoAllegatoDatiDTO>();
        foreach (DocumentoAllegatoDatiDTO allegatoIn in allegati)
        {
            // Copies the stored fields into a new DTO; FileTipoDescrizione is fetched from the
            // server by FileTipo for every entry.
            var allegatoResult = new DocumentoAllegatoDatiDTO()
            {
                Key = allegatoIn.Key,
                IdTipoFile = allegatoIn.IdTipoFile,
                FileNome = allegatoIn.FileNome,
                FileTipo = allegatoIn.FileTipo,
                FileNomeOriginale = allegatoIn.FileNomeOriginale,
                Oggetto = allegatoIn.Oggetto,
                Note = allegatoIn.Note,
                Buffer = allegatoIn.Buffer,
                Obbligatorio = allegatoIn.Obbligatorio,
                FileTipoDescrizione = await Apis.GetString($"api/Allegati/TipoFile?Tipo={allegatoIn.FileTipo}")
            };
            
            // An attachment counts as present only when its Buffer holds at least one byte; a null
            // or zero-length buffer means missing.
            if (allegatoIn.Buffer != null && allegatoIn.Buffer.Length > 0)
            {
                allegatoResult.AllegatoPresente = true;
            } else {
                allegatoResult.AllegatoPresente = false;
            }
            // Only a mandatory attachment without content is in error: Obbligatorio true with an
            // empty Buffer gives InErrore true, while an optional empty one gives false.
            allegatoResult.InErrore = (allegatoResult.Obbligatorio && !allegatoResult.AllegatoPresente);

            allegatoResult.ANSCHash = allegatoIn.ANSCHash;
            allegatoResult.ANSCIdAllegato = allegatoIn.ANSCIdAllegato;
            allegatoResult.ANSCIdStatoAllegato = allegatoIn.ANSCIdStatoAllegato;
            allegatoResult.ANSCStatoAllegato = allegatoIn.ANSCStatoAllegato;

            // When no subject is set, the attachment type is looked up by IdTipoFile, and its
            // Descrizione fills both TipoAllegatoDescrizione and Oggetto; if the lookup returns
            // null, both stay as copied.
            if (string.IsNullOrEmpty(allegatoIn.Oggetto)) {
                TipoAllegatoDTO? tipoAllegato = await Apis.Get<TipoAllegatoDTO>($"/api/TipiAllegati/{allegatoIn.IdTipoFile}");
                if (tipoAllegato != null) {
                    allegatoResult.TipoAllegatoDescrizione = tipoAllegato.Descrizione;
                    if (string.IsNullOrEmpty(allegatoResult.Oggetto))
                    {
                        allegatoResult.Oggetto = tipoAllegato.Descrizione;
                    }
                }
            }

            DocumentoDati.Add(allegatoResult);
        }
        // OrderByDescending on a bool puts true before false and keeps the original order within
        // each group, so [A optional, B mandatory, C optional] becomes [B, A, C].
        if (DocumentoDati != null && DocumentoDati.Count > 0) {
            return DocumentoDati.OrderByDescending(x => x.Obbligatorio).ToList();
        } else {
            return DocumentoDati;
        }
    }

    /// <summary>
    /// Rebuilds the list from Funzione, repeating all the API lookups, then finds the row by Key,
    /// so the grid's object only supplies the key. If no row matches, the rebuilt list is still
    /// stored unchanged. This relies on DatiProcedimentoInCorso and DatiANSC being set, as
    /// CaricaDocumentiAllegati checks.
    /// </summary>
    protected async Task DeleteDocumentoAllegato(DocumentoAllegatoDatiDTO documento)
    {
        var documenti = await GetDocumentiAllegati();
        if (documenti != null && documenti.Count > 0)
        {
            var documentoToRemove = documenti.Find((x) => x.Key == documento.Key);
            if (documentoToRemove != null)
            {
                // Entries whose Key begins with "_int" stay in the list with their content dropped
                // and are marked in error whether or not they are mandatory; any other entry is
                // removed outright.
                if (documentoToRemove.Key.StartsWith("_int"))
                {
                    documentoToRemove.Buffer = null;
                    documentoToRemove.AllegatoPresente = false;
                    documentoToRemove.InErrore = true;
                }
                else
                {
                    documenti.Remove(documentoToRemove);
                }
            }
        }
        // The grid source and Funzione receive the same new list so they stay in step;
        // StateHasChanged then re-renders the grid with it.
        DocumentiAllegati = documenti;
        Funzione.DatiProcedimentoInCorso.DatiANSC.Allegati = documenti;
        this.StateHasChanged();
    }

    /// <summary>
    /// Only records which row to show and raises the flag; on the next render, the footer template
    /// adds AllegatiStatoCivileForm for this Key.
    /// </summary>
    protected async Task OpenDocumentoAllegato(DocumentoAllegatoDatiDTO documento)
    {
        IdDocumentoToOpen = documento.Key;
        IsDocumentoDetailOpened = true;
    }

    /// <summary>
    /// Builds the markup in code: a DxWindow with three layout rows. They hold a header (loader,
    /// back button, title), the attachment grid between two empty 150px side columns, and a footer
    /// that takes the remaining height. Sequence numbers are fixed constants so Blazor's diffing
    /// can match elements across renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddAttribute(3, "Width", "100vw");
        builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
        builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
        builder.AddAttribute(7, "ShowFooter", false);
        builder.AddAttribute(8, "ShowHeader", false);
        builder.AddAttribute(9, "Visible", IsVisible);
        // Keeps the local IsVisible in step when DxWindow changes its own visibility; the parent
        // is not told through this callback.
        builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
        {
            window.OpenComponent<DxGridLayout>(12);
            window.AddAttribute(13, "CssClass", "DetailView");
            window.AddAttribute(14, "RowSpacing", "20px");
            window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(16);
                rows.AddAttribute(17, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(19);
                rows.AddAttribute(20, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(22);
                // minmax(0, 1fr) lets the footer row take the leftover height and also shrink
                // below its content's size.
                rows.AddAttribute(23, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            window.AddAttribute(24, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(25);
                items.AddAttribute(26, "Row", 0);
                items.AddAttribute(27, "Template", (RenderFragment)(header =>
                {
                    header.OpenComponent<Loader>(28);
                    header.AddAttribute(29, "IsLoading", IsLoading);
                    header.CloseComponent();
                    header.OpenComponent<DxButton>(31);
                    header.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
                    header.AddAttribute(33, "CssClass", "back-button");
                    // Back-button clicks are forwarded to the parent's OnClose, which decides how
                    // to close the window.
                    header.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
                    header.AddAttribute(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
                    header.CloseComponent();
                    header.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(37);
                    header.AddAttribute(38, "Title", "Documentazione Allegata");
                    header.AddAttribute(39, "IsNew", true);
                    header.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(41);
                items.AddAttribute(42, "Row", 1);
                items.AddAttribute(43, "Template", (RenderFragment)(content =>
                {
                    content.OpenComponent<DxGridLayout>(44);
                    content.AddAttribute(45, "Rows", (RenderFragment)(contentRows =>
                    {
                        contentRows.OpenComponent<DxGridLayoutRow>(46);
                        contentRows.AddAttribute(47, "Height", "minmax(0, 1fr)");
                        contentRows.CloseComponent();
                    }));
                    content.AddAttribute(48, "Columns", (RenderFragment)(columns =>
                    {
                        columns.OpenComponent<DxGridLayoutColumn>(49);
                        columns.AddAttribute(50, "Width", "150px");
                        columns.CloseComponent();
                        columns.OpenComponent<DxGridLayoutColumn>(52);
                        // The middle column takes the remaining width between the two fixed 150px
                        // columns and may shrink below its content's width.
                        columns.AddAttribute(53, "Width", "minmax(0,1fr)");
                        columns.CloseComponent();
                        columns.OpenComponent<DxGridLayoutColumn>(55);
                        columns.AddAttribute(56, "Width", "150px");
                        columns.CloseComponent();
                    }));
                    content.AddAttribute(57, "Items", (RenderFragment)(contentItems =>
                    {
                        contentItems.OpenComponent<DxGridLayoutItem>(58);
                        contentItems.AddAttribute(59, "Row", 0);
                        contentItems.AddAttribute(60, "Column", 0);
                        contentItems.AddAttribute(61, "CssClass", "DetailViewNavigation");
                        contentItems.AddAttribute(62, "Template", (RenderFragment)(navigation => { }));
                        contentItems.CloseComponent();

                        contentItems.OpenComponent<DxGridLayoutItem>(64);
                        contentItems.AddAttribute(65, "Row", 0);
                        contentItems.AddAttribute(66, "Column", 1);
                        contentItems.AddAttribute(67, "CssClass", "DetailViewModelContent");
                        contentItems.AddAttribute(68, "Template", (RenderFragment)(grid =>
                        {
                            grid.OpenComponent<GenericGrid<DocumentoAllegatoDatiDTO>>(69);
                            grid.AddAttribute(70, "DataSource", DocumentiAllegati);
                            grid.AddAttribute(71, "HasDelete", true);
                            grid.AddAttribute(72, "HasNew", false);
                            grid.AddAttribute(73, "MinColumnWidth", 100);
                            // Property names listed here are left out of the grid, hiding
                            // identifiers, raw content, the error flag and ANSC fields.
                            grid.AddAttribute(74, "ExcludedColumns", new List<string>
                            {
                                "Key", "IdTipoFile", "Buffer", "FileNome", "FileTipo", "InErrore", "FileTipoDescrizione",
                                "ANSCStatoAllegato", "ANSCIdAllegato", "ANSCHash", "ANSCIdStatoAllegato"
                            });
                            // Row delete and row open actions go to DeleteDocumentoAllegato and
                            // OpenDocumentoAllegato with the clicked DTO.
                            grid.AddAttribute(75, "Delete", EventCallback.Factory.Create<DocumentoAllegatoDatiDTO>(this, DeleteDocumentoAllegato));
                            grid.AddAttribute(76, "OpenWindow", EventCallback.Factory.Create<DocumentoAllegatoDatiDTO>(this, OpenDocumentoAllegato));
                            grid.AddAttribute(77, "ShowHeader", false);
                            grid.CloseComponent();
                        }));
                        contentItems.CloseComponent();

                        contentItems.OpenComponent<DxGridLayoutItem>(79);
                        contentItems.AddAttribute(80, "Row", 0);
                        contentItems.AddAttribute(81, "Column", 2);
                        contentItems.AddAttribute(82, "CssClass", "DetailViewNavigation");
                        contentItems.AddAttribute(83, "Template", (RenderFragment)(navigation => { }));
                        contentItems.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(85);
                items.AddAttribute(86, "Row", 2);
                items.AddAttribute(87, "Area", "footer");
                items.AddAttribute(88, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(89, "Template", (RenderFragment)(footer =>
                {
                    // The form is added to the tree only while a row is open, so closing it
                    // removes it instead of hiding it; IsVisible is therefore true whenever it is
                    // passed.
                    if (IsDocumentoDetailOpened)
                    {
                        footer.OpenComponent<AllegatiStatoCivileForm>(90);
                        footer.AddAttribute(91, "IsVisible", IsDocumentoDetailOpened);
                        footer.AddAttribute(92, "Codice", IdDocumentoToOpen);
                        footer.AddAttribute(93, "DocumentiAllegati", DocumentiAllegati);
                        // Cancelling only clears the flag; because the callback is created with
                        // this component as receiver, the component re-renders and the form is
                        // dropped.
                        footer.AddAttribute(94, "OnCancel", EventCallback.Factory.Create(this, () => { IsDocumentoDetailOpened = false; }));
                        footer.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            window.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
