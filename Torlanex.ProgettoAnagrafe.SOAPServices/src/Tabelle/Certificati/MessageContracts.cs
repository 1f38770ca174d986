/*
 * Defines the WCF message contracts for the certificate-table operations. Each request class
 * carries the caller's LogonInfo as a SOAP header and the operation's arguments as ordered body
 * elements, and each response class wraps a single result element. Because IsWrapped is set, WCF
 * puts the body members inside an element named by WrapperName in the shared namespace. Together,
 * the wrapper names, member names, namespaces and Order values fix the XML exchanged with peers.
 * Response wrappers add Response to the request wrapper name, and their one member adds Result to
 * the operation name. The classes hold no logic: the parameterless constructors let the serializer
 * build an empty instance and fill its fields, and the others only copy their arguments into
 * fields.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Certificati
{
    /// <summary>
    /// Request for the single-citizen check. Credentials go in the header, and the three body
    /// members go out as Codice, Cittadino and DataRiferimento, in that order, inside the
    /// VerificaVincoli element.
    /// </summary>
    [MessageContract(WrapperName = "VerificaVincoli", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VerificaVincoliRequest
    {
        /// <summary>
        /// Marked as a header, not a body member, so it is written into the SOAP header and stays
        /// outside the VerificaVincoli wrapper element.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order sets this element's position inside the wrapper. The Order values, not the field
        /// declaration order, decide the element sequence, so swapping two Order values changes
        /// what peers must send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int Cittadino;

        /// <summary>
        /// DateTime is a value type, so a request built with the parameterless constructor and
        /// never assigned holds DateTime.MinValue here rather than having no value at all.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime DataRiferimento;

        /// <summary>
        /// Lets the serializer create an empty instance before filling its fields. Until they are
        /// set, Codice and Cittadino stay 0 and LogonInfo stays null.
        /// </summary>
        public VerificaVincoliRequest()
        {
        }
        /// <summary>
        /// Parameters come in the same order as the Order values of the body members, after the
        /// header.
        /// </summary>
        public VerificaVincoliRequest(CommonServiceModels.LogonInfo LogonInfo, int Codice, int Cittadino, System.DateTime DataRiferimento)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
            this.Cittadino = Cittadino;
            this.DataRiferimento = DataRiferimento;
        }
    }

    /// <summary>
    /// The check's outcome comes back as one ResponseInfo element inside the
    /// VerificaVincoliResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "VerificaVincoliResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VerificaVincoliResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo VerificaVincoliResult;

        public VerificaVincoliResponse()
        {
        }
        public VerificaVincoliResponse(ResponseInfo VerificaVincoliResult)
        {
            this.VerificaVincoliResult = VerificaVincoliResult;
        }
    }

    /// <summary>
    /// Batch form of VerificaVincoli, with the same header, wrapper layout and Order positions. An
    /// array of citizen integers replaces the single Cittadino at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "VerificaVincoliDiMassa", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VerificaVincoliDiMassaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int[] Cittadini;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime DataRiferimento;

        public VerificaVincoliDiMassaRequest()
        {
        }
        /// <summary>
        /// The parameter order matches the Order values, as in the single-citizen request above.
        /// </summary>
        public VerificaVincoliDiMassaRequest(CommonServiceModels.LogonInfo LogonInfo, int Codice, int[] Cittadini, System.DateTime DataRiferimento)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
            // Stores the caller's array reference, not a copy, so any change the caller makes to
            // that array before the message is serialized shows up in the request.
            this.Cittadini = Cittadini;
            this.DataRiferimento = DataRiferimento;
        }
    }

    [MessageContract(WrapperName = "VerificaVincoliDiMassaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VerificaVincoliDiMassaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo VerificaVincoliDiMassaResult;

        public VerificaVincoliDiMassaResponse()
        {
        }

        public VerificaVincoliDiMassaResponse(ResponseInfo VerificaVincoliDiMassaResult)
        {
            this.VerificaVincoliDiMassaResult = VerificaVincoliDiMassaResult;
        }
    }

    /// <summary>
    /// GetSchema has no body members. The wrapper element is sent empty, and the LogonInfo header
    /// is the operation's only input.
    /// </summary>
    [MessageContract(WrapperName = "GetSchema", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public GetSchemaRequest()
        {
        }
        public GetSchemaRequest(CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    /// <summary>
    /// The result is a whole DataSet in one body element. This contract fixes only that element's
    /// name and namespace; which tables it holds is up to the code that fills it.
    /// </summary>
    [MessageContract(WrapperName = "GetSchemaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetSchemaResult;

        public GetSchemaResponse()
        {
        }
        public GetSchemaResponse(System.Data.DataSet GetSchemaResult)
        {
            this.GetSchemaResult = GetSchemaResult;
        }
    }

    /// <summary>
    /// Same header-only shape as GetSchemaRequest, under its own wrapper name, so the two
    /// operations are told apart on the wire only by that wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetSchemaVincoli", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaVincoliRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public GetSchemaVincoliRequest()
        {
        }
        public GetSchemaVincoliRequest(CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetSchemaVincoliResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaVincoliResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetSchemaVincoliResult;

        public GetSchemaVincoliResponse()
        {
        }
        public GetSchemaVincoliResponse(System.Data.DataSet GetSchemaVincoliResult)
        {
            this.GetSchemaVincoliResult = GetSchemaVincoliResult;
        }
    }

    /// <summary>
    /// Same wrapper names and shape as the TestConnettivita contracts in the Ente namespace. The
    /// two pairs are distinct C# types only because their namespaces differ.
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public TestConnettivitaRequest()
        {
        }
        public TestConnettivitaRequest(CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        /// <summary>
        /// A bool that defaults to false, so a response built with the empty constructor reads
        /// false until the result is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public bool TestConnettivitaResult;

        public TestConnettivitaResponse()
        {
        }
        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }
    }

    /// <summary>
    /// Header plus a single Modulo body member of the common TipoModulo type.
    /// GetDataSetSimpleRequest below has exactly the same layout under another wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Common.Models.Base.TipoModulo Modulo;

        public GetDataSetRequest()
        {
        }
        public GetDataSetRequest(CommonServiceModels.LogonInfo LogonInfo, Common.Models.Base.TipoModulo Modulo)
        {
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetResult;

        public GetDataSetResponse()
        {
        }
        public GetDataSetResponse(System.Data.DataSet GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }
    }

    /// <summary>
    /// Header-only request: like GetSchema, the LogonInfo header is all it carries.
    /// </summary>
    [MessageContract(WrapperName = "GetRaggruppamenti", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRaggruppamentiRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public GetRaggruppamentiRequest()
        {
        }
        public GetRaggruppamentiRequest(CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetRaggruppamentiResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRaggruppamentiResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetRaggruppamentiResult;

        public GetRaggruppamentiResponse()
        {
        }
        public GetRaggruppamentiResponse(System.Data.DataSet GetRaggruppamentiResult)
        {
            this.GetRaggruppamentiResult = GetRaggruppamentiResult;
        }
    }

    /// <summary>
    /// Identical in members, order and namespaces to GetDataSetRequest. Only WrapperName differs,
    /// and that is the only thing that separates the two operations in the XML.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetSimple", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Common.Models.Base.TipoModulo Modulo;

        public GetDataSetSimpleRequest()
        {
        }
        public GetDataSetSimpleRequest(CommonServiceModels.LogonInfo LogonInfo, Common.Models.Base.TipoModulo Modulo)
        {
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
        }
    }
}
