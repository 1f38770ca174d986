/*
 * Editable register reason. The code and description limits carry Italian error messages, the
 * reason kind is a TipoAlbiMotivo value, and four Albo flags choose which registers use it.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo
{
    public class AlbiMotivoDTO : BaseDTO
    {
        public bool DefaultMotivoCancellazione { get; set; }

        [MaxLength(2, ErrorMessage = "Non piu di due Caratteri!")]
        public string Codice { get; set; }

        [MaxLength(50, ErrorMessage = "Non piu di 50 Caratteri!")]
        public string Descrizione { get; set; }
        public TipoAlbiMotivo TipoMotivo { get; set; }
        public bool AlboScrutatori { get; set; }
        public bool AlboPresidenti { get; set; }
        public bool AlboGiudiciPopolariCA { get; set; }
        public bool AlboGiudiciPopolariCAA { get; set; }

        /// <summary>
        /// This is the only field here with a ParameterCrud attribute, whose value is an empty
        /// string, and it has no length limit.
        /// </summary>
        [ParameterCrud(Value = "")]
        public string RiferimentiNormativi { get; set; }
    }
}
