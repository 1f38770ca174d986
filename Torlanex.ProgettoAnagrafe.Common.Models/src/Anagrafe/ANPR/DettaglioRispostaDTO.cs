/*
 * Empty type deriving from BaseDTO that adds no members of its own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

public class DettaglioRispostaDTO : BaseDTO
{
}
