/*
 * Holds the checkbox state of a citizen search, pairing each status flag with a matching Enabled
 * flag. A new instance has only Residente checked and every option enabled. The AIRE group repeats
 * the non-resident and deceased options under properties of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class RicercaCittadinoFlags
    {
        /// <summary>
        /// Residente
        /// </summary>
        [Display(Name = "Residente")]
        public bool Residente { get; set; } = true;
        /// <summary>
        /// Every Enabled property starts true, so all options stay selectable until code sets one
        /// to false.
        /// </summary>
        public bool ResidenteEnabled { get; set; } = true;
        /// <summary>
        /// Non Residente
        /// </summary>
        [Display(Name = "Non Residente")]
        public bool NonResidente { get; set; }
        public bool NonResidenteEnabled { get; set; } = true;
        /// <summary>
        /// Deceduto
        /// </summary>
        [Display(Name = "Deceduto")]
        public bool Deceduto { get; set; }
        public bool DecedutoEnabled { get; set; } = true;
        /// <summary>
        /// Temporaneo
        /// </summary>
        [Display(Name = "Temporaneo")]
        public bool Temporaneo { get; set; }
        public bool TemporaneoEnabled { get; set; } = true;
        /// <summary>
        /// Temporaneo Cancellato
        /// </summary>
        [Display(Name = "Temporaneo Cancellato")]
        public bool TemporaneoCancellato { get; set; }
        public bool TemporaneoCancellatoEnabled { get; set; } = true;
        /// <summary>
        /// Mai Residente
        /// </summary>
        [Display(Name = "Mai Residente")]
        public bool MaiResidente { get; set; }
        public bool MaiResidenteEnabled { get; set; } = true;


        /// <summary>
        /// AIRE
        /// </summary>
        [Display(Name = "AIRE")]
        public bool AIRE { get; set; }
        /// <summary>
        /// AIRENonResidente and AIREDeceduto reuse the labels "Non Residente" and "Deceduto", so a
        /// rendered label alone does not tell them apart from NonResidente and Deceduto.
        /// </summary>
        public bool AIREEnabled { get; set; } = true;
        /// <summary>
        /// Non Residente
        /// </summary>
        [Display(Name = "Non Residente")]
        public bool AIRENonResidente { get; set; }
        public bool AIRENonResidenteEnabled { get; set; } = true;
        /// <summary>
        /// Deceduto
        /// </summary>
        [Display(Name = "Deceduto")]
        public bool AIREDeceduto { get; set; }
        public bool AIREDecedutoEnabled { get; set; } = true;
    }
}
