/*
 * Holds one annotation's text and type with a per-annotation FlagAnnotazioneNonCertificabile.
 * ModelEventoDTO keeps a list of these.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiAnnotazioneDTO : BaseDTO
    {
        public string TestoAnnotazione { get; set; }
        public string tipoAnnotazione { get; set; }
        public bool FlagAnnotazioneNonCertificabile { get; set; }
    }
}
