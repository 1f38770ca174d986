/*
 * Holds a motivo di emissione as a validated edit form, as a grid row with the type given both as
 * text and as a short number, and as a code-and-description row. The edit form requires the code,
 * both descriptions and the type, and keeps the bollo amount as double where the grid row uses
 * decimal.
 */
using System.ComponentModel.DataAnnotations;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione
{
    public class MotivoEmissioneDTO : BaseDTO
    {
        public string DescrizionePiedeCertificatoRTF { get; set; }

        [Display(Name = "Descrizione Estesa")]
        [Required]
        public string DescrizioneEstesa { get; set; }

        [Required]
        public string Codice { get; set; }

        [Required]
        public string Descrizione { get; set; }

        /// <summary>
        /// Tipo is a non-nullable enum, so it always holds a value and reads as
        /// default(TipoDiritto) until set.
        /// </summary>
        [Display(Name = "Tipo Diritto")]
        [Required]
        public TipoDiritto Tipo { get; set; }

        [Display(Name = "Usa Bollo Virtuale")]
        public bool BolloVirtuale { get; set; }

        [Display(Name = "Valore")]
        public double BolloVirtualeValore { get; set; }

        public bool Disattivo { get; set; }
    }
    #region MotivoEmissioneRowDTO
    public class MotivoEmissioneRowDTO : BaseDTO
    { 
        public string Codice { get; set; }
        public string Descrizione { get; set; }

        [Display(Name = "Tipo Diritto")]
        public string TipoDiritto { get; set; }

        [Display(Name = "Bollo Virtuale")]
        public bool BolloVirtuale { get; set; }

        [Display(Name = "Valore Bollo")]
        public decimal ValoreBollo { get; set; }

        [Display(Name = "Descrizione Estesa")]
        public string DescrizioneEstesa { get; set; }

        /// <summary>
        /// The type appears twice here: TipoDiritto as display text and EnumerativoDiritto as a
        /// number, which needs a cast to TipoDiritto before it can be compared with the edit form's
        /// Tipo.
        /// </summary>
        [Display(Name = "Enumerativo Diritto")]
        public short EnumerativoDiritto { get; set; }
        public bool Disattivo { get; set; }
    }
    #endregion
    #region MotivoEmissioneSimpleRowDTO
    public class MotivoEmissioneSimpleRowDTO : BaseDTO
    {
        public string Codice { get; set; }
        public string Descrizione { get; set; }
    }
    #endregion
}
