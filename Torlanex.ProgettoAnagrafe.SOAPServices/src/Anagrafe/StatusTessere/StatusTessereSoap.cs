/*
 * Declares the client contract for tessera status codes, records keyed by Codice with a
 * Descrizione and a Valida flag. GetDataSet and GetDataSetSimple filter their listings by a
 * TipoStatusTessera argument, while GetDataSetValidi takes none. Insert, Read, Update and Delete
 * each work on one code.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale;
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.StatusTessere {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Data;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;

    /// <summary>
    /// ConfigurationName here is ServiceReference1.StatusTessereSoap, not the contract-name prefix
    /// used by the sibling contracts. The client endpoint configuration must use this exact name.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.StatusTessereSoap")]
    public interface StatusTessereSoap {
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Takes no filter, unlike GetDataSet and GetDataSetSimple.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetValidi", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetValidiAsync();
        
        /// <summary>
        /// TipoStatusTessera travels as its enum member name, so renaming a member changes what the
        /// service receives.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(TipoStatusTessera Tipologia);
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(TipoStatusTessera Tipologia);
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Insert and Update take the same three parameters in the same order. The Action string,
        /// not the shape of the payload, tells the service which one to run.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(string Codice, string Descrizione, bool Valida);
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Read returns a typed StatusTessera, while the listing calls return DataSets.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<StatusTessera> ReadAsync(string Codice);
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(string Codice, string Descrizione, bool Valida);
    }
}
