/*
 * Gathers the data of a reconciliation: the marriage it refers to, given as place, record,
 * officiant and date, the separation measure and agreement records before it, a negotiation
 * record, and the reconciliation date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelRiconciliazioneDTO : BaseDTO
{
    public ModelLuogoDTO LuogoEventoMatrimonio { get; set; }
    public ModelAttoCollegatoDTO AttoMatrimonio { get; set; }

    public ModelEnteDichiaranteDTO ProvvedimentoSeparazione { get; set; }

    public ModelAttoCollegatoDTO AttoAccordoSeparazione { get; set; }
    public ModelAttoCollegatoDTO AttoConfermaAccordoSeparazione { get; set; }

    public ModelAttoCollegatoDTO AttoNegoziazioneAssistita { get; set; }

    public DateTime DataRiconciliazione { get; set; }

    public string OfficianteEventoMatrimonio { get; set; }
    public DateTime DataEventoMatrimonio { get; set; }
}
