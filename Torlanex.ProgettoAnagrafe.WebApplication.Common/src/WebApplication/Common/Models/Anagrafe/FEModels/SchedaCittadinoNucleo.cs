/*
 * Pairs a display title with one household movement row.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class SchedaCittadinoNucleo
    {
        public string Title { get; set; }
        public MovimentazioneNucleoRowDTO Row { get; set; }
    }
}
