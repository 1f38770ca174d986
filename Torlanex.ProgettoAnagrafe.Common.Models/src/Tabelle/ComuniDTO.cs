/*
 * Models a municipality with its nested province and state, cadastral and ISTAT codes, and
 * validity dates; MaxLength attributes bound the string codes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class ComuniDTO : BaseDTO
    {
        [Key]
        public int Codice { get; set; }
		public TipoComune Tipo { get; set; }

		[MaxLength(100)]
		public string Descrizione { get; set; }

        [MaxLength(10)] 
	    public string CAP { get; set; }
        public ProvinceDTO Provincia { get; set; }
        public StatoDTO Stato { get; set; }
        /// <summary>
        /// Refers to another ComuniDTO, as ComuneAttuale does, so one instance can nest
        /// municipalities through these two members.
        /// </summary>
        public ComuniDTO Tribunale { get; set; }

        [MaxLength(4)]
		public string Catasto { get; set; }

        [MaxLength(6)]
        public string Istat { get; set; }

        public bool Estinto {  get; set; }

        [Display(Name="Nuovo Comune")]
		public ComuniDTO ComuneAttuale { get; set; }

		[Display(Name = "Data Inizio")]
		public DateTime? DataInizio { get; set; }

        [Display(Name = "Data Fine")]
		public DateTime? DataFine { get; set; }

		public int IdANPR { get; set; }
	}
}
