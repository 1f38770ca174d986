/*
 * Defines generic request and response envelopes for service calls, plus a result-info DTO;
 * ResponseBase pairs the data with a Status, an error code and a message.
 */
using System.Xml;
using System.Text.Json.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

// Classe per la trasmissione del parametro
public class RequestBase<TData>
{
    public TData Parameters { get; set; }
}

public class ResponseBase<TData>
{
    public Status Status { get; set; }
    public TData Data { get; set; }
    public int ErrorCode { get; set; }
    /// <summary>
    /// Starts empty rather than null, so a successful response never carries a null message.
    /// </summary>
    public string ErrorMessage { get; set; } = "";
}
/// <summary>
/// Registers AllegatoResponseInfoDTO as a known derived type, so System.Text.Json writes its extra
/// members when it is serialized as ResponseInfoDTO.
/// </summary>
[JsonDerivedType(typeof(AllegatoResponseInfoDTO))]
public class ResponseInfoDTO : BaseDTO
{
    public int[] ReturnIntegerDimension { get; set; }
    public XmlNode ReturnXML { get; set; }
    public object ReturnCode { get; set; } // valore per segnalare il risultato
    public string InfoCode { get; set; }
    public string CodaMessaggi { get; set; }
    public bool PropostaLog { get; set; }
    public bool Eseguito { get; set; }
    public bool Bloccate { get; set; }
}
