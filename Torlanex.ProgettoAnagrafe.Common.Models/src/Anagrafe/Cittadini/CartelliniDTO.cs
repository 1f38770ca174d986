/*
 * Full Cartellino record: its ID and code, its Tipo and Associazione values, the personal data it
 * lists (names, birth date, parents), the ProgressivoLavorazione, Scatola and Pacco fields, a
 * verification note and one free text field, CampoLibero1.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CartelliniDTO : BaseDTO {
        public int ID { get; set; }
        public string Cartellino { get; set; }
        public TipoCartellino Tipo { get; set; }
        public TipoAssociazione Associazione { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public DateTime DataNascita { get; set; }
        public string Padre { get; set; }
        public string Madre { get; set; }
        public string ProgressivoLavorazione { get; set; }
        public string Scatola { get; set; }
        public string Pacco { get; set; }
        public string NoteDiVerifica { get; set; }
        public string CampoLibero1 { get; set; }
    }
}
