/*
 * Lists one enrollment reason, shaped like the removal-reason row: a two-character code, a
 * 100-character description, and the flags Semestrale, DinamicaI, DinamicaII and Art40.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviIscrizione
{
    public class MotiviIscrizioneRowDTO : BaseDTO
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
