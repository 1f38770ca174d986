/*
 * Wraps a list of PraticaDettagliRowDTO rows under the name Nucleo. The list is null until
 * assigned.
 */
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class VerificaNucleoDTO : BaseDTO
    {
        public List<PraticaDettagliRowDTO> Nucleo { get; set; }
    }
}
