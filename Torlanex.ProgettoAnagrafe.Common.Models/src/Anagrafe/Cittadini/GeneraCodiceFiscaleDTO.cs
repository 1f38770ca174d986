/*
 * Groups the cognome, nome, birth date, birth comune id and TipoSesso value as inputs in one
 * object.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class GeneraCodiceFiscaleDTO : BaseDTO {
        public string Cognome { get; set; }
        public string Nome { get; set; }
        
        public DateTime DataNascita { get; set; }

        public int NascitaComune { get; set; }

        public TipoSesso Sesso { get; set; }
    }

}
