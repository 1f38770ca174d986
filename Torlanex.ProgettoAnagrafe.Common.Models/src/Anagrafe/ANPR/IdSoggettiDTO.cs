/*
 * Groups two integer subject-record ids, one suffixed ANPR, with a SoggettoCodiceFiscaleDTO for
 * the subject's tax code.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

public class IdSoggettiDTO : BaseDTO
{
    public int idSchedaSoggettoANPR { get; set; }
    public int idSchedaSoggetto { get; set; }
    public SoggettoCodiceFiscaleDTO CodiceFiscaleSoggetto { get; set; }
}
