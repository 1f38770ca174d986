/*
 * Holds only the code and description of an enrollment reason, with the same two- and
 * 100-character limits as the row form.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviIscrizione
{
    public  class MotiviIscrizioneSimpleDTO :BaseDTO
    {
        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(100)]
        public string Descrizione { get; set; }
    }
}
