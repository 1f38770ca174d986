/*
 * Declares the client contract for the civil-registry procedure catalogue, whose records are keyed
 * by the string Codice. The listing calls return DataSets in several shapes: full, extended,
 * simple, single extended, schema and detail schema. The grouping lists come from the
 * GetRaggruppamenti and GetANSCMenuRaggruppamento calls. Insert and Update send a full record as
 * flat parameters, with linked procedures passed as a DataSet, and Read returns a
 * StatoCivileProcedimento for one code. Every operation uses XmlSerializer and returns a Task, so
 * callers await each request.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.StatoCivileProcedimenti {
    using System.Data;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    /// <summary>
    /// ConfigurationName must match the client endpoint name in configuration. Action strings such
    /// as Read and Update recur across the sibling contracts, so each contract relies on its own
    /// endpoint address.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="StatoCivileProcedimenti.StatoCivileProcedimentiSoap")]
    public interface StatoCivileProcedimentiSoap {
        
        /// <summary>
        /// Takes no arguments and returns only a bool in the reply.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// The DataSet is serialized as XML that carries its own schema, so the client rebuilds
        /// typed tables from the reply alone.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// Takes one Codice but returns a DataSet, whereas Read returns a typed
        /// StatoCivileProcedimento for the same key.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSingoloExtended", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSingoloExtendedAsync(string Codice);
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetExtended", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetExtendedAsync();
        
        /// <summary>
        /// Has its own action, separate from GetSchema further down; each returns a DataSet.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchemaDettagli", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaDettagliAsync();
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Returns a plain string for one Codice instead of a DataSet or a typed record.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// GetRaggruppamenti1 and GetRaggruppamenti2 are parameterless calls under separate
        /// actions, and each returns its own DataSet.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetRaggruppamenti1", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetRaggruppamenti1Async();
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetRaggruppamenti2", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetRaggruppamenti2Async();
        
        /// <summary>
        /// Parameter names and order define the request elements, so they must stay exactly as
        /// written. TipoProcedimento goes as its enum member name and ProcedimentiCollegati as a
        /// nested DataSet. The short fields accept only -32768 to 32767, so wider values must be
        /// narrowed before the call.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(
            string Codice,
            string Descrizione,
            string FileRichieste,
            string FilePresentazione,
            string IDRegistro,
            string MenuRaggruppamento1,
            string MenuRaggruppamento2,
            string PraticaCertificazioneConclusione,
            TipoProcedimento Tipo,
            System.Data.DataSet ProcedimentiCollegati,
            short MenuOrdine,
            string Vincolo,
            string Titolo,
            string RiferimentiNormativi,
            string FilePresentazioneA4,
            string ANSCMenuRaggruppamento1,
            string ANSCMenuRaggruppamento2,
            string ANSCMenuRaggruppamento3,
            short ANSCMenuOrdineRaggruppamento1,
            short ANSCMenuOrdineRaggruppamento2,
            short ANSCMenuOrdineRaggruppamento3,
            short ANSCMenuOrdine,
            string IdVersion);
        
        /// <summary>
        /// Delete, Insert and Update all return an SQLResult, so the caller reads the outcome from
        /// that object. Failures can also arrive as SOAP faults.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// The return type is written fully qualified. Read takes one Codice, and its Action string
        /// is shared with the Read operations of the sibling contracts.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivileProcedimenti.StatoCivileProcedimento> ReadAsync(string Codice);
        
        /// <summary>
        /// Update carries the same fields as Insert except Tipo. Every argument after
        /// PraticaCertificazioneConclusione therefore sits one position earlier than in Insert, and
        /// code adapted from an Insert call must drop that argument.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(
            string Codice,
            string Descrizione,
            string FileRichieste,
            string FilePresentazione,
            string IDRegistro,
            string MenuRaggruppamento1,
            string MenuRaggruppamento2,
            string PraticaCertificazioneConclusione,
            System.Data.DataSet ProcedimentiCollegati,
                        short MenuOrdine,
            string Vincolo,
            string Titolo,
            string RiferimentiNormativi,
            string FilePresentazioneA4,
            string ANSCMenuRaggruppamento1,
            string ANSCMenuRaggruppamento2,
            string ANSCMenuRaggruppamento3,
            short ANSCMenuOrdineRaggruppamento1,
            short ANSCMenuOrdineRaggruppamento2,
            short ANSCMenuOrdineRaggruppamento3,
            short ANSCMenuOrdine,
            string IdVersion);
        
        /// <summary>
        /// GetSchema is parameterless and returns a DataSet under the shared GetSchema action.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// This is one of three parameterless calls whose names match the three
        /// ANSCMenuRaggruppamento parameters of Insert and Update. Each returns its own DataSet.
        /// </summary>
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetANSCMenuRaggruppamento1", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetANSCMenuRaggruppamento1Async();
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetANSCMenuRaggruppamento2", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetANSCMenuRaggruppamento2Async();
        
        [OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetANSCMenuRaggruppamento3", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetANSCMenuRaggruppamento3Async();
    }
}
