using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Allegati
{
    /// <summary>
    /// Oggetto massimale dell'allegato.
    /// </summary>
    public class AllegatoDTO : BaseDTO
    {
        /// <summary>
        /// Identificativo dell'allegato.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Data di riferimento dell'allegato.
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Tipo di riferimento dell'allegato.
        /// </summary>
        public TipoRiferimento Riferimento { get; set; }

        /// <summary>
        /// Identificativo della tabella di riferimento.
        /// </summary>
        public int IDRiferimento { get; set; }

        /// <summary>
        /// Nome del file.
        /// </summary>
        public string? FileNome { get; set; }

        /// <summary>
        /// Nome del file originale se si tratta di un carico esterno.
        /// </summary>
        public string? FileNomeOriginale { get; set; }

        /// <summary>
        /// Stringa che rappresenta il tipo di file allegato.
        /// </summary>
        public TipoFile FileTipo { get; set; }

        /// <summary>
        /// Oggetto dell'allegato.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [Display(Name = "Oggetto")]
        public string? Oggetto { get; set; }

        /// <summary>
        /// Note relative all'allegato.
        /// </summary>
        [ParameterCrud(Value = "")]
        public string? Note { get; set; }

        /// <summary>
        /// Parametro per il conferimento di ruolo.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [ParameterCrud(Value = 0)]
        [Display(Name = "Tipo Allegato")]
        public int? IDStatoCivileTipoAllegato { get; set; }
    }
}
