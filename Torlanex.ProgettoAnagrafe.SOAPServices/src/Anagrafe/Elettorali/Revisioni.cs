/*
 * Describes the SOAP messages for a set of revision service operations as WCF message contracts.
 * Each request class puts the caller's LogonInfo in a SOAP header and its other inputs in ordered
 * body elements, and each response class carries a single result element. All contracts are
 * wrapped, so body members are written inside an element named by WrapperName in one shared
 * namespace: request wrappers use the operation name and response wrappers add a Response suffix.
 * The classes hold no logic and share no state. An instance is filled either through the
 * constructor that takes arguments, or by the parameterless constructor followed by setting its
 * public fields.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali
{
    #region DinamicaIIChiudiListeAggiunte
    /// <summary>
    /// The wrapper element name and namespace are what clients match on the wire, so renaming
    /// either changes the XML shape of this reply and breaks callers built against the current one.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIChiudiListeAggiunteResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIChiudiListeAggiunteResponse
    {
        /// <summary>
        /// Creates an empty instance whose result field is null until it is assigned, so the
        /// contract can be built first and filled afterwards.
        /// </summary>
        public DinamicaIIChiudiListeAggiunteResponse()
        {
        }

        /// <summary>
        /// Stores the given reference as is, with no null check, so passing null produces a reply
        /// whose single body element carries no value.
        /// </summary>
        public DinamicaIIChiudiListeAggiunteResponse(ResponseInfo DinamicaIIChiudiListeAggiunteResult)
        {
            this.DinamicaIIChiudiListeAggiunteResult = DinamicaIIChiudiListeAggiunteResult;
        }

        /// <summary>
        /// The only body member, so Order 0 places it first and alone inside the wrapper, in the
        /// same namespace as the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIIChiudiListeAggiunteResult;
    }
    #endregion
    #region DinamicaIIIChiudiListeAggiunte
    /// <summary>
    /// The wrapper name has no Request suffix because it must equal the operation name a client
    /// sends, while the C# class name is free to differ.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIIChiudiListeAggiunte", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIChiudiListeAggiunteRequest
    {
        /// <summary>
        /// Leaves LogonInfo null until it is assigned, so a message built this way has an empty
        /// header unless the field is set afterwards.
        /// </summary>
        public DinamicaIIIChiudiListeAggiunteRequest()
        {
        }

        public DinamicaIIIChiudiListeAggiunteRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        /// <summary>
        /// Marked as a header rather than a body member, so LogonInfo travels in the SOAP header
        /// and this request's wrapper element has no children at all.
        /// </summary>
        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
    }

    /// <summary>
    /// Same one-result shape as the other replies here; only the wrapper name ties it to its
    /// request.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIIChiudiListeAggiunteResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIChiudiListeAggiunteResponse
    {
        public DinamicaIIIChiudiListeAggiunteResponse()
        {
        }

        public DinamicaIIIChiudiListeAggiunteResponse(ResponseInfo DinamicaIIIChiudiListeAggiunteResult)
        {
            this.DinamicaIIIChiudiListeAggiunteResult = DinamicaIIIChiudiListeAggiunteResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIIIChiudiListeAggiunteResult;
    }
    #endregion
    #region GetRevisioneSemestraleDisponibile
    /// <summary>
    /// Request with no body inputs: everything the operation receives beyond the wrapper comes from
    /// the LogonInfo header.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneSemestraleDisponibile", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneSemestraleDisponibileRequest
    {
        public GetRevisioneSemestraleDisponibileRequest()
        {
        }

        public GetRevisioneSemestraleDisponibileRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        /// <summary>
        /// Header placement is shared by every request in this file, so credentials are read the
        /// same way whatever the operation.
        /// </summary>
        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
    }

    /// <summary>
    /// The reply carries a RevisioneSemetraleDisponibile rather than a ResponseInfo; the type name
    /// is used exactly as it is declared.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneSemestraleDisponibileResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneSemestraleDisponibileResponse
    {
        public GetRevisioneSemestraleDisponibileResponse()
        {
        }

        /// <summary>
        /// Assigns the result reference without copying it, so later changes to that object before
        /// serialization show up in the message.
        /// </summary>
        public GetRevisioneSemestraleDisponibileResponse(RevisioneSemetraleDisponibile GetRevisioneSemestraleDisponibileResult)
        {
            this.GetRevisioneSemestraleDisponibileResult = GetRevisioneSemestraleDisponibileResult;
        }

        /// <summary>
        /// The field type sets the XML schema of the result element, so changing it changes the
        /// contract seen by clients.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public RevisioneSemetraleDisponibile GetRevisioneSemestraleDisponibileResult;
    }
    #endregion
    #region GetRevisioneSemestraleDefinitiva
    /// <summary>
    /// First request here with a body input: the Tipo value goes inside the wrapper, next to the
    /// LogonInfo header.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneSemestraleDefinitiva", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneSemestraleDefinitivaRequest
    {
        public GetRevisioneSemestraleDefinitivaRequest()
        {
        }

        /// <summary>
        /// Argument order matches the field layout, with the header value first and then the body
        /// value.
        /// </summary>
        public GetRevisioneSemestraleDefinitivaRequest(LogonInfo LogonInfo, TipoRevisione Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Order 0 makes Tipo the first and only element inside the
        /// GetRevisioneSemestraleDefinitiva wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public TipoRevisione Tipo;
    }

    /// <summary>
    /// Unlike most replies in this file, the result here is a TipoSemestre and not a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneSemestraleDefinitivaResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneSemestraleDefinitivaResponse
    {
        public GetRevisioneSemestraleDefinitivaResponse()
        {
        }

        /// <summary>
        /// Stores the TipoSemestre value given by the caller and does no checking of it.
        /// </summary>
        public GetRevisioneSemestraleDefinitivaResponse(TipoSemestre GetRevisioneSemestraleDefinitivaResult)
        {
            this.GetRevisioneSemestraleDefinitivaResult = GetRevisioneSemestraleDefinitivaResult;
        }

        /// <summary>
        /// Serialized as the single body element of the reply, so its type is part of the wire
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public TipoSemestre GetRevisioneSemestraleDefinitivaResult;
    }
    #endregion
    #region GetRevisioneInCorso
    /// <summary>
    /// Same shape as the GetRevisioneSemestraleDefinitiva request, but the body member is named
    /// Revisione, so its XML element name differs even though the type is the same.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneInCorso", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneInCorsoRequest
    {
        public GetRevisioneInCorsoRequest()
        {
        }

        /// <summary>
        /// Sets both the header value and the single body value in one step.
        /// </summary>
        public GetRevisioneInCorsoRequest(LogonInfo LogonInfo, TipoRevisione Revisione)
        {
            this.LogonInfo = LogonInfo;
            this.Revisione = Revisione;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// The field name becomes the element name inside the wrapper, so renaming Revisione
        /// changes what clients must send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public TipoRevisione Revisione;
    }

    /// <summary>
    /// Returns a ResponseInfo under the GetRevisioneInCorsoResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneInCorsoResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneInCorsoResponse
    {
        public GetRevisioneInCorsoResponse()
        {
        }

        public GetRevisioneInCorsoResponse(ResponseInfo GetRevisioneInCorsoResult)
        {
            this.GetRevisioneInCorsoResult = GetRevisioneInCorsoResult;
        }

        /// <summary>
        /// Single body member at Order 0, like every reply in this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetRevisioneInCorsoResult;
    }
    #endregion
    #region GetIDRevisioneByIDRaggruppamento
    /// <summary>
    /// Takes one integer input in the body along with the header.
    /// </summary>
    [MessageContract(WrapperName = "GetIDRevisioneByIDRaggruppamento", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneByIDRaggruppamentoRequest
    {
        /// <summary>
        /// Because IDRaggruppamento is a value type, an instance built this way and not filled in
        /// carries 0 rather than an absent value.
        /// </summary>
        public GetIDRevisioneByIDRaggruppamentoRequest()
        {
        }

        /// <summary>
        /// Copies the integer and the LogonInfo reference into the fields; no range check is done,
        /// so 0 or negative values pass through unchanged.
        /// </summary>
        public GetIDRevisioneByIDRaggruppamentoRequest(LogonInfo LogonInfo, int IDRaggruppamento)
        {
            this.LogonInfo = LogonInfo;
            this.IDRaggruppamento = IDRaggruppamento;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// The integer is written as the only element inside the GetIDRevisioneByIDRaggruppamento
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRaggruppamento;
    }

    /// <summary>
    /// The result is a DataSet, so its tables and schema are serialized with it instead of a
    /// ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "GetIDRevisioneByIDRaggruppamentoResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneByIDRaggruppamentoResponse
    {
        public GetIDRevisioneByIDRaggruppamentoResponse()
        {
        }

        /// <summary>
        /// Keeps the given DataSet reference, so the tables are read when the reply is serialized,
        /// not when it is constructed.
        /// </summary>
        public GetIDRevisioneByIDRaggruppamentoResponse(DataSet GetIDRevisioneByIDRaggruppamentoResult)
        {
            this.GetIDRevisioneByIDRaggruppamentoResult = GetIDRevisioneByIDRaggruppamentoResult;
        }

        /// <summary>
        /// Being a DataSet, this element's shape depends on the tables it contains at serialization
        /// time.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetIDRevisioneByIDRaggruppamentoResult;
    }
    #endregion
    #region GetVerbaleByRevisione
    /// <summary>
    /// First request here with two body inputs, which are ordered by their Order values.
    /// </summary>
    [MessageContract(WrapperName = "GetVerbaleByRevisione", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetVerbaleByRevisioneRequest
    {
        public GetVerbaleByRevisioneRequest()
        {
        }

        /// <summary>
        /// Argument order follows the body order: the revision id first, then the TipoVerbale
        /// value.
        /// </summary>
        public GetVerbaleByRevisioneRequest(LogonInfo LogonInfo, int IDRevisione, TipoVerbale Verbale)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.Verbale = Verbale;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Order 0 puts IDRevisione first inside the wrapper; swapping Order values with Verbale
        /// would reverse the elements on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
        /// <summary>
        /// Order 1 places Verbale after IDRevisione, so the body reads IDRevisione and then
        /// Verbale.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 1)]
        public TipoVerbale Verbale;
    }

    /// <summary>
    /// Reply with a single ResponseInfo result for the GetVerbaleByRevisione operation.
    /// </summary>
    [MessageContract(WrapperName = "GetVerbaleByRevisioneResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetVerbaleByRevisioneResponse
    {
        public GetVerbaleByRevisioneResponse()
        {
        }

        public GetVerbaleByRevisioneResponse(ResponseInfo GetVerbaleByRevisioneResult)
        {
            this.GetVerbaleByRevisioneResult = GetVerbaleByRevisioneResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetVerbaleByRevisioneResult;
    }
    #endregion
    #region GetRevisioneStraordinariaInCorsoByElezione
    /// <summary>
    /// Takes an election id as its only body input.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneStraordinariaInCorsoByElezione", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneStraordinariaInCorsoByElezioneRequest
    {
        public GetRevisioneStraordinariaInCorsoByElezioneRequest()
        {
        }

        /// <summary>
        /// Stores the header and the id with no checks; an unset id stays 0.
        /// </summary>
        public GetRevisioneStraordinariaInCorsoByElezioneRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Sole body element, written at Order 0 inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;
    }

    /// <summary>
    /// Returns a ResponseInfo under the GetRevisioneStraordinariaInCorsoByElezioneResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneStraordinariaInCorsoByElezioneResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneStraordinariaInCorsoByElezioneResponse
    {
        public GetRevisioneStraordinariaInCorsoByElezioneResponse()
        {
        }

        public GetRevisioneStraordinariaInCorsoByElezioneResponse(ResponseInfo GetRevisioneStraordinariaInCorsoByElezioneResult)
        {
            this.GetRevisioneStraordinariaInCorsoByElezioneResult = GetRevisioneStraordinariaInCorsoByElezioneResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetRevisioneStraordinariaInCorsoByElezioneResult;
    }
    #endregion
    #region GetRevisioneStraordinariaInCorsoByElezioneDett
    /// <summary>
    /// Extends the previous request by a second integer, Fase, placed after IDElezione in the body.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneStraordinariaInCorsoByElezioneDett", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneStraordinariaInCorsoByElezioneDettRequest
    {
        public GetRevisioneStraordinariaInCorsoByElezioneDettRequest()
        {
        }

        /// <summary>
        /// Both integers are copied as given; no check limits Fase to any range.
        /// </summary>
        public GetRevisioneStraordinariaInCorsoByElezioneDettRequest(LogonInfo LogonInfo, int IDElezione, int Fase)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.Fase = Fase;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Order 0 keeps IDElezione first, as in the shorter request above.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;
        /// <summary>
        /// Order 1 places Fase after IDElezione, so for IDElezione 7 and Fase 2 the body holds the
        /// 7 element and then the 2 element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 1)]
        public int Fase;
    }

    /// <summary>
    /// Single ResponseInfo result, under a wrapper whose name ends in Dett and then Response.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneStraordinariaInCorsoByElezioneDettResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneStraordinariaInCorsoByElezioneDettResponse
    {
        public GetRevisioneStraordinariaInCorsoByElezioneDettResponse()
        {
        }

        public GetRevisioneStraordinariaInCorsoByElezioneDettResponse(ResponseInfo GetRevisioneStraordinariaInCorsoByElezioneDettResult)
        {
            this.GetRevisioneStraordinariaInCorsoByElezioneDettResult = GetRevisioneStraordinariaInCorsoByElezioneDettResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetRevisioneStraordinariaInCorsoByElezioneDettResult;
    }
    #endregion
    #region GetRevisioneStraordinariaListaAggiunteInCorsoByElezione
    /// <summary>
    /// Same body layout as GetRevisioneStraordinariaInCorsoByElezione, one election id, but bound
    /// to a different operation name.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneStraordinariaListaAggiunteInCorsoByElezione", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneRequest
    {
        public GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneRequest()
        {
        }

        /// <summary>
        /// Sets the header reference and the election id.
        /// </summary>
        public GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Sole body member at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;
    }

    /// <summary>
    /// Reply wrapper for the ListaAggiunte operation, carrying one ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResponse
    {
        public GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResponse()
        {
        }

        public GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResponse(ResponseInfo GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResult)
        {
            this.GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResult = GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetRevisioneStraordinariaListaAggiunteInCorsoByElezioneResult;
    }
    #endregion
    #region ManutenzioneRevisioneRistrutturazioneSezioniSet
    /// <summary>
    /// Request with the largest body in this file: one revision id followed by three DataSets.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniSet", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniSetRequest
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniSetRequest()
        {
        }

        /// <summary>
        /// Stores the three DataSet references without copying them, so the caller's tables are the
        /// ones serialized; any of them may be null.
        /// </summary>
        public ManutenzioneRevisioneRistrutturazioneSezioniSetRequest(LogonInfo LogonInfo, int IDRevisione, DataSet DatiTesta, DataSet DatiTotali, DataSet DatiStruttura)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.DatiTesta = DatiTesta;
            this.DatiTotali = DatiTotali;
            this.DatiStruttura = DatiStruttura;
        }

        /// <summary>
        /// Header as in every other request here, outside the four body elements.
        /// </summary>
        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Order 0 makes IDRevisione the first body element, before any DataSet.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
        /// <summary>
        /// Order 1 places DatiTesta second.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 1)]
        public DataSet DatiTesta;
        /// <summary>
        /// Order 2 places DatiTotali third.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 2)]
        public DataSet DatiTotali;
        /// <summary>
        /// Order 3 places DatiStruttura last, giving the sequence IDRevisione, DatiTesta,
        /// DatiTotali, DatiStruttura.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 3)]
        public DataSet DatiStruttura;
    }

    /// <summary>
    /// Returns a single ResponseInfo, not the DataSets that were sent.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniSetResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniSetResponse
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniSetResponse()
        {
        }

        public ManutenzioneRevisioneRistrutturazioneSezioniSetResponse(ResponseInfo ManutenzioneRevisioneRistrutturazioneSezioniSetResult)
        {
            this.ManutenzioneRevisioneRistrutturazioneSezioniSetResult = ManutenzioneRevisioneRistrutturazioneSezioniSetResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ManutenzioneRevisioneRistrutturazioneSezioniSetResult;
    }
    #endregion
    #region ManutenzioneRevisioneRistrutturazioneSezioniGet
    /// <summary>
    /// Takes only a revision id in the body, with the header.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniGet", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniGetRequest
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniGetRequest()
        {
        }

        /// <summary>
        /// Copies the id and the LogonInfo reference without checking either.
        /// </summary>
        public ManutenzioneRevisioneRistrutturazioneSezioniGetRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
    }

    /// <summary>
    /// The result comes back as a DataSet rather than a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniGetResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniGetResponse
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniGetResponse()
        {
        }

        public ManutenzioneRevisioneRistrutturazioneSezioniGetResponse(DataSet ManutenzioneRevisioneRistrutturazioneSezioniGetResult)
        {
            this.ManutenzioneRevisioneRistrutturazioneSezioniGetResult = ManutenzioneRevisioneRistrutturazioneSezioniGetResult;
        }

        /// <summary>
        /// The DataSet's tables and schema are written as this single body element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet ManutenzioneRevisioneRistrutturazioneSezioniGetResult;
    }
    #endregion
    #region ManutenzioneRevisioneRistrutturazioneSezioniGetDettagli
    /// <summary>
    /// Same input shape as the Get request above, but bound to the GetDettagli operation name.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniGetDettagli", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliRequest
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliRequest()
        {
        }

        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
    }

    /// <summary>
    /// Returns a DataSet under the GetDettagliResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResponse
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResponse()
        {
        }

        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResponse(DataSet ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResult)
        {
            this.ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResult = ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliResult;
    }
    #endregion
    #region ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStruttura
    /// <summary>
    /// Another request with only a revision id in the body, bound to the GetDettagliStruttura
    /// operation name.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStruttura", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaRequest
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaRequest()
        {
        }

        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
    }

    /// <summary>
    /// Returns a DataSet under the GetDettagliStrutturaResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResponse", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResponse
    {
        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResponse()
        {
        }

        public ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResponse(DataSet ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResult)
        {
            this.ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResult = ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResult;
        }

        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet ManutenzioneRevisioneRistrutturazioneSezioniGetDettagliStrutturaResult;
    }
    #endregion
    #region TotaleCittadini
    /// <summary>
    /// Request with two body inputs, where the enum comes before the integer.
    /// </summary>
    [MessageContract(WrapperName = "TotaleCittadini", WrapperNamespace = "http://www.fornitore.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TotaleCittadiniRequest
    {
        public TotaleCittadiniRequest()
        {
        }

        /// <summary>
        /// Argument order matches the body order, Tipo and then IDRevisione, which is the reverse
        /// of the GetVerbaleByRevisione request.
        /// </summary>
        public TotaleCittadiniRequest(LogonInfo LogonInfo, TipoTotali Tipo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.IDRevisione = IDRevisione;
        }

        [MessageHeader(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Order 0 puts the TipoTotali value first inside the TotaleCittadini wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 0)]
        public TipoTotali Tipo;
        /// <summary>
        /// Order 1 places IDRevisione after Tipo; an unset id is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.fornitore.example/webservice/progettoanagrafe", Order = 1)]
        public int IDRevisione;
    }
    #endregion
}
