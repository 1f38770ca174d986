/*
 * Holds one annotation on a citizen's records: its date, its own ID, the citizen ID, the act type,
 * the text and a Certificabile flag.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniAnnotazioni
{
    public class AnnotazioneAttiDTO : BaseDTO
    {
        public DateTime DataAnnotazione { get; set; }
        public Int32 ID { get; set; }
        public Int32 IDCittadino { get; set; }
        public TipoAttoCittadiniAnnotazione Tipo { get; set; }
        public String Annotazione { get; set; }
        public Boolean Certificabile { get; set; }
    }
}
