/*
 * Shows one responsabile in a full-screen DevExpress window, built in code from BuildRenderTree,
 * with a read-only view that switches into edit mode, a save path and record-by-record navigation
 * over OrderedData. GetData fetches the record from the REST API, keeps a separate copy in Element
 * for cancelling and binds the fetched object itself as Model. Save validates Nome and Cognome,
 * sends Model with PUT or POST, then raises SaveData and Close. For the ResponsabileArea
 * tipologia, a second tab lists linked procedimenti and posts a chosen set with a date to close
 * the association. Every action reports problems through PopUpMessage and IsPopUpVisible.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDatiAmministrativi.ResponsabileAreaAssociaProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDatiAmministrativi
{
    /// <summary>
    /// Editors write to Model while Element holds the last loaded values, and the Save, HandleEdit
    /// and GetData methods move data between the two.
    /// </summary>
    public class ResponsabiliAreaForm : ComponentBase
    {
        /// <summary>
        /// Every call site dereferences Apis with the null-forgiving operator, so each request
        /// relies on injection having supplied the service.
        /// </summary>
        [Inject] RestAPI? Apis { get; set; }
        /// <summary>
        /// Sibling rows in display order. Navigate moves through them by Codice, and Save checks a
        /// newly returned ID against them. IsFirst and IsLast read the two ends of this list, so
        /// NavigationTemplate renders nothing when it is empty.
        /// </summary>
        [Parameter] public List<TipoResponsabileRowDTO> OrderedData { get; set; } = new List<TipoResponsabileRowDTO>();
        /// <summary>
        /// The row that opened the form; null or Codice 0 means a new record. Navigate writes a new
        /// Codice into this same object before reloading.
        /// </summary>
        [Parameter] public TipoResponsabileRowDTO? Selected { get; set; }
        [Parameter] public bool IsVisible { get; set; }

        /// <summary>
        /// Read by OnInitializedAsync and CaricaProcedimenti to decide whether the procedimenti tab
        /// and its data are used; it is also copied into Model at start.
        /// </summary>
        [Parameter] public TipologiaResponsabile Tipologia { get; set; }

        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }

        /// <summary>
        /// Snapshot of the last loaded record, filled field by field in GetData so later edits to
        /// Model never reach it. HandleEdit copies it back to cancel edits, and Save uses its ID,
        /// which is 0 until a load, to choose between PUT and POST.
        /// </summary>
        private ResponsabileAreaDTO Element { get; set; } = new ResponsabileAreaDTO();
        /// <summary>
        /// The object every editor binds to and that Save sends; after GetData it is the same
        /// object the API returned.
        /// </summary>
        protected ResponsabileAreaDTO Model = new ResponsabileAreaDTO();
        /// <summary>
        /// Request body reused across ChiudiResponsabile calls, with all three fields overwritten
        /// on each call. The date editor binds FineValidita, not this object.
        /// </summary>
        protected AssociaResponsabileDTO AssociaResponsabile = new AssociaResponsabileDTO();
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsPopUpVisible { get; set; }
        /// <summary>
        /// A non-empty value means the last action failed. Save tests it after Validate and again
        /// after the request to decide whether to stop, and Validate is what resets it to empty.
        /// </summary>
        public string PopUpMessage { get; set; }
        protected string Title = "Responsabile Area";
        /// <summary>
        /// Rows shown in the procedimenti grid; stays empty for every tipologia other than
        /// ResponsabileArea.
        /// </summary>
        protected List<ProcedimentoByResponsabileRowDTO> ProcedimentiByResponsabile { get; set; } = new List<ProcedimentoByResponsabileRowDTO>();
        /// <summary>
        /// Rows checked in the grid. BuildFineValidita enables the date editor and the Imposta
        /// button only while this list has items.
        /// </summary>
        protected List<ProcedimentoByResponsabileRowDTO> ProcedimentiSelezionati { get; set; } = new List<ProcedimentoByResponsabileRowDTO>();

        /// <summary>
        /// Riferimento al procedimento per permettere la modifica dalla grigliga
        /// </summary>
        public ProcedimentoRowDTO ProcedimentoSelected { get; set; } = new ProcedimentoRowDTO();

        public bool ViewProcedimentiTab { get; set; }
        /// <summary>
        /// Distinct IDs of the checked rows, filled by OnTableSelected and sent by
        /// ChiudiResponsabile.
        /// </summary>
        protected List<int> IdProcedimentiSelezionati { get; set; } = new List<int>();
        /// <summary>
        /// Mounts the association form in BuildProcedimenti; its Close callback sets this back to
        /// false.
        /// </summary>
        public bool ViewProcedimentoNew { get; set; }
        /// <summary>
        /// Mounts the procedimento edit form in BuildProcedimenti; its Close callback sets this
        /// back to false.
        /// </summary>
        public bool ViewProcedimentoModifica { get; set; }
        /// <summary>
        /// Date picked in the procedimenti tab; it stays null until chosen, and ChiudiResponsabile
        /// rejects a null value.
        /// </summary>
        public DateTime? FineValidita { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Only the ResponsabileArea tipologia gets the procedimenti tab.
            if (Tipologia == TipologiaResponsabile.ResponsabileArea)
            {
                ViewProcedimentiTab = true;
            }

            // A new record keeps this Model and so posts with the tipologia set; for an existing
            // record GetData replaces Model with the fetched object.
            Model.Tipologia = Tipologia;

            // A missing row or Codice 0 means a new record: nothing is fetched and the form opens
            // straight in edit mode.
            if (Selected != null && Selected.Codice != 0)
            {
                await GetData();
            }
            else
            {
                IsEditing = true;
            }

            await base.OnInitializedAsync();
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // The shared helper applies the changed field, and its return value becomes the new
            // Model object.
            Model = Utils.CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            // The returned task is not awaited, so this method returns without waiting for the
            // parent's handler.
            Close.InvokeAsync();
        }

        /// <summary>
        /// Serves as both the edit toggle and the cancel action. From view mode it only enters
        /// editing. While editing an existing record it copies every field of Element back into
        /// Model and leaves edit mode, discarding unsaved edits. While editing a new record there
        /// is no snapshot to go back to, so it closes the window.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected != null && Selected.Codice != 0)
            {
                // Copying field by field keeps Model a different object from Element, so the next
                // round of edits still cannot change the snapshot.
                Model.ID = Element.ID;
                Model.Utente = Element.Utente;
                Model.Tipologia = Element.Tipologia;
                Model.Indirizzo = Element.Indirizzo;
                Model.CAP = Element.CAP;
                Model.Citta = Element.Citta;
                Model.Telefono = Element.Telefono;
                Model.Cellulare = Element.Cellulare;
                Model.EMail = Element.EMail;
                Model.TitoloCortesia = Element.TitoloCortesia;
                Model.Cognome = Element.Cognome;
                Model.Nome = Element.Nome;
                Model.Area = Element.Area;
                IsEditing = false;
            }
            else
            {
                Close.InvokeAsync();
            }

            StateHasChanged();
        }

        /// <summary>
        /// Runs on OnValidSubmit of the main EditForm. Example: Nome filled and Cognome empty gives
        /// the Cognome message and sends no request. A record that was loaded goes out with PUT and
        /// a new one with POST; any error message stops the method before SaveData and Close.
        /// </summary>
        public async Task Save(EditContext context)
        {
            // Validate first empties PopUpMessage, so a message left over from an earlier failure
            // does not block this save.
            Validate();

            if (!string.IsNullOrEmpty(PopUpMessage))
            {
                return;
            }

            IsLoading = true;

            // Element.ID is non-zero only after GetData has run, so a record that was never loaded
            // always goes through POST.
            if (Element.ID != 0)
            {
                ResponsabileAreaDTO? result = await Apis!.Put<ResponsabileAreaDTO, ResponsabileAreaDTO>(
                    "api/ResponsabiliArea", Model);

                if (result == null)
                {
                    PopUpMessage = "Errore non previsto in Salva";
                    IsPopUpVisible = true;
                }
            }
            else
            {
                ResponsabileAreaDTO result = await Apis!.Post<ResponsabileAreaDTO, ResponsabileAreaDTO>(
                    "api/ResponsabiliArea", Model);

                // After a POST the returned ID is compared with the rows already listed. For
                // example, a returned ID of 12 when OrderedData holds a row with Codice 12 is
                // reported as already present, and the form stays open.
                bool HasInsertedError = result != null && OrderedData.Any(x => x.Codice == result.ID);

                if (result == null)
                {
                    PopUpMessage = "Errore non previsto in Salva";
                    IsPopUpVisible = true;
                }
                else if (HasInsertedError)
                {
                    PopUpMessage = $"Il Responsabile {result.ID} è già presente in archivio!";
                    IsPopUpVisible = true;
                }
            }

            IsLoading = false;
            // Re-renders before any return so the loader clears and a popup set above becomes
            // visible.
            StateHasChanged();

            if (!string.IsNullOrEmpty(PopUpMessage))
            {
                return;
            }

            // SaveData runs before Close, so the parent handles the saved data while this form is
            // still open.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Reports only the first missing field, checking Nome before Cognome: with both empty the
        /// message names Nome. IsPopUpVisible is set only when a field is missing; when both are
        /// filled the method just leaves PopUpMessage empty.
        /// </summary>
        public void Validate()
        {
            PopUpMessage = "";

            var field = "";

            if (string.IsNullOrEmpty(Model.Nome))
            {
                field = "Nome";
            }
            else if (string.IsNullOrEmpty(Model.Cognome))
            {
                field = "Cognome";
            }
            else
            {
                return;
            }

            PopUpMessage = $"Attenzione, il campo {field} è obbligatorio!";
            IsPopUpVisible = true;
        }

        /// <summary>
        /// Loads the record for Selected.Codice. It runs at start, after navigation, after a
        /// successful ChiudiResponsabile, and when either child form in the procedimenti tab saves.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;

            ResponsabileAreaDTO data = await Apis!.Get<ResponsabileAreaDTO>(
                    $"api/ResponsabiliArea/{Selected!.Codice}");

            // Built as a new object so Element and Model are never the same instance.
            Element = new ResponsabileAreaDTO
            {
                ID = data.ID,
                Cognome = data.Cognome,
                CAP = data.CAP,
                Utente = data.Utente,
                Tipologia = data.Tipologia,
                Indirizzo = data.Indirizzo,
                Citta = data.Citta,
                Telefono = data.Telefono,
                Cellulare = data.Cellulare,
                EMail = data.EMail,
                TitoloCortesia = data.TitoloCortesia,
                Nome = data.Nome,
                Area = data.Area
            };

            // Model has to be set before CaricaProcedimenti, which reads Model.ID for its request
            // URL.
            Model = data;

            await CaricaProcedimenti();

            // The title is rebuilt from the loaded names on every load, so it follows navigation
            // to another record.
            Title = "Responsabile Area - " + Model.Nome + " " + Model.Cognome;
            IsLoading = false;

            StateHasChanged();
        }

        /// <summary>
        /// For ResponsabileArea it fetches the procedimenti linked to Model.ID; for any other
        /// tipologia it sets an empty list and makes no request.
        /// </summary>
        public async Task CaricaProcedimenti()
        {
            if (Tipologia == TipologiaResponsabile.ResponsabileArea)
            {
                List<ProcedimentoByResponsabileRowDTO> data = await Apis!.Get<List<ProcedimentoByResponsabileRowDTO>>(
                $"api/Procedimenti/ByResponsabile/{Model!.ID}");

                ProcedimentiByResponsabile = data;

            }
            else
            {
                ProcedimentiByResponsabile = new List<ProcedimentoByResponsabileRowDTO>();
            }
        }

        /// <summary>
        /// A new responsabile still has ID 0, so the association form opens only after the record
        /// has been saved.
        /// </summary>
        public void ProcedimentiNuovoDato()
        {
            if (Model.ID == 0)
            {
                PopUpMessage = "È necessario salvare prima il nuovo responsabile";
                IsPopUpVisible = true;
                return;
            }

            ViewProcedimentoNew = true;
        }

        /// <summary>
        /// Reuses the single ProcedimentoSelected instance and writes only its ID. The edit form
        /// receives that object as its Selected parameter.
        /// </summary>
        public void ProcedimentoModificaDato(ProcedimentoByResponsabileRowDTO procedimento)
        {
            ProcedimentoSelected.ID = procedimento.ID;
            ViewProcedimentoModifica = true;
        }

        /// <summary>
        /// The grid passes its whole current selection, so both lists are replaced on each call.
        /// The row list controls enabling in BuildFineValidita, and the ID list is the one that is
        /// sent.
        /// </summary>
        public void OnTableSelected(List<ProcedimentoByResponsabileRowDTO> list)
        {
            ProcedimentiSelezionati = list;

            // Ids are taken from the current selection only, and the Any check keeps each id in the
            // list once. The request built in ChiudiResponsabile sends this list.
            IdProcedimentiSelezionati.Clear();
            foreach (var item in list)
            {
                if (!IdProcedimentiSelezionati.Any(x => x == item.ID))
                {
                    IdProcedimentiSelezionati.Add(item.ID);
                }
            }
        }

        /// <summary>
        /// Submitted from the date form in the procedimenti tab. Checks run in this order: saved
        /// record, at least one selected procedimento, then a usable date. Each failure shows a
        /// popup and returns before any request. The chosen FineValidita is sent as DataInizio.
        /// </summary>
        public async Task ChiudiResponsabile()
        {
            if (Model.ID == 0)
            {
                PopUpMessage = "È necessario salvare prima il nuovo responsabile";
                IsPopUpVisible = true;
                return;
            }

            // Every return after this point resets IsLoading; the first check returns before it is
            // set.
            IsLoading = true;

            AssociaResponsabile.IDProcedimenti = IdProcedimentiSelezionati.ToArray();
            // A null FineValidita becomes DateTime.MinValue, whose year is 1, and the year test
            // below rejects it.
            AssociaResponsabile.DataInizio = FineValidita.GetValueOrDefault();
            AssociaResponsabile.IDResponsabile = Model.ID;

            if (IdProcedimentiSelezionati.Count == 0)
            {
                PopUpMessage = "È necessario selezionare almeno un procedimento";
                IsPopUpVisible = true;
                IsLoading = false;
                return;
            }

            // Example: with no date picked the year is 1 and the message shows; any date with a
            // year after 1900 passes.
            if (AssociaResponsabile.DataInizio.Year <= 1900)
            {
                PopUpMessage = "È necessario indicare una data valida";
                IsPopUpVisible = true;
                IsLoading = false;
                return;
            }

            var result = await Apis!.Post<AssociaResponsabileDTO, ResponseInfoDTO>(
               "api/Procedimenti/ChiudiResponsabile", AssociaResponsabile);

            // When the server reports the call as not executed, its CodaMessaggi text is appended
            // to the message.
            if (!result.Eseguito)
            {
                PopUpMessage = "Impossibile disassociare: " + result.CodaMessaggi;
                IsPopUpVisible = true;
                IsLoading = false;
                return;
            }

            StateHasChanged();

            // The selection is cleared before reloading because GetData gives the grid a fresh
            // list of procedimenti.
            ProcedimentiSelezionati = new List<ProcedimentoByResponsabileRowDTO>();
            IdProcedimentiSelezionati.Clear();

            await GetData();

            IsLoading = false;
        }

        /// <summary>
        /// Both checks return true when there is no Selected row, which hides the matching button.
        /// They call Last and First, which throw on an empty list; NavigationTemplate calls them
        /// only when OrderedData has rows.
        /// </summary>
        protected bool IsLast()
        {
            return Selected == null || OrderedData.Last().Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            return Selected == null || OrderedData.First().Codice == Selected.Codice;
        }

        /// <summary>
        /// Moves to the neighbour of Selected in OrderedData. Example: Selected at index 2 with
        /// NEXT gives index 3, that row's Codice is written into Selected, and GetData reloads. For
        /// a listed record, IsFirst and IsLast hide the button at each end.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            var currentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            var nextIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;

            // A new record is not in the list, so both buttons show; they leave it where it is.
            if (currentIndex < 0)
            {
                return;
            }

            // Changes Codice on the shared Selected object, which GetData then reads to build its
            // URL.
            Selected.Codice = OrderedData[nextIndex].Codice;
            await GetData();

            StateHasChanged();
        }

        /// <summary>
        /// Renders the component as a DxWindow whose content comes from BuildLayout. The sequence
        /// numbers are fixed literals, so Blazor's diff can match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Closing the window only updates this component's own IsVisible value.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", new RenderFragment(BuildLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sets up three rows: the header and detail rows size to their content, and the third
        /// takes the remaining height and holds the popup.
        /// </summary>
        private void BuildLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", new RenderFragment(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddAttribute(5, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(6);
                rows.AddAttribute(7, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(8);
                rows.AddAttribute(9, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(10, "Items", new RenderFragment(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(11);
                items.AddAttribute(12, "Row", 0);
                items.AddAttribute(13, "Template", new RenderFragment(BuildHeader));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(14);
                items.AddAttribute(15, "Row", 1);
                items.AddAttribute(16, "Template", new RenderFragment(BuildDetail));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(17);
                items.AddAttribute(18, "Row", 2);
                items.AddAttribute(19, "Area", "footer");
                items.AddAttribute(20, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(21, "Template", new RenderFragment(BuildPopUp));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Header row with the loader, a back button that calls CloseModal, and the title bar whose
        /// edit button calls HandleEdit. IsNew is true when Model.ID is 0.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddAttribute(8, "Title", Title);
            builder.AddAttribute(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            builder.AddAttribute(10, "IsNew", Model.ID == 0);
            builder.CloseComponent();
        }

        /// <summary>
        /// Sets up three columns: the previous-record button, the form content in the middle, and
        /// the next-record button.
        /// </summary>
        private void BuildDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", new RenderFragment(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddAttribute(3, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Columns", new RenderFragment(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(5);
                columns.AddAttribute(6, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(7);
                columns.AddAttribute(8, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(9);
                columns.AddAttribute(10, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(11, "Items", new RenderFragment(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(12);
                items.AddAttribute(13, "Row", 0);
                items.AddAttribute(14, "Column", 0);
                items.AddAttribute(15, "CssClass", "DetailViewNavigation");
                items.AddAttribute(16, "Template", NavigationTemplate(NavigationEnum.PREV));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(17);
                items.AddAttribute(18, "Row", 0);
                items.AddAttribute(19, "Column", 1);
                items.AddAttribute(20, "CssClass", "DetailViewModelContent");
                items.AddAttribute(21, "Template", new RenderFragment(BuildContent));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(22);
                items.AddAttribute(23, "Row", 0);
                items.AddAttribute(24, "Column", 2);
                items.AddAttribute(25, "CssClass", "DetailViewNavigation");
                items.AddAttribute(26, "Template", NavigationTemplate(NavigationEnum.NEXT));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment that is evaluated at render time, so Show reflects the current
        /// Selected. Nothing renders when OrderedData is empty.
        /// </summary>
        private RenderFragment NavigationTemplate(NavigationEnum nav)
        {
            return builder =>
            {
                if (OrderedData.Count > 0)
                {
                    bool isPrevious = nav == NavigationEnum.PREV;

                    builder.OpenComponent<DetailViewNavigation>(0);
                    // PREV shows unless the record is first in the list, and NEXT shows unless it
                    // is last.
                    builder.AddAttribute(1, "Show", isPrevious ? !IsFirst() : !IsLast());
                    builder.AddAttribute(2, "NavEnum", nav);
                    builder.AddAttribute(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                    builder.AddAttribute(4, "CssClass", isPrevious ? "previous-record-button" : "next-record-button");
                    builder.CloseComponent();
                }
            };
        }

        /// <summary>
        /// The backdrop and container classes switch with IsEditing to overlay the form while
        /// editing. The procedimenti tab is added only when OnInitializedAsync set
        /// ViewProcedimentiTab.
        /// </summary>
        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<DxTabs>(4);
            builder.AddAttribute(5, "ChildContent", new RenderFragment(tabs =>
            {
                tabs.OpenComponent<DxTabPage>(6);
                tabs.AddAttribute(7, "Text", "Dati Principali");
                tabs.AddAttribute(8, "ChildContent", new RenderFragment(BuildMainForm));
                tabs.CloseComponent();

                if (ViewProcedimentiTab)
                {
                    tabs.OpenComponent<DxTabPage>(9);
                    tabs.AddAttribute(10, "Text", "Procedimenti Associati");
                    tabs.AddAttribute(11, "ChildContent", new RenderFragment(BuildProcedimenti));
                    tabs.CloseComponent();
                }
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The EditForm calls Save only on a valid submit. The DataAnnotationsValidator is mounted
        /// only while editing, so the DTO's annotations are checked only in edit mode.
        /// </summary>
        private void BuildMainForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(2, "Model", Model);
            builder.AddAttribute(3, "ChildContent", new RenderFragment<EditContext>(editContext => form =>
            {
                if (IsEditing)
                {
                    form.OpenComponent<DataAnnotationsValidator>(4);
                    form.CloseComponent();
                }

                form.OpenComponent<DxFormLayout>(5);
                form.AddAttribute(6, "CaptionPosition", CaptionPosition.Horizontal);
                form.AddAttribute(7, "CssClass", "w-100");
                form.AddAttribute(8, "Data", Model);
                // Layout edits go through OnItemUpdating, which may replace Model with a new
                // object.
                form.AddAttribute(9, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                form.AddAttribute(10, "ChildContent", new RenderFragment(BuildFormItems));
                form.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds the ID item, one text item per field through AddTextItem, and then the confirm
        /// and cancel buttons.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            // The expression lets the editor identify Model.ID for validation; the editor itself
            // is disabled, so the ID is display only.
            Expression<Func<int>> idExpression = () => Model.ID;

            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "CssClass", "FormItemCaption");
            builder.AddAttribute(2, "Field", "ID");
            builder.AddAttribute(3, "ColSpanMd", 3);
            builder.AddAttribute(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(5, "Caption", "ID");
            builder.AddAttribute(6, "ChildContent", new RenderFragment<object>(context => editor =>
            {
                editor.OpenComponent<DxMaskedInput<int>>(7);
                editor.AddAttribute(8, "NullText", "");
                editor.AddAttribute(9, "Enabled", false);
                editor.AddAttribute(10, "InputId", "responsabiliCodice");
                editor.AddAttribute(11, "MaskMode", MaskMode.Numeric);
                editor.AddAttribute(12, "Mask", NumericMask.WholeNumber);
                editor.AddAttribute(13, "Value", Model.ID);
                editor.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.ID = value));
                editor.AddAttribute(15, "ValueExpression", idExpression);
                editor.CloseComponent();
            }));
            builder.CloseComponent();

            // The asterisk appears in the Cognome and Nome captions only while editing; these are
            // the two fields Validate requires.
            string requiredMark = IsEditing ? "*" : "";

            AddTextItem(builder, "Area", 9, "Area", "responsabileArea",
                () => Model.Area, value => Model.Area = value, () => Model.Area);
            AddTextItem(builder, "TitoloCortesia", 4, "Titolo di Cortesia", "responsabileCortesia",
                () => Model.TitoloCortesia, value => Model.TitoloCortesia = value, () => Model.TitoloCortesia);
            AddTextItem(builder, "Cognome", 4, "Cognome " + requiredMark, "responsabileCognome",
                () => Model.Cognome, value => Model.Cognome = value, () => Model.Cognome);
            AddTextItem(builder, "Nome", 4, "Nome " + requiredMark, "responsabileNome",
                () => Model.Nome, value => Model.Nome = value, () => Model.Nome);
            AddTextItem(builder, "Indirizzo", 7, "Indirizzo", "responsabileIndirizzo",
                () => Model.Indirizzo, value => Model.Indirizzo = value, () => Model.Indirizzo);
            AddTextItem(builder, "CAP", 2, "CAP", "responsabileCap",
                () => Model.CAP, value => Model.CAP = value, () => Model.CAP);
            AddTextItem(builder, "Citta", 3, "Citta", "responsabileCitta",
                () => Model.Citta, value => Model.Citta = value, () => Model.Citta);
            AddTextItem(builder, "Telefono", 4, "Telefono", "responsabileTelefono",
                () => Model.Telefono, value => Model.Telefono = value, () => Model.Telefono);
            AddTextItem(builder, "Cellulare", 4, "Cellulare", "responsabileCellulare",
                () => Model.Cellulare, value => Model.Cellulare = value, () => Model.Cellulare);
            AddTextItem(builder, "EMail", 4, "EMail", "responsabileEmail",
                () => Model.EMail, value => Model.EMail = value, () => Model.EMail);

            // Existing records get the "Salva Modifiche" label; a new record passes no extra
            // attributes.
            Dictionary<string, object>? confirmAttributes = Model.ID == 0
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" };

            builder.OpenComponent<CancelConfirmButtons>(20);
            builder.AddAttribute(21, "SubmitOnClick", true);
            builder.AddMultipleAttributes(22, confirmAttributes);
            // Both buttons appear only in edit mode, and cancel goes through HandleEdit, which
            // reverts the edits or closes the window.
            builder.AddAttribute(23, "FirstButtonVisible", IsEditing);
            builder.AddAttribute(24, "SecondButtonVisible", IsEditing);
            builder.AddAttribute(25, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one DxFormLayoutItem that holds a DxTextBox. getValue supplies Text on each render,
        /// setValue receives the typed text, and valueExpression names the Model property for
        /// validation. The box is editable only while IsEditing.
        /// </summary>
        private void AddTextItem(RenderTreeBuilder builder, string field, int colSpan, string caption, string inputId,
            Func<string> getValue, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "CssClass", "FormItemCaption");
            builder.AddAttribute(2, "Field", field);
            builder.AddAttribute(3, "ColSpanMd", colSpan);
            builder.AddAttribute(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(5, "Caption", caption);
            builder.AddAttribute(6, "ChildContent", new RenderFragment<object>(context => editor =>
            {
                editor.OpenComponent<DxTextBox>(7);
                editor.AddAttribute(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddAttribute(9, "Enabled", IsEditing);
                editor.AddAttribute(10, "InputId", inputId);
                editor.AddAttribute(11, "Text", getValue());
                editor.AddAttribute(12, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
                editor.AddAttribute(13, "TextExpression", valueExpression);
                editor.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Procedimenti tab: the selectable grid, each child form while its flag is set, and, in
        /// edit mode, the closing-date form. Both child forms reload through GetData when they
        /// save.
        /// </summary>
        private void BuildProcedimenti(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SmallSelectableGrid<ProcedimentoByResponsabileRowDTO>>(0);
            builder.AddAttribute(1, "OnNew", EventCallback.Factory.Create(this, ProcedimentiNuovoDato));
            builder.AddAttribute(2, "OnOpen", EventCallback.Factory.Create<ProcedimentoByResponsabileRowDTO>(this, ProcedimentoModificaDato));
            builder.AddAttribute(3, "DataSource", ProcedimentiByResponsabile);
            builder.AddAttribute(4, "HasMultipleSelction", true);
            // The Open and New actions are offered only in edit mode.
            builder.AddAttribute(5, "HasOpen", IsEditing);
            builder.AddAttribute(6, "HasNew", IsEditing);
            builder.AddAttribute(7, "MinColumnWidth", 200);
            builder.AddAttribute(8, "HasDelete", false);
            builder.AddAttribute(9, "HandleSelected", EventCallback.Factory.Create<List<ProcedimentoByResponsabileRowDTO>>(this, OnTableSelected));
            builder.AddAttribute(10, "HasSelectableColumn", true);
            builder.CloseComponent();

            if (ViewProcedimentoNew)
            {
                builder.OpenComponent<AssociaProcedimentiForm>(11);
                builder.AddAttribute(12, "IsVisible", ViewProcedimentoNew);
                builder.AddAttribute(13, "SelectedId", Model.ID);
                builder.AddAttribute(14, "SaveData", EventCallback.Factory.Create(this, GetData));
                builder.AddAttribute(15, "Close", EventCallback.Factory.Create(this, () => { ViewProcedimentoNew = false; }));
                builder.CloseComponent();
            }

            if (ViewProcedimentoModifica)
            {
                builder.OpenComponent<ProcedimentiAmministrativiForm>(16);
                builder.AddAttribute(17, "IsVisible", ViewProcedimentoModifica);
                builder.AddAttribute(18, "Selected", ProcedimentoSelected);
                builder.AddAttribute(19, "Modulo", TipoModulo.Anagrafe);
                builder.AddAttribute(20, "Close", EventCallback.Factory.Create(this, () => { ViewProcedimentoModifica = false; }));
                builder.AddAttribute(21, "SaveData", EventCallback.Factory.Create(this, GetData));
                builder.CloseComponent();
            }

            // This form submits to ChiudiResponsabile. EditForm receives Model, the layout's Data
            // is AssociaResponsabile, and the date editor binds FineValidita.
            if (IsEditing)
            {
                builder.OpenComponent<EditForm>(22);
                builder.AddAttribute(23, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, ChiudiResponsabile));
                builder.AddAttribute(24, "Model", Model);
                builder.AddAttribute(25, "ChildContent", new RenderFragment<EditContext>(editContext => form =>
                {
                    form.OpenComponent<DxFormLayout>(26);
                    form.AddAttribute(27, "CaptionPosition", CaptionPosition.Horizontal);
                    form.AddAttribute(28, "CssClass", "w-100");
                    form.AddAttribute(29, "Data", AssociaResponsabile);
                    form.AddAttribute(30, "ChildContent", new RenderFragment(BuildFineValidita));
                    form.CloseComponent();
                }));
                builder.CloseComponent();

                builder.OpenElement(31, "div");
                builder.AddAttribute(32, "class", "mt-2");
                builder.OpenComponent<DxButton>(33);
                builder.AddAttribute(34, "Text", "Annulla");
                builder.AddAttribute(35, "RenderStyle", ButtonRenderStyle.Secondary);
                builder.AddAttribute(36, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                builder.AddAttribute(37, "IconCssClass", "galvitra-button undo");
                // Annulla here only switches off edit mode; it does not copy Element back as
                // HandleEdit does.
                builder.AddAttribute(38, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsEditing = false; }));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// hasSelection is read once per render, so the date editor and the Imposta button become
        /// enabled on the render after OnTableSelected stores at least one row.
        /// </summary>
        private void BuildFineValidita(RenderTreeBuilder builder)
        {
            Expression<Func<DateTime?>> dateExpression = () => FineValidita;
            bool hasSelection = ProcedimentiSelezionati.Count > 0;

            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "ColSpanMd", 4);
            builder.AddAttribute(2, "Caption", "Imposta Fine Validità");
            builder.AddAttribute(3, "CssClass", "FormItemCaption");
            builder.AddAttribute(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(5, "ChildContent", new RenderFragment(group =>
            {
                group.OpenComponent<DxFormLayoutItem>(6);
                group.AddAttribute(7, "ColSpanMd", 6);
                group.AddAttribute(8, "CssClass", "FormItemCaption");
                group.AddAttribute(9, "Field", "");
                group.AddAttribute(10, "CaptionCssClass", IsEditing ? "Required" : "");
                group.AddAttribute(11, "Caption", "Fine Validità");
                group.AddAttribute(12, "ChildContent", new RenderFragment<object>(context => editor =>
                {
                    editor.OpenComponent<DxDateEdit<DateTime?>>(13);
                    editor.AddAttribute(14, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    editor.AddAttribute(15, "Enabled", hasSelection);
                    editor.AddAttribute(16, "InputId", "fineValidita");
                    editor.AddAttribute(17, "Date", FineValidita);
                    editor.AddAttribute(18, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => FineValidita = value));
                    editor.AddAttribute(19, "DateExpression", dateExpression);
                    editor.CloseComponent();
                }));
                group.CloseComponent();

                group.OpenComponent<DxFormLayoutItem>(20);
                group.AddAttribute(21, "ColSpanMd", 6);
                group.AddAttribute(22, "CssClass", "FormItemCaption");
                group.AddAttribute(23, "ChildContent", new RenderFragment<object>(context => button =>
                {
                    button.OpenComponent<DxButton>(24);
                    // Submits the surrounding EditForm, which calls ChiudiResponsabile.
                    button.AddAttribute(25, "SubmitFormOnClick", true);
                    button.AddAttribute(26, "Enabled", hasSelection);
                    button.AddAttribute(27, "Text", "Imposta");
                    button.CloseComponent();
                }));
                group.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Mounted only while IsPopUpVisible is true. Confirm hides the popup but leaves
        /// PopUpMessage set, and Validate empties it on the next save.
        /// </summary>
        private void BuildPopUp(RenderTreeBuilder builder)
        {
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(0);
                builder.AddAttribute(1, "PopupVisible", IsPopUpVisible);
                builder.AddAttribute(2, "Text", PopUpMessage);
                builder.AddAttribute(3, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }
    }
}
