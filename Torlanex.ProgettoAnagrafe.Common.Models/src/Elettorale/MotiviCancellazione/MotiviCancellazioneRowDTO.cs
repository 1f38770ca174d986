/*
 * Lists one removal reason with a code of at most two characters, a description of at most 100,
 * and the flags Semestrale, DinamicaI, DinamicaII and Art40.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviCancellazione
{
    public class MotiviCancellazioneRowDTO : BaseDTO
    {
        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(100)]
        public string Descrizione { get; set; }

        public bool Semestrale { get; set; }

        public bool DinamicaI { get; set; }

        public bool DinamicaII { get; set; }

        public bool Art40 { get; set; }

    }
}
