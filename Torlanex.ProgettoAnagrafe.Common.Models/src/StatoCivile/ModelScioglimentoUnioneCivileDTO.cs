/*
 * Collects the data for dissolving a civil union: the union record and its original event, each
 * party's comprehension and writing impediments, the communication details, a pending court case,
 * the per-party negotiated-agreement block, the dissolution agreement and the maintenance
 * allowance. Its negotiated-agreement block has the same eight properties as those in the
 * separation and negotiation models.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelScioglimentoUnioneCivileDTO : BaseDTO
{
    public ModelAttoCollegatoDTO AttoUnioneCivile { get; set; }

    // Impedimento Coniuge 1
    public string ComprensioneConiuge1 { get; set; }
    public string MotivoImpedimentoScritturaConiuge1 { get; set; }
    // Impedimento Coniuge 2
    public string ComprensioneConiuge2 { get; set; }
    public string MotivoImpedimentoScritturaConiuge2 { get; set; }
    
    public DateTime DataComunicazione { get; set; }
    public bool RaccomandataAR { get; set; }
    public string AltroMezzoDiComunicazione { get; set; }
    public string IndirizzoComunicazione { get; set; }

    public bool ParteInGiudizioPendente { get; set; }
    public string AutoritaGiudiziaria { get; set; }
    
    /// <summary>
    /// This is non-nullable, so when no agreement has been confirmed it stays at DateTime.MinValue.
    /// </summary>
    public DateTime DataConfermaAccordo { get; set; }

    #region Convenzione Negoziata
    public bool PresenzaConiuge1 { get; set; }
    public bool PresenzaAvvocatoConiuge1 { get; set; }
    public ModelSoggettoDTO AvvocatoConiuge1 { get; set; }
    public string ForoAvvocatoConiuge1 { get; set; }

    public bool PresenzaConiuge2 { get; set; }
    public bool PresenzaAvvocatoConiuge2 { get; set; }
    public ModelSoggettoDTO AvvocatoConiuge2 { get; set; }
    public string ForoAvvocatoConiuge2 { get; set; }
    #endregion

    public ModelAttoCollegatoDTO AccordoScioglimento { get; set; }

    // Assegno di Mantenimento
    public bool assegnoMantenimento { get; set; }
    public string datiAssegnoMantenimento { get; set; }

    // Evento Unione Civile
    public string DataEventoUnioneCivile { get; set; }
    public ModelLuogoDTO LuogoEventoUnioneCivile { get; set; }
    public string OfficianteEventoUnioneCivile { get; set; }
}
