/*
 * Row of a section-plan list holding a street code, its name of up to 70 characters, a house
 * number and a Barrato of up to five characters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni
{
    public class MancanzePianoRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(70)]
        public string Denominazione { get; set; }

        public int Civico { get; set; }

        [MaxLength(5)]
        public string Barrato { get; set; }
    }
}
