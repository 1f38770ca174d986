/*
 * Carries, as plain settable properties with no logic, the data of an agreement between two
 * spouses: its type, each spouse's presence, lawyer and bar, the linked marriage record, receipt
 * dates and protocol numbers, and a judicial measure with its deposit and communication dates.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelNegoziazioneAssistitaDTO : BaseDTO
{
    public string TipoAccordo { get; set; }

    /// <summary>
    /// The Coniuge1 and Coniuge2 groups mirror each other field for field, so a field added for one
    /// spouse needs its counterpart for the other.
    /// </summary>
    public bool PresenzaConiuge1 { get; set; }
    public bool PresenzaAvvocatoConiuge1 { get; set; }
    public ModelSoggettoDTO AvvocatoConiuge1 { get; set; }
    public string ForoAvvocatoConiuge1 { get; set; }

    public bool PresenzaConiuge2 { get; set; }
    public bool PresenzaAvvocatoConiuge2 { get; set; }
    public ModelSoggettoDTO AvvocatoConiuge2 { get; set; }
    public string ForoAvvocatoConiuge2 { get; set; }

    public ModelAttoCollegatoDTO AttoMatrimonio { get; set; }

    public ModelEnteDichiaranteDTO Accordo { get; set; }

    /// <summary>
    /// This is a non-nullable DateTime, so a date that is never set reads as DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime DataRicezioneAttoConiuge1 { get; set; }
    public string ProtocolloAttoConiuge1 { get; set; }

    public DateTime DataRicezioneAttoConiuge2 { get; set; }
    public string ProtocolloAttoConiuge2 { get; set; }

    public string ricezioneAtto { get; set; }

    public ModelEnteDichiaranteDTO ProvvedimentoAutoritaGiudiziaria { get; set; }
    public DateTime DataDepositoProvvedimento { get; set; }
    public DateTime DataComunicazioneProvvedimento { get; set; }

    public DateTime DataCertifAcquisitaAvvConiuge1 { get; set; }
    public DateTime DataCertifAcquisitaAvvConiuge2 { get; set; }

    public string TestoTrascrizione { get; set; }

    public string TipoProvvedimento { get; set; }
}
