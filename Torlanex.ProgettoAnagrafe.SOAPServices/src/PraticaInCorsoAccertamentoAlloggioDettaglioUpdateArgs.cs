/*
 * Holds replacement values for an alloggio detail row and converts them to and from
 * PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgsDTO by copying each field. It mirrors the
 * insert arguments without IDAccertamento, so the row being changed is not identified in this
 * type.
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
  [XmlType(Namespace = Constants.NAMESPACE)]
  public class PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs
  {
    /// <summary>
    /// Order starts at 0 with Cognome because this type has no IDAccertamento element.
    /// </summary>
    [XmlElement(Order = 0)] public string Cognome { get; set; }

    [XmlElement(Order = 1)] public string Nome { get; set; }

    [XmlElement(Order = 2)] public DateTime NascitaData { get; set; }

    [XmlElement(Order = 3)] public int IDRelazioneParentela { get; set; }

    [XmlElement(Order = 4)] public Base.TipoSesso Sesso { get; set; }

    [XmlElement(Order = 5)] public int IDComuneNascita { get; set; }

    /// <summary>
    /// A null argument gives null; otherwise all six fields are copied unchanged.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgsDTO?(
      PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs? d)
    {
      if (d is null)
        return null;
      return new PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgsDTO
      {
        Cognome = d.Cognome,
        Nome = d.Nome,
        NascitaData = d.NascitaData,
        IDRelazioneParentela = d.IDRelazioneParentela,
        Sesso = d.Sesso,
        IDComuneNascita = d.IDComuneNascita
      };
    }

    /// <summary>
    /// A null DTO gives a new instance with default values, so this direction never returns null.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs?(
      PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgsDTO? d)
    {
      if (d is null)
        return new PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs();
      return new PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs
      {
        Cognome = d.Cognome,
        Nome = d.Nome,
        NascitaData = d.NascitaData,
        IDRelazioneParentela = d.IDRelazioneParentela,
        Sesso = d.Sesso,
        IDComuneNascita = d.IDComuneNascita
      };
    }
  }
}
