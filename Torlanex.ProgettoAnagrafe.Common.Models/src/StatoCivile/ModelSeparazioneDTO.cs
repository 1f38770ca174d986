/*
 * Holds the data of a separation between spouses: the agreement type, and a negotiated-agreement
 * block with mirrored fields for each spouse. It also holds the marriage record and event, a
 * pending court case, the agreement and its confirmation, the separation measure, the maintenance
 * allowance and a separation/divorce type.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelSeparazioneDTO : BaseDTO
{
    public string TipoAccordo { get; set; }

    #region Convenzione Negoziata
    /// <summary>
    /// The spouse 1 and spouse 2 fields match one to one, and the same block appears in the
    /// civil-union dissolution and negotiation models.
    /// </summary>
    public bool PresenzaConiuge1 { get; set; }
    public bool PresenzaAvvocatoConiuge1 { get; set; }
    public ModelSoggettoDTO AvvocatoConiuge1 { get; set; }
    public string ForoAvvocatoConiuge1 { get; set; }

    public bool PresenzaConiuge2 { get; set; }
    public bool PresenzaAvvocatoConiuge2 { get; set; }
    public ModelSoggettoDTO AvvocatoConiuge2 { get; set; }
    public string ForoAvvocatoConiuge2 { get; set; }
    #endregion

    public ModelAttoCollegatoDTO AttoMatrimonio { get; set; }

    public bool ParteInGiudizioPendente { get; set; }
    public string AutoritaGiudiziaria { get; set; }

    public DateTime DataConfermaAccordo { get; set; }
    public ModelAttoCollegatoDTO AccordoSeparazione { get; set; }
    public ModelAttoCollegatoDTO ConfermaAccordoSeparazione { get; set; }

    public ModelEnteDichiaranteDTO ProvvedimentoSeparazione { get; set; }

    public string ModificaAccordo { get; set; }

    public DateTime DataEventoMatrimonio { get; set; }
    public string TipoProvvedimentoSeparazione { get; set; }
    public ModelLuogoDTO LuogoEventoMatrimonio { get; set; }
    public string OfficianteEventoMatrimonio { get; set; }

    /// <summary>
    /// A bool flag is paired here with a free-text details string, and no code here ties the two
    /// together.
    /// </summary>
    public bool AssegnoMantenimento { get; set; }
    public string DatiAssegnoMantenimento { get; set; }

    public string TipoSeparazioneDivorzio { get; set; }
}
