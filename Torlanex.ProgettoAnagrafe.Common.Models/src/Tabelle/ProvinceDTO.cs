/*
 * Models a province keyed by its two-letter sigla, with a description and a three-character code
 * that both default to empty. It also holds an ANPR ID, its region, and electoral settings made of
 * a TipoLista choice and an optional duration.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class ProvinceDTO : BaseDTO
    {
        [Key]
        [MaxLength(2, ErrorMessage = "Massimo 2 caratteri!")]
        public string Sigla { get; set; }

        [MaxLength(50, ErrorMessage = "Massimo 50 caratteri!")]
        public string Descrizione { get; set; } = string.Empty;

        [MaxLength(3, ErrorMessage = "Massimo 3 caratteri!")]
        public string CodiceProvincia { get; set; } = string.Empty;
        public TipoLista ElettoraleListaAggiuntaUsa { get; set; }
        public int? ElettoraleListaAggiuntaDurata { get; set; }
        public int IdANPR { get; set; }
        public RegioniDTO Regione { get; set; }   
    }
}
