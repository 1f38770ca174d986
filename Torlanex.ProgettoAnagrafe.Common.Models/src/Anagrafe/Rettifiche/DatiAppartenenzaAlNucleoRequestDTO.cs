/*
 * Pairs a BaseAttiDTO header with the DRVecchio and DRNuovo XML blocks and two string motives for
 * the new data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class DatiAppartenenzaAlNucleoRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public DatiAppartenenzaAlNucleoDRVecchioDTO DRVecchio { get; set; }
        public DatiAppartenenzaAlNucleoDRNuovoDTO DRNuovo { get; set; }
      
        public string NuovoCreazioneMotivo { get; set; }
        public string NuovoScadenzaMotivo { get; set; }
    }
}
