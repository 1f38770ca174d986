/*
 * Edits to an existing Cartellino identified by IDCartellino: the personal fields, verification
 * note and free field; Tipo, Associazione and the Scatola and Pacco fields are not part of it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CartelliniUpdateDTO : BaseDTO {
        public int IDCartellino { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Padre { get; set; }
        public string Madre { get; set; }
        public DateTime DataNascita { get; set; }
        public string NoteDiVerifica { get; set; }
        public string CampoLibero1 { get; set; }
    }
}
