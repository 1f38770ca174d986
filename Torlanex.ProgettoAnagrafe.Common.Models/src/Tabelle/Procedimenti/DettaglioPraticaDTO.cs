/*
 * One pratica detail row: a numeric Fase, a day limit and the IDPraticaCertificazione, with column
 * labels set through Display.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class DettaglioPraticaDTO : BaseDTO
    {
        public short Fase { get; set; }        

        /// <summary>
        /// Display labels this column GG; the value itself is a short.
        /// </summary>
        [Display(Name = "GG")]
        public short MaxGiorni { get; set; }

        [Display(Name = "Pratiche")]
        public string IDPraticaCertificazione { get; set; }
    }
}
