/*
 * Titolo di studio with a short Codice, a Descrizione and a short Scolarita.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class TitoliDiStudioDTO : BaseDTO
    {
        /// <summary>
        /// Key marks Codice as the identifying property for tools that read data annotations.
        /// </summary>
        [Key]
        public short Codice { get; set; }

        public string Descrizione { get; set; }

        public short Scolarita { get; set; }

    }
}
