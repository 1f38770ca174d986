/*
 * Declares the client-side WCF contract for reading and saving one set of civil-registry print and
 * certificate settings. Read takes no key and returns a StatoCivileParametro. Update sends every
 * setting back as separate parameters, so a caller passes all of them on each save. GetSchema
 * returns a DataSet and TestConnettivita returns a bool.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.StatoCivileParametri
{
    using System.Data;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    /// <summary>
    /// ConfigurationName is the key that the client endpoint configuration must use. The Action
    /// strings below also appear in the sibling contracts under the same namespace, so the endpoint
    /// address is what selects this service.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName = "StatoCivileParametri.StatoCivileParametriSoap")]
    public interface StatoCivileParametriSoap
    {
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetSchemaAsync();

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        System.Threading.Tasks.Task<StatoCivileParametro> ReadAsync();

        /// <summary>
        /// Each parameter becomes an XML element named exactly as written, in this order, so
        /// renaming or reordering any of them changes the request. The Ambiente value travels as
        /// its enum member name. The int and bool arguments have no null form, so every setting is
        /// always sent with a value.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(
            int MargineSinistroOcchielloDestro,
            int MargineSinistroOcchielloSinistro,
            int MargineSuperioreStampaInferiore,
            int MargineSuperioreStandard,
            string AttoMatrimonioRitoCivile,
            string AttoMatrimonioRitoCattolico,
            string RegistroComunicazioniNascita,
            bool UsaStampaAttiA3,
            int RiduzioneMargineDestro,
            int RiduzioneMargineInferioreStardard,
            int RiduzioneMargineInferioreStampaInferiore,
            bool A3EscludiStampaCornice,
            bool UsaStampaAttiA4,
            bool A4NonStampareBordi,
            bool A4NonStampareDefinizione,
            bool UsaStampaIndiciA4,
            Ambiente ANSCAmbiente,
            string ANSCCertificatoPercorso,
            string ANSCCertificatoPassword,
            string ANSCCertificatoIdPostazione,
            string ANSCCertificatoCFOperatore,
            string IdVersion);
    }
}
