/*
 * Rubrica row with ID, nullable name forms and EMail, and Riferimento as text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche
{
    public class RubricaCompletoRowDTO : BaseDTO
    {
        public int ID { get; set; }

        public string? Nome { get; set; }

        public string? NomeSemplice { get; set; }

        public string? EMail { get; set; }

        /// <summary>
        /// A raw short here, not the TipoElementoRubrica enum used by RubricaDTO.
        /// </summary>
        public short Tipo { get; set; }

        public string? Riferimento { get; set; }

    }
}
