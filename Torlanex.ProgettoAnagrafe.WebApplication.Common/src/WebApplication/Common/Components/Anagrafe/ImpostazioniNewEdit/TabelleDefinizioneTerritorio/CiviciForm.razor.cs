/*
 * Builds, entirely in C#, a DevExpress window that shows one Civico record of an AreaCircolazione,
 * lets it be edited and saved, and lists its CiviciInterni rows. At start, a Selected row with a
 * non-zero Codice is loaded by GetCivico. GetCivico keeps an untouched copy of the record in
 * Element, binds the response itself as Model, resolves the descriptions of the referenced codes
 * and reads the internal rows. Otherwise the form opens blank in edit mode. HandleEdit switches
 * between viewing and editing, and on cancel it rebuilds Model from Element. Save posts or puts
 * the record, then invokes Close and SaveData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using DevExpress.Blazor;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DestinazioniUso;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{
    /// <summary>
    /// The whole markup is produced in BuildRenderTree and its helper methods. Every element reads
    /// component state such as IsEditing, Model and the Selected* lookups, so each StateHasChanged
    /// call rebuilds the form from those current values.
    /// </summary>
    public class CiviciForm: ComponentBase
    {
        /// <summary>
        /// Bound to the DxWindow Visible parameter. The window's VisibleChanged writes the new
        /// value back into this property only, and the parent is not told.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; } = false;
        [Parameter] public EventCallback Close { get; set; }
        [Parameter] public EventCallback SaveData { get; set; }
        /// <summary>
        /// Used only as the AreaCircolazione of a new record when it is inserted. Loaded records
        /// take their area from the server response instead.
        /// </summary>
        [Parameter] public int Id { get; set; }

        /// <summary>
        /// Its Codice chooses the record to load, and a null Selected or a Codice of 0 opens a
        /// blank new record. Navigate writes the neighbour's Codice into this same object, so it
        /// always names the record currently shown.
        /// </summary>
        [Parameter] public AreaCircolazioneCiviciRowDTO Selected { get; set; } = new AreaCircolazioneCiviciRowDTO();
        /// <summary>
        /// The rows the previous/next buttons step through, matched by Codice. When the list is
        /// empty, no navigation button is rendered.
        /// </summary>
        [Parameter] public List<AreaCircolazioneCiviciRowDTO> OrderedData { get; set; } = new List<AreaCircolazioneCiviciRowDTO>();

        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// Switches the form between read-only and edit mode. The inputs' Enabled flags, the
        /// "Required" caption classes, the validator, the overlay classes and the confirm/cancel
        /// buttons all read it. GetCivico never changes it, so navigating while editing stays in
        /// edit mode.
        /// </summary>
        public bool IsEditing { set; get; } = false;

        /// <summary>
        /// Passed to the Loader in the header. It is set to true before, and back to false after,
        /// the awaited API calls in Save, GetCivico and HandleDelete.
        /// </summary>
        public bool IsLoading { set; get; } = false;
        /// <summary>
        /// Set only in OnInitializedAsync. It hides the ID field and enables the Civico and Barrato
        /// inputs, which can be typed only for a new record because the update arguments do not
        /// carry them.
        /// </summary>
        public bool IsNew { get; set; } = false;
        /// <summary>
        /// Chooses the input the owner group shows: true gives the citizen picker, false gives a
        /// free-text name. The flag lives only in the component and is never saved: it starts on the
        /// picker, and loading a record that holds only a free-text name turns it to false.
        /// </summary>
        public bool ProprietarioInArchivio { get; set; } = true;
        /// <summary>
        /// Plays for the Conduttore group the same role that ProprietarioInArchivio plays for the
        /// Proprietario group. Each load or cancel recomputes it from the record.
        /// </summary>
        public bool ConduttoreInArchivio { get; set; } = true;

        /// <summary>
        /// The row given to CiviciInterniForm as its Selected parameter. HandleOpen always replaces
        /// it with a new object that holds only a Codice.
        /// </summary>
        public AreaCircolazioneCiviciInterniRowDTO ElementCivicoInterno { get; set; }
        /// <summary>
        /// A snapshot of the last loaded record, built field by field, so later edits to Model do
        /// not reach it. HandleEdit restores Model from it on cancel. Its ID also decides whether
        /// the internal-rows grid is shown and which parent record the child form receives.
        /// </summary>
        private DettaglioCiviciDTO Element { get; set; } = new DettaglioCiviciDTO();
        /// <summary>
        /// The object bound to the EditForm and the DxFormLayout, and the one Save reads. After
        /// GetCivico it is the API response object itself; after a cancel it is a new copy built
        /// from Element.
        /// </summary>
        protected DettaglioCiviciDTO Model = new DettaglioCiviciDTO();
        /// <summary>
        /// The display value for the Uso combo. Its Codice mirrors Model.Uso and is set either from
        /// the loaded record or by HandleSelectedDestinazioneUso.
        /// </summary>
        public DestinazioniUsoRowDTO SelectedDestinazioneUso { get; set; } = new DestinazioniUsoRowDTO();
        /// <summary>
        /// The code and description shown by the Proprietario citizen picker. Its Codice mirrors
        /// Model.IDProprietario, and an empty object means no citizen is chosen.
        /// </summary>
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadinoProprietario { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        /// <summary>
        /// The Conduttore counterpart of SelectedCittadinoProprietario, mirroring
        /// Model.IDConduttore.
        /// </summary>
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadinoConduttore { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

        /// <summary>
        /// The rows bound to the internal-rows grid, replaced by each load of a record that has a
        /// non-zero ID.
        /// </summary>
        public List<AreaCircolazioneCiviciInterniRowDTO> DataSourceCivicoInterno { get; set; } = new List<AreaCircolazioneCiviciInterniRowDTO>();
        /// <summary>
        /// A separate list holding the same row objects as DataSourceCivicoInterno. It is passed to
        /// CiviciInterniForm as that form's OrderedData.
        /// </summary>
        public List<AreaCircolazioneCiviciInterniRowDTO> OrderedDataCivicoInterno { get; set; } = new List<AreaCircolazioneCiviciInterniRowDTO>();

        /// <summary>
        /// A new record keeps this default title. GetCivico replaces it with the Civico and the
        /// Barrato of the loaded record.
        /// </summary>
        protected string Title { get; set; } = "Dettaglio Civico";
        /// <summary>
        /// Controls whether CiviciInterniForm is in the render tree at all. HandleOpen sets it and
        /// CloseWindowCivicoInterno clears it.
        /// </summary>
        public bool IsCivicoInternoWindowVisible { get; set; } = false;
        /// <summary>
        /// Holds the resolved area description shown in the read-only Area Circolazione box, not
        /// the area code.
        /// </summary>
        public string AreaCircolazioneDescrizione { get; set; } = "";

        /// <summary>
        /// Runs once per component instance, so later records arrive through Navigate and
        /// GetCivico, not through here. A new record starts in edit mode, which means the first
        /// cancel goes straight to the branch in HandleEdit that closes the window.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Selected != null && Selected.Codice != 0)
            {
                await GetCivico();
            }
            else
            {
                IsNew = true;
                IsEditing = true;
            }
        }

        /// <summary>
        /// DxFormLayout raises this with the field name and its new value. Model is replaced by
        /// whatever CustomUtils.OnItemUpdating returns for that pair, and the form is then
        /// re-rendered.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Wired to the back button in the header. What closing means is left to the parent through
        /// the Close callback.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Serves as both the header's edit toggle and the form's cancel action. Outside edit mode
        /// it only turns editing on. In edit mode it discards changes. For a loaded record it
        /// rebuilds Model from Element, reloads the lookups, archive flags and internal rows as
        /// GetCivico does, and leaves edit mode. For a new record it closes the window.
        /// </summary>
        public async Task HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && Selected.Codice != 0)
                {
                    // Builds a new copy instead of assigning Element directly. The next edit then
                    // changes only this copy, and Element stays as the saved state for any further
                    // cancel.
                    Model = new DettaglioCiviciDTO
                    {
                        ID = Element.ID,
                        AreaCircolazione = Element.AreaCircolazione,
                        Civico = Element.Civico,
                        Barrato = Element.Barrato,
                        DescrizioneSupplementare = Element.DescrizioneSupplementare,
                        Mancante = Element.Mancante,
                        Lato = Element.Lato,
                        Isolato = Element.Isolato,
                        Uso = Element.Uso,
                        Note = Element.Note,
                        IDProprietario = Element.IDProprietario,
                        Proprietario = Element.Proprietario,
                        IDConduttore = Element.IDConduttore,
                        Conduttore = Element.Conduttore,
                        CodiceEsterno = Element.CodiceEsterno
                    };

                    // A code of 0 means no value is set, so the lookup is skipped. The selections
                    // are cleared first, so no choice from the cancelled edit stays shown.
                    SelectedDestinazioneUso = new DestinazioniUsoRowDTO();
                    SelectedCittadinoProprietario = new CittadinoAnagrafeSimpleRowDTO();
                    SelectedCittadinoConduttore = new CittadinoAnagrafeSimpleRowDTO();
                    if (Element.AreaCircolazione != 0)
                    {
                        var areaCircolazioneDescrizione = await Apis.GetString($"/api/AreeCircolazioni/Description/{Element.AreaCircolazione}");
                        AreaCircolazioneDescrizione = areaCircolazioneDescrizione;
                    }
                    if (Element.Uso != 0)
                    {
                        var destinazioneUso = await Apis.Get<DestinazioneUsoDTO>($"api/DestinazioniUso/{Element.Uso}");
                        // Codice is nullable in DestinazioneUsoDTO. GetValueOrDefault turns a
                        // missing code into 0, the value the rest of the form treats as "no Uso".
                        SelectedDestinazioneUso = new DestinazioniUsoRowDTO 
                        { 
                            Codice = destinazioneUso.Codice.GetValueOrDefault(), 
                            Descrizione = destinazioneUso.Descrizione
                        };
                    }
                    if (Element.IDProprietario != 0)
                    {
                        var proprietarioDescrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{Element.IDProprietario}");
                        SelectedCittadinoProprietario.Codice = Element.IDProprietario;
                        SelectedCittadinoProprietario.Descrizione = proprietarioDescrizione;
                    }
                    // Example: IDProprietario 0 with any free-text Proprietario gives false, which
                    // shows the text box. IDProprietario 0 with a blank name gives true, which
                    // shows an empty picker. Any non-zero ID gives true.
                    ProprietarioInArchivio = Element.IDProprietario != 0 || string.IsNullOrWhiteSpace(Element.Proprietario);
                    if (Element.IDConduttore != 0)
                    {
                        var conduttoreDescrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{Element.IDConduttore}");
                        SelectedCittadinoConduttore.Codice = Element.IDConduttore;
                        SelectedCittadinoConduttore.Descrizione = conduttoreDescrizione;
                    }
                    // Applies the same rule as for the Proprietario group, this time using
                    // IDConduttore and Conduttore.
                    ConduttoreInArchivio = Element.IDConduttore != 0 || string.IsNullOrWhiteSpace(Element.Conduttore);
                    if (Element.ID != 0)
                    {
                        // The internal rows are read again on cancel, so the grid shows the
                        // server's list, not anything left from the edit.
                        var civiciInterni = await Apis.Get<List<AreaCircolazioneCiviciInterniRowDTO>>($"/api/AreeCircolazioni/CiviciInterni/{Element.ID}");
                        DataSourceCivicoInterno = civiciInterni;
                        // Select(m => m).ToList() creates a new list holding the same row objects.
                        // The grid's list and the child form's list are therefore separate
                        // collections that share their items.
                        OrderedDataCivicoInterno = DataSourceCivicoInterno.Select(m => m).ToList();
                    }

                    IsEditing = false;
                }
                else
                {
                    // A new record has nothing to restore, so cancelling its edit closes the
                    // window instead of returning to a view.
                    await Close.InvokeAsync();
                }
            }
            StateHasChanged();
        }

        /// <summary>
        /// Runs from the EditForm's OnValidSubmit, so only after validation passes. The validator
        /// is rendered only in edit mode. A Model with ID 0 and a Civico value is inserted, and any
        /// other case is sent as an update.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // Example: a new record with Civico 12 takes the POST path. A loaded record with ID 40
            // takes the PUT path whatever its Civico is.
            if (Model.ID == 0 && Model.Civico.HasValue)
            {
                // On insert, null strings are sent as "". AreaCircolazione comes from the Id
                // parameter, not from Model, and the cast reads the Civico value that the
                // condition above has already checked.
                var insertUtente = new InsertCiviciArgsDTO
                {
                    Civico = (int)Model.Civico,
                    Barrato = Model.Barrato != null ? Model.Barrato : "",
                    DescrizioneSupplementare = Model.DescrizioneSupplementare != null ? Model.DescrizioneSupplementare : "",
                    Mancante = Model.Mancante,
                    Lato = Model.Lato,
                    AreaCircolazione = Id,
                    Isolato = Model.Isolato != null ? Model.Isolato : "",
                    Uso = Model.Uso,
                    Note = Model.Note != null ? Model.Note : "",
                    IDProprietario = Model.IDProprietario,
                    Proprietario = Model.Proprietario != null ? Model.Proprietario : "",
                    IDConduttore = Model.IDConduttore,
                    Conduttore = Model.Conduttore != null ? Model.Conduttore : "",
                    CodiceEsterno = Model.CodiceEsterno != null ? Model.CodiceEsterno : "",
                };
                await Apis.Post<InsertCiviciArgsDTO, InsertCiviciArgsDTO>("/api/AreeCircolazioni/Civico", insertUtente);
            }
            else
            {
                // The update sends no Civico, Barrato or AreaCircolazione, so those stay as
                // stored. Its strings are passed as they are, with no conversion of nulls.
                var update = new UpdateCiviciArgsDTO
                {
                    ID = Model.ID,
                    DescrizioneSupplementare = Model.DescrizioneSupplementare,
                    Isolato = Model.Isolato,
                    Lato = Model.Lato,
                    Uso = Model.Uso,
                    Mancante = Model.Mancante,
                    Note = Model.Note,
                    IDProprietario = Model.IDProprietario,
                    Proprietario = Model.Proprietario,
                    IDConduttore = Model.IDConduttore,
                    Conduttore = Model.Conduttore,
                    CodiceEsterno = Model.CodiceEsterno
                };

                await Apis.Put<UpdateCiviciArgsDTO, UpdateCiviciArgsDTO>("/api/AreeCircolazioni/Civico", update);
            }
            // Close is awaited before SaveData, so the parent is first told to close the window
            // and then told to refresh its data.
            IsLoading = false;
            await Close.InvokeAsync();
            await SaveData.InvokeAsync();
        }

        /// <summary>
        /// Loads the record named by Selected.Codice and refreshes all state derived from it. It is
        /// called at start, by Navigate, after an internal row is deleted, and as the child form's
        /// SaveData. It must therefore overwrite everything left by the previous record. It does
        /// not touch IsEditing.
        /// </summary>
        private async Task GetCivico()
        {
            IsLoading = true;
            var responseApi = await Apis.Get<DettaglioCiviciDTO>($"/api/AreeCircolazioni/Civico/{Selected.Codice}");
            // Copied field by field, so Element is a separate object from the response that
            // becomes Model further down.
            Element = new DettaglioCiviciDTO
            {
                ID = responseApi.ID,
                AreaCircolazione = responseApi.AreaCircolazione,
                Civico = responseApi.Civico,
                Barrato = responseApi.Barrato,
                DescrizioneSupplementare = responseApi.DescrizioneSupplementare,
                Mancante = responseApi.Mancante,
                Lato = responseApi.Lato,
                Isolato = responseApi.Isolato,
                Uso = responseApi.Uso,
                Note = responseApi.Note,
                IDProprietario = responseApi.IDProprietario,
                Proprietario = responseApi.Proprietario,
                IDConduttore = responseApi.IDConduttore,
                Conduttore = responseApi.Conduttore,
                CodiceEsterno = responseApi.CodiceEsterno
            };

            // Lookups with code 0 are skipped. The selection fields are cleared first, so nothing
            // from the previous record stays when navigating between records.
            AreaCircolazioneDescrizione = "";
            SelectedDestinazioneUso = new DestinazioniUsoRowDTO();
            SelectedCittadinoProprietario = new CittadinoAnagrafeSimpleRowDTO();
            SelectedCittadinoConduttore = new CittadinoAnagrafeSimpleRowDTO();
            if (Element.AreaCircolazione != 0)
            {
                // The lookup uses only the area code held in the record; the Id parameter is not
                // used here.
                var areaCircolazioneDescrizione = await Apis.GetString($"/api/AreeCircolazioni/Description/{Element.AreaCircolazione}");
                AreaCircolazioneDescrizione = areaCircolazioneDescrizione;
            }
            if (Element.Uso != 0)
            {
                var destinazioneUso = await Apis.Get<DestinazioneUsoDTO>($"api/DestinazioniUso/{Element.Uso}");
                SelectedDestinazioneUso = new DestinazioniUsoRowDTO
                {
                    Codice = destinazioneUso.Codice.GetValueOrDefault(),
                    Descrizione = destinazioneUso.Descrizione
                };
            }
            if (Element.IDProprietario != 0)
            {
                var proprietarioDescrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{Element.IDProprietario}");
                SelectedCittadinoProprietario.Codice = Element.IDProprietario;
                SelectedCittadinoProprietario.Descrizione = proprietarioDescrizione;
            }
            // Uses the same rule as HandleEdit. It is recomputed for each record, so the flag
            // chosen for the previous record does not carry over.
            ProprietarioInArchivio = Element.IDProprietario != 0 || string.IsNullOrWhiteSpace(Element.Proprietario);
            if (Element.IDConduttore != 0)
            {
                var conduttoreDescrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{Element.IDConduttore}");
                SelectedCittadinoConduttore.Codice = Element.IDConduttore;
                SelectedCittadinoConduttore.Descrizione = conduttoreDescrizione;
            }
            ConduttoreInArchivio = Element.IDConduttore != 0 || string.IsNullOrWhiteSpace(Element.Conduttore);
            // Only a record with a non-zero ID has internal rows to read. The grid that shows them
            // is likewise rendered only for a non-zero Element.ID.
            if (Element.ID != 0)
            {
                var civiciInterni = await Apis.Get<List<AreaCircolazioneCiviciInterniRowDTO>>($"/api/AreeCircolazioni/CiviciInterni/{Element.ID}");
                DataSourceCivicoInterno = civiciInterni;
                OrderedDataCivicoInterno = DataSourceCivicoInterno.Select(m => m).ToList();
            }
            
            // From here on, Model is the response object itself while Element holds its own copy.
            // Form edits therefore change responseApi and leave Element exactly as loaded.
            Model = responseApi;
            var subalterno = "";
            // Example: Civico 12 with Barrato "bis" gives "Civico/Barrato - 12/bis". A blank or
            // whitespace Barrato drops the slash and gives "Civico/Barrato - 12".
            if (!string.IsNullOrWhiteSpace(Model.Barrato))
            {
                subalterno = "/" + Model.Barrato;
            }
            Title = $"Civico/Barrato - {Model.Civico}{subalterno}";
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Raised by DestinazioniUsoComboBox, and keeps Model.Uso and the displayed selection in
        /// step. A null selection, as when the combo is cleared, writes 0, the same value the
        /// loaders treat as no Uso.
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
                SelectedDestinazioneUso = new DestinazioniUsoRowDTO();
            }
            StateHasChanged();
        }

        /// <summary>
        /// Keeps Model.IDProprietario and the picker's displayed citizen in step, and a null
        /// selection writes 0. Only the ID is written. Model.Proprietario keeps whatever free text
        /// it held, and Save sends both.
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
                SelectedCittadinoProprietario = new CittadinoAnagrafeSimpleRowDTO();
            }
            StateHasChanged();
        }

        /// <summary>
        /// Works like HandleSelectedCittadinoProprietario, but writes Model.IDConduttore and leaves
        /// Model.Conduttore untouched.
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
                SelectedCittadinoConduttore = new CittadinoAnagrafeSimpleRowDTO();
            }
            StateHasChanged();
        }

        /// <summary>
        /// A null row, from the grid's New command, gives Codice 0. A double-clicked or opened row
        /// passes its own Codice. Only the Codice is copied into a new object, so the grid row
        /// itself is not handed to the child form.
        /// </summary>
        private void HandleOpen(AreaCircolazioneCiviciInterniRowDTO? CivicoInterno = null)
        {
            ElementCivicoInterno = new AreaCircolazioneCiviciInterniRowDTO { Codice = CivicoInterno?.Codice ?? 0 };
            IsCivicoInternoWindowVisible = true;
        }

        /// <summary>
        /// Deletes one internal row, keyed by its Codice turned into a string. The whole record is
        /// then reloaded through GetCivico, so the grid and the child form's list both lose the
        /// row.
        /// </summary>
        private async Task HandleDelete(AreaCircolazioneCiviciInterniRowDTO CivicoInterno)
        {
            IsLoading = true;
            await Apis.Delete("/api/AreeCircolazioni/CivicoInterno", CivicoInterno?.Codice.ToString() ?? string.Empty);

            IsLoading = false;

            await GetCivico();
        }

        /// <summary>
        /// Clearing the flag removes CiviciInterniForm from the render tree, so the next HandleOpen
        /// creates a new instance of it.
        /// </summary>
        public void CloseWindowCivicoInterno()
        {
            IsCivicoInternoWindowVisible = false;
        }

        #region Gestione Navigazione
        /// <summary>
        /// Both methods compare Codice with the ends of OrderedData. They need a non-empty list,
        /// because First() and Last() throw on an empty sequence; AddNavigationItem calls them only
        /// when Count is above 0.
        /// </summary>
        protected bool IsLast() { return OrderedData.Last().Codice == Selected.Codice; }
        protected bool IsFirst() { return OrderedData.First().Codice == Selected.Codice; }

        /// <summary>
        /// Moves to the neighbouring row of OrderedData in the requested direction. It reloads that
        /// record through GetCivico and keeps the current edit mode.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            var idCurrentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            // A new record is not in the list, so both buttons show; they leave it where it is.
            if (idCurrentIndex < 0)
            {
                return;
            }
            // The index stays in range because PREV is not shown on the first row and NEXT is not
            // shown on the last. Example: codes [5, 9, 14] with Selected 9 give index 1, and NEXT
            // picks index 2, which is code 14.
            var idNextOneAtIndex = nav == NavigationEnum.NEXT ? idCurrentIndex + 1 : idCurrentIndex - 1;

            // Writes into the existing Selected object instead of replacing it. GetCivico then
            // loads by that Codice, and IsFirst and IsLast follow the new position.
            Selected.Codice = OrderedData[idNextOneAtIndex].Codice;
            await GetCivico();
            this.StateHasChanged();
        }

        #endregion

        #region Layout
        /// <summary>
        /// Opens the window shell: full viewport width, a height reduced by a CSS variable, and no
        /// DevExpress header or footer. Its content comes from BuildWindowContent. The sequence
        /// numbers are constants fixed at each call site, which Blazor's diffing uses to match
        /// frames between renders.
        /// </summary>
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
            // Writes the window's visibility back to IsVisible only, without calling the parent's
            // Close.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out three rows: the header, the detail, and a stretching footer row whose template
        /// is empty.
        /// </summary>
        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
            builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
            {
                AddGridLayoutRow(rows, 0, "auto");
                AddGridLayoutRow(rows, 1, "auto");
                AddGridLayoutRow(rows, 2, "minmax(0, 1fr)");
            }));
            builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddComponentParameter(4, "Row", 1);
                items.AddComponentParameter(5, "Template", (RenderFragment)BuildDetail);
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

        /// <summary>
        /// Renders the loader, the back button that calls CloseModal, and the DetailViewHeader,
        /// which triggers HandleEdit. The IsNew passed here is worked out from Model.ID, not taken
        /// from the IsNew field.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            builder.AddComponentParameter(10, "IsNew", Model.ID == 0);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds three columns: the PREV button at 150px, the edit overlay in the flexible middle,
        /// and the NEXT button at 150px.
        /// </summary>
        private void BuildDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "Rows", (RenderFragment)(rows =>
            {
                AddGridLayoutRow(rows, 0, "minmax(0, 1fr)");
            }));
            builder.AddComponentParameter(2, "Columns", (RenderFragment)(columns =>
            {
                AddGridLayoutColumn(columns, 0, "150px");
                AddGridLayoutColumn(columns, 1, "minmax(0,1fr)");
                AddGridLayoutColumn(columns, 2, "150px");
            }));
            builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
            {
                AddNavigationItem(items, 0, 0, NavigationEnum.PREV, "previous-record-button");

                items.OpenComponent<DxGridLayoutItem>(1);
                items.AddComponentParameter(2, "Row", 0);
                items.AddComponentParameter(3, "Column", 1);
                items.AddComponentParameter(4, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(5, "Template", (RenderFragment)BuildEditOverlay);
                items.CloseComponent();

                AddNavigationItem(items, 6, 2, NavigationEnum.NEXT, "next-record-button");
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a DetailViewNavigation button only when OrderedData has rows. Show is false at
        /// the list's end for that direction: NEXT is hidden on the last row and PREV on the first.
        /// </summary>
        private void AddNavigationItem(RenderTreeBuilder builder, int sequence, int column, NavigationEnum navigation, string cssClass)
        {
            builder.OpenComponent<DxGridLayoutItem>(sequence);
            builder.AddComponentParameter(1, "Row", 0);
            builder.AddComponentParameter(2, "Column", column);
            builder.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
            builder.AddComponentParameter(4, "Template", (RenderFragment)(template =>
            {
                if (OrderedData.Count > 0)
                {
                    template.OpenComponent<DetailViewNavigation>(0);
                    template.AddComponentParameter(1, "Show", navigation == NavigationEnum.NEXT ? !IsLast() : !IsFirst());
                    template.AddComponentParameter(2, "NavEnum", navigation);
                    template.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                    template.AddComponentParameter(4, "CssClass", cssClass);
                    template.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The backdrop and container classes switch with IsEditing. The inner grid gives 60% of
        /// its height to the form, an empty 10% spacer row, and 30% to the internal-rows grid.
        /// </summary>
        private void BuildEditOverlay(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<DxGridLayout>(4);
            builder.AddComponentParameter(5, "Rows", (RenderFragment)(rows =>
            {
                AddGridLayoutRow(rows, 0, "60%");
                AddGridLayoutRow(rows, 1, "10%");
                AddGridLayoutRow(rows, 2, "30%");
            }));
            builder.AddComponentParameter(6, "Columns", (RenderFragment)(columns =>
            {
                AddGridLayoutColumn(columns, 0, "100%");
            }));
            builder.AddComponentParameter(7, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(3, "Template", (RenderFragment)BuildForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(4);
                items.AddComponentParameter(5, "Row", 2);
                items.AddComponentParameter(6, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(7, "Template", (RenderFragment)BuildCiviciInterni);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Binds the EditForm to Model and submits it into Save. The child form is rendered only
        /// while its window flag is set and a row has been chosen. It receives Element.ID as its
        /// parent record and GetCivico as its SaveData, so saving an internal row reloads this
        /// record.
        /// </summary>
        private void BuildForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(2, "Model", Model);
            // The EditContext argument is ignored, because the layout reads Model directly.
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormLayout));
            builder.CloseComponent();

            if (IsCivicoInternoWindowVisible && ElementCivicoInterno != null)
            {
                builder.OpenComponent<CiviciInterniForm>(4);
                builder.AddComponentParameter(5, "Id", Element.ID);
                builder.AddComponentParameter(6, "IsVisible", IsCivicoInternoWindowVisible);
                builder.AddComponentParameter(7, "Selected", ElementCivicoInterno);
                builder.AddComponentParameter(8, "SaveData", EventCallback.Factory.Create(this, GetCivico));
                builder.AddComponentParameter(9, "OrderedData", OrderedDataCivicoInterno);
                builder.AddComponentParameter(10, "Close", EventCallback.Factory.Create(this, CloseWindowCivicoInterno));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The DataAnnotationsValidator is added only in edit mode, so validation messages appear
        /// only while editing.
        /// </summary>
        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddComponentParameter(4, "Data", Model);
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Enabled flags differ by field. ID and Area Circolazione are never editable, Civico and
        /// Barrato only when IsNew, and the rest while IsEditing. The "Required" caption class and
        /// the "*" mark only decorate captions in edit mode; they do not enforce anything
        /// themselves.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            if (!IsNew)
            {
                AddFormItem(builder, 0, "ID", 3, null, editor =>
                {
                    // The ID is shown as a disabled whole-number input, and only for records that
                    // already exist.
                    AddNumericInput(editor, 0, false, "civicoID", Model.ID, value => Model.ID = value, () => Model.ID);
                    AddValidationMessage(editor, 1, () => Model.ID);
                });
            }

            AddFormItem(builder, 1, "Mancante", 6, IsEditing ? "Required" : "", editor =>
            {
                AddCheckBox(editor, 0, IsEditing, "areaCircolazioneCiviciGestione", Model.Mancante, value => Model.Mancante = value, () => Model.Mancante);
                AddValidationMessage(editor, 1, () => Model.Mancante);
            }, field: "Mancante");

            AddFormItem(builder, 2, "Area Circolazione", 8, IsEditing ? "Required" : "", editor =>
            {
                // Shows the resolved description, not the code. The input is disabled, and any
                // write would change AreaCircolazioneDescrizione, never Model.
                AddTextBox(editor, 0, "areaCircolazioneDescrizione", false, AreaCircolazioneDescrizione, value => AreaCircolazioneDescrizione = value, () => AreaCircolazioneDescrizione);
                AddValidationMessage(editor, 1, () => AreaCircolazioneDescrizione);
            }, beginRow: true);

            AddFormItem(builder, 3, "Civico " + (IsEditing ? "*" : ""), 2, null, editor =>
            {
                // Enabled only for a new record. An update does not send Civico, so a changed
                // value on an existing record would not be saved.
                AddNumericInput(editor, 0, IsNew, "civicoCivico", Model.Civico, value => Model.Civico = value, () => Model.Civico);
                AddValidationMessage(editor, 1, () => Model.Civico);
            });

            AddFormItem(builder, 4, "Barrato", 2, IsEditing ? "Required" : "", editor =>
            {
                AddTextBox(editor, 0, "civicoBarrato", IsNew, Model.Barrato, value => Model.Barrato = value, () => Model.Barrato);
                AddValidationMessage(editor, 1, () => Model.Barrato);
            });

            AddFormItem(builder, 5, "Descrizione Supplementare", 8, IsEditing ? "Required" : "", editor =>
            {
                AddTextBox(editor, 0, "civicoDescrizioneSupplementare", IsEditing, Model.DescrizioneSupplementare, value => Model.DescrizioneSupplementare = value, () => Model.DescrizioneSupplementare);
                AddValidationMessage(editor, 1, () => Model.DescrizioneSupplementare);
            }, beginRow: true);

            AddFormItem(builder, 6, "Codice Riferimento Esterno", 4, IsEditing ? "Required" : "", editor =>
            {
                AddTextBox(editor, 0, "civicoCodiceEsterno", IsEditing, Model.CodiceEsterno, value => Model.CodiceEsterno = value, () => Model.CodiceEsterno);
                AddValidationMessage(editor, 1, () => Model.CodiceEsterno);
            });

            AddFormItem(builder, 7, "Lato " + (IsEditing ? "*" : ""), 2, IsEditing ? "Required" : "", editor =>
            {
                // The items come from CustomUtils.GetEnumsDataForComboBox for TipoLato.
                // TextFieldName and ValueFieldName name the EnumMapper properties that are shown
                // and stored. AllowUserInput false limits the choice to those items, and
                // Value/ValueChanged bind straight to Model.Lato.
                editor.OpenComponent<DxComboBox<EnumMapper<TipoLato>, TipoLato>>(0);
                editor.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoLato>());
                editor.AddComponentParameter(2, "Enabled", IsEditing);
                editor.AddComponentParameter(3, "TextFieldName", "DisplayName");
                editor.AddComponentParameter(4, "ValueFieldName", "Value");
                editor.AddComponentParameter(5, "AllowUserInput", false);
                editor.AddComponentParameter(6, "NullText", "Lato");
                editor.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddComponentParameter(8, "InputId", "civicoLato");
                editor.AddComponentParameter(9, "Value", Model.Lato);
                editor.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<TipoLato>(this, value => Model.Lato = value));
                editor.AddComponentParameter(11, "ValueExpression", (Expression<Func<TipoLato>>)(() => Model.Lato));
                editor.CloseComponent();
                AddValidationMessage(editor, 12, () => Model.Lato);
            });

            AddFormItem(builder, 8, "Isolato", 5, IsEditing ? "Required" : "", editor =>
            {
                AddTextBox(editor, 0, "civicoIsolato", IsEditing, Model.Isolato, value => Model.Isolato = value, () => Model.Isolato);
                AddValidationMessage(editor, 1, () => Model.Isolato);
            });

            AddFormItem(builder, 9, "Uso", 5, IsEditing ? "Required" : "", editor =>
            {
                // Not bound two-way. The combo receives the current SelectedDestinazioneUso and
                // reports changes through HandleSelect, which updates Model.Uso, and the
                // validation message follows that field.
                editor.OpenComponent<DestinazioniUsoComboBox>(0);
                editor.AddComponentParameter(1, "HandleSelect", EventCallback.Factory.Create<DestinazioniUsoRowDTO>(this, HandleSelectedDestinazioneUso));
                editor.AddComponentParameter(2, "InputId", "civicoDestinazioneUso");
                editor.AddComponentParameter(3, "IsEnabled", IsEditing);
                editor.AddComponentParameter(4, "SelectedDestinazioneUso", SelectedDestinazioneUso);
                editor.CloseComponent();
                AddValidationMessage(editor, 5, () => Model.Uso);
            }, field: "Uso", captionPosition: CaptionPosition.Horizontal);

            AddFormItem(builder, 10, "Note", 12, null, editor =>
            {
                // A four-row memo bound straight to Model.Note, with no validation message.
                editor.OpenComponent<DxMemo>(0);
                editor.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddComponentParameter(2, "Enabled", IsEditing);
                editor.AddComponentParameter(3, "InputId", "civicoNote");
                editor.AddComponentParameter(4, "Rows", 4);
                editor.AddComponentParameter(5, "Text", Model.Note);
                editor.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                editor.AddComponentParameter(7, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                editor.CloseComponent();
            });

            // The Proprietario group shows the In Archivio checkbox and then, depending on
            // ProprietarioInArchivio, either a free-text box or the citizen picker.
            builder.OpenComponent<DxFormLayoutGroup>(11);
            builder.AddComponentParameter(12, "ColSpanMd", 6);
            builder.AddComponentParameter(13, "Caption", "Proprietario");
            builder.AddComponentParameter(14, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(15, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(16, "ChildContent", (RenderFragment)(group =>
            {
                AddFormItem(group, 0, "In Archivio", 12, IsEditing ? "Required" : "", editor =>
                {
                    // Toggling the checkbox only swaps the input that is shown. A value already
                    // held in Model for the other input stays there and is sent on save.
                    AddCheckBox(editor, 0, IsEditing, "civicoProprietarioInArchivio", ProprietarioInArchivio, value => ProprietarioInArchivio = value, () => ProprietarioInArchivio);
                });

                if (!ProprietarioInArchivio)
                {
                    AddFormItem(group, 1, "Proprietario", 12, IsEditing ? "Required" : "", editor =>
                    {
                        AddTextBox(editor, 0, "civicoProprietario", IsEditing, Model.Proprietario, value => Model.Proprietario = value, () => Model.Proprietario, "");
                        AddValidationMessage(editor, 1, () => Model.Proprietario);
                    });
                }
                else
                {
                    AddFormItem(group, 2, "Cittadino", 12, IsEditing ? "Required" : "", editor =>
                    {
                        editor.OpenComponent<CittadinoAnagrafeComboBox>(0);
                        editor.AddComponentParameter(1, "InputId", "civicoIDProprietario");
                        editor.AddComponentParameter(2, "IsEnabled", IsEditing);
                        // BindedValue takes the code as int? and BindedText takes the description.
                        // Both come from SelectedCittadinoProprietario, as resolved at load or by
                        // the last selection.
                        editor.AddComponentParameter(3, "BindedValue", (int?)SelectedCittadinoProprietario.Codice);
                        editor.AddComponentParameter(4, "BindedText", SelectedCittadinoProprietario.Descrizione);
                        editor.AddComponentParameter(5, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadinoProprietario));
                        editor.CloseComponent();
                        AddValidationMessage(editor, 6, () => Model.IDProprietario);
                    }, field: "IDProprietario", captionPosition: CaptionPosition.Horizontal);
                }
            }));
            builder.CloseComponent();

            // Works like the Proprietario group above, but drives ConduttoreInArchivio,
            // Model.Conduttore and Model.IDConduttore.
            builder.OpenComponent<DxFormLayoutGroup>(17);
            builder.AddComponentParameter(18, "ColSpanMd", 6);
            builder.AddComponentParameter(19, "Caption", "Conduttore");
            builder.AddComponentParameter(20, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(21, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(22, "ChildContent", (RenderFragment)(group =>
            {
                AddFormItem(group, 0, "In Archivio", 12, IsEditing ? "Required" : "", editor =>
                {
                    AddCheckBox(editor, 0, IsEditing, "civicoConduttoreInArchivio", ConduttoreInArchivio, value => ConduttoreInArchivio = value, () => ConduttoreInArchivio);
                });

                if (!ConduttoreInArchivio)
                {
                    AddFormItem(group, 1, "Conduttore", 12, IsEditing ? "Required" : "", editor =>
                    {
                        AddTextBox(editor, 0, "civicoConduttore", IsEditing, Model.Conduttore, value => Model.Conduttore = value, () => Model.Conduttore, "");
                        AddValidationMessage(editor, 1, () => Model.Conduttore);
                    });
                }
                else
                {
                    AddFormItem(group, 2, "Cittadino", 12, IsEditing ? "Required" : "", editor =>
                    {
                        editor.OpenComponent<CittadinoAnagrafeComboBox>(0);
                        editor.AddComponentParameter(1, "InputId", "civicoIDConduttore");
                        editor.AddComponentParameter(2, "IsEnabled", IsEditing);
                        editor.AddComponentParameter(3, "BindedValue", (int?)SelectedCittadinoConduttore.Codice);
                        editor.AddComponentParameter(4, "BindedText", SelectedCittadinoConduttore.Descrizione);
                        editor.AddComponentParameter(5, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadinoConduttore));
                        editor.CloseComponent();
                        AddValidationMessage(editor, 6, () => Model.IDConduttore);
                    }, field: "IDConduttore", captionPosition: CaptionPosition.Horizontal);
                }
            }));
            builder.CloseComponent();

            builder.OpenComponent<CancelConfirmButtons>(23);
            // For a saved record the confirm button's text is set to "Salva Modifiche". A new
            // record passes no such attribute.
            builder.AddMultipleAttributes(24, Model.ID == 0 ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddComponentParameter(25, "SubmitOnClick", true);
            builder.AddComponentParameter(26, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(27, "SecondButtonVisible", IsEditing);
            // Both buttons are visible only in edit mode. The cancel action is HandleEdit, which
            // restores the loaded record or, for a new one, closes the window.
            builder.AddComponentParameter(28, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Rendered only for a record with a non-zero ID. The grid's New, Open and double-click
        /// commands all lead to HandleOpen, and Delete leads to HandleDelete.
        /// </summary>
        private void BuildCiviciInterni(RenderTreeBuilder builder)
        {
            if (Element.ID != 0)
            {
                builder.AddMarkupContent(0, "<h3 class=\"vincoli-title\" style=\"color:#0542A5\">Scala/Piano/Interni</h3>");
                builder.OpenComponent<SmallSelectableGrid<AreaCircolazioneCiviciInterniRowDTO>>(1);
                builder.AddComponentParameter(2, "DataSource", DataSourceCivicoInterno);
                builder.AddComponentParameter(3, "SelectionMode", GridSelectionMode.Single);
                builder.AddComponentParameter(4, "HasSelectableColumn", false);
                builder.AddComponentParameter(5, "HasNew", true);
                builder.AddComponentParameter(6, "HasDelete", true);
                builder.AddComponentParameter(7, "HasDoubleClick", true);
                builder.AddComponentParameter(8, "HasTools", true);
                builder.AddComponentParameter(9, "HasOpen", true);
                builder.AddComponentParameter(10, "OnDoubleClick", EventCallback.Factory.Create<AreaCircolazioneCiviciInterniRowDTO>(this, civicoInterno => HandleOpen(civicoInterno)));
                builder.AddComponentParameter(11, "OnNew", EventCallback.Factory.Create(this, () => HandleOpen(null)));
                builder.AddComponentParameter(12, "OnOpen", EventCallback.Factory.Create<AreaCircolazioneCiviciInterniRowDTO>(this, civicoInterno => HandleOpen(civicoInterno)));
                builder.AddComponentParameter(13, "OnDelete", EventCallback.Factory.Create<AreaCircolazioneCiviciInterniRowDTO>(this, HandleDelete));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Optional parameters are added only when they are given, so the DevExpress defaults apply
        /// otherwise. Each one has its own fixed sequence number, so skipped ones leave gaps
        /// without shifting the rest. A null captionCssClass leaves the caption class unset, while
        /// "" sets it empty. The content ignores the item's context argument.
        /// </summary>
        private void AddFormItem(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, string captionCssClass, RenderFragment content, bool beginRow = false, string field = null, CaptionPosition? captionPosition = null)
        {
            builder.OpenComponent<DxFormLayoutItem>(sequence);
            if (beginRow)
            {
                builder.AddComponentParameter(1, "BeginRow", true);
            }
            if (captionPosition.HasValue)
            {
                builder.AddComponentParameter(2, "CaptionPosition", captionPosition.Value);
            }
            if (field != null)
            {
                builder.AddComponentParameter(3, "Field", field);
            }
            builder.AddComponentParameter(4, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(5, "ColSpanMd", colSpanMd);
            if (captionCssClass != null)
            {
                builder.AddComponentParameter(6, "CaptionCssClass", captionCssClass);
            }
            builder.AddComponentParameter(7, "Caption", caption);
            builder.AddComponentParameter(8, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
        }

        /// <summary>
        /// Text, TextChanged and TextExpression form a two-way binding, and the expression lets
        /// validation find the field. NullText is set only when a value is passed; the Proprietario
        /// and Conduttore boxes pass "".
        /// </summary>
        private void AddTextBox(RenderTreeBuilder builder, int sequence, string inputId, bool enabled, string text, Action<string> textChanged, Expression<Func<string>> textExpression, string nullText = null)
        {
            builder.OpenComponent<DxTextBox>(sequence);
            if (nullText != null)
            {
                builder.AddComponentParameter(1, "NullText", nullText);
            }
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "Enabled", enabled);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "Text", text);
            builder.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddComponentParameter(7, "TextExpression", textExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Generic over the bound type, which is ID's type for the ID field and the nullable Civico
        /// type for Civico. It uses a whole-number mask and an empty NullText, with the same
        /// value/changed/expression binding as the text box.
        /// </summary>
        private void AddNumericInput<TValue>(RenderTreeBuilder builder, int sequence, bool enabled, string inputId, TValue value, Action<TValue> valueChanged, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenComponent<DxMaskedInput<TValue>>(sequence);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "Enabled", enabled);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(6, "Value", value);
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<TValue>(this, valueChanged));
            builder.AddComponentParameter(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Binds a bool through Checked, CheckedChanged and CheckedExpression. It is used for
        /// Mancante and for the two In Archivio flags.
        /// </summary>
        private void AddCheckBox(RenderTreeBuilder builder, int sequence, bool enabled, string inputId, bool isChecked, Action<bool> checkedChanged, Expression<Func<bool>> checkedExpression)
        {
            builder.OpenComponent<DxCheckBox<bool>>(sequence);
            builder.AddComponentParameter(1, "Enabled", enabled);
            builder.AddComponentParameter(2, "InputId", inputId);
            builder.AddComponentParameter(3, "Checked", isChecked);
            builder.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, checkedChanged));
            builder.AddComponentParameter(5, "CheckedExpression", checkedExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows the messages the surrounding EditContext holds for the field the expression points
        /// to. It is static because it reads no component state.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
        {
            builder.OpenComponent<ValidationMessage<TValue>>(sequence);
            builder.AddComponentParameter(1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one DxGridLayoutRow with the given CSS height, such as "auto", a percentage or a
        /// minmax() track.
        /// </summary>
        private static void AddGridLayoutRow(RenderTreeBuilder builder, int sequence, string height)
        {
            builder.OpenComponent<DxGridLayoutRow>(sequence);
            builder.AddComponentParameter(1, "Height", height);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one DxGridLayoutColumn with the given CSS width.
        /// </summary>
        private static void AddGridLayoutColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenComponent<DxGridLayoutColumn>(sequence);
            builder.AddComponentParameter(1, "Width", width);
            builder.CloseComponent();
        }
        #endregion
    }
}
