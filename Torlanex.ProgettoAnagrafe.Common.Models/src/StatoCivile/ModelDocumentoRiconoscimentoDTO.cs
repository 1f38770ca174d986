/*
 * Declares three non-nullable strings initialised to null, so a new instance has no number, type
 * or issuer. Its two dates default to DateTime.MinValue.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDocumentoRiconoscimentoDTO : BaseDTO
    {
        public string NumeroDocumento { get; set; } = null;
        public string TipologiaDocumento { get; set; } = null;
        public DateTime DataScadenza { get; set; }
        public string RilasciatoDa { get; set; } = null;
        public DateTime DataRilascio { get; set; }
    }
}
