/*
 * Declares the WCF service contract for the procedimenti SOAP service, a set of operations that
 * read, describe, insert, update and delete procedimenti and manage their responsabili and App IO
 * details. A caller gets a channel that implements this interface and awaits the returned Task;
 * the reply body is then deserialized into a DataSet, a bool, a string, a ResponseInfo, an
 * SQLResult or a model object. The interface holds no state and does not enforce any order of
 * calls; each method is one independent request and reply. A SOAP fault in the reply surfaces as
 * an exception when the Task is awaited.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Procedimenti {
    
    
    /// <summary>
    /// Namespace is the XML namespace used for the operations' messages and must match what the
    /// server expects. ConfigurationName is the string that a client endpoint's contract setting in
    /// the configuration file must name, not the CLR name of this interface. Renaming the interface
    /// therefore leaves the configuration binding intact, but changing this string does not.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softwarehouse.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ProcedimentiSoap")]
    public interface ProcedimentiSoap {
        
        /// <summary>
        /// Every operation in this file uses the same three attributes. Action is the SOAP action
        /// URI that the server dispatches on. XmlSerializerFormat with SupportFaults makes
        /// XmlSerializer, not DataContractSerializer, handle both the messages and the fault
        /// details. ServiceKnownType registers IData as a type the serializer must accept. The
        /// action URIs are not unique to this service: the professioni contract uses the same ones,
        /// so the endpoint address, not the action, tells the two services apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetSchemaVincoli", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaVincoliAsync();

        /// <summary>
        /// Returns only a bool and takes no arguments, so it can be used to check that the endpoint
        /// answers before any data call is made.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// Under XmlSerializer, parameter names become the element names in the request body.
        /// Renaming Tipo or ConfermaPreliminare here changes the wire message, and the server would
        /// stop receiving those values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetFasi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetFasiAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiProcedimento Tipo, bool ConfermaPreliminare);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetSchemaDettagli", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaDettagliAsync();

        /// <summary>
        /// Links one responsabile to several procedimenti in a single request. All the IDs in the
        /// array share the same DataInizio, and the outcome comes back as one ResponseInfo for the
        /// whole batch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/AssociaResponsabile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> AssociaResponsabileAsync(int IDResponsabile, System.DateTime DataInizio, int[] IDProcedimenti);

        /// <summary>
        /// Mirrors AssociaResponsabile but passes an end date, so a given set of IDs can be opened
        /// with one call and closed with the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/ChiudiResponsabile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> ChiudiResponsabileAsync(int IDResponsabile, System.DateTime DataFine, int[] IDProcedimenti);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GestionePreliminare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> GestionePreliminareAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiProcedimento Tipo);

        /// <summary>
        /// XmlSerializer writes enum values such as Modulo by member name. Renaming a TipoModulo
        /// member therefore changes the value sent, even if its numeric value stays the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetTipiProcedimenti", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetTipiProcedimentiAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetSchemaResponsabili", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaResponsabiliAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetMancanzeByResponsabile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetMancanzeByResponsabileAsync(int IDResponsabile);

        /// <summary>
        /// Takes the same IDResponsabile as GetDataSetMancanzeByResponsabile but uses a different
        /// action. The two are separate server operations that only share an argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetByResponsabile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetByResponsabileAsync(int IDResponsabile);

        /// <summary>
        /// Codice is sent as an int. GetUfficialiStatoCivileAttivi below takes the same argument
        /// shape under its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetResponsabiliAttivi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetResponsabiliAttiviAsync(int Codice);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetUfficialiStatoCivileAttivi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetUfficialiStatoCivileAttiviAsync(int Codice);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiProcedimento Tipo, int Codice);

        /// <summary>
        /// The + "" adds nothing to the string, so the action is the plain URI ending in
        /// GetDataSetSimpleDescriptionRettifiche. This operation differs from
        /// GetDataSetSimpleDescription only by the extra Modulo argument, and it returns a plain
        /// string rather than a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetSimpleDescriptionRettifiche" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionRettificheAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiProcedimento Tipo, int Codice);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        /// <summary>
        /// Returns a typed GetDataSetSimpleResult. GetDataSetSimpleRettifiche below takes the same
        /// two arguments but returns an untyped DataSet, so callers of the two read their results
        /// differently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Models.Tabelle.Procedimenti.GetDataSetSimpleResult> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiProcedimento Tipo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetSimpleRettifiche", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleRettificheAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiProcedimento Tipo);

        /// <summary>
        /// Reads and inserts for App IO details are keyed by the pair IDProcedimento and Fase. A
        /// value written by DettaglioAppIOProcedimentoInsert is read back only when both match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/DettaglioAppIOProcedimentoRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Models.ProcedimentoDettagliAppIO> DettaglioAppIOProcedimentoReadAsync(int IDProcedimento, Torlanex.ProgettoAnagrafe.Common.Models.Base.FasePratiche Fase);

        /// <summary>
        /// AppIONotifica travels as its own element alongside the Dati payload rather than inside
        /// it, so it must be set on the call itself.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/DettaglioAppIOProcedimentoInsert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> DettaglioAppIOProcedimentoInsertAsync(int IDProcedimento, Torlanex.ProgettoAnagrafe.Common.Models.Base.FasePratiche Fase, bool AppIONotifica, global::Torlanex.ProgettoAnagrafe.SOAPServices.Models.Tabelle.Procedimenti.DettaglioAppIOInsertArgs Dati);

        /// <summary>
        /// The whole record travels as one element named after the parameter lInsertArgs. That name
        /// is part of the message contract, just like the InsertArgs member names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> InsertAsync(global::Torlanex.ProgettoAnagrafe.SOAPServices.Models.Tabelle.Procedimenti.InsertArgs lInsertArgs);

        /// <summary>
        /// Delete takes Codice as an int, but Read takes it as a string. A caller holding one kind
        /// of key must convert it before calling the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Models.Procedimento> ReadAsync(string Codice);

        /// <summary>
        /// Unlike Delete, which returns an SQLResult, Update and Insert report their outcome
        /// through ResponseInfo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> UpdateAsync(global::Torlanex.ProgettoAnagrafe.SOAPServices.Models.UpdateArgs lUpdateArgs);
    }
}
