/*
 * Like ImportaCartelliniDTO, pairs a TipoCartellino with a byte buffer, and also records the
 * TipoEstensione of that buffer.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class InsertCartelliniDTO : BaseDTO {
        public TipoCartellino Tipo { get; set; }
        public byte[] BufferImage { get; set; }
        public TipoEstensione Estensione { get; set; }
    }
}
