/*
 * Declares the client-side WCF contract for the circulation-area SOAP endpoint, covering areas,
 * their street numbers and internal numbers, plus description building and bulk generation jobs.
 * Calls follow one pattern: DataSet and schema getters list records, Read methods return one typed
 * record, Insert, Update and Delete return an SQLResult, and the Genera and Spostamento jobs
 * return a ResponseInfo. Every method is Task-based, so one call is one asynchronous SOAP request,
 * serialized with XmlSerializer. Unqualified model types such as UpdateCiviciArgs or
 * DettaglioCivici resolve through the using below or the enclosing namespaces.
 */
using ProgettoAnagrafe.SOAPService.ServicesModels;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.AreeCircolazioni {
    
    
    /// <summary>
    /// The contract attribute of the client endpoint in configuration must equal this
    /// ConfigurationName; the XML namespace is the same one the text-archive contract uses.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.AreeCircolazioneSoap")]
    public interface AreeCircolazioneSoap {
        
        /// <summary>
        /// Only this operation carries no ServiceKnownType attribute, and it has no parameters and
        /// only a bool as its reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// ReplyAction "*" on every operation means replies are not matched on their Action header;
        /// within one contract each Action must be unique, or WCF rejects the contract when it
        /// builds the channel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetCiviciInterni", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetCiviciInterniAsync(int IDCivico);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetCivici", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetCiviciAsync(int AreaCircolazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Returns a description string built by the server from the area code and address parts;
        /// the Ex and DopoToponomastica variants below take the same eight leading parameters and
        /// add StileEsposizioneFrazione, then IDNucleo as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ComponiDescrizioneAreaCircolazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> ComponiDescrizioneAreaCircolazioneAsync(int Codice, int Civico, string Barrato, string Scala, string Piano, string CivicoInterno, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipologiaResidenza Tipo, string DescrizioneResidenza);
        
        /// <summary>
        /// The two string literals join into one Action URI, so an edit must keep them contiguous
        /// with no space, or the request carries an Action the server does not recognise.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ComponiDescrizioneAreaCircolazioneE" +
            "x", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> ComponiDescrizioneAreaCircolazioneExAsync(int Codice, int Civico, string Barrato, string Scala, string Piano, string CivicoInterno, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipologiaResidenza Tipo, string DescrizioneResidenza, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoEsposizioneFrazione StileEsposizioneFrazione);
        
        /// <summary>
        /// Adds IDNucleo after the nine parameters of the Ex variant; as with the other parameters,
        /// order and names follow the request elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ComponiDescrizioneAreaCircolazioneD" +
            "opoToponomastica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> ComponiDescrizioneAreaCircolazioneDopoToponomasticaAsync(int Codice, int Civico, string Barrato, string Scala, string Piano, string CivicoInterno, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipologiaResidenza Tipo, string DescrizioneResidenza, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoEsposizioneFrazione StileEsposizioneFrazione, int IDNucleo);
        
        /// <summary>
        /// The three GetSchema operations pair with the three DataSet lists: GetSchema with
        /// GetDataSet, GetSchemaCivici with GetDataSetCivici and GetSchemaCiviciInterni with
        /// GetDataSetCiviciInterni.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchemaCivici", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaCiviciAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchemaCiviciInterni", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaCiviciInterniAsync();
        
        /// <summary>
        /// The four Civici and CiviciInterni write operations take a single argument object instead
        /// of loose parameters, so its property layout defines the request body and a change to
        /// that type changes the wire format.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/UpdateCiviciInterni", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateCiviciInterniAsync(UpdateCiviciInterniArgs lUpdateCiviciInterniArgs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/UpdateCivici", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateCiviciAsync(UpdateCiviciArgs lUpdateCiviciArgs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/InsertCiviciInterni", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertCiviciInterniAsync(InsertCiviciInterniArgs lInsertCiviciInterniArgs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/InsertCivici", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertCiviciAsync(InsertCiviciArgs lInsertCiviciArgs);
        
        /// <summary>
        /// All eighteen parameters are value types except the strings, so DataInizio, DataFine, the
        /// flags and the range bounds are always sent, and a caller with no value still sends a
        /// default such as DateTime.MinValue or 0.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(int Toponimo, string Denominazione, string Ordinamento, string Ubicazione, string CodiceQuartiere, int CodiceCircoscrizione, int CodiceFrazione, string CAP, System.DateTime DataInizio, System.DateTime DataFine, bool Attiva, bool CiviciGestione, int CiviciPariDal, int CiviciPariFinoAl, int CiviciDispariDal, int CiviciDispariFinoAl, int Localita, string CodiceTopografico);
        
        /// <summary>
        /// Unlike the other getters this returns a plain string for one record, keyed by Codice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);
        
        /// <summary>
        /// The three delete operations each take one integer key and report through SQLResult;
        /// DeleteAsync targets the area itself, the other two a street number or an internal
        /// number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/DeleteCivicoInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteCivicoInternoAsync(int Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/DeleteCivico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteCivicoAsync(int Codice);
        
        /// <summary>
        /// Takes no arguments, so the server decides which records it processes; the outcome comes
        /// back as a ResponseInfo, not an SQLResult, and GeneraCiviciByAreeCircolazioneAsync
        /// follows the same shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GeneraCiviciByNuclei", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> GeneraCiviciByNucleiAsync();
        
        /// <summary>
        /// Works on one area, identified by AreaCircolazione, and takes a TipoLato value under the
        /// parameter name NumeriPari, which is the element name on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/SpostamentoCivici", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> SpostamentoCiviciAsync(int AreaCircolazione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLato NumeriPari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GeneraCiviciByAreeCircolazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> GeneraCiviciByAreeCircolazioneAsync();
        
        /// <summary>
        /// Delete, Read, Update, Insert, GetSchema and GetDataSet reuse the same Action URIs as the
        /// text-archive contract; this is allowed because each contract is bound to its own
        /// endpoint address.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<AreaCircolazione> ReadAsync(int Codice);
        
        /// <summary>
        /// ReadCivicoAsync and ReadCivicoInternoAsync return the typed detail records that
        /// correspond to rows from GetDataSetCiviciAsync and GetDataSetCiviciInternoAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ReadCivico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DettaglioCivici> ReadCivicoAsync(int Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ReadCivicoInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DettaglioCiviciInterni> ReadCivicoInternoAsync(int Codice);
        
        /// <summary>
        /// Takes Codice followed by the same eighteen parameters as InsertAsync, in the same order,
        /// so a field added to one should be added to the other at the same position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(
                    int Codice, 
                    int Toponimo, 
                    string Denominazione, 
                    string Ordinamento, 
                    string Ubicazione, 
                    string CodiceQuartiere, 
                    int CodiceCircoscrizione, 
                    int CodiceFrazione, 
                    string CAP, 
                    System.DateTime DataInizio, 
                    System.DateTime DataFine, 
                    bool Attiva, 
                    bool CiviciGestione, 
                    int CiviciPariDal, 
                    int CiviciPariFinoAl, 
                    int CiviciDispariDal, 
                    int CiviciDispariFinoAl, 
                    int Localita, 
                    string CodiceTopografico);
    }
}
