/*
 * Plain data holder with ids, a short CodicePensione, the NrCertificato text, a rilascio date and
 * the cessazione fields.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiPensioneDTO : BaseDTO {
		public int ID { get; set; }
        public int IDCittadino { get; set; }
        public short CodicePensione { get; set; }
        public string NrCertificato { get; set; }
		public DateTime DataRilascio { get; set; }
        public string CessazioneMotivo { get; set; }
        /// <summary>
        /// If unset, this reads DateTime.MinValue, because the type cannot hold null.
        /// </summary>
        public DateTime CessazioneData { get; set; }

	}
}
