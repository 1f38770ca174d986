/*
 * Plain data holder with citizen and nucleo ids, creazione and scadenza dates, a
 * RelazioneParentela string and an AreaCircolazioneDefinizioneDTO from the Tabelle models.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiRipristinoAnagraficoDTO : BaseDTO {
        public int IDCittadino { get; set; }
        public int IDNucleo { get; set; }
        public DateTime DataCreazione { get; set; }
        public string RelazioneParentela { get; set; }
        public AreaCircolazioneDefinizioneDTO AreaCircolazione { get; set; }
        public DateTime DataScadenza { get; set; }
    }
}
