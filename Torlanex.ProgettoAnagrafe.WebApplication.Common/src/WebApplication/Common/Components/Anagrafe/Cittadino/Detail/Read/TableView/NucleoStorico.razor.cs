/*
 * Blazor component code that shows a citizen's history of household memberships. On initialization
 * it fetches the citizen's household movements, builds one titled entry per movement and loads the
 * first one. ChangeModel fills the shared Model with the composed address and residence type, and
 * replaces ComposizioneNucleo with the household members from that membership's start date onward.
 * Choosing a member stores its citizen id and raises a visibility flag; HandleCloseCittadinoDetail
 * clears both.
 */
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public partial class NucleoStorico
    {
        [Inject] private RestAPI Apis { get; set; } = default!;
        [Parameter] public int CodiceCittadino { get; set; }

        protected AreaCircolazioneNucleiRowDTO Indirizzo { get; set; } = new();
        protected List<SchedaCittadinoNucleo> Schede { get; set; } = new();
        protected NucleiDettaglioCittadino Model { get; set; } = new();
        protected List<ComposizioneNucleoAllaDataRowDTO> ComposizioneNucleo { get; set; } = new();
        string NoListText { get; set; } = "";

        private bool IsCADetailVisible { get; set; }
        private int CittadinoToOpen { get; set; }
        protected override async Task OnInitializedAsync()
        {
            // The citizen code is appended to the route as a path segment.
            var list = await Apis.Get<List<MovimentazioneNucleoRowDTO>>("/api/Nuclei/MovimentazioneNucleo" + "/" + CodiceCittadino);
            if (list.Count > 0)
            {
                foreach (var item in list)
                {
                    SchedaCittadinoNucleo scheda = new SchedaCittadinoNucleo();
                    // When the row's relation equals the header's own relation, the title is only
                    // the relation description; otherwise it becomes "<relation> di <header>".
                    if (item.RelazioneParentela == item.RelazioneParentelaIS)
                    {
                        scheda.Title = item.RelazioneParentelaDescrizione;
                    }
                    else
                    {
                        scheda.Title = item.RelazioneParentelaDescrizione + " di " + item.IntestatarioScheda;
                    }
                    // ToShortDateString formats with the current culture, so the title's date
                    // layout follows the running culture.
                    scheda.Title = scheda.Title + " dal " + item.CreazioneData.ToShortDateString();
                    // An end date in year 9999 marks a membership still open, so the title ends
                    // with " ad Oggi" instead of an end date.
                    if (item.ScadenzaData.Year == 9999)
                    {
                        scheda.Title = scheda.Title + " ad Oggi";
                    }
                    else
                    {
                        scheda.Title = scheda.Title + " al " + item.ScadenzaData.ToShortDateString();
                    }
                    scheda.Row = item;
                    Schede.Add(scheda);
                }
            }
            // Schede is filled only from the fetched list, so an empty list leads to the no-data
            // text and no entry is loaded.
            if (Schede.Count > 0)
            {
                await ChangeModel(Schede[0]);
            }
            else
            {
                NoListText = "Nessun dato da visualizzare";
            }
        }

        private int ActiveScheda { get; set; }
        private bool IsLoading { get; set; }
        /// <summary>
        /// Loads the details of one entry into Model and ComposizioneNucleo; IsLoading is true
        /// while the two requests run. ActiveScheda keeps the row's Codice to mark the selected
        /// entry.
        /// </summary>
        private async Task ChangeModel(SchedaCittadinoNucleo scheda)
        {
            IsLoading = true;
            ActiveScheda = scheda.Row.Codice;
            Model.CodiceFamiglia = scheda.Row.CodiceFamiglia;
            Model.IDNucleo = scheda.Row.IDNucleo;
            try
            {

                // ResidenzaTipologia is cast through int to the request's residence enum.
                AreaCircolazioneComponiDescrizioneRequestDTO req = new AreaCircolazioneComponiDescrizioneRequestDTO
                {
                    Codice = scheda.Row.AreaCircolazione_Codice,
                    Civico = scheda.Row.Civico,
                    Barrato = scheda.Row.Barrato,
                    Scala = scheda.Row.Scala,
                    Piano = scheda.Row.Piano,
                    CivicoInterno = scheda.Row.CivicoInterno,
                    Tipo = (TipologiaResidenza)(int)scheda.Row.ResidenzaTipologia,
                    DescrizioneResidenza = scheda.Row.ResidenzaDescrizione,
                    StileEsposizioneFrazione = TipoEsposizioneFrazione.UsaDefault
                };
                Model.Indirizzo = await Apis.PostAndGetString("/api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx", req);

            }
            catch(Exception)
            {
                // Any failure while composing the address is replaced by a fixed message, so the
                // residence type and members still load.
                Model.Indirizzo = "Area di Circolazione del Nucleo Errata";
            }
            // Only these three values set a label; any other value leaves the previous text in
            // Model.TipologiaResidenza.
            switch ((TipologiaResidenza)scheda.Row.ResidenzaTipologia)
            {
                case TipologiaResidenza.Normale:
                    Model.TipologiaResidenza = "Normale";
                    break;
                case TipologiaResidenza.SenzaFissaDimora:
                    Model.TipologiaResidenza = "Sensa Fissa Dimora";
                    break;
                case TipologiaResidenza.PressoAgglomerati:
                    Model.TipologiaResidenza = "Presso Agglomerati";
                    break;
            }
            Model.NoteResidenza = scheda.Row.ResidenzaDescrizione;

            //Carica il Nucleo Familiare
            var composizioneRequest = new NucleoAllaDataRequestDTO
            {
                IDNucleo = scheda.Row.IDNucleo,
                DataDal = scheda.Row.CreazioneData,
                DataAl = new DateTime(9999, 12, 31)
            };
            // DataAl of 9999-12-31 follows the open-ended date convention, so members are listed
            // from the membership start with no upper bound.
            var composizioneResponse = await Apis.Post<NucleoAllaDataRequestDTO, MovimentazioneNulceoAllaDataWrapperDTO>("/api/Nuclei/ComposizioneNucleoAllaData", composizioneRequest);
            ComposizioneNucleo = composizioneResponse.Lista;
            IsLoading = false;
            // Forces a re-render, since ChangeModel changes the displayed state after awaits.
            StateHasChanged();
        }
        private void HandleOpenCittadinoDetail(ComposizioneNucleoAllaDataRowDTO composizione)
        {
            // Stores the selected member's citizen id before raising the flag.
            CittadinoToOpen = composizione.IDCittadino;
            IsCADetailVisible = true;
        }
        private void HandleCloseCittadinoDetail()
        {
            IsCADetailVisible = false;
            // Resetting to 0 clears the selection once the flag is lowered.
            CittadinoToOpen = 0;
        }
    }
}
