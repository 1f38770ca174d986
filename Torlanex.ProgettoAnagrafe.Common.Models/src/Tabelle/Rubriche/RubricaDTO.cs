/*
 * Editable rubrica entry using enums for Tipo and Riferimento, with optional IDTipo and Note.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche
{
    public class RubricaDTO : BaseDTO
    {
        public int ID { get; set; }

        public TipoElementoRubrica Tipo { get; set; }

        /// <summary>
        /// ParameterCrud pairs this nullable id with the value 0.
        /// </summary>
        [ParameterCrud(Value = 0)]
        public int? IDTipo { get; set; }

        public string Descrizione { get; set; }

        public string EMail { get; set; }

        /// <summary>
        /// ParameterCrud pairs the nullable Note with an empty string.
        /// </summary>
        [ParameterCrud(Value = "")]
        public string? Note { get; set; }

        public TipoRiferimentoRubriche Riferimento { get; set; }
    }
}
