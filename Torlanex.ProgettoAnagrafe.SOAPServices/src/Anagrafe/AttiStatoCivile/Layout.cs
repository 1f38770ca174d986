/*
 * Declares the SOAP message shapes for layout operations on civil-status records: reading a layout
 * as an object or as XML, listing layouts for a record, getting the active layout id, and marking
 * a record as printed. Each request puts LogonInfo in the header and its parameters in a wrapped
 * body. Each response returns one member: a Layout, a DataSet, an int or a ResponseInfo. The
 * classes hold only data, so compatibility depends on keeping the wrapper names, the namespace and
 * the Order values unchanged.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using Layout = global::ProgettoAnagrafeOGS.DataContracts.Layout;
using System.ServiceModel;
using System.Data;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    /// <summary>
    /// LayoutRead is keyed by a bare ID rather than by IDAtto.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "LayoutRead", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutReadRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The element is named ID, matching the field, in the shared namespace. Leaving it unset
        /// sends 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public LayoutReadRequest() { }

        public LayoutReadRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "LayoutReadResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutReadResponse
    {
        /// <summary>
        /// Layout here is the alias to global::ProgettoAnagrafeOGS.DataContracts.Layout. The
        /// global:: prefix makes the lookup start at the root namespace, so no nested namespace or
        /// type called ProgettoAnagrafeOGS can capture the name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public Layout LayoutReadResult;

        public LayoutReadResponse() { }

        public LayoutReadResponse(Layout LayoutReadResult)
        {
            this.LayoutReadResult = LayoutReadResult;
        }
    }

    /// <summary>
    /// It has the same shape as LayoutRead. Only the wrapper name, LayoutReadXML, separates the two
    /// operations on the wire.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "LayoutReadXML", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutReadXMLRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public LayoutReadXMLRequest() { }

        public LayoutReadXMLRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "LayoutReadXMLResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutReadXMLResponse
    {
        /// <summary>
        /// The result has the same Layout type as LayoutReadResult. Only the element name differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public Layout LayoutReadXMLResult;

        public LayoutReadXMLResponse() { }

        public LayoutReadXMLResponse(Layout LayoutReadXMLResult)
        {
            this.LayoutReadXMLResult = LayoutReadXMLResult;
        }
    }

    /// <summary>
    /// Unlike the read operations, this request is keyed by IDAtto and returns a DataSet instead of
    /// a single Layout.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "LayoutGetDataSet", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutGetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        public LayoutGetDataSetRequest() { }

        public LayoutGetDataSetRequest(LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "LayoutGetDataSetResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutGetDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet LayoutGetDataSetResult;

        public LayoutGetDataSetResponse() { }

        public LayoutGetDataSetResponse(DataSet LayoutGetDataSetResult)
        {
            this.LayoutGetDataSetResult = LayoutGetDataSetResult;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "LayoutGetIDAttivo", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutGetIDAttivoRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        public LayoutGetIDAttivoRequest() { }

        public LayoutGetIDAttivoRequest(LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "LayoutGetIDAttivoResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class LayoutGetIDAttivoResponse
    {
        /// <summary>
        /// The result is a plain int. A response made with the parameterless constructor therefore
        /// carries 0, not an absent value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int LayoutGetIDAttivoResult;

        public LayoutGetIDAttivoResponse() { }

        public LayoutGetIDAttivoResponse(int LayoutGetIDAttivoResult)
        {
            this.LayoutGetIDAttivoResult = LayoutGetIDAttivoResult;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "SetStampato", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class SetStampatoRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        /// <summary>
        /// Occhiello (Order 1) and Posizione (Order 2) follow IDAtto in that order. Each enum is
        /// sent by its member name, so renaming an enum member changes the XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 1)]
        public TipoOcchiello Occhiello;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 2)]
        public TipoPosizione Posizione;

        public SetStampatoRequest() { }

        public SetStampatoRequest(LogonInfo LogonInfo, int IDAtto, TipoOcchiello Occhiello, TipoPosizione Posizione)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.Occhiello = Occhiello;
            this.Posizione = Posizione;
        }
    }

    /// <summary>
    /// The printed-flag update answers with a ResponseInfo in SetStampatoResult.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "SetStampatoResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class SetStampatoResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo SetStampatoResult;

        public SetStampatoResponse() { }

        public SetStampatoResponse(ResponseInfo SetStampatoResult)
        {
            this.SetStampatoResult = SetStampatoResult;
        }
    }
}
