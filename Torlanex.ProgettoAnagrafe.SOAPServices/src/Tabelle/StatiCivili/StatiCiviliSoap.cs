/*
 * Declares the WCF contract for the StatiCivili SOAP service. It has the same XML namespace as the
 * Registri contract and shares action URIs such as GetSchema, Insert, Read and Delete with it, so
 * the action alone does not tell the two apart and only the endpoint address each client is
 * configured with does. The operations return the schema and data sets, look up one row by Codice
 * or by IdANPR, and insert, update or delete rows. Every method returns a Task that completes when
 * the reply message has been deserialized.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.StatiCivili
{
    using System.Data;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    [ServiceContract(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="StatiCivili.StatiCiviliSoap")]
    public interface StatiCiviliSoap
    {
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetSchemaAsync();
        
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Unlike the Registri operation with the same action, this GetDataSet takes no Modulo, so
        /// a request built for one contract does not match the other.
        /// </summary>
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetDataSetAsync();

        /// <summary>
        /// Only the Simple variants filter by TipoSesso, and GetDataSetSimpleDescription returns a
        /// single string for one Codice under the given Sesso instead of a whole DataSet.
        /// </summary>
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso);
        
        /// <summary>
        /// Insert and Update carry the same ten parameters in the same order. Because XmlSerializer
        /// turns each name into a request element, any parameter added or renamed must change in
        /// both methods and on the server.
        /// </summary>
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> InsertAsync(string Codice, string Descrizione, string Maschio, string Femmina, string CodISTAT, string CodAPR4, bool DatiMatrimonio, bool DatiVedovanza, bool DatiDivorzio, string LAC);

        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<string> GetDataSetSimpleDescriptionAsync(string Codice, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso);
        
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> DeleteAsync(string Codice);
        
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.StatoCivile> ReadAsync(string Codice);
        
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> UpdateAsync(string Codice, string Descrizione, string Maschio, string Femmina, string CodISTAT, string CodAPR4, bool DatiMatrimonio, bool DatiVedovanza, bool DatiDivorzio, string LAC);
        
        /// <summary>
        /// Looks the row up by the integer IdANPR instead of the string Codice, and returns the
        /// same StatoCivile model as Read.
        /// </summary>
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ReadByIdANPR", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.StatoCivile> ReadByIdANPRAsync(int IdANPR);
    }
}
