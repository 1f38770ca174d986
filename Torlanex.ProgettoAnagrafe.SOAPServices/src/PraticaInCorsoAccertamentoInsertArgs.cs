/*
 * Carries the fields for recording an accertamento on a pratica over SOAP and converts it to and
 * from PraticaInCorsoAccertamentoInsertArgsDTO. Both operators assign all 35 fields directly, with
 * no defaults or transformations, so they differ only in null handling. Fields prefixed
 * Iscrizione_ group the registration data and Cancellazione_ the cancellation data. Order values 0
 * to 34 fix the XML element sequence, and the Accertamento byte array travels as base64 text.
 */
#region

using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Base = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

#endregion

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
  /// <summary>
  /// The Order numbers set the XML element sequence, so a new field needs an unused Order to keep
  /// existing positions where clients expect them.
  /// </summary>
  [XmlType(Namespace = Constants.NAMESPACE)]
  public class PraticaInCorsoAccertamentoInsertArgs
  {
    /// <summary>
    /// Inserimento is copied as a plain bool; neither operator reads it or branches on it.
    /// </summary>
    [XmlElement(Order = 0)] public bool Inserimento { get; set; }

    [XmlElement(Order = 1)] public int IDAccertamento { get; set; }

    /// <summary>
    /// MacroTipologia and Status are Base enums assigned directly, so a value outside the enum's
    /// defined members is passed on unchecked.
    /// </summary>
    [XmlElement(Order = 2)] public Base.MacroTipologiaPratica MacroTipologia { get; set; }

    [XmlElement(Order = 3)] public Base.TipoStatusAccertamento Status { get; set; }

    [XmlElement(Order = 4)] public int IDPratica { get; set; }

    [XmlElement(Order = 5)] public DateTime DataAccertamento { get; set; }

    [XmlElement(Order = 6)] public int AgenteAccertatore { get; set; }

    /// <summary>
    /// The registration address is split into area, civic number, barrato, scala, piano and
    /// interno. AreaCircolazione and Civico are ints, while Barrato, Scala, Piano and CivicoInterno
    /// are strings.
    /// </summary>
    [XmlElement(Order = 7)] public bool Iscrizione_IndirizzoEsatto { get; set; }

    [XmlElement(Order = 8)] public int Iscrizione_AreaCircolazione { get; set; }

    [XmlElement(Order = 9)] public int Iscrizione_Civico { get; set; }

    [XmlElement(Order = 10)] public string Iscrizione_Barrato { get; set; }

    [XmlElement(Order = 11)] public string Iscrizione_Scala { get; set; }

    [XmlElement(Order = 12)] public string Iscrizione_Piano { get; set; }

    [XmlElement(Order = 13)] public string Iscrizione_CivicoInterno { get; set; }

    [XmlElement(Order = 14)] public Base.TipologiaResidenza Iscrizione_ResidenzaTipologia { get; set; }

    [XmlElement(Order = 15)] public string Iscrizione_ResidenzaDescrizione { get; set; }

    [XmlElement(Order = 16)] public bool Iscrizione_AbitazioneEffettiva { get; set; }

    [XmlElement(Order = 17)] public bool Iscrizione_AltriComponentiAggiuntivi { get; set; }

    /// <summary>
    /// The enum-valued titolo, tipo and motivo each have a free-text companion at Order 26 to 28.
    /// The operators copy those companions independently of the enum values.
    /// </summary>
    [XmlElement(Order = 18)] public Base.TipoAlloggioTitolo Iscrizione_AlloggioTitolo { get; set; }

    [XmlElement(Order = 19)] public Base.TipoAlloggioTipo Iscrizione_AlloggioTipo { get; set; }

    [XmlElement(Order = 20)] public Base.TipoMotivoTrasferimento Iscrizione_MotivoTrasferimento { get; set; }

    [XmlElement(Order = 21)] public string Iscrizione_EventualeIndirizzoAltroConiuge { get; set; }

    [XmlElement(Order = 22)] public Base.TipoEventualeTrasferimento Iscrizione_TipoEventualeTrasferimento { get; set; }

    [XmlElement(Order = 23)] public bool Iscrizione_EventualeIndirizzoSconosciuto { get; set; }

    [XmlElement(Order = 24)] public string Osservazioni { get; set; }

    [XmlElement(Order = 25)] public string Note { get; set; }

    [XmlElement(Order = 26)] public string Iscrizione_AlloggioTitolo_Altro { get; set; }

    [XmlElement(Order = 27)] public string Iscrizione_AlloggioTipo_Osservazioni { get; set; }

    [XmlElement(Order = 28)] public string Iscrizione_MotivoTrasferimento_Altro { get; set; }

    /// <summary>
    /// IDUscita and the Cancellazione_ fields hold the cancellation side. Cancellazione_Data is
    /// non-nullable, so an unset date is DateTime.MinValue.
    /// </summary>
    [XmlElement(Order = 29)] public int IDUscita { get; set; }

    [XmlElement(Order = 30)] public DateTime Cancellazione_Data { get; set; }

    [XmlElement(Order = 31)] public Base.TipoCancellazioneMotivo Cancellazione_Motivo { get; set; }

    /// <summary>
    /// ConclusoPositivamente and ConclusoNegativamente are separate bools; the operators copy each
    /// one independently and apply no rule linking them.
    /// </summary>
    [XmlElement(Order = 32)] public bool ConclusoPositivamente { get; set; }

    [XmlElement(Order = 33)] public bool ConclusoNegativamente { get; set; }

    /// <summary>
    /// DataType base64Binary makes XmlSerializer write the bytes as base64 text, and a null array
    /// is left out of the XML.
    /// </summary>
    [XmlElement(DataType = "base64Binary", Order = 34)]
    public byte[] Accertamento { get; set; }

    /// <summary>
    /// A null argument yields null; otherwise every field is assigned directly. The Accertamento
    /// array reference is assigned rather than cloned, so both objects share the same bytes.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoInsertArgsDTO?(
      PraticaInCorsoAccertamentoInsertArgs? d)
    {
      if (d is null)
        return null;
      return new PraticaInCorsoAccertamentoInsertArgsDTO
      {
        Inserimento = d.Inserimento,
        IDAccertamento = d.IDAccertamento,
        MacroTipologia = d.MacroTipologia,
        Status = d.Status,
        IDPratica = d.IDPratica,
        DataAccertamento = d.DataAccertamento,
        AgenteAccertatore = d.AgenteAccertatore,
        Iscrizione_IndirizzoEsatto = d.Iscrizione_IndirizzoEsatto,
        Iscrizione_AreaCircolazione = d.Iscrizione_AreaCircolazione,
        Iscrizione_Civico = d.Iscrizione_Civico,
        Iscrizione_Barrato = d.Iscrizione_Barrato,
        Iscrizione_Scala = d.Iscrizione_Scala,
        Iscrizione_Piano = d.Iscrizione_Piano,
        Iscrizione_CivicoInterno = d.Iscrizione_CivicoInterno,
        Iscrizione_ResidenzaTipologia = d.Iscrizione_ResidenzaTipologia,
        Iscrizione_ResidenzaDescrizione = d.Iscrizione_ResidenzaDescrizione,
        Iscrizione_AbitazioneEffettiva = d.Iscrizione_AbitazioneEffettiva,
        Iscrizione_AltriComponentiAggiuntivi = d.Iscrizione_AltriComponentiAggiuntivi,
        Iscrizione_AlloggioTitolo = d.Iscrizione_AlloggioTitolo,
        Iscrizione_AlloggioTipo = d.Iscrizione_AlloggioTipo,
        Iscrizione_MotivoTrasferimento = d.Iscrizione_MotivoTrasferimento,
        Iscrizione_EventualeIndirizzoAltroConiuge = d.Iscrizione_EventualeIndirizzoAltroConiuge,
        Iscrizione_TipoEventualeTrasferimento = d.Iscrizione_TipoEventualeTrasferimento,
        Iscrizione_EventualeIndirizzoSconosciuto = d.Iscrizione_EventualeIndirizzoSconosciuto,
        Osservazioni = d.Osservazioni,
        Note = d.Note,
        Iscrizione_AlloggioTitolo_Altro = d.Iscrizione_AlloggioTitolo_Altro,
        Iscrizione_AlloggioTipo_Osservazioni = d.Iscrizione_AlloggioTipo_Osservazioni,
        Iscrizione_MotivoTrasferimento_Altro = d.Iscrizione_MotivoTrasferimento_Altro,
        IDUscita = d.IDUscita,
        Cancellazione_Data = d.Cancellazione_Data,
        Cancellazione_Motivo = d.Cancellazione_Motivo,
        ConclusoPositivamente = d.ConclusoPositivamente,
        ConclusoNegativamente = d.ConclusoNegativamente,
        Accertamento = d.Accertamento
      };
    }

    /// <summary>
    /// A null DTO yields a new instance with default values rather than null. Those defaults are
    /// false, 0, DateTime.MinValue, null strings and array, and enums at their zero value.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoInsertArgs?(
      PraticaInCorsoAccertamentoInsertArgsDTO? d)
    {
      if (d is null)
        return new PraticaInCorsoAccertamentoInsertArgs();
      return new PraticaInCorsoAccertamentoInsertArgs
      {
        Inserimento = d.Inserimento,
        IDAccertamento = d.IDAccertamento,
        MacroTipologia = d.MacroTipologia,
        Status = d.Status,
        IDPratica = d.IDPratica,
        DataAccertamento = d.DataAccertamento,
        AgenteAccertatore = d.AgenteAccertatore,
        Iscrizione_IndirizzoEsatto = d.Iscrizione_IndirizzoEsatto,
        Iscrizione_AreaCircolazione = d.Iscrizione_AreaCircolazione,
        Iscrizione_Civico = d.Iscrizione_Civico,
        Iscrizione_Barrato = d.Iscrizione_Barrato,
        Iscrizione_Scala = d.Iscrizione_Scala,
        Iscrizione_Piano = d.Iscrizione_Piano,
        Iscrizione_CivicoInterno = d.Iscrizione_CivicoInterno,
        Iscrizione_ResidenzaTipologia = d.Iscrizione_ResidenzaTipologia,
        Iscrizione_ResidenzaDescrizione = d.Iscrizione_ResidenzaDescrizione,
        Iscrizione_AbitazioneEffettiva = d.Iscrizione_AbitazioneEffettiva,
        Iscrizione_AltriComponentiAggiuntivi = d.Iscrizione_AltriComponentiAggiuntivi,
        Iscrizione_AlloggioTitolo = d.Iscrizione_AlloggioTitolo,
        Iscrizione_AlloggioTipo = d.Iscrizione_AlloggioTipo,
        Iscrizione_MotivoTrasferimento = d.Iscrizione_MotivoTrasferimento,
        Iscrizione_EventualeIndirizzoAltroConiuge = d.Iscrizione_EventualeIndirizzoAltroConiuge,
        Iscrizione_TipoEventualeTrasferimento = d.Iscrizione_TipoEventualeTrasferimento,
        Iscrizione_EventualeIndirizzoSconosciuto = d.Iscrizione_EventualeIndirizzoSconosciuto,
        Osservazioni = d.Osservazioni,
        Note = d.Note,
        Iscrizione_AlloggioTitolo_Altro = d.Iscrizione_AlloggioTitolo_Altro,
        Iscrizione_AlloggioTipo_Osservazioni = d.Iscrizione_AlloggioTipo_Osservazioni,
        Iscrizione_MotivoTrasferimento_Altro = d.Iscrizione_MotivoTrasferimento_Altro,
        IDUscita = d.IDUscita,
        Cancellazione_Data = d.Cancellazione_Data,
        Cancellazione_Motivo = d.Cancellazione_Motivo,
        ConclusoPositivamente = d.ConclusoPositivamente,
        ConclusoNegativamente = d.ConclusoNegativamente,
        Accertamento = d.Accertamento
      };
    }
  }
}
