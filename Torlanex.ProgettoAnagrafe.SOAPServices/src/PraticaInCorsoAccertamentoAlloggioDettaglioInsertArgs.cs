/*
 * Holds the arguments for inserting a detail row of an accertamento alloggio, tied to its
 * accertamento by IDAccertamento. It converts to and from
 * PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgsDTO by copying each field, and the Order
 * values fix the XML element sequence.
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
  public class PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs
  {
    /// <summary>
    /// IDAccertamento links the new row to its accertamento; the update arguments in this document
    /// carry no such field.
    /// </summary>
    [XmlElement(Order = 0)] public int IDAccertamento { get; set; }

    [XmlElement(Order = 1)] public string Cognome { get; set; }

    [XmlElement(Order = 2)] public string Nome { get; set; }

    [XmlElement(Order = 3)] public DateTime NascitaData { get; set; }

    [XmlElement(Order = 4)] public int IDRelazioneParentela { get; set; }

    [XmlElement(Order = 5)] public Base.TipoSesso Sesso { get; set; }

    [XmlElement(Order = 6)] public int IDComuneNascita { get; set; }

    /// <summary>
    /// Returns null for a null argument; otherwise it copies all seven fields unchanged.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgsDTO?(
      PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs? d)
    {
      if (d is null)
        return null;
      return new PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgsDTO
      {
        IDAccertamento = d.IDAccertamento,
        Cognome = d.Cognome,
        Nome = d.Nome,
        NascitaData = d.NascitaData,
        IDRelazioneParentela = d.IDRelazioneParentela,
        Sesso = d.Sesso,
        IDComuneNascita = d.IDComuneNascita
      };
    }

    /// <summary>
    /// Unlike the operator above, a null DTO gives a new instance with default values rather than
    /// null. Those defaults are IDAccertamento 0, NascitaData DateTime.MinValue, Sesso at its zero
    /// value and null strings.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs?(
      PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgsDTO? d)
    {
      if (d is null)
        return new PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs();
      return new PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs
      {
        IDAccertamento = d.IDAccertamento,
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
