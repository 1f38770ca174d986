/*
 * Keeps the father and mother fields of the CittadinoInsertDTO passed in as Model in step with the
 * component's own display state. On initialization it fetches a description string through the
 * injected RestAPI for each parent code above zero. It also converts the stored integer code types
 * to TipoCodiceCittadino. The type-change handlers write the new type back into Model and clear
 * the data that the other type uses. The select handlers copy a chosen row's Codice into Model,
 * and each parent is handled by a mirrored pair of members.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using TipoSesso = Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels.TipoSesso;
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    public partial class PaternitàMaternità : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();


        [Parameter]
        public bool IsSaving { get; set; }

        /// <summary>
        /// These are the display rows for the chosen parents; a cleared parent gets a new empty row
        /// rather than null.
        /// </summary>
        private CittadinoAnagrafeSimpleRowDTO Padre { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        private CittadinoAnagrafeSimpleRowDTO Madre { get; set; } = new CittadinoAnagrafeSimpleRowDTO();


        /// <summary>
        /// These are the search constraints for the two parents; they are identical except that
        /// FiltroSesso is Maschile here and Femminile for the mother.
        /// </summary>
        protected RicercaCittadinoVincoli PadreFlags = new RicercaCittadinoVincoli()
        {
            FiltroResidente = TipoResidente.Libero,
            FiltroSesso = TipoSesso.Maschile,
            FiltroDeceduto = TipoDeceduto.Libero,
            FiltroAIRE = TipoAIRE.Libero
        };
        protected RicercaCittadinoVincoli MadreFlags = new RicercaCittadinoVincoli()
        {
            FiltroResidente = TipoResidente.Libero,
            FiltroSesso = TipoSesso.Femminile,
            FiltroDeceduto = TipoDeceduto.Libero,
            FiltroAIRE = TipoAIRE.Libero
        };

        private TipoCodiceCittadino PadreTipo { get; set; }
        private TipoCodiceCittadino MadreTipo { get; set; }


        protected override async Task OnInitializedAsync()
        {

            // A code of zero or below, including the -1 and 0 that the handlers write, skips the
            // lookup and leaves the empty row in place.
            if (Model.PadreCodice > 0)
            {
                string descrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione//{Model.PadreCodice}");
                Padre = new CittadinoAnagrafeSimpleRowDTO() { Codice = this.Model.PadreCodice, Descrizione = descrizione };
            }

            if (Model.MadreCodice > 0)
            {
                string descrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione//{Model.MadreCodice}");
                Madre = new CittadinoAnagrafeSimpleRowDTO() { Codice = this.Model.MadreCodice, Descrizione = descrizione };
            }

            // The casts run whether or not either lookup happened.
            PadreTipo = (TipoCodiceCittadino)Model.PadreCodiceTipo;
            MadreTipo = (TipoCodiceCittadino)Model.MadreCodiceTipo;

            StateHasChanged();
        }


        //Eventi
        protected void HandlePaternitàTipoChanged(TipoCodiceCittadino tipoCittadino)
        {
            PadreTipo = tipoCittadino;
            Model.PadreCodiceTipo = (int)tipoCittadino;

            // With NonCodificato the code becomes -1 and the selected row is dropped, so only the
            // free-text surname and name remain; any other type clears those text fields instead.
            if (PadreTipo == TipoCodiceCittadino.NonCodificato)
            {
                Model.PadreCodice = -1;
                Padre = new CittadinoAnagrafeSimpleRowDTO();
            }
            else
            {
                Model.PadreCognome = null;
                Model.PadreNome = null;
            }
        }

        protected void HandleMaternitàTipoChanged(TipoCodiceCittadino tipoCittadino)
        {
            MadreTipo = tipoCittadino;
            Model.MadreCodiceTipo = (int)tipoCittadino;
            if (MadreTipo == TipoCodiceCittadino.NonCodificato)
            {
                Model.MadreCodice = -1;
                Madre = new CittadinoAnagrafeSimpleRowDTO();
            }
            else
            {
                Model.MadreNome = null;
                Model.MadreCognome = null;
            }

        }

        protected void HandleSelectPadre(CittadinoAnagrafeSimpleRowDTO padre)
        {
            // A null selection gives code 0 and an empty row, unlike the -1 that NonCodificato
            // sets.
            Padre = padre ?? new CittadinoAnagrafeSimpleRowDTO();
            Model.PadreCodice = padre is null ? 0 : padre.Codice;
        }

        protected void HandleSelectMadre(CittadinoAnagrafeSimpleRowDTO madre)
        {
            Madre = madre ?? new CittadinoAnagrafeSimpleRowDTO();
            Model.MadreCodice = madre is null ? 0 : madre.Codice;
        }
    }
}
