/*
 * Pairs a TipoCartellino value with a raw byte buffer in one object.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class ImportaCartelliniDTO : BaseDTO {
        public TipoCartellino Tipo { get; set; }
        public byte[] Buffer { get; set; }
    }
}
