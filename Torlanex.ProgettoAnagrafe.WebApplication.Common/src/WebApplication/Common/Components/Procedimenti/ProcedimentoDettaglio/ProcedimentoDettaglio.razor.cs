/*
 * Blazor component for viewing and editing the data that starts a procedure. On initialization it
 * loads the contact comune through the REST API and builds the tabs from the istruttoria and
 * online request ids. It then renders the selected tab's component type with a parameter set
 * chosen by the same tab label. Attachment ids added while no istruttoria exists are collected and
 * copied onto the model before the Close or Save callback receives it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Procedimenti.ProcedimentoDettaglio.TableView;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Procedimenti.ProcedimentoDettaglio
{
    public partial class ProcedimentoDettaglio : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }

        [Inject] private ProcedimentoDettaglioTabGenerator TabGenerator { get; set; }

        /// <summary>
        /// Supplied by the parent and grown in place by OnAddAllegato; HandleClose and HandleSave
        /// copy it to an array on the model.
        /// </summary>
        [Parameter] public List<int> IDAllegatiTemporanei { get; set; } = new List<int>();

        [Parameter] public DatiAvvioProcedimentoDTO Model { get; set; } = new DatiAvvioProcedimentoDTO();
        [Parameter] public int IdANPRRichiestaOnline { get; set; }
        /// <summary>
        /// OnInitializedAsync turns null into 0; 0 means no istruttoria yet, which is what
        /// OnAddAllegato tests.
        /// </summary>
        [Parameter] public int? IDIstruttoria { get; set; }

        [Parameter] public bool IsVisible { get; set; } = false;
        [Parameter] public EventCallback<DatiAvvioProcedimentoDTO> Close { get; set; }
        [Parameter] public EventCallback<DatiAvvioProcedimentoDTO> Save { get; set; }

        [Parameter] public TipoModulo Modulo  { get; set; }
        public bool IsNew { get; set; }
        public bool IsEditing { get; set; }
        public bool IsDropDownVisible { get; set; }
        public bool IsLoading { get; set; } = false;
        public bool IsTableExpanded { get; set; } = false;

        protected List<AllegatiRowDTO> AllegatiList { get; set; } = new List<AllegatiRowDTO>();
        protected List<DocumentiCittadinoStatoCivileGestioneRowDTO> DocumentiList { get; set; } = new List<DocumentiCittadinoStatoCivileGestioneRowDTO>();
        public CittadinoStatoCivileSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoStatoCivileSimpleRowDTO();
        public ComuniRowDTOFiltro ComuneRecapito { get; set; } = new ComuniRowDTOFiltro();
        public Dictionary<int, string> TabsDictionary { get; set; } = new Dictionary<int, string>();
        public KeyValuePair<int, string> SelectedTab { get; set; }

        protected override async Task OnInitializedAsync ()
        {
            // The API is called only for a nonzero id; otherwise an empty filter object keeps
            // ComuneRecapito non-null for binding.
            var comune =  Model.DichiaranteRecapitoIDComune != 0
                ? await GetComuneByID(Model.DichiaranteRecapitoIDComune)
                : new ComuniRowDTOFiltro() ;

            ComuneRecapito = comune;

            // Must run before the cast below, which would throw on a null value.
            IDIstruttoria ??= 0;

            TabsDictionary = TabGenerator.GenerateTabs((int)IDIstruttoria, IdANPRRichiestaOnline);

            // With no tabs this gives the default pair, whose null Value makes SelectedTabShow and
            // GetParameters take their fallback branches.
            SelectedTab = TabsDictionary.FirstOrDefault();
        }
        private void OnItemUpdating ( KeyValuePair<string, object> pair )
        {
            // The helper returns the model to keep, so Model is reassigned before re-rendering.
            Model = CustomUtils.OnItemUpdating<DatiAvvioProcedimentoDTO>(Model, pair);
            StateHasChanged();
        }
        protected void HandleSelectedComune ( ComuniDTO comune )
        {
            // A null comune clears the selection to code 0 and empty text; the model id follows
            // it, so 0 again means "no comune" as tested at initialization.
            ComuneRecapito.Codice = comune != null ? comune.Codice : 0;
            ComuneRecapito.Descrizione = comune != null ? comune.Descrizione : "";
            Model.DichiaranteRecapitoIDComune = ComuneRecapito.Codice;
        }

        private void HandleRiportaIndirizzo()
        {
            var args = new RiportaIndirizzoEventArgs {};
        }

        private void HandleEdit ()
        {
            // Both flags flip together, so they stay equal as long as they start equal.
            IsEditing = !IsEditing;
            IsDropDownVisible = !IsDropDownVisible;
        }

        protected void HandleTableExpanded ( bool isExpanded ) => IsTableExpanded = isExpanded;

        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
        {
            SelectedTab = selected; 
            StateHasChanged();
        }

        /// <summary>
        /// Builds a namespace-qualified type name; Type.GetType without an assembly name searches
        /// only the calling assembly and core library and returns null if nothing matches. The
        /// labels must match the generator's tab text exactly, and any other label falls back to
        /// the attachments view.
        /// </summary>
        private Type SelectedTabShow()
        {
            string baseNamespace = $"{nameof(Torlanex)}.{nameof(ProgettoAnagrafe)}.{nameof(WebApplication)}.{nameof(Common)}.{nameof(Components)}.{nameof(Procedimenti)}.{nameof(ProcedimentoDettaglio)}.{nameof(TableView)}";

            return SelectedTab.Value switch
            {
                "Documenti Allegati" => Type.GetType($"{baseNamespace}.{nameof(DocumentiAllegatiProcedimento)}"),
                "Archivio Documentale" => Type.GetType($"{baseNamespace}.{nameof(ArchivioDocumentaleProcedimento)}"),
                "Recapiti dichiarati dal Cittadino" => Type.GetType($"{baseNamespace}.{nameof(RecapitiCittadinoProcedimento)}"),
                _ => Type.GetType($"{baseNamespace}.{nameof(DocumentiAllegatiProcedimento)}")
            };
        }
        /// <summary>
        /// A null selection resets both the selected citizen and PEInformaCittadino to 0 instead of
        /// leaving the previous values.
        /// </summary>
        public async Task HandleSelectedCittadino(CittadinoStatoCivileSimpleRowDTO? cittadino)
        {
            if (cittadino != null)
            {
                SelectedCittadino = cittadino;
                Model.PEInformaCittadino = SelectedCittadino.Codice;
            }
            else
            {
                SelectedCittadino = new CittadinoStatoCivileSimpleRowDTO();
                Model.PEInformaCittadino = 0;
            }
        }

        /// <summary>
        /// Ids are kept only while IDIstruttoria is 0 and the id itself is nonzero; repeated ids
        /// are not filtered.
        /// </summary>
        protected void OnAddAllegato(int objId)
        {
            if (IDIstruttoria == 0 && objId != 0)
                IDAllegatiTemporanei.Add(objId);
        }
        /// <summary>
        /// Keys use nameof so they match the target component's parameter names, and the labels
        /// must match those in SelectedTabShow. IdTemporanei gets a snapshot array taken at render
        /// time. The fallback branch, which also serves the "Recapiti dichiarati dal Cittadino"
        /// tab, passes no temporary ids.
        /// </summary>
        private IDictionary<string, object?> GetParameters() => SelectedTab.Value switch
        {
            "Documenti Allegati" => new Dictionary<string, object?>
            {
                { nameof(DocumentiAllegatiProcedimento.ID), IDIstruttoria },
                { nameof(DocumentiAllegatiProcedimento.TipoRif), TipoRiferimento.Istruttoria },
                { nameof(DocumentiAllegatiProcedimento.OnAdd), EventCallback.Factory.Create<int>(this, args => OnAddAllegato(args)) },
                { nameof(DocumentiAllegatiProcedimento.IdTemporanei), IDAllegatiTemporanei.ToArray() }
            },
            "Archivio Documentale" => new Dictionary<string, object?>
            {
                { nameof(ArchivioDocumentaleProcedimento.ID), IDIstruttoria },
                { nameof(ArchivioDocumentaleProcedimento.Modulo), Modulo }
            },
            _ => new Dictionary<string, object?> {
                { nameof(DocumentiAllegatiProcedimento.ID), IDIstruttoria },
                { nameof(DocumentiAllegatiProcedimento.TipoRif), TipoRiferimento.Istruttoria },
                { nameof(DocumentiAllegatiProcedimento.OnAdd), EventCallback.Factory.Create<int>(this, args => OnAddAllegato(args)) }
            }
        };
        protected async Task HandleClose()
        {
            // Copying here makes sure the parent receives every temporary attachment added up to
            // the moment of closing.
            Model.IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray();
            await Close.InvokeAsync(Model);
        }

        protected async Task HandleSave()
        {
            Model.IDAllegatiTemporanei = IDAllegatiTemporanei.ToArray();
            await Save.InvokeAsync(Model);
        }
        /// <summary>
        /// Returns whatever Apis.Get deserializes from the comune endpoint for this id.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID (int id) => await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
    }
}
