/*
 * One code and description pair, the row shape for listing Cartellino association types.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CartelliniTipoAssociazioneRowDTO : BaseDTO {
        public string Codice { get; set; }
        public string Descrizione { get; set; }
    }
}
