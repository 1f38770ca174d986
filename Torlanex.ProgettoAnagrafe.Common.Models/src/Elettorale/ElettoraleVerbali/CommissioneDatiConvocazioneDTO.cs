/*
 * Holds the convocation details for one verbale, which the DataAnnotations attributes below check.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali
{
    public class CommissioneDatiConvocazioneDTO : BaseDTO
    {
        public int IDVerbale { get; set; }
        /// <summary>
        /// DataSeduta is nullable, so this Required check fails when the date is left null.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? DataSeduta { get; set; }
        public string Convocazione { get; set; }
        public int IDSegretario { get; set; }
        public int VerbalePrecedenteNr { get; set; }
        public DateTime? VerbalePrecedenteData { get; set; }
        public DateTime? DataAffissioneAlboPretorio { get; set; }
        /// <summary>
        /// NrVotiFavorevoli is a non-nullable int, so Required can never fail here, and the default
        /// 0 passes.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public int NrVotiFavorevoli { get; set; }
    }
}
