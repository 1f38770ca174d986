/*
 * Models an AIRE citizen card: a titled header row with an Id, plus a list of detail entries that
 * each carry their own title and detail row.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class SchedaCittadinoAIRE
    {
        public string Title { get; set; }
        public int Id { get; set; }
        public CittadinoMovimentazioneNucleoAIRERowDTO Model { get; set; }

        /// <summary>
        /// ModelDetail has no initializer and is null until assigned.
        /// </summary>
        public List<SchedaCittadinoAIREDettaglio> ModelDetail { get; set; }

    }

    public class SchedaCittadinoAIREDettaglio
    {
        public string Title { get; set; }
        public MovimentazioneNucleoAIREDettaglioRowDTO Model { get; set; }
    }
}
