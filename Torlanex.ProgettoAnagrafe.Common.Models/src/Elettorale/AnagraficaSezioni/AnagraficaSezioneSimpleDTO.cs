/*
 * Lookup pair for a section: a numeric code and a description whose 266-character limit is looser
 * than the 250 allowed in AnagraficaSezioneDTO.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni
{
    public class AnagraficaSezioneSimpleDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(266)]
        public string Descrizione { get; set; }

    }
}
