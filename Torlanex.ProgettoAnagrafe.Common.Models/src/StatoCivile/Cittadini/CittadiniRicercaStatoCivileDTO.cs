/*
 * Search criteria for citizens: name parts, an optional sex, two ids, a birth date range, three
 * citizenship-group flags, a Filtro code, a CodiceFiscale of at most 16 characters, and an
 * optional ANSC id.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini
{
    public class CittadiniRicercaStatoCivileDTO : BaseDTO
    {
        [Display(Name = "Cognome Cittadino")]
        public string Cognome { get; set; } = null!;
        [Display(Name = "Nome Cittadino")]
        public string Nome { get; set; } = null!;
        /// <summary>
        /// A null Sesso means no sex was given, which is distinct from every TipoSesso value.
        /// </summary>
        public TipoSesso? Sesso { get; set; } = null;

        /// <summary>
        /// IDCittadino defaults to 0, while IDCittadinoAPR is nullable, so the two ids mark an
        /// unset value differently: 0 for one, null for the other.
        /// </summary>
        [Display(Name = "ID Cittadino")]
        public int IDCittadino { get; set; } = 0;
        [Display(Name = "ID Cittadino APR")]
        public int? IDCittadinoAPR { get; set; }

        [Display(Name = "Dal")]
        [ParameterCrud(Value = 1753)] // Si utilizza la data minima di un sql server come paramentro condizionale
        public DateTime? DataNascitaDal { get; set; }

        [Display(Name = "Al")]
        public DateTime? DataNascitaAl { get; set; }

        /// <summary>
        /// All three citizenship-group flags default to false.
        /// </summary>
        [Display(Name = "Italiana")]
        public bool CittadiniItaliani { get; set; } = false;

        [Display(Name = "Comunitari")]
        public bool CittadiniComunitari { get; set; } = false;

        [Display(Name = "Extra-Comunitari")]
        public bool CittadiniExtraUE { get; set; } = false;

        public short Filtro { get; set; }

        [MaxLength(16, ErrorMessage = "Il Codice Fiscale deve contenere massimo 16 caratteri")]
        [Display(Name = "Codice Fiscale")]
        public string CodiceFiscale { get; set; } = string.Empty;

        [Display(Name = "ID Ansc")]
        public string? IdAnsc { get; set; }
    }
}
