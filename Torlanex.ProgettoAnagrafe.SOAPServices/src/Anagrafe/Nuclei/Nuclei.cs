/*
 * Declares the WCF message contracts for Convivenze operations: a response that wraps a DataSet
 * for ConvivenzeGetSchema, and a request/response pair for ConvivenzeInsert. The request carries
 * LogonInfo as a SOAP header under Constants.WS_BASE_NAMESPACE and its data as ordered elements in
 * a wrapper named after the operation, while each response wraps one Order 0 result member.
 */
using System;
using System.ServiceModel;
using System.Data;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei
{
    [MessageContract(WrapperName = "ConvivenzeGetSchemaResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class ConvivenzeGetSchemaResponse
    {
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DataSet ConvivenzeGetSchemaResult;

        public ConvivenzeGetSchemaResponse() { }

        public ConvivenzeGetSchemaResponse(DataSet ConvivenzeGetSchemaResult)
        {
            this.ConvivenzeGetSchemaResult = ConvivenzeGetSchemaResult;
        }
    }

    [MessageContract(WrapperName = "ConvivenzeInsert", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class ConvivenzeInsertRequest
    {
        [MessageHeader(Namespace = Constants.WS_BASE_NAMESPACE)]
        public LogonInfo LogonInfo;

        /// <summary>
        /// DataCreazione is a non-nullable DateTime, so an unassigned value is sent as
        /// DateTime.MinValue (0001-01-01) rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public DateTime DataCreazione;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 1)]
        public int IDIntestatarioScheda;

        /// <summary>
        /// ACD holds an AreaCircolazioneDefinizione object as the third element, and that type's
        /// own serialization shapes its XML.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 2)]
        public AreaCircolazioneDefinizione ACD;

        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 3)]
        public string Denominazione;

        /// <summary>
        /// DuplicaIntestatarioScheda is a bool, so leaving it unset sends false.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 4)]
        public bool DuplicaIntestatarioScheda;

        public ConvivenzeInsertRequest() { }

        /// <summary>
        /// Copies all six arguments into the fields unchanged; after LogonInfo, the parameters
        /// follow the body Order sequence.
        /// </summary>
        public ConvivenzeInsertRequest(LogonInfo LogonInfo, DateTime DataCreazione, int IDIntestatarioScheda, AreaCircolazioneDefinizione ACD, string Denominazione, bool DuplicaIntestatarioScheda)
        {
            this.LogonInfo = LogonInfo;
            this.DataCreazione = DataCreazione;
            this.IDIntestatarioScheda = IDIntestatarioScheda;
            this.ACD = ACD;
            this.Denominazione = Denominazione;
            this.DuplicaIntestatarioScheda = DuplicaIntestatarioScheda;
        }
    }

    [MessageContract(WrapperName = "ConvivenzeInsertResponse", WrapperNamespace = Constants.WS_BASE_NAMESPACE, IsWrapped = true)]
    public class ConvivenzeInsertResponse
    {
        /// <summary>
        /// ConvivenzeInsert replies with a ResponseInfo rather than a DataSet.
        /// </summary>
        [MessageBodyMember(Namespace = Constants.WS_BASE_NAMESPACE, Order = 0)]
        public ResponseInfo ConvivenzeInsertResult;

        public ConvivenzeInsertResponse() { }

        public ConvivenzeInsertResponse(ResponseInfo ConvivenzeInsertResult)
        {
            this.ConvivenzeInsertResult = ConvivenzeInsertResult;
        }
    }

}
