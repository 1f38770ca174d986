/*
 * Shows, creates and edits one internal unit (scala, piano, interno) of a street number inside a
 * full-screen DevExpress window whose render tree is built in code. On start, a nonzero
 * Selected.Codice makes GetCivicoInterno load the record over REST into both a snapshot (Element)
 * and the bound form object (Model), then look up display values for the use, owner and tenant
 * pickers; otherwise the form opens empty and in edit mode. HandleEdit switches between view and
 * edit, and on cancel rebuilds Model from the snapshot. Save posts a new record or puts an update
 * depending on Model.ID, then calls Close and SaveData. Navigate moves through OrderedData by
 * Codice and reloads.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DestinazioniUso;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{
    /// <summary>
    /// A plain ComponentBase whose whole UI comes from the BuildRenderTree override below and the
    /// private Render and Add helpers it calls.
    /// </summary>
    public class CiviciInterniForm : ComponentBase
    {

        /// <summary>
        /// Every server call in the component goes through this object: Get for typed records,
        /// GetString for citizen descriptions, Post for inserts and Put for updates.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public bool IsVisible { get; set; } = false;
        [Parameter]
        public EventCallback Close { get; set; }
        [Parameter]
        public EventCallback SaveData { get; set; }
        /// <summary>
        /// Sent as IDCivico only when inserting a new unit; updates never send it.
        /// </summary>
        [Parameter]
        public int Id { get; set; }
        /// <summary>
        /// A Codice of 0, or a null Selected, means a new record. Navigate writes a new Codice into
        /// this same instance before reloading.
        /// </summary>
        [Parameter]
        public AreaCircolazioneCiviciInterniRowDTO Selected { get; set; } = new AreaCircolazioneCiviciInterniRowDTO();
        /// <summary>
        /// Used only by the previous and next arrows; records are matched to Selected by Codice, so
        /// the list order decides what "next" means.
        /// </summary>
        [Parameter]
        public List<AreaCircolazioneCiviciInterniRowDTO> OrderedData { get; set; } = new List<AreaCircolazioneCiviciInterniRowDTO>();
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public bool IsNew { get; set; } = false;
        /// <summary>
        /// Read while rendering to choose between the citizen picker and the free-text input.
        /// GetCivicoInterno and the cancel path of HandleEdit reset it from the loaded record.
        /// </summary>
        public bool ProprietarioInArchivio { get; set; } = true;
        public bool ConduttoreInArchivio { get; set; } = true;
        /// <summary>
        /// Field-by-field copy of the last loaded record, kept apart from Model so that cancelling
        /// an edit can rebuild Model without the user's changes.
        /// </summary>
        private DettaglioCiviciInterniDTO Element { get; set; } = new DettaglioCiviciInterniDTO();
        /// <summary>
        /// The object bound to the EditForm and the DxFormLayout; every input writes here and Save
        /// builds its request from it.
        /// </summary>
        protected DettaglioCiviciInterniDTO Model = new DettaglioCiviciInterniDTO();
        /// <summary>
        /// What the use combobox displays. HandleSelectedDestinazioneUso keeps it in step with
        /// Model.Uso, and loading fills it from a separate lookup of Element.Uso.
        /// </summary>
        public DestinazioniUsoRowDTO SelectedDestinazioneUso { get; set; } = new DestinazioniUsoRowDTO();
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadinoProprietario { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadinoConduttore { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        /// <summary>
        /// Replaced in GetCivicoInterno by a "Scala/Piano/Interno" label, so this default only
        /// shows for new records.
        /// </summary>
        protected string Title { get; set; } = "Dettaglio Interno";

        protected override async Task OnInitializedAsync()
        {
            // A null Selected counts as a new record, the same as Codice 0, so no load is tried.
            if (Selected is not null && Selected.Codice != 0)
            {
                await GetCivicoInterno();
            }
            else
            {
                IsNew = true;
                IsEditing = true;
            }
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Model is replaced with whatever CustomUtils returns for the field name and value
            // pair raised by DxFormLayout. A re-render follows so inputs bound to Model show the
            // result.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Three cases. In view mode it only turns editing on. While editing an existing record it
        /// acts as cancel: Model is rebuilt from Element and the three picker selections are
        /// fetched again, so all unsaved changes are dropped. While editing a new record it closes
        /// the window. The header's edit action and the form's cancel button both call it.
        /// </summary>
        public async Task HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected is not null && Selected.Codice != 0)
            {
                // Built as a new object rather than assigned Element, so later edits to Model
                // cannot reach the snapshot used by the next cancel.
                Model = new()
                {
                    ID = Element.ID,
                    IDCivico = Element.IDCivico,
                    Scala = Element.Scala,
                    Piano = Element.Piano,
                    Interno = Element.Interno,
                    Uso = Element.Uso,
                    Note = Element.Note,
                    IDProprietario = Element.IDProprietario,
                    Proprietario = Element.Proprietario,
                    IDConduttore = Element.IDConduttore,
                    Conduttore = Element.Conduttore,
                    CodiceEsterno = Element.CodiceEsterno,
                };

                if (Element.Uso != 0)
                {
                    var destinazioneUso = await Apis.Get<DestinazioneUsoDTO>($"api/DestinazioniUso/{Element.Uso}");

                    SelectedDestinazioneUso = new()
                    {
                        Codice = destinazioneUso.Codice.GetValueOrDefault(),
                        Descrizione = destinazioneUso.Descrizione,
                    };
                }
                else
                {
                    SelectedDestinazioneUso = new();
                }

                // Existing selection objects are filled in place when a citizen is linked, and
                // replaced with empty ones when the ID is 0.
                if (Element.IDProprietario != 0)
                {
                    string descrizione = await Apis.GetString("/api/CittadiniAnagrafe/Descrizione/" + Element.IDProprietario);

                    SelectedCittadinoProprietario.Codice = Element.IDProprietario;
                    SelectedCittadinoProprietario.Descrizione = descrizione;
                }
                else
                {
                    SelectedCittadinoProprietario = new();
                }
                // True when a citizen is linked or no free-text name exists. For example, ID 0
                // with Proprietario "Rossi" gives false and shows the text box, while ID 0 with an
                // empty name gives true and shows the picker.
                ProprietarioInArchivio = Element.IDProprietario != 0 || string.IsNullOrWhiteSpace(Element.Proprietario);

                if (Element.IDConduttore != 0)
                {
                    string descrizione = await Apis.GetString("/api/CittadiniAnagrafe/Descrizione/" + Element.IDConduttore);

                    SelectedCittadinoConduttore.Codice = Element.IDConduttore;
                    SelectedCittadinoConduttore.Descrizione = descrizione;
                }
                else
                {
                    SelectedCittadinoConduttore = new();
                }
                ConduttoreInArchivio = Element.IDConduttore != 0 || string.IsNullOrWhiteSpace(Element.Conduttore);

                IsEditing = false;
            }
            else
            {
                await Close.InvokeAsync();
            }

            StateHasChanged();
        }

        /// <summary>
        /// Model.ID decides the request. An ID of 0 posts a full insert; any other ID puts an
        /// update. Null strings become empty strings in both cases.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;

            if (Model.ID == 0)
            {
                var insertCiviciInterniArgs = new InsertCiviciInterniArgsDTO()
                {
                    IDCivico = Id,
                    Scala = Model.Scala ?? "",
                    Piano = Model.Piano ?? "",
                    Interno = Model.Interno ?? "",
                    Uso = Model.Uso,
                    Note = Model.Note ?? "",
                    IDProprietario = Model.IDProprietario,
                    Proprietario = Model.Proprietario ?? "",
                    IDConduttore = Model.IDConduttore,
                    Conduttore = Model.Conduttore ?? "",
                    CodiceEsterno = Model.CodiceEsterno ?? "",
                };

                await Apis.Post<InsertCiviciInterniArgsDTO, InsertCiviciInterniArgsDTO>("/api/AreeCircolazioni/CivicoInterno", insertCiviciInterniArgs);
            }
            else
            {
                // The update carries no Scala, Piano, Interno or IDCivico. This matches the form,
                // where those three text boxes are enabled only for new records.
                var updateCiviciInterniArgs = new UpdateCiviciInterniArgsDTO
                {
                    ID = Model.ID,
                    Uso = Model.Uso,
                    Note = Model.Note ?? "",
                    IDProprietario = Model.IDProprietario,
                    Proprietario = Model.Proprietario ?? "",
                    IDConduttore = Model.IDConduttore,
                    Conduttore = Model.Conduttore ?? "",
                    CodiceEsterno = Model.CodiceEsterno ?? "",
                };

                await Apis.Put<UpdateCiviciInterniArgsDTO, UpdateCiviciInterniArgsDTO>("/api/AreeCircolazioni/CivicoInterno", updateCiviciInterniArgs);
            }

            // The loader flag is cleared before the callbacks run. Close is awaited before
            // SaveData, so the window-closing callback finishes before the save notification is
            // sent.
            IsLoading = false;
            await Close.InvokeAsync();
            await SaveData.InvokeAsync();
        }

        /// <summary>
        /// Loads the record whose Codice is in Selected, fills Element and the three picker
        /// selections through up to three more requests, then assigns Model and the title. Model
        /// keeps its old content until every lookup has finished.
        /// </summary>
        private async Task GetCivicoInterno()
        {
            IsLoading = true;

            var civicoInterno = await Apis.Get<DettaglioCiviciInterniDTO>("/api/AreeCircolazioni/CivicoInterno/" + Selected.Codice);

            Element = new()
            {
                ID = civicoInterno.ID,
                IDCivico = civicoInterno.IDCivico,
                Scala = civicoInterno.Scala,
                Piano = civicoInterno.Piano,
                Interno = civicoInterno.Interno,
                Uso = civicoInterno.Uso,
                Note = civicoInterno.Note,
                IDProprietario = civicoInterno.IDProprietario,
                Proprietario = civicoInterno.Proprietario,
                IDConduttore = civicoInterno.IDConduttore,
                Conduttore = civicoInterno.Conduttore,
                CodiceEsterno = civicoInterno.CodiceEsterno,
            };

            // A Uso of 0 means no use is set, so no lookup is made and the combobox gets an empty
            // row.
            if (Element.Uso != 0)
            {
                var destinazioneUso = await Apis.Get<DestinazioneUsoDTO>($"api/DestinazioniUso/{Element.Uso}");

                SelectedDestinazioneUso = new()
                {
                    Codice = destinazioneUso.Codice.GetValueOrDefault(),
                    Descrizione = destinazioneUso.Descrizione,
                };
            }
            else
            {
                SelectedDestinazioneUso = new();
            }

            if (Element.IDProprietario != 0)
            {
                string descrizione = await Apis.GetString("/api/CittadiniAnagrafe/Descrizione/" + Element.IDProprietario);

                SelectedCittadinoProprietario.Codice = Element.IDProprietario;
                SelectedCittadinoProprietario.Descrizione = descrizione;
            }
            else
            {
                SelectedCittadinoProprietario = new();
            }
            // Same rule as in HandleEdit: false only when there is no linked citizen but a
            // free-text owner name exists.
            ProprietarioInArchivio = Element.IDProprietario != 0 || string.IsNullOrWhiteSpace(Element.Proprietario);

            if (Element.IDConduttore != 0)
            {
                string descrizione = await Apis.GetString("/api/CittadiniAnagrafe/Descrizione/" + Element.IDConduttore);

                SelectedCittadinoConduttore.Codice = Element.IDConduttore;
                SelectedCittadinoConduttore.Descrizione = descrizione;
            }
            else
            {
                SelectedCittadinoConduttore = new();
            }
            ConduttoreInArchivio = Element.IDConduttore != 0 || string.IsNullOrWhiteSpace(Element.Conduttore);

            // Model becomes the object returned by the server, while Element is a separate copy.
            // Edits to Model therefore leave the snapshot unchanged.
            Model = civicoInterno;
            // Each part is appended only if the one before it is present. Scala "A", Piano "2",
            // Interno "5" gives "- A/2/5". Scala "A" with an empty Piano gives "- A". An empty
            // Scala leaves the suffix empty even when Piano is set.
            var scala = "";

            if (!string.IsNullOrWhiteSpace(Model.Scala))
            {
                scala = "- " + Model.Scala;

                if (!string.IsNullOrWhiteSpace(Model.Piano))
                {
                    scala = scala + "/" + Model.Piano;

                    if (!string.IsNullOrWhiteSpace(Model.Interno))
                    {
                        scala = scala + "/" + Model.Interno;
                    }
                }
            }

            Title = "Scala/Piano/Interno " + scala;
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// A null selection clears the use: Model.Uso goes to 0 and the combobox gets an empty row.
        /// Otherwise the row's Codice is stored in Model and the row itself is shown.
        /// </summary>
        private void HandleSelectedDestinazioneUso(DestinazioniUsoRowDTO destinazioneUso)
        {
            if (destinazioneUso != null)
            {
                Model.Uso = destinazioneUso.Codice;
                SelectedDestinazioneUso = destinazioneUso;
            }
            else
            {
                Model.Uso = 0;
                SelectedDestinazioneUso = new();
            }

            StateHasChanged();
        }

        /// <summary>
        /// Same pattern for the owner picker. Only IDProprietario is written; the free-text
        /// Proprietario in Model is left as it is.
        /// </summary>
        private void HandleSelectedCittadinoProprietario(CittadinoAnagrafeSimpleRowDTO cittadinoProprietario)
        {
            if (cittadinoProprietario != null)
            {
                Model.IDProprietario = cittadinoProprietario.Codice;
                SelectedCittadinoProprietario = cittadinoProprietario;
            }
            else
            {
                Model.IDProprietario = 0;
                SelectedCittadinoProprietario = new();
            }

            StateHasChanged();
        }

        /// <summary>
        /// Same pattern for the tenant picker, writing only IDConduttore and leaving the free-text
        /// Conduttore untouched.
        /// </summary>
        private void HandleSelectedCittadinoConduttore(CittadinoAnagrafeSimpleRowDTO cittadinoConduttore)
        {
            if (cittadinoConduttore != null)
            {
                Model.IDConduttore = cittadinoConduttore.Codice;
                SelectedCittadinoConduttore = cittadinoConduttore;
            }
            else
            {
                Model.IDConduttore = 0;
                SelectedCittadinoConduttore = new();
            }

            StateHasChanged();
        }

        /// <summary>
        /// First and Last throw on an empty list. Their only callers run inside the
        /// OrderedData.Count &gt; 0 check in AddNavigationItem.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected.Codice;
        }

        /// <summary>
        /// Finds the current position by Codice and steps one place forward for NEXT or back
        /// otherwise. For example, codes [7, 12, 30] with Selected 12 and NEXT give index 2, so
        /// Codice 30 is loaded. If Selected is not in the list, nothing happens. Reloading replaces
        /// Model, so unsaved edits are lost, and IsEditing is left as it was.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            int currentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);

            if (currentIndex < 0)
            {
                return;
            }

            int newIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;
            Selected.Codice = OrderedData[newIndex].Codice;

            await GetCivicoInterno();
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Writes only this component's copy of the IsVisible parameter when the window changes
            // its own visibility.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)RenderWindowContent);
            builder.CloseComponent();
        }

        private void RenderWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
            // Rows use sequences 0, 2 and 4 because AddGridRow also uses sequence + 1. The items
            // below sit in rows 0, 1 and 2: header, body, and a footer whose template is empty.
            builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
            {
                AddGridRow(rows, 0, "auto");
                AddGridRow(rows, 2, "auto");
                AddGridRow(rows, 4, "minmax(0, 1fr)");
            }));
            builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Template", (RenderFragment)RenderHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddComponentParameter(4, "Row", 1);
                items.AddComponentParameter(5, "Template", (RenderFragment)RenderBody);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddComponentParameter(7, "Row", 2);
                items.AddComponentParameter(8, "Area", "footer");
                items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                items.AddComponentParameter(10, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Components.Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // The header's new-record flag comes from Model.ID rather than IsNew, so it follows
            // whichever record is loaded.
            builder.AddComponentParameter(10, "IsNew", Model.ID == 0);
            builder.CloseComponent();
        }

        private void RenderBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "Rows", (RenderFragment)(rows =>
            {
                AddGridRow(rows, 0, "minmax(0, 1fr)");
            }));
            builder.AddComponentParameter(2, "Columns", (RenderFragment)(columns =>
            {
                AddGridColumn(columns, 0, "150px");
                AddGridColumn(columns, 2, "minmax(0,1fr)");
                AddGridColumn(columns, 4, "150px");
            }));
            builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
            {
                // The arrow items use sequences 0–4 and 10–14 around the content item's 5–9,
                // because AddNavigationItem uses sequence through sequence + 4.
                AddNavigationItem(items, 0, 0, NavigationEnum.PREV, "previous-record-button");

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(9, "Template", (RenderFragment)RenderContent);
                items.CloseComponent();

                AddNavigationItem(items, 10, 2, NavigationEnum.NEXT, "next-record-button");
            }));
            builder.CloseComponent();
        }

        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // The backdrop and the "overlayed" class on the container both switch on IsEditing, so
            // they appear and disappear together.
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            // EditForm calls Save only after validation passes. The child content ignores the
            // EditContext and always renders RenderForm against Model.
            builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(6, "Model", Model);
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderForm));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            // The data-annotations validator is added only while editing, so model validation
            // attributes are checked only in edit mode.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddComponentParameter(4, "Data", Model);
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            // Captions get the "Required" class only while editing; in view mode every caption is
            // plain.
            string requiredCss = IsEditing ? "Required" : "";

            // The read-only ID field is shown only when the form did not open as a new record.
            if (!IsNew)
            {
                AddFormItem(builder, 0, "ID", 3, null, _ => item =>
                {
                    item.OpenComponent<DxMaskedInput<int>>(0);
                    item.AddComponentParameter(1, "NullText", "");
                    item.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    item.AddComponentParameter(3, "Enabled", false);
                    item.AddComponentParameter(4, "InputId", "civicoInternoID");
                    item.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
                    item.AddComponentParameter(6, "Value", Model.ID);
                    item.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.ID = value));
                    item.AddComponentParameter(8, "ValueExpression", (Expression<Func<int>>)(() => Model.ID));
                    item.CloseComponent();
                    AddValidationMessage(item, 9, () => Model.ID);
                });
            }

            // Each form item steps its sequence by 10 because AddFormItem uses offsets up to + 8.
            // Inside an item, the input starts at 0 and its validation message at 10.
            AddFormItem(builder, 10, "Codice Riferimento Esterno", 6, requiredCss, _ => item =>
            {
                AddTextBox(item, 0, "civicoInternoCodiceEsterno", IsEditing, Model.CodiceEsterno, value => Model.CodiceEsterno = value, () => Model.CodiceEsterno);
                AddValidationMessage(item, 10, () => Model.CodiceEsterno);
            });

            AddFormItem(builder, 20, "Scala", 2, requiredCss, _ => item =>
            {
                // Scala, Piano and Interno are enabled only for a new record, because the update
                // request in Save does not carry them.
                AddTextBox(item, 0, "civicoInternoScala", IsNew, Model.Scala, value => Model.Scala = value, () => Model.Scala);
                AddValidationMessage(item, 10, () => Model.Scala);
            }, field: "Scala", beginRow: true);

            AddFormItem(builder, 30, "Piano", 2, requiredCss, _ => item =>
            {
                AddTextBox(item, 0, "CiviciInterniPiano", IsNew, Model.Piano, value => Model.Piano = value, () => Model.Piano);
                AddValidationMessage(item, 10, () => Model.Piano);
            }, field: "Piano");

            AddFormItem(builder, 40, "Interno", 2, null, _ => item =>
            {
                AddTextBox(item, 0, "CiviciInterniInterno", IsNew, Model.Interno, value => Model.Interno = value, () => Model.Interno);
                AddValidationMessage(item, 10, () => Model.Interno);
            });

            // The combobox reports picks through HandleSelectedDestinazioneUso, which writes
            // Model.Uso; validation messages are then matched against Model.Uso.
            AddFormItem(builder, 50, "Uso", 6, requiredCss, _ => item =>
            {
                item.OpenComponent<DestinazioniUsoComboBox>(0);
                item.AddComponentParameter(1, "HandleSelect", EventCallback.Factory.Create<DestinazioniUsoRowDTO>(this, HandleSelectedDestinazioneUso));
                item.AddComponentParameter(2, "InputId", "civicoInternoDestinazioneUso");
                item.AddComponentParameter(3, "IsEnabled", IsEditing);
                item.AddComponentParameter(4, "SelectedDestinazioneUso", SelectedDestinazioneUso);
                item.CloseComponent();
                AddValidationMessage(item, 5, () => Model.Uso);
            }, field: "Uso", verticalCaption: true);

            AddFormItem(builder, 60, "Note", 12, null, _ => item =>
            {
                item.OpenComponent<DxMemo>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(2, "Enabled", IsEditing);
                item.AddComponentParameter(3, "InputId", "civicoInternoNote");
                item.AddComponentParameter(4, "Rows", 4);
                item.AddComponentParameter(5, "Text", Model.Note);
                item.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                item.AddComponentParameter(7, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                item.CloseComponent();
            });

            builder.OpenComponent<DxFormLayoutGroup>(70);
            builder.AddComponentParameter(71, "ColSpanMd", 6);
            builder.AddComponentParameter(72, "Caption", "Proprietario");
            builder.AddComponentParameter(73, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(74, "CaptionCssClass", requiredCss);
            builder.AddComponentParameter(75, "ChildContent", (RenderFragment)(group =>
            {
                // The "In Archivio" checkbox decides which input is shown: the citizen picker when
                // checked, the free-text name when unchecked. It starts checked, is unchecked for a
                // loaded record holding only a free-text name, and switching it does not clear the
                // value in the hidden input.
                AddFormItem(group, 0, "In Archivio", 12, requiredCss, _ => item =>
                    AddArchivioCheckBox(item, 0, "civicoInternoProprietarioInArchivio", ProprietarioInArchivio, value => ProprietarioInArchivio = value, () => ProprietarioInArchivio));

                // Only one of the two inputs is in the tree at a time, chosen by
                // ProprietarioInArchivio.
                if (!ProprietarioInArchivio)
                {
                    AddFormItem(group, 10, "Proprietario", 12, requiredCss, _ => item =>
                    {
                        AddTextBox(item, 0, "civicoInternoProprietario", IsEditing, Model.Proprietario, value => Model.Proprietario = value, () => Model.Proprietario, true);
                        AddValidationMessage(item, 10, () => Model.Proprietario);
                    });
                }
                else
                {
                    AddFormItem(group, 20, "Cittadino", 12, requiredCss, _ => item =>
                    {
                        AddCittadinoComboBox(item, 0, "civicoInternoIDProprietario", SelectedCittadinoProprietario, HandleSelectedCittadinoProprietario);
                        AddValidationMessage(item, 10, () => Model.IDProprietario);
                    }, field: "IDProprietario", verticalCaption: true);
                }
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutGroup>(80);
            builder.AddComponentParameter(81, "ColSpanMd", 6);
            builder.AddComponentParameter(82, "Caption", "Conduttore");
            builder.AddComponentParameter(83, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(84, "CaptionCssClass", requiredCss);
            builder.AddComponentParameter(85, "ChildContent", (RenderFragment)(group =>
            {
                AddFormItem(group, 0, "In Archivio", 12, requiredCss, _ => item =>
                    AddArchivioCheckBox(item, 0, "civicoInternoConduttoreInArchivio", ConduttoreInArchivio, value => ConduttoreInArchivio = value, () => ConduttoreInArchivio));

                // The tenant group follows the same switch as the owner group, using
                // ConduttoreInArchivio, Model.Conduttore and Model.IDConduttore.
                if (!ConduttoreInArchivio)
                {
                    AddFormItem(group, 10, "Conduttore", 12, requiredCss, _ => item =>
                    {
                        AddTextBox(item, 0, "civicoConduttore", IsEditing, Model.Conduttore, value => Model.Conduttore = value, () => Model.Conduttore, true);
                        AddValidationMessage(item, 10, () => Model.Conduttore);
                    });
                }
                else
                {
                    AddFormItem(group, 20, "Cittadino", 12, requiredCss, _ => item =>
                    {
                        AddCittadinoComboBox(item, 0, "civicoInternoIDConduttore", SelectedCittadinoConduttore, HandleSelectedCittadinoConduttore);
                        AddValidationMessage(item, 10, () => Model.IDConduttore);
                    }, field: "IDConduttore", verticalCaption: true);
                }
            }));
            builder.CloseComponent();

            builder.OpenComponent<CancelConfirmButtons>(90);
            // For a new record a null dictionary adds nothing, so ConfirmButtonText is left unset.
            // For an existing record the confirm button is labelled "Salva Modifiche".
            builder.AddMultipleAttributes(91, Model.ID == 0 ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddComponentParameter(92, "SubmitOnClick", true);
            builder.AddComponentParameter(93, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(94, "SecondButtonVisible", IsEditing);
            // Cancel goes through HandleEdit, which drops edits on an existing record and closes
            // the window for a new one.
            builder.AddComponentParameter(95, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        private void AddNavigationItem(RenderTreeBuilder builder, int sequence, int column, NavigationEnum navEnum, string cssClass)
        {
            builder.OpenComponent<DxGridLayoutItem>(sequence);
            builder.AddComponentParameter(sequence + 1, "Row", 0);
            builder.AddComponentParameter(sequence + 2, "Column", column);
            builder.AddComponentParameter(sequence + 3, "CssClass", "DetailViewNavigation");
            builder.AddComponentParameter(sequence + 4, "Template", (RenderFragment)(template =>
            {
                // With an empty OrderedData neither arrow is rendered; this check is what keeps
                // IsFirst and IsLast off an empty list.
                if (OrderedData.Count > 0)
                {
                    // The NEXT arrow is hidden on the last record and the PREV arrow on the first.
                    // For example, with codes [7, 12, 30] and Selected 7, PREV is hidden and NEXT
                    // is shown.
                    bool show = navEnum == NavigationEnum.NEXT ? !IsLast() : !IsFirst();

                    template.OpenComponent<DetailViewNavigation>(0);
                    template.AddComponentParameter(1, "Show", show);
                    template.AddComponentParameter(2, "NavEnum", navEnum);
                    template.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                    template.AddComponentParameter(4, "CssClass", cssClass);
                    template.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        private static void AddGridRow(RenderTreeBuilder builder, int sequence, string height)
        {
            builder.OpenComponent<DxGridLayoutRow>(sequence);
            builder.AddComponentParameter(sequence + 1, "Height", height);
            builder.CloseComponent();
        }

        private static void AddGridColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenComponent<DxGridLayoutColumn>(sequence);
            builder.AddComponentParameter(sequence + 1, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Each optional parameter keeps a fixed offset (+1 caption position, +2 begin row, +3
        /// field, +6 caption class) even when it is skipped. Sequence numbers then stay the same
        /// from one render to the next whatever the options are, which Blazor's diffing relies on.
        /// Callers must leave at least 9 numbers per item.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, string captionCssClass, RenderFragment<object> content, string field = null, bool beginRow = false, bool verticalCaption = false)
        {
            builder.OpenComponent<DxFormLayoutItem>(sequence);

            if (verticalCaption)
            {
                builder.AddComponentParameter(sequence + 1, "CaptionPosition", CaptionPosition.Vertical);
            }

            if (beginRow)
            {
                builder.AddComponentParameter(sequence + 2, "BeginRow", true);
            }

            if (field != null)
            {
                builder.AddComponentParameter(sequence + 3, "Field", field);
            }

            builder.AddComponentParameter(sequence + 4, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(sequence + 5, "ColSpanMd", colSpanMd);

            if (captionCssClass != null)
            {
                builder.AddComponentParameter(sequence + 6, "CaptionCssClass", captionCssClass);
            }

            builder.AddComponentParameter(sequence + 7, "Caption", caption);
            builder.AddComponentParameter(sequence + 8, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Offsets run from + 1 to + 7, and NullText is set to an empty string only when
        /// emptyNullText is true. Changes flow back through setText, and textExpression ties the
        /// box to validation messages for the same Model field.
        /// </summary>
        private void AddTextBox(RenderTreeBuilder builder, int sequence, string inputId, bool enabled, string text, Action<string> setText, Expression<Func<string>> textExpression, bool emptyNullText = false)
        {
            builder.OpenComponent<DxTextBox>(sequence);

            if (emptyNullText)
            {
                builder.AddComponentParameter(sequence + 1, "NullText", "");
            }

            builder.AddComponentParameter(sequence + 2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(sequence + 3, "Enabled", enabled);
            builder.AddComponentParameter(sequence + 4, "InputId", inputId);
            builder.AddComponentParameter(sequence + 5, "Text", text);
            builder.AddComponentParameter(sequence + 6, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
            builder.AddComponentParameter(sequence + 7, "TextExpression", textExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// The checkbox is enabled only while editing. Its setter flips the matching InArchivio
        /// flag, which changes which input the next render shows.
        /// </summary>
        private void AddArchivioCheckBox(RenderTreeBuilder builder, int sequence, string inputId, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
        {
            builder.OpenComponent<DxCheckBox<bool>>(sequence);
            builder.AddComponentParameter(sequence + 1, "Enabled", IsEditing);
            builder.AddComponentParameter(sequence + 2, "InputId", inputId);
            builder.AddComponentParameter(sequence + 3, "Checked", value);
            builder.AddComponentParameter(sequence + 4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setValue));
            builder.AddComponentParameter(sequence + 5, "CheckedExpression", valueExpression);
            builder.CloseComponent();
        }

        private void AddCittadinoComboBox(RenderTreeBuilder builder, int sequence, string inputId, CittadinoAnagrafeSimpleRowDTO selected, Action<CittadinoAnagrafeSimpleRowDTO> handleSelect)
        {
            builder.OpenComponent<CittadinoAnagrafeComboBox>(sequence);
            builder.AddComponentParameter(sequence + 1, "InputId", inputId);
            builder.AddComponentParameter(sequence + 2, "IsEnabled", IsEditing);
            // The selection's Codice is passed as a nullable int, together with the text already
            // fetched for it, so the combobox can show the citizen without searching again.
            builder.AddComponentParameter(sequence + 3, "BindedValue", (int?)selected.Codice);
            builder.AddComponentParameter(sequence + 4, "BindedText", selected.Descrizione);
            builder.AddComponentParameter(sequence + 5, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, handleSelect));
            builder.CloseComponent();
        }

        /// <summary>
        /// The For expression must point at the same Model property as the input's expression, so
        /// that messages from the EditForm's validation land next to the right field.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
        {
            builder.OpenComponent<ValidationMessage<TValue>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", field);
            builder.CloseComponent();
        }
    }
}
