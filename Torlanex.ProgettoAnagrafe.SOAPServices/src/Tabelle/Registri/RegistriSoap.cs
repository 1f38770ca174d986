/*
 * Declares the WCF contract a client uses to call the Registri SOAP service: each Task-returning
 * method is one SOAP operation whose request carries the method's parameters and whose reply is
 * read back as a DataSet, bool, SQLResult or model. The operations fall into two groups. Register
 * rows are keyed by Codice, and the per-year numerator rows are keyed by the pair Registro and
 * Anno. The contract imposes no call order, and each operation stands on its own.
 */
using SOAPServices;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Registri
{
    using System.Data;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    /// <summary>
    /// ConfigurationName is the contract name a client endpoint in configuration must refer to, and
    /// Namespace sets the XML namespace of every message, so changing either breaks the
    /// configuration binding or the wire format.
    /// </summary>
    [ServiceContract(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="Registro.RegistriSoap"),]
    public interface RegistriSoap
    {
        /// <summary>
        /// XmlSerializerFormat has XmlSerializer rather than DataContractSerializer shape the
        /// messages, and SupportFaults extends that to fault details. ReplyAction "*" accepts a
        /// reply carrying any action header, and because Action is set explicitly, the Async suffix
        /// never reaches the wire.
        /// </summary>
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetSchemaAsync();
        
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<bool> TestConnettivitaAsync();
        
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetDataSetAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo);
        
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo);
        
        /// <summary>
        /// Parameter names become the XML element names of the request, so renaming Codice,
        /// Descrizione or Modulo changes the message the server receives. Only Insert takes Modulo,
        /// while Update and Delete address a row by Codice alone.
        /// </summary>
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Insert", ReplyAction="*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> InsertAsync(string Codice, string Descrizione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo);
        
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Delete", ReplyAction="*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> DeleteAsync(string Codice);
        
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<Registro> ReadAsync(string Codice);
        
        [OperationContract(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> UpdateAsync(string Codice, string Descrizione);



        /// <summary>
        /// Numerator operations identify a row by Registro plus Anno instead of Codice. Anno is a
        /// short, so only years from -32768 to 32767 can be sent. InsertNumeratore also takes
        /// Modulo, but UpdateNumeratore takes only the new UltimoNr.
        /// </summary>
        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/ReadNumeratore", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<RegistroNumeratore> ReadNumeratoreAsync(string Registro, short Anno);

        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/InsertNumeratore", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> InsertNumeratoreAsync(string Registro, short Anno, int UltimoNr, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo);

        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/UpdateNumeratore", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> UpdateNumeratoreAsync(string Registro, short Anno, int UltimoNr);

        [OperationContract(Action = "http://www.selmelio.eu/webservice/progettoanagrafe/DeleteNumeratore", ReplyAction = "*"), XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> DeleteNumeratoreAsync(string Registro, short Anno);
    }

}
