/*
 * Declares the client-side WCF contract for a SOAP service over model records keyed by a string
 * code. Its operations fall into four groups: schema and data-set lookups, a connectivity check,
 * granting and removing a model for users (strings) and groups (ints), and inserting, reading,
 * updating and deleting models. Each operation is a task-returning method with an explicit Action
 * URI, which must match the SOAPAction the server dispatches on. ReplyAction "*" accepts a reply
 * carrying any action. Messages use XmlSerializer rather than DataContractSerializer, so parameter
 * names, parameter order and enum member names all shape the XML on the wire.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiModelli
{
    /// <summary>
    /// ConfigurationName is the name a client endpoint entry in configuration must use as its
    /// contract to bind to this interface. Namespace sets the XML namespace of every request and
    /// reply body, so the server must use the same value. The other contract under this namespace
    /// tree uses it too.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.webservice.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.PermessiModelliSoap")]
    public interface PermessiModelliSoap
    {
        /// <summary>
        /// XmlSerializerFormat with SupportFaults set to true makes SOAP fault details deserialize
        /// through XmlSerializer as well. ServiceKnownType registers IData with that serializer for
        /// this operation. Every operation here repeats the same three attributes, so a new
        /// operation needs them too to be serialized the same way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        /// <summary>
        /// The schema operations take no arguments and return a DataSet, which writes its own XML
        /// schema into the reply. The variants differ only in their Action URI, so which schema
        /// comes back is decided entirely by the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchemaModelloSchedaCittadinoCampiAnagrafe", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaModelloSchedaCittadinoCampiAnagrafeAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchemaModelloSchedaCittadinoAnagrafe", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaModelloSchedaCittadinoAnagrafeAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchemaModelloProcedimenti", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaModelloProcedimentiAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchemaModelloPEAccerta", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaModelloPEAccertaAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchemaModelloModuli", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaModelloModuliAsync();

        /// <summary>
        /// Only a bool comes back, which makes this the cheapest call for checking that the
        /// endpoint answers. A transport or fault failure is raised as an exception when the task
        /// is awaited, not returned as false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// The user is passed as a string and the group as an int, and that typing holds for every
        /// user and group operation below. With XmlSerializer the parameter name becomes the
        /// request element name, so renaming Utente or Gruppo changes the XML sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSetByUtente", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetByUtenteAsync(string Utente);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSetByGruppo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetByGruppoAsync(int Gruppo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSetTipiModello", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetTipiModelloAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();

        /// <summary>
        /// The user and group insert and delete operations each pair a model code with a user or
        /// group. They return an SQLResult whose contents are filled in by the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/UtenteInsert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UtenteInsertAsync(string Modello, string Utente);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/UtenteDelete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UtenteDeleteAsync(string Modello, string Utente);

        /// <summary>
        /// UtenteGetDataSet and GruppoGetDataSet are keyed by the model string. GetDataSetByUtente
        /// and GetDataSetByGruppo above are keyed the other way, by a user or a group.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/UtenteGetDataSet", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> UtenteGetDataSetAsync(string Modello);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GruppoInsert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> GruppoInsertAsync(string Modello, int Gruppo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GruppoDelete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> GruppoDeleteAsync(string Modello, int Gruppo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GruppoGetDataSet", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GruppoGetDataSetAsync(string Modello);

        /// <summary>
        /// Tipo is sent as a TipoModello enum, which XmlSerializer writes by member name, so
        /// renaming an enum member changes the XML value sent. Detail rows travel as a DataSet in
        /// Dettagli, alongside the Dettagliato flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Codice, string Descrizione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModello Tipo, bool Dettagliato, System.Data.DataSet Dettagli);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);

        /// <summary>
        /// This is the only operation that returns a PermessiModello, a type resolved from this
        /// namespace. Its lookup key is the same string Codice that Insert, Update and Delete use.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<PermessiModello> ReadAsync(string Codice);

        /// <summary>
        /// Update takes Dettagli before Dettagliato, which is the reverse of Insert. Request
        /// elements follow parameter order, so reordering either signature changes the XML sent for
        /// that operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string Codice, string Descrizione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModello Tipo, System.Data.DataSet Dettagli, bool Dettagliato);
    }
}
