/*
 * Rubrica list row: ID plus nullable Descrizione, EMail, Note and Riferimento, all as text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche
{
    public class RubricaRowDTO: BaseDTO
    {
        public int ID { get; set; }

        public string? Descrizione { get; set; }

        public string? EMail { get; set; }

        public string? Note { get; set; }

        public string? Riferimento { get; set; }

    }
}
