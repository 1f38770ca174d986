/*
 * Request for a convivenza insert: creation date, the IntestatarioScheda citizen id, a
 * Denominazione, an AreaCircolazioneDefinizioneDTO in ACD and the DupliacaIntestatarioScheda flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class ConvivenzeInsertRequestDTO : BaseDTO
    {
        public DateTime DataCreazione { get; set; }
        public int IDIntestatarioScheda { get; set; }
        /// <summary>
        /// ACD is a reference and may be null, unlike the int, DateTime and bool fields.
        /// </summary>
        public AreaCircolazioneDefinizioneDTO ACD { get; set; }
        public string Denominazione { get; set; }
        public bool DupliacaIntestatarioScheda { get; set; }
    }
}
