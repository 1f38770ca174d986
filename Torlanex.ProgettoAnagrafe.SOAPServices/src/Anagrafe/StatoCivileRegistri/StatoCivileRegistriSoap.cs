/*
 * Declares the client contract for civil-registry registers and their counters. Registers are
 * keyed by Codice and handled through Insert, Read, Update and Delete, with DataSet listings
 * alongside. The Numeratori operations address a counter by register code, year and office id.
 * NumeratoriInsert and NumeratoriUpdate write the counter state: last number, date, occhiello and
 * position, plus an InUso flag on update. NumeratoriRilasciaUso takes the same three keys.
 */
using ProgettoAnagrafe.SOAPService.ServicesModels;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.StatoCivileRegistri
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Data;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;

    /// <summary>
    /// ConfigurationName selects the client endpoint configuration. The Action strings are shared
    /// with sibling contracts, so that endpoint is what routes the calls to this service.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName = "StatoCivileRegistri.StatoCivileRegistriSoap")]
    public interface StatoCivileRegistriSoap
    {
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// Lists the counters of one register as a DataSet, keyed only by CodiceRegistro.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/NumeratoriGetDataSet", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> NumeratoriGetDataSetAsync(string CodiceRegistro);

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetAsync();

        /// <summary>
        /// Parameterless; returns a DataSet.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetParteSerieDisponibili", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetParteSerieDisponibiliAsync();

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync();

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);

        /// <summary>
        /// Insert takes the full register definition, but Update takes only Codice, Descrizione and
        /// Disattivo. Tipo, Parte, Serie, Foglio and ProduzioneDocumenti are therefore sent only
        /// when a register is created through this contract. The enum arguments travel as their
        /// member names.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(string Codice, string Descrizione, TipoRegistro Tipo, string Parte, string Serie, TipoFoglio Foglio, bool ProduzioneDocumenti, bool Disattivo);

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<StatoCivileRegistro> ReadAsync(string Codice);

        /// <summary>
        /// Update sends only these three fields, one string key and two values.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(string Codice, string Descrizione, bool Disattivo);

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetSchemaAsync();

        /// <summary>
        /// Takes a DateTime, serialized as xs:dateTime, and returns RegistroResponseinfo. That
        /// reply type differs from the ResponseInfo of the other counter writes.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/NumeratoriGetNrDisponibile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<RegistroResponseinfo> NumeratoriGetNrDisponibileAsync(string Registro, DateTime Data, int IDUfficio);

        /// <summary>
        /// Anno is a short here and in NumeratoriRilasciaUso, but an int in NumeratoriDelete,
        /// NumeratoriInsert and NumeratoriUpdate, so an int year must be cast with (short) for
        /// these two calls. The key is named Registro here but CodiceRegistro elsewhere, and those
        /// names are fixed on the wire.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/NumeratoriRead", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<Numeratore> NumeratoriReadAsync(string Registro, short Anno, int IDUfficio);

        /// <summary>
        /// Returns SQLResult, unlike NumeratoriInsert and NumeratoriUpdate, which return
        /// ResponseInfo.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/NumeratoriDelete", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> NumeratoriDeleteAsync(string CodiceRegistro, int Anno, int IDUfficio);

        /// <summary>
        /// NumeratoriInsert and NumeratoriUpdate share their first seven parameters in the same
        /// order, and NumeratoriUpdate adds InUso last. TipoOcchiello and TipoPosizione travel as
        /// enum member names.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/NumeratoriInsert", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<ResponseInfo> NumeratoriInsertAsync(string CodiceRegistro, int Anno, int IDUfficio, int UltimoNr, DateTime UltimaData, TipoOcchiello UltimoOcchiello, TipoPosizione UltimaPosizione);

        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/NumeratoriUpdate", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<ResponseInfo> NumeratoriUpdateAsync(string CodiceRegistro, int Anno, int IDUfficio, int UltimoNr, DateTime UltimaData, TipoOcchiello UltimoOcchiello, TipoPosizione UltimaPosizione, bool InUso);

        /// <summary>
        /// Uses the same three keys as NumeratoriRead, including the short Anno.
        /// </summary>
        [OperationContract(Action = "http://www.vendor.example/webservice/progettoanagrafe/NumeratoriRilasciaUso", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<ResponseInfo> NumeratoriRilasciaUsoAsync(string Registro, short Anno, int IDUfficio);
    }
}
