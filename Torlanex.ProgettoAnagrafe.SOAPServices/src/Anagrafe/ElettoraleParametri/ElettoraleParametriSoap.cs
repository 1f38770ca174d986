/*
 * Declares the client-side WCF contract for the electoral parameter settings: a schema query, a
 * connectivity probe, a read and an update. ReadAsync takes no key and returns one
 * ElettoraleParametro. UpdateAsync sends every setting as its own parameter in a single call, so
 * changing one setting still means passing values for all the others. Each call returns a Task
 * that completes when the SOAP reply arrives.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraleParametri
{
    using System;
    using System.Data;
    using System.Threading.Tasks;
    using Torlanex.ProgettoAnagrafe.Common.Models;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    /// <summary>
    /// Shares the namespace used by the other contracts; only ConfigurationName tells this contract
    /// apart in endpoint configuration.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ElettoraleParametriSoap")]
    public interface ElettoraleParametriSoap
    {
        /// <summary>
        /// Takes no arguments and returns a DataSet whose tables are decided by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// The bool comes from the reply. An unreachable endpoint raises a communication exception
        /// on await instead of yielding false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Takes no key, so which record is returned is decided entirely by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ElettoraleParametro> ReadAsync();
        
        /// <summary>
        /// Strings, bools, an int and two enums are all sent in one request, each as an element
        /// named after its parameter. FascicoliNumerazione and ANPRAmbiente travel as enum member
        /// names, so renaming those members changes the wire text. Bool and int values are always
        /// sent, since they cannot be null. Most parameters are strings, so inserting or reordering
        /// one shifts the meaning of positional arguments in callers without any compile error.
        /// Named arguments avoid that.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string IscrizioneImmigrazione, string IscrizioneMaggiorenni, string IscrizioneRiacquistoCittadinanza, string IscrizioneRiacquistoDiritti, string IscrizioneVariazioneCircoscrizione, string CancellazioneDecesso, string CancellazioneEmigrazione, string CancellazionePerditaCittadinanza, string CancellazionePerditaDiritti, string CancellazioneVariazioneCircoscrizione, bool EstendiModificheAnagrafe, string IscrizioneDaIrreperibilita, string CancellazioneIrreperibilita, string CancellazioneSemestralePerditaDiritto, bool Commissione, string UfficialeElettorale, string IscrizioneRettificaGeneralita, string TessereStatusAnnullamento, string TessereStatusCaricamento, string TessereStatusEmissioneAIRE, string TessereStatusEmissioneResidenti, string TessereStatusRevoca, string CancellazioneRettificaGeneralita, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNumerazioneFascicoli FascicoliNumerazione, string CancellazioneErrataIscrizione, bool RettificaGeneralitaCognome, bool RettificaGeneralitaNome, bool RettificaGeneralitaNascitaData, bool RettificaGeneralitaNascitaLuogo, string IscrizioneAltriMotivi, string IscrizioneOmessaIscrizione, string CancellazioneSospensione18, string CancellazioneSospensione25, string AlbiScrutatoriMotivoCancellazioneChiusuraElezione, string IscrizioneAIRE, string TesserePraticaCertificazione, string IscrizioneListeAggiunte, string CancellazioneListeAggiunte, string AlbiScrutatoriMotivoIscrizioneDomanda, string AlbiScrutatoriMotivoIscrizioneUfficio, string EtichettePraticaCertificazione, bool UsaAttribuzioneAutomaticaSezioneElettorale, bool DinamicaIIIncludiDeceduti, bool DinamicaIIIncludiEmigrati, string TessereComunitariPraticaCertificazione, string AlboGiudiciPopolariMotivoCancellazione65, int CommissioneCircondariale, string IscrizioneRipristinoAnagrafico, string CancellazioneAnnullamentoAnagrafico, bool StampaTribunaleListe, Torlanex.ProgettoAnagrafe.Common.Models.Base.Ambiente ANPRAmbiente, string ANPRCertificatoCFOperatore, string CancellazioneListeAggiunteAcqCitt, string InvioModello3DUOMittente, string InvioModello3DUtente, string InvioModello3DVoceTitolario);
    }
}
