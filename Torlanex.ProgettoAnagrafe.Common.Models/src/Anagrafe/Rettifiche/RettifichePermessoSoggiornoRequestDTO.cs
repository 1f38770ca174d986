/*
 * Request for a residence permit rettifica. It carries shared DatiBase, the permit id, attestation
 * comune, number and date, permit number and date, questura comune, motivo, entry date and
 * Definizione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettifichePermessoSoggiornoRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        //PERMESSO DI SOGGIORNO
        public int IDPermesso { get; set; }
        public int AttestazioneComune { get; set; }
        public int AttestazioneNr { get; set; }
        public DateTime AttestazioneData { get; set; }
        /// <summary>
        /// Nr is a string while AttestazioneNr is an int, so the two numbers are not
        /// interchangeable.
        /// </summary>
        public string Nr { get; set; }
        public DateTime Data { get; set; }
        public int IDComuneQuestura { get; set; }
        public string MotivoRilascio { get; set; }
        public DateTime DataIngresso { get; set; }
        public DateTime ExtraUEDataUltimaDichiarazioneDimoraAbituale { get; set; }
        public TipoDefinizione Definizione { get; set; }

        /// <summary>
        /// ImpostaNuovaTipologia, the renewal dates and Attivo form a second group. Every date here
        /// is non-nullable, so unset ones read DateTime.MinValue.
        /// </summary>
        public int ImpostaNuovaTipologia { get; set; }
        public DateTime ScadenzaRinnovo { get; set; }
        public DateTime DataRinnovo { get; set; }
        public DateTime DataPerfezionamentoRinnovo { get; set; }
        public bool Attivo { get; set; }
    }
}
