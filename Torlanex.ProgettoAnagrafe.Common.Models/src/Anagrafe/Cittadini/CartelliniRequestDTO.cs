/*
 * Search input for Cartellino records: two flags choose whether Cartellino and FoglioFamiglia
 * results are included, the name, birth date, parent and verification-note fields carry values to
 * search on, and FiltroStato is a short code.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CartelliniRequestDTO : BaseDTO {
        public bool IncludiCartellino { get; set; }
        public bool IncludiFoglioFamiglia { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public DateTime DataNascita { get; set; }
        public string Padre { get; set; }
        public string Madre { get; set; }
        public string NoteVerifica { get; set; }
        public short FiltroStato { get; set; }
    }
}
