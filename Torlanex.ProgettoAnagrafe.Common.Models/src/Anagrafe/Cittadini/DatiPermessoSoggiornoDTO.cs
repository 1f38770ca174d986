/*
 * Plain data holder with a list of PermessoSoggiornoRowDTO rows and enum-typed Tipo, Status,
 * Definizione and DisattivazioneMotivo values. It also carries many dates covering attestazione,
 * ingresso, rinnovo, perfezionamento and disattivazione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiPermessoSoggiornoDTO : BaseDTO {
        /// <summary>
        /// Holds PermessoSoggiornoRowDTO items, each with its own IDPermessoSoggiorno field. The
        /// list is not created here, so it is null until assigned.
        /// </summary>
        public List<PermessoSoggiornoRowDTO> DSDocumentazione { get; set; }
        public string DescrizioneTipologia {get;set;}
        public int ID { get; set; }
        /// <summary>
        /// Attivo and Rinnovato are independent flags, and nothing in this class ties them to the
        /// dates below.
        /// </summary>
        public bool Attivo { get; set; }
        public int IDCittadino { get; set; }
        public Tipo Tipo { get; set; }
        public StatusAnagrafe Status { get; set; }
        public int AttestazioneComune { get; set; }
        public int AttestazioneNr { get; set; }
        public DateTime AttestazioneData { get; set; }
        public TipoDefinizione Definizione { get; set; }
        public string Nr { get; set; }
        public DateTime Data { get; set; }
        public int IDComuneQuestura { get; set; }
        public string MotivoRilascio { get; set; }
        public DateTime DataIngresso { get; set; }
        public DateTime DisattivazioneData { get; set; }
        public MotivoDisattivazione DisattivazioneMotivo { get; set; }
        public DateTime ExtraUEDataUltimaDichiarazioneDimoraAbituale { get; set; }
        public DateTime DataRinnovo { get; set; }
        public DateTime DataPerfezionamento { get; set; }
        public DateTime ScadenzaRinnovo { get; set; }
        public bool Rinnovato { get; set; }

    }
}
