/*
 * Edit model for one removal reason, with the same code, description and four flags as the row
 * form, plus the AlboMotivoCancellazione and IdANPR strings.
 */
using System.ComponentModel.DataAnnotations;

using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviCancellazione
{
    public class MotivoCancellazioneDTO : BaseDTO
    {
        /// <summary>
        /// The limits match the row DTOs but carry Italian error messages. With no Required here, a
        /// null code or description passes validation, because MaxLength accepts null.
        /// </summary>
        [MaxLength(2, ErrorMessage = "Massimo due caratteri!")]
        public string Codice { get; set; }

        [MaxLength(100, ErrorMessage = "Massimo cento caratteri!")]
        public string Descrizione { get; set; }

        public bool Semestrale { get; set; }

        public bool DinamicaI { get; set; }

        public bool DinamicaII { get; set; }

        public bool Art40 { get; set;}

        [ParameterCrud(Value = "")]
        public string AlboMotivoCancellazione { get; set; }
        [ParameterCrud(Value = "")]
        public string IdANPR { get; set; }
    }
}
