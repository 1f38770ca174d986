/*
 * Shows one Modello 3D record in a modal form, loaded by Selected.ID, and lets the user edit the
 * linked elector's original birth-act data and send it back. GetData fetches the record, the
 * elector (when IDCittadino is not 0), the citizen description and the comune lookups. It keeps an
 * untouched copy (Element, ElettoreElement) beside the objects the form binds and edits (Model,
 * ElettoreModel). HandleEdit turns editing on, and on the next call copies the untouched values
 * back. Save sends the edit flags and the birth act in one PUT, then raises SaveData and Close,
 * while Navigate moves through OrderedData and reloads with GetData.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.CompartimentiForm
{
    public partial class Modelli3dAcquistiForm : ComponentBase
	{
		#region Injected Properties

		/// <summary>
		/// Used for every server call here: the loads in GetData and GetComuneByID and the PUT in
		/// Save.
		/// </summary>
		[Inject]
		private Services.RestAPI Apis { get; set; } = default!;

		#endregion

		#region Parameters

		/// <summary>
		/// Only its ID is read; GetData loads by it, and Navigate overwrites it with the
		/// neighbouring row's ID.
		/// </summary>
		[Parameter]
		public Modello3dDTO Selected { get; set; } = default!;
		[Parameter]
		public bool IsVisible { get; set; }
		[Parameter]
		public EventCallback SaveData { get; set; } = default!;
		[Parameter]
		public EventCallback Close { get; set; } = default!;
        /// <summary>
        /// The list Navigate, IsFirst and IsLast move through, matched to Selected by ID.
        /// </summary>
        [Parameter]
        public List<Modelli3dByTipoModelloRowDTO> OrderedData { get; set; } = new List<Modelli3dByTipoModelloRowDTO>();

        #endregion

        #region Members

        private ComuniRowDTOFiltro SelectedComuni { get; set; } = new ComuniRowDTOFiltro();
        /// <summary>
        /// Separate copy of the loaded record; HandleEdit restores Model from it, and Save takes ID
        /// and IDCittadino from it, so edits to Model never reach these two values.
        /// </summary>
        private Modello3dDTO Element { get; set; } = new Modello3dDTO();

        private ComuniRowDTOFiltro FileComuneNascita { get; set; } = new ComuniRowDTOFiltro();
        private ComuniRowDTOFiltro FileNascitaOriginaleComune { get; set; } = new ComuniRowDTOFiltro();
        private ComuniRowDTOFiltro ComuneNascitaElettore { get; set; } = new ComuniRowDTOFiltro();

        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        /// <summary>
        /// True only when the record has a citizen (IDCittadino not 0); without one, HandleEdit can
        /// never switch editing on.
        /// </summary>
        private bool CheckAbilityChanges { get; set; } = true;
        private ElettoreDTO ElettoreElement { get; set; } = new ElettoreDTO();
        /// <summary>
        /// Bound elector object; after GetData it is the fetched elector itself, and its
        /// NascitaAtti is what Save sends.
        /// </summary>
        protected ElettoreDTO ElettoreModel = new() { NascitaAtti = new AttoDTO() };
        /// <summary>
        /// After GetData this is the fetched record object, so form edits change it directly while
        /// Element stays as loaded.
        /// </summary>
        protected Modello3dDTO Model = new();
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// Editing mode; also sent to the server as ModificaAtti, so a save made while locked asks
        /// for no change to the acts.
        /// </summary>
        private bool AbilityChanges { get; set; } = false;
        /// <summary>
        /// Sent as EstendiAnagrafe by Save and reset to false by Navigate.
        /// </summary>
        private bool ExtendChanges { get; set; } = false;

        protected string Title = "Dettaglio Modello 3D";

        #endregion

        #region Init and render

        protected override async Task OnInitializedAsync()
        {
            // With no Selected or an ID of 0 nothing is fetched and the form keeps its empty
            // default objects.
            if (Selected != null && Selected.ID != 0)
            {
                await GetData();
            }
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {


            // The helper returns the updated model, which replaces Model before the re-render.
            Model = Utils.CustomUtils.OnItemUpdating(Model, pair);

            StateHasChanged();
        }



        #endregion

        #region Handle

        /// <summary>
        /// Close the modal form
        /// </summary>
        public void CloseModal()
        {
            // The returned task is not awaited, so the method returns before the parent's handler
            // finishes.
            Close.InvokeAsync();
        }

        public async Task HandleEdit()
        {
            // First click when a citizen exists: unlock editing. With a citizen, clicks alternate:
            // the next one goes to the branch below and locks again.
            if (!AbilityChanges && CheckAbilityChanges)
            {
                AbilityChanges = true;
            }
            else if (Selected != null && Selected.ID != 0)
            {
                    // Cancelling: every field of Model is copied back from the Element snapshot,
                    // dropping anything typed since the last load.
                    Model.ID = Element.ID;
                    Model.IDCittadino = Element.IDCittadino;
                    Model.DataModello = Element.DataModello;
                    Model.Tipo = Element.Tipo;
                    Model.StatusInvio = Element.StatusInvio;
                    Model.IDRevisione = Element.IDRevisione;
                    Model.BufferXML = Element.BufferXML;
                    Model.IDComune = Element.IDComune;
                    Model.AltroComuneDenominazione = Element.AltroComuneDenominazione;
                    Model.AltroComuneISTAT = Element.AltroComuneISTAT;
                    Model.FileCognome = Element.FileCognome;
                    Model.FileNome = Element.FileNome;
                    Model.FileCodiceFiscale = Element.FileCodiceFiscale;
                    Model.FileSesso = Element.FileSesso;
                    Model.FileDataNascita = Element.FileDataNascita;
                    Model.FileComuneNascita = Element.FileComuneNascita;
                    Model.FileNascitaOriginaleComune = Element.FileNascitaOriginaleComune;
                    Model.FileNascitaOriginaleAtto = Element.FileNascitaOriginaleAtto;
                    Model.FileNascitaOriginaleParte = Element.FileNascitaOriginaleParte;
                    Model.FileNascitaOriginaleSerie = Element.FileNascitaOriginaleSerie;
                    Model.FileNascitaOriginaleVolume = Element.FileNascitaOriginaleVolume;
                    Model.FileNascitaOriginaleAnno = Element.FileNascitaOriginaleAnno;
                    Model.FileStatoCivile = Element.FileStatoCivile;
                    Model.FileComuneProvenienza = Element.FileComuneProvenienza;
                    Model.FileData = Element.FileData;
                    Model.File = Element.File;
                    Model.IDFascicolo = Element.IDFascicolo;
                    Model.ConservazioneStatus = Element.ConservazioneStatus!;
                    Model.ConservazioneTokenId = Element.ConservazioneTokenId!;

                    // Only records with a citizen have an elector snapshot, so only then are the
                    // six birth-act fields restored into ElettoreModel.
                    if (Element.IDCittadino != 0)
                    {
                        ElettoreModel.NascitaAtti.AttoOriginale = ElettoreElement.NascitaAtti.AttoOriginale;
                        ElettoreModel.NascitaAtti.ParteOriginale = ElettoreElement.NascitaAtti.ParteOriginale;
                        ElettoreModel.NascitaAtti.SerieOriginale = ElettoreElement.NascitaAtti.SerieOriginale;
                        ElettoreModel.NascitaAtti.AnnoOriginale = ElettoreElement.NascitaAtti.AnnoOriginale;
                        ElettoreModel.NascitaAtti.VolumeOriginale = ElettoreElement.NascitaAtti.VolumeOriginale;
                        ElettoreModel.NascitaAtti.ComuneOriginale = ElettoreElement.NascitaAtti.ComuneOriginale;
                    }

 
                // Locks the form again after restoring; the next click unlocks it.
                AbilityChanges = false;


            }
            else
            {
                // No loaded record to restore, so the button closes the form instead.
                await Close.InvokeAsync();
            }

            StateHasChanged();
        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // ModificaAtti and EstendiAnagrafe carry the current flags; a null NascitaAtti is
            // replaced by an empty act so the request always carries one.
            Modelli3dUpdateCittadinoAttiDTO toUpdate = new Modelli3dUpdateCittadinoAttiDTO()
            {
                ID = Element.ID,
                IDCittadino = Element.IDCittadino,
                ModificaAtti = AbilityChanges,
                EstendiAnagrafe = ExtendChanges,
                AttoNascita = ElettoreModel.NascitaAtti ?? new AttoDTO()
            };
            // The returned Modello3dDTO is not read; the form relies on the parent reloading
            // through SaveData.
            await Apis.Put<Modelli3dUpdateCittadinoAttiDTO, Modello3dDTO>($"api/Elettorali/Modelli3dCittadinoAtti", toUpdate);

            IsLoading = false;

            // SaveData runs before Close, so the parent can refresh while this form still exists.
            // An exception from Put skips both and leaves IsLoading true.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Loads the record, its elector, citizen description and comune lookups in sequence;
        /// Navigate calls it again, so each step overwrites the previous record's state.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;


            Modello3dDTO modello3d = await Apis.Get<Modello3dDTO>($"api/Elettorali/Modelli3d/{Selected.ID}");

            // Field-by-field copy so Element is a distinct object from Model, which lets
            // HandleEdit undo edits made on Model.
            Element = new Modello3dDTO()
            {
                ID = modello3d.ID,    
                IDCittadino = modello3d.IDCittadino,
                DataModello = modello3d.DataModello,
                Tipo = modello3d.Tipo,
                StatusInvio = modello3d.StatusInvio,
                IDRevisione = modello3d.IDRevisione,
                BufferXML = modello3d.BufferXML,
                IDComune = modello3d.IDComune,
                AltroComuneDenominazione = modello3d.AltroComuneDenominazione,
                AltroComuneISTAT = modello3d.AltroComuneISTAT,
                FileCognome = modello3d.FileCognome,
                FileNome = modello3d.FileNome,
                FileCodiceFiscale = modello3d.FileCodiceFiscale,
                FileSesso = modello3d.FileSesso,
                FileDataNascita = modello3d.FileDataNascita,
                FileComuneNascita = modello3d.FileComuneNascita,
                FileNascitaOriginaleComune = modello3d.FileNascitaOriginaleComune,
                FileNascitaOriginaleAtto = modello3d.FileNascitaOriginaleAtto,
                FileNascitaOriginaleParte = modello3d.FileNascitaOriginaleParte,
                FileNascitaOriginaleSerie = modello3d.FileNascitaOriginaleSerie,
                FileNascitaOriginaleVolume = modello3d.FileNascitaOriginaleVolume,
                FileNascitaOriginaleAnno = modello3d.FileNascitaOriginaleAnno,
                FileStatoCivile = modello3d.FileStatoCivile,
                FileComuneProvenienza = modello3d.FileComuneProvenienza,
                FileData = modello3d.FileData,
                File = modello3d.File,
                IDFascicolo = modello3d.IDFascicolo,  
                ConservazioneStatus = modello3d.ConservazioneStatus,
                ConservazioneTokenId = modello3d.ConservazioneTokenId
            };

            Model = modello3d;

            // IDCittadino 0 means no linked citizen: the elector objects and its comune are reset
            // to empty and editing stays disabled.
            if (modello3d.IDCittadino != 0)
            {
                // ElettoreElement briefly holds the fetched elector; the block below swaps it for
                // a copy when Codice is not 0.
                ElettoreDTO? elettore = await Apis.Get<ElettoreDTO>($"api/Elettori/{modello3d.IDCittadino}");

                ElettoreElement = elettore;
                CheckAbilityChanges = true;
            }
            else
            {
                CheckAbilityChanges = false;
                ElettoreElement = new ElettoreDTO();
                ElettoreModel = new() { NascitaAtti = new AttoDTO() };
                ComuneNascitaElettore = new ComuniRowDTOFiltro();
            }

            // Codice 0 marks an empty elector, so the record's comune lookup is skipped.
            ElettoreDTO? s = ElettoreElement;
            if (s != null && s.Codice != 0)
            {
                // Snapshot of only the birth-act fields, with null NascitaAtti or ComuneOriginale
                // replaced by empty objects, so HandleEdit can copy them back without null checks.
                ElettoreElement = new ElettoreDTO()
                {
                    NascitaAtti = s.NascitaAtti == null ? new AttoDTO() : new AttoDTO
                    {
                        AttoOriginale = s.NascitaAtti.AttoOriginale,
                        ParteOriginale = s.NascitaAtti.ParteOriginale,
                        SerieOriginale = s.NascitaAtti.SerieOriginale,
                        AnnoOriginale = s.NascitaAtti.AnnoOriginale,
                        VolumeOriginale = s.NascitaAtti.VolumeOriginale,
                        ComuneOriginale = s.NascitaAtti.ComuneOriginale ?? new ComuniDTO()
                    }
                    
                };


                // The fetched elector becomes the bound model; the ??= guarantees Save and
                // HandleEdit find a NascitaAtti to read or write.
                ElettoreModel = s;
                ElettoreModel.NascitaAtti ??= new AttoDTO();

                // A missing comune gives id 0, and GetComuneByID then returns an empty filter, so
                // the field is cleared rather than left unchanged.
                ComuniRowDTOFiltro? c = await GetComuneByID(s.NascitaAtti?.ComuneOriginale?.Codice ?? 0);
                if (c != null)
                {
                    ComuneNascitaElettore = new ComuniRowDTOFiltro()
                    {
                        Codice = c.Codice,
                        Descrizione = c.Descrizione,
                    };
                }
            }

            await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{modello3d.IDCittadino}");


            // Fills the citizen selector with the ID and the server's description text for it.
            string cittadinoDescrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{modello3d.IDCittadino}");

            SelectedCittadino.Codice = modello3d.IDCittadino;
            SelectedCittadino.Descrizione = cittadinoDescrizione;

            // Looks up both comuni stored on the record the same way; an ID of 0 yields an empty
            // filter with no server call.
            ComuniRowDTOFiltro? fileComuneNascita = await GetComuneByID(modello3d.FileComuneNascita);
            if(fileComuneNascita != null)
            {
                FileComuneNascita = new ComuniRowDTOFiltro()
                {
                    Codice = fileComuneNascita.Codice,
                    Descrizione = fileComuneNascita.Descrizione,
                };
            }

            ComuniRowDTOFiltro? fileNascitaOriginaleComune = await GetComuneByID(modello3d.FileNascitaOriginaleComune);
            if(fileNascitaOriginaleComune != null)
            {
                FileNascitaOriginaleComune = new ComuniRowDTOFiltro()
                {
                    Codice = fileNascitaOriginaleComune.Codice,
                    Descrizione = fileNascitaOriginaleComune.Descrizione,
                };
            } 

            IsLoading = false;

            StateHasChanged();
        }

        /// <summary>
        /// Returns the server's comune for a non-zero ID; for 0 it makes no request and returns an
        /// empty, non-null filter, so callers can tell a missing ID from a failed lookup only by
        /// null.
        /// </summary>
        private async Task<ComuniRowDTOFiltro?> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            }

            return new ComuniRowDTOFiltro();
        }


        #region Navigaation-Buttons

        /// <summary>
        /// Compares the last row's ID with the shown one; on an empty OrderedData, Last() throws
        /// InvalidOperationException, and First() below does the same.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().ID == Selected.ID;
        }

        protected bool IsFirst()
        {
            return OrderedData.First().ID == Selected.ID;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // FindIndex returns -1 when Selected.ID is not in the list.
            int indexPage = OrderedData.FindIndex(d => d.ID == Selected.ID);

            // Example: at index 3, NEXT gives 4 and any other value gives 2. From -1, PREVIOUS
            // gives -2 and the indexer below throws ArgumentOutOfRangeException, as does NEXT past
            // the end.
            int offset = nav == NavigationEnum.NEXT ? indexPage + 1 : indexPage - 1;

            // Selected's ID is changed, not Selected itself, and GetData then loads by this new
            // ID.
            Selected.ID = OrderedData[offset].ID;

            // Reloading replaces Element, Model and ElettoreModel. The next form opens locked,
            // with nothing to extend.
            AbilityChanges = false;
            ExtendChanges = false;
            // Awaited fully before the re-render, so the form shows the new record only once all
            // its lookups have finished.
            await GetData();

            StateHasChanged();
        }

        #endregion

        #endregion
    }
}
