/*
 * Declares the WCF message contracts for the LevaMilitare SOAP operations, with one request class
 * and one response class per operation. Every request puts its LogonInfo in a SOAP header under
 * Constants.WS_BASE_NAMESPACE. Any other request fields go, in their Order sequence, inside a
 * wrapper element named after the operation. Every response wraps a single Order 0 member named
 * after the operation plus Result, holding a Boolean, DataSet, Leva, SQLResult or ResponseInfo.
 * The classes carry data only: WCF fills a request's public fields from the incoming message and
 * writes a response's public fields back out, so their names, wrapper names and Order values are
 * the wire format that clients bind to.
 */
using System;
using System.ServiceModel;
using System.Data;
using System.Xml.Serialization;

using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.LevaMilitare
{
    // request/response

    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        /// <summary>
        /// LogonInfo is a MessageHeader rather than a body member, so it travels in the SOAP header
        /// outside the TestConnettivita wrapper element; each request class below declares it the
        /// same way.
        /// </summary>
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Leaves LogonInfo null until it is assigned.
        /// </summary>
        public TestConnettivitaRequest() { }

        /// <summary>
        /// Stores the argument as given with no check, so a null LogonInfo stays null.
        /// </summary>
        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    /// <summary>
    /// The response wrapper is the operation name plus Response, while the request wrapper uses the
    /// bare operation name; clients match on these wrapper names, not on the class names.
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        /// <summary>
        /// As a value type this Boolean is written even when never set, in which case the client
        /// reads false.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public Boolean TestConnettivitaResult;

        /// <summary>
        /// Leaves TestConnettivitaResult at false.
        /// </summary>
        public TestConnettivitaResponse() { }

        public TestConnettivitaResponse(Boolean TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }
    }

    /// <summary>
    /// GetDataSetArma, like GetDataSetCorpo, GetDataSetForza and GetDataSetGrado below, declares no
    /// body members, so its request wrapper element is empty and only the header carries data.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetArma", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetArmaRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        public GetDataSetArmaRequest() { }

        public GetDataSetArmaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetArmaResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetArmaResponse
    {
        /// <summary>
        /// A DataSet is serialized as XML with its own schema alongside the rows, so the client can
        /// rebuild the tables without sharing a typed class.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet GetDataSetArmaResult;

        public GetDataSetArmaResponse() { }

        public GetDataSetArmaResponse(DataSet GetDataSetArmaResult)
        {
            this.GetDataSetArmaResult = GetDataSetArmaResult;
        }
    }

    [MessageContract(WrapperName = "GetDataSetCorpo", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetCorpoRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        public GetDataSetCorpoRequest() { }

        public GetDataSetCorpoRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    /// <summary>
    /// Same shape as GetDataSetArmaResponse; only the wrapper and member names differ, and those
    /// names alone tell the client which table set it received.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetCorpoResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetCorpoResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet GetDataSetCorpoResult;

        public GetDataSetCorpoResponse() { }

        public GetDataSetCorpoResponse(DataSet GetDataSetCorpoResult)
        {
            this.GetDataSetCorpoResult = GetDataSetCorpoResult;
        }
    }

    [MessageContract(WrapperName = "GetDataSetForza", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetForzaRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        public GetDataSetForzaRequest() { }

        public GetDataSetForzaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetForzaResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetForzaResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet GetDataSetForzaResult;

        public GetDataSetForzaResponse() { }

        public GetDataSetForzaResponse(DataSet GetDataSetForzaResult)
        {
            this.GetDataSetForzaResult = GetDataSetForzaResult;
        }
    }

    [MessageContract(WrapperName = "GetDataSetGrado", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetGradoRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        public GetDataSetGradoRequest() { }

        public GetDataSetGradoRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetGradoResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetGradoResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet GetDataSetGradoResult;

        public GetDataSetGradoResponse() { }

        public GetDataSetGradoResponse(DataSet GetDataSetGradoResult)
        {
            this.GetDataSetGradoResult = GetDataSetGradoResult;
        }
    }

    [MessageContract(WrapperName = "Read", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class ReadRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Codice is the only body element; as an int it is sent as 0 when unassigned, so a caller
        /// that forgets it asks for code 0 rather than sending nothing.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int Codice;

        public ReadRequest() { }

        /// <summary>
        /// Takes the header value first and the body value second; neither is checked.
        /// </summary>
        public ReadRequest(LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class ReadResponse
    {
        /// <summary>
        /// ReadResult is a single Leva object rather than a DataSet, so its XML shape comes from
        /// the Leva type's own serialization.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public Leva ReadResult;

        public ReadResponse() { }

        public ReadResponse(Leva ReadResult)
        {
            this.ReadResult = ReadResult;
        }
    }

    /// <summary>
    /// Update carries twelve body elements after the header; Order 0 to 11 fixes their sequence
    /// inside the Update wrapper, and renumbering any of them changes the published contract.
    /// </summary>
    [MessageContract(WrapperName = "Update", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class UpdateRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        /// <summary>
        /// IDCittadino leads the body at Order 0 and is sent as 0 when unassigned.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int IDCittadino;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 1)]
        public TipoEsitoLevaMilitare Esito;

        /// <summary>
        /// Aggiunta is a Boolean sent as false when unassigned, so an omitted value and an explicit
        /// false look the same on arrival.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 2)]
        public Boolean Aggiunta;

        /// <summary>
        /// Matricola is a string and, unlike the int, Boolean and DateTime members, can be null.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 3)]
        public string Matricola;

        /// <summary>
        /// Chiamata, Arruolamento and Congedo are non-nullable DateTime fields, so each one is
        /// always sent; a date left unassigned goes out as DateTime.MinValue (0001-01-01), which
        /// the receiver cannot tell apart from a real value.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 4)]
        public DateTime Chiamata;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 5)]
        public DateTime Arruolamento;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 6)]
        public DateTime Congedo;

        /// <summary>
        /// Forza, Grado, Arma and Corpo are plain strings; the contract does no lookup or check
        /// against the DataSets returned by GetDataSetForza, GetDataSetGrado, GetDataSetArma and
        /// GetDataSetCorpo.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 7)]
        public string Forza;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 8)]
        public string Grado;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 9)]
        public string Arma;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 10)]
        public string Corpo;
        /// <summary>
        /// IDComuneFormazione is the last element, at Order 11; a new member needs Order 12 or
        /// higher to leave the existing sequence unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 11)]
        public int IDComuneFormazione;

        public UpdateRequest() { }

        /// <summary>
        /// Copies all thirteen arguments into the fields of the same name without validation; after
        /// LogonInfo, the parameters follow the body Order numbers 0 to 11.
        /// </summary>
        public UpdateRequest(LogonInfo LogonInfo, int IDCittadino, TipoEsitoLevaMilitare Esito, Boolean Aggiunta, string Matricola, DateTime Chiamata, DateTime Arruolamento, DateTime Congedo, string Forza, string Grado, string Arma, string Corpo, int IDComuneFormazione)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.Esito = Esito;
            this.Aggiunta = Aggiunta;
            this.Matricola = Matricola;
            this.Chiamata = Chiamata;
            this.Arruolamento = Arruolamento;
            this.Congedo = Congedo;
            this.Forza = Forza;
            this.Grado = Grado;
            this.Arma = Arma;
            this.Corpo = Corpo;
            this.IDComuneFormazione = IDComuneFormazione;
        }
    }

    [MessageContract(WrapperName = "UpdateResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class UpdateResponse
    {
        /// <summary>
        /// Update replies with an SQLResult, unlike the Revisione operations below, which reply
        /// with ResponseInfo.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public SQLResult UpdateResult;

        public UpdateResponse() { }

        public UpdateResponse(SQLResult UpdateResult)
        {
            this.UpdateResult = UpdateResult;
        }
    }

    /// <summary>
    /// GetDataSet and GetDataSetManutenzione, like the table requests above, take no body members
    /// and return a single DataSet.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        public GetDataSetRequest() { }

        public GetDataSetRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet GetDataSetResult;

        public GetDataSetResponse() { }

        public GetDataSetResponse(DataSet GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }
    }

    [MessageContract(WrapperName = "GetDataSetManutenzione", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetManutenzioneRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        public GetDataSetManutenzioneRequest() { }

        public GetDataSetManutenzioneRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetManutenzioneResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class GetDataSetManutenzioneResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet GetDataSetManutenzioneResult;

        public GetDataSetManutenzioneResponse() { }

        public GetDataSetManutenzioneResponse(DataSet GetDataSetManutenzioneResult)
        {
            this.GetDataSetManutenzioneResult = GetDataSetManutenzioneResult;
        }
    }

    /// <summary>
    /// The Revisione operations identify their target by Anno, an int sent as 0 when unassigned;
    /// the RevisioneCittadino variants add IDCittadino after it at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneGetDataSet", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneGetDataSetRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int Anno;

        public RevisioneGetDataSetRequest() { }

        public RevisioneGetDataSetRequest(LogonInfo LogonInfo, int Anno)
        {
            this.LogonInfo = LogonInfo;
            this.Anno = Anno;
        }
    }

    [MessageContract(WrapperName = "RevisioneGetDataSetResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneGetDataSetResponse
    {
        /// <summary>
        /// The contract itself puts no link between the returned rows and the requested Anno.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet RevisioneGetDataSetResult;

        public RevisioneGetDataSetResponse() { }

        public RevisioneGetDataSetResponse(DataSet RevisioneGetDataSetResult)
        {
            this.RevisioneGetDataSetResult = RevisioneGetDataSetResult;
        }
    }

    [MessageContract(WrapperName = "RevisioneDelete", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneDeleteRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int Anno;

        public RevisioneDeleteRequest() { }

        public RevisioneDeleteRequest(LogonInfo LogonInfo, int Anno)
        {
            this.LogonInfo = LogonInfo;
            this.Anno = Anno;
        }
    }

    [MessageContract(WrapperName = "RevisioneDeleteResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneDeleteResponse
    {
        /// <summary>
        /// ResponseInfo is the reply type of RevisioneDelete, RevisioneCittadinoDelete,
        /// RevisioneCittadinoInsert, RevisioneAvvia and RevisioneChiudi, while RevisioneGetDataSet
        /// returns a DataSet.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public ResponseInfo RevisioneDeleteResult;

        public RevisioneDeleteResponse() { }

        public RevisioneDeleteResponse(ResponseInfo RevisioneDeleteResult)
        {
            this.RevisioneDeleteResult = RevisioneDeleteResult;
        }
    }

    /// <summary>
    /// RevisioneCittadinoDelete and RevisioneCittadinoInsert declare the same two body members,
    /// Anno then IDCittadino, so only the wrapper name tells the service which operation was
    /// called.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneCittadinoDelete", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneCittadinoDeleteRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int Anno;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 1)]
        public int IDCittadino;

        public RevisioneCittadinoDeleteRequest() { }

        /// <summary>
        /// The parameter order Anno, IDCittadino matches body Order 0 and 1.
        /// </summary>
        public RevisioneCittadinoDeleteRequest(LogonInfo LogonInfo, int Anno, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Anno = Anno;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "RevisioneCittadinoDeleteResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneCittadinoDeleteResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public ResponseInfo RevisioneCittadinoDeleteResult;

        public RevisioneCittadinoDeleteResponse() { }

        public RevisioneCittadinoDeleteResponse(ResponseInfo RevisioneCittadinoDeleteResult)
        {
            this.RevisioneCittadinoDeleteResult = RevisioneCittadinoDeleteResult;
        }
    }

    [MessageContract(WrapperName = "RevisioneCittadinoInsert", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneCittadinoInsertRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int Anno;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 1)]
        public int IDCittadino;

        public RevisioneCittadinoInsertRequest() { }

        public RevisioneCittadinoInsertRequest(LogonInfo LogonInfo, int Anno, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Anno = Anno;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "RevisioneCittadinoInsertResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneCittadinoInsertResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public ResponseInfo RevisioneCittadinoInsertResult;

        public RevisioneCittadinoInsertResponse() { }

        public RevisioneCittadinoInsertResponse(ResponseInfo RevisioneCittadinoInsertResult)
        {
            this.RevisioneCittadinoInsertResult = RevisioneCittadinoInsertResult;
        }
    }

    /// <summary>
    /// RevisioneAvvia and RevisioneChiudi each take only Anno, and the contracts themselves place
    /// no order on calls to them.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneAvvia", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneAvviaRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int Anno;

        public RevisioneAvviaRequest() { }

        public RevisioneAvviaRequest(LogonInfo LogonInfo, int Anno)
        {
            this.LogonInfo = LogonInfo;
            this.Anno = Anno;
        }
    }

    [MessageContract(WrapperName = "RevisioneAvviaResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneAvviaResponse
    {
        /// <summary>
        /// Like the other Revisione replies, this wraps one ResponseInfo at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public ResponseInfo RevisioneAvviaResult;

        public RevisioneAvviaResponse() { }

        public RevisioneAvviaResponse(ResponseInfo RevisioneAvviaResult)
        {
            this.RevisioneAvviaResult = RevisioneAvviaResult;
        }
    }

    [MessageContract(WrapperName = "RevisioneChiudi", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneChiudiRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public int Anno;

        public RevisioneChiudiRequest() { }

        public RevisioneChiudiRequest(LogonInfo LogonInfo, int Anno)
        {
            this.LogonInfo = LogonInfo;
            this.Anno = Anno;
        }
    }

    [MessageContract(WrapperName = "RevisioneChiudiResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class RevisioneChiudiResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public ResponseInfo RevisioneChiudiResult;

        public RevisioneChiudiResponse() { }

        public RevisioneChiudiResponse(ResponseInfo RevisioneChiudiResult)
        {
            this.RevisioneChiudiResult = RevisioneChiudiResult;
        }
    }

}
