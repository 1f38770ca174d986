/*
 * Provincia row with lengths checked by MaxLength: Sigla 2, Codice 3, Descrizione and Regione 50
 * characters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province
{
    public class ProvinciaRowDTO : BaseDTO
    {
        /// <summary>
        /// MaxLength passes null, so it limits length but does not require a value.
        /// </summary>
        [MaxLength(2)]
        public string Sigla { get; set; }
        [MaxLength(50)]
        public string Descrizione { get; set; }
        [MaxLength(3)]
        public string Codice { get; set; }
        [MaxLength(50)]
        public string Regione { get; set; }
    }
}
