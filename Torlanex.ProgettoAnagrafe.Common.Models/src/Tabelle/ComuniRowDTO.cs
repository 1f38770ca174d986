/*
 * Flattens a municipality into a list row in which province, state and court appear as display
 * strings rather than nested DTOs. It keeps the same MaxLength bounds as ComuniDTO on the shared
 * codes, and Codice remains the key.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class ComuniRowDTO : BaseDTO
    {
        [Key]
        public int Codice { get; set; }

		[MaxLength(100)]
		public string Descrizione { get; set; }

    [Display(Name = "Descrizione Provincia")]
    public string DescrizioneProvincia { get; set; }

		[MaxLength(10)] 
	    public string CAP { get; set; }

        [MaxLength(50)]
		public string DenominazioneStato { get; set; }

        [MaxLength(100)]
        public string Tribunale { get; set; }

        [MaxLength(4)]
		public string Catasto { get; set; }

        [MaxLength(6)]
        public string Istat { get; set; }

		public DateTime? DataInizio { get; set; }
		public DateTime? DataFine { get; set; }
	}
}
