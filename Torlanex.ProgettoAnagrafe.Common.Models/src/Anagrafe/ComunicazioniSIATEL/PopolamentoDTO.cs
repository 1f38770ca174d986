/*
 * Wraps a string array named Popolamento, which stays null until it is assigned.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ComunicazioniSIATEL
{
    public class PopolamentoDTO : BaseDTO
    {
        public String[] Popolamento { get; set; }
    }
}
