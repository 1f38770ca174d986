/*
 * Parentela row: Codice, Descrizione, male and female forms with 3-character abbreviations, a
 * 2-character CodiceISTAT and the Tipologia and Ordinamento shorts.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela
{
    public class RelazioneParentelaRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        [MaxLength(50)]
        public string Maschio { get; set; }

        [MaxLength(3)]
        public string AbbreviazioneMaschio { get; set; }

        [MaxLength(50)]
        public string Femmina { get; set; }

        [MaxLength(3)]
        public string AbbreviazioneFemmina { get; set; }

        /// <summary>
        /// MaxLength(2) limits only the text length; it does not require digits.
        /// </summary>
        [MaxLength(2)]
        public string CodiceISTAT { get; set; }

        public short Tipologia { get; set; }

        public short Ordinamento { get; set; }
    }
}
