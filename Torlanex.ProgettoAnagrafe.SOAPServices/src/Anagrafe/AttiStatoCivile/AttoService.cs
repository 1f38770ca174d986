/*
 * Declares the SOAP request and response message shapes for operations on civil-status records:
 * lookups by citizen, the paternity and maternity acknowledgement checks, status updates, reading
 * one record and listing its subjects. Each request class carries a LogonInfo in the SOAP header
 * and its parameters in a wrapped body. Each response class carries a single body member holding
 * either a DataSet, a ResponseInfo or the record model. The classes hold no logic and share no
 * state. They only fix the element names, the namespaces and the order of the elements that client
 * and service must agree on.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    /// <summary>
    /// With IsWrapped set, the body members are written inside a single element named by
    /// WrapperName in WrapperNamespace. Changing either string changes the XML that existing
    /// clients send and expect.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetDataSetByCittadinoRuoloPrincipale", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class GetDataSetByCittadinoRuoloPrincipaleRequest
    {
        /// <summary>
        /// As a MessageHeader, LogonInfo travels in the SOAP header rather than in the wrapped
        /// body. The body therefore holds only IDCittadino and RegistroNascita.
        /// </summary>
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// No Name is given, so the field name itself becomes the XML element name. Renaming the
        /// field alters the wire format as surely as editing the attribute would.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        /// <summary>
        /// Order 1 puts RegistroNascita after IDCittadino (Order 0) in the body. Swapping the
        /// numbers reverses the element sequence on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 1)]
        public TriState RegistroNascita;

        /// <summary>
        /// A request built with this constructor keeps the field defaults until they are assigned.
        /// An unset IDCittadino is therefore sent as 0 and an unset LogonInfo as null.
        /// </summary>
        public GetDataSetByCittadinoRuoloPrincipaleRequest() { }

        public GetDataSetByCittadinoRuoloPrincipaleRequest(LogonInfo LogonInfo, int IDCittadino, TriState RegistroNascita)
        {
            // The parameters share the field names, so `this.` is what selects the field. Without
            // it each line would assign the parameter to itself and the fields would stay at their
            // defaults.
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.RegistroNascita = RegistroNascita;
        }
    }

    /// <summary>
    /// The response wrapper is the request's wrapper name with "Response" appended. The result
    /// member is likewise the same name with "Result" appended.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetDataSetByCittadinoRuoloPrincipaleResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class GetDataSetByCittadinoRuoloPrincipaleResponse
    {
        /// <summary>
        /// The whole answer is this one DataSet, written as the
        /// GetDataSetByCittadinoRuoloPrincipaleResult element inside the response wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetByCittadinoRuoloPrincipaleResult;

        public GetDataSetByCittadinoRuoloPrincipaleResponse() { }

        public GetDataSetByCittadinoRuoloPrincipaleResponse(DataSet GetDataSetByCittadinoRuoloPrincipaleResult)
        {
            this.GetDataSetByCittadinoRuoloPrincipaleResult = GetDataSetByCittadinoRuoloPrincipaleResult;
        }
    }

    /// <summary>
    /// It has the same shape as the primary-role request, except that the body has only IDCittadino
    /// and carries no RegistroNascita member.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetDataSetByCittadinoRuoloSecondario", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class GetDataSetByCittadinoRuoloSecondarioRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public GetDataSetByCittadinoRuoloSecondarioRequest() { }

        public GetDataSetByCittadinoRuoloSecondarioRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "GetDataSetByCittadinoRuoloSecondarioResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class GetDataSetByCittadinoRuoloSecondarioResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetByCittadinoRuoloSecondarioResult;

        public GetDataSetByCittadinoRuoloSecondarioResponse() { }

        public GetDataSetByCittadinoRuoloSecondarioResponse(DataSet GetDataSetByCittadinoRuoloSecondarioResult)
        {
            this.GetDataSetByCittadinoRuoloSecondarioResult = GetDataSetByCittadinoRuoloSecondarioResult;
        }
    }

    /// <summary>
    /// It follows the same pattern as the other DataSet responses: one body member at Order 0,
    /// named after the wrapper with "Result" in place of "Response".
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AnnotazioneGetDataSetByIDAttoANSCResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class AnnotazioneGetDataSetByIDAttoANSCResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet AnnotazioneGetDataSetByIDAttoANSCResult;

        public AnnotazioneGetDataSetByIDAttoANSCResponse() { }

        public AnnotazioneGetDataSetByIDAttoANSCResponse(DataSet AnnotazioneGetDataSetByIDAttoANSCResult)
        {
            this.AnnotazioneGetDataSetByIDAttoANSCResult = AnnotazioneGetDataSetByIDAttoANSCResult;
        }
    }

    /// <summary>
    /// The body holds two integers in a fixed sequence: IDAtto first (Order 0), then
    /// IDStatoCivileCittadino (Order 1).
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoRiconoscimentoPaternita", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoRiconoscimentoPaternitaRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 1)]
        public int IDStatoCivileCittadino;

        public ProcedimentoInCorsoRiconoscimentoPaternitaRequest() { }

        public ProcedimentoInCorsoRiconoscimentoPaternitaRequest(LogonInfo LogonInfo, int IDAtto, int IDStatoCivileCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.IDStatoCivileCittadino = IDStatoCivileCittadino;
        }
    }

    /// <summary>
    /// Unlike the lookup operations, this one answers with a ResponseInfo rather than a DataSet of
    /// rows.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoRiconoscimentoPaternitaResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoRiconoscimentoPaternitaResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ProcedimentoInCorsoRiconoscimentoPaternitaResult;

        public ProcedimentoInCorsoRiconoscimentoPaternitaResponse() { }

        public ProcedimentoInCorsoRiconoscimentoPaternitaResponse(ResponseInfo ProcedimentoInCorsoRiconoscimentoPaternitaResult)
        {
            this.ProcedimentoInCorsoRiconoscimentoPaternitaResult = ProcedimentoInCorsoRiconoscimentoPaternitaResult;
        }
    }

    /// <summary>
    /// It matches the paternity request field for field. Only the wrapper name differs, and that
    /// name alone tells the two operations apart on the wire.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoRiconoscimentoMaternita", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoRiconoscimentoMaternitaRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 1)]
        public int IDStatoCivileCittadino;

        public ProcedimentoInCorsoRiconoscimentoMaternitaRequest() { }

        public ProcedimentoInCorsoRiconoscimentoMaternitaRequest(LogonInfo LogonInfo, int IDAtto, int IDStatoCivileCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.IDStatoCivileCittadino = IDStatoCivileCittadino;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoRiconoscimentoMaternitaResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoRiconoscimentoMaternitaResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ProcedimentoInCorsoRiconoscimentoMaternitaResult;

        public ProcedimentoInCorsoRiconoscimentoMaternitaResponse() { }

        public ProcedimentoInCorsoRiconoscimentoMaternitaResponse(ResponseInfo ProcedimentoInCorsoRiconoscimentoMaternitaResult)
        {
            this.ProcedimentoInCorsoRiconoscimentoMaternitaResult = ProcedimentoInCorsoRiconoscimentoMaternitaResult;
        }
    }

    /// <summary>
    /// The record is identified by IDAtto, and the new state is described by the StatusInfo that
    /// follows it in the body.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "SetStatus", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class SetStatusRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        /// <summary>
        /// Order 1 places Status after IDAtto. If Status is left null, the request goes out without
        /// a usable status value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 1)]
        public StatusInfo Status;
        public SetStatusRequest() { }

        public SetStatusRequest(LogonInfo LogonInfo, int IDAtto, StatusInfo Status)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.Status = Status;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "SetStatusResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class SetStatusResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo SetStatusResult;

        public SetStatusResponse() { }

        public SetStatusResponse(ResponseInfo SetStatusResult)
        {
            this.SetStatusResult = SetStatusResult;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "SetStatusISTATEL", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class SetStatusISTATELRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        /// <summary>
        /// Being a bool, Escludi is false in a request made with the parameterless constructor
        /// unless it is set explicitly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 1)]
        public bool Escludi;

        public SetStatusISTATELRequest() { }

        public SetStatusISTATELRequest(LogonInfo LogonInfo, int IDAtto, bool Escludi)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.Escludi = Escludi;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "SetStatusISTATELResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class SetStatusISTATELResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo SetStatusISTATELResult;

        public SetStatusISTATELResponse() { }

        public SetStatusISTATELResponse(ResponseInfo SetStatusISTATELResult)
        {
            this.SetStatusISTATELResult = SetStatusISTATELResult;
        }
    }

    /// <summary>
    /// This request carries only the record identifier in its body, next to the LogonInfo header.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "Read", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class ReadRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        public ReadRequest() { }

        public ReadRequest(LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "ReadResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class ReadResponse
    {
        /// <summary>
        /// The partly qualified name fixes the result to the AttoStatoCivile in
        /// CommonServiceModels.StatoCivile. Same-named types brought in by the using directives are
        /// not picked.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public CommonServiceModels.StatoCivile.AttoStatoCivile ReadResult;

        public ReadResponse() { }

        public ReadResponse(CommonServiceModels.StatoCivile.AttoStatoCivile ReadResult)
        {
            this.ReadResult = ReadResult;
        }
    }

    /// <summary>
    /// Takes the record's IDAtto and returns the related rows as a DataSet in
    /// GetDataSetSoggettiResult.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetDataSetSoggetti", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class GetDataSetSoggettiRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        public GetDataSetSoggettiRequest() { }

        public GetDataSetSoggettiRequest(LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "GetDataSetSoggettiResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class GetDataSetSoggettiResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetSoggettiResult;

        public GetDataSetSoggettiResponse() { }

        public GetDataSetSoggettiResponse(DataSet GetDataSetSoggettiResult)
        {
            this.GetDataSetSoggettiResult = GetDataSetSoggettiResult;
        }
    }
}
