/*
 * Groups the comparenti of the event. Comparente1 is non-nullable and Comparente2 nullable, and
 * NumeroComparenti is a string not derived from them. The record also holds transmission data and
 * the linked AttoNascitaDeceduto.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiEventoMorteDTO : BaseDTO
    {
        public string NumeroComparenti { get; set; }
        public ModelSoggettoDTO Comparente1 { get; set; }
        public ModelSoggettoDTO? Comparente2 { get; set; }
        public string? TipoTrasmissione { get; set; }
        public string? DescrizioneTrasmissione { get; set; }
        public DateTime DataTrasmissione { get; set; }
        public ModelAttoCollegatoDTO? AttoNascitaDeceduto { get; set; }
    }
}
