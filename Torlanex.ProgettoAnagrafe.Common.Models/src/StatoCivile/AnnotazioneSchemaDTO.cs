/*
 * An annotation shaped for storage, with length limits but no Required rules.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AnnotazioneSchemaDTO : BaseDTO
    {
        public int ID { get; set; }

        public int IDAtto { get; set; }

        public DateTime Data { get; set; }

        public int IDUfficiale { get; set; }

        public bool Certificabile { get; set; }

        /// <summary>
        /// MaxLength(int.MaxValue) sets no practical limit on Testo.
        /// </summary>
        [MaxLength(int.MaxValue)]
        public string? Testo { get; set; }

        public bool Disattiva { get; set; }

        /// <summary>
        /// A Formula of 20 characters passes and one of 21 fails.
        /// </summary>
        [MaxLength(20)]
        public string Formula { get; set; }
    }
}
