/*
 * Holds the SIATEL data kept for one citizen. Alignment code and state are enums, and it also has
 * the information text, INA presence, last acquisition date, a raw Buffer string and an IDSAIA
 * link.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ComunicazioniSIATEL
{
    public class SIATELDTO : BaseDTO
    {
        public Int32 IDCittadino { get; set; }
        public TipoCodiceAllineamento CodiceAllineamento { get; set; }
        public String Informazione { get; set; }
        public Boolean PresenteINA { get; set; }
        public DateTime DataUltimaAcquisizione { get; set; }
        public String Buffer { get; set; }
        public TipoStato Stato { get; set; }
        public Int32 IDSAIA { get; set; }
    }
}
