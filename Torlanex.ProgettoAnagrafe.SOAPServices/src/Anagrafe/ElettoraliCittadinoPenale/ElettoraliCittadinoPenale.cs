/*
 * Defines the WCF message contracts for operations on ElettoraleCittadinoPenale records: a
 * connectivity test, DataSet listings filtered by a TriState Scaduti value or by IDCittadino, Read
 * by Codice, ReadLast by IDCittadino, and Delete, Update and Insert. Every request sends LogonInfo
 * as a SOAP header and its arguments as ordered body members inside a wrapper element named after
 * the operation, and every response returns one result member. Update and Insert carry the same
 * eight body members in the same Order, except that Order 0 holds the record ID for Update and the
 * citizen id for Insert. Delete and Update answer with an SQLResult, Insert with a ResponseInfo,
 * and the two reads with an ElettoraleCittadinoPenale.
 */
using System;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraliCittadinoPenale
{
    /// <summary>
    /// Shares its class and wrapper name with other TestConnettivita contracts; the enclosing C#
    /// namespace is what keeps the types apart.
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        /// <summary>
        /// Sent as a SOAP header, outside the wrapper element.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        #region TestConnettivitaRequest

        public TestConnettivitaRequest()
        {
        }

        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        #endregion
    }

    /// <summary>
    /// The bool result is the only body member and defaults to false.
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public bool TestConnettivitaResult;
        #region TestConnettivitaResponse
        public TestConnettivitaResponse()
        {
        }

        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }

        #endregion
    }

    /// <summary>
    /// The only listing here that takes no citizen id; its one body argument is the TriState
    /// Scaduti.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// TriState gives the filter a third value besides the two a bool could carry; the meaning
        /// of each value is set by the service that reads it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public TriState Scaduti;
        #region GetDataSetRequest

        public GetDataSetRequest()
        {
        }

        public GetDataSetRequest(LogonInfo LogonInfo, TriState Scaduti)
        {
            this.LogonInfo = LogonInfo;
            this.Scaduti = Scaduti;
        }

        #endregion
    }

    /// <summary>
    /// The parameterless constructor leaves the DataSet result null.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetResult;
        #region GetDataSetResponse
        public GetDataSetResponse()
        {
        }

        public GetDataSetResponse(DataSet GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }

        #endregion
    }

    /// <summary>
    /// Same layout as the other lookups here: LogonInfo header plus IDCittadino at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetByCittadino", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
        #region GetDataSetByCittadinoRequest

        public GetDataSetByCittadinoRequest()
        {
        }

        public GetDataSetByCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }

        #endregion
    }

    [MessageContract(WrapperName = "GetDataSetByCittadinoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetByCittadinoResult;
        #region GetDataSetByCittadinoResponse
        public GetDataSetByCittadinoResponse()
        {
        }

        public GetDataSetByCittadinoResponse(DataSet GetDataSetByCittadinoResult)
        {
            this.GetDataSetByCittadinoResult = GetDataSetByCittadinoResult;
        }

        #endregion
    }

    /// <summary>
    /// Read is keyed by Codice, while ReadLast below is keyed by IDCittadino; both return the same
    /// record type.
    /// </summary>
    [MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// An int is always written to the body, so a request whose Codice is never set sends 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;
        #region ReadRequest

        public ReadRequest()
        {
        }

        public ReadRequest(LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }

        #endregion
    }

    /// <summary>
    /// A default ReadResponse leaves ReadResult null.
    /// </summary>
    [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ElettoraleCittadinoPenale ReadResult;
        #region ReadResponse
        public ReadResponse()
        {
        }

        public ReadResponse(ElettoraleCittadinoPenale ReadResult)
        {
            this.ReadResult = ReadResult;
        }

        #endregion
    }

    /// <summary>
    /// Same wire shape as GetDataSetByCittadinoRequest, but the response is a single
    /// ElettoraleCittadinoPenale rather than a DataSet.
    /// </summary>
    [MessageContract(WrapperName = "ReadLast", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadLastRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
        #region ReadLastRequest

        public ReadLastRequest()
        {
        }

        public ReadLastRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }

        #endregion
    }

    [MessageContract(WrapperName = "ReadLastResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadLastResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ElettoraleCittadinoPenale ReadLastResult;
        #region ReadLastResponse
        public ReadLastResponse()
        {
        }

        public ReadLastResponse(ElettoraleCittadinoPenale ReadLastResult)
        {
            this.ReadLastResult = ReadLastResult;
        }

        #endregion
    }

    /// <summary>
    /// Delete takes only the Codice key and answers with an SQLResult.
    /// </summary>
    [MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;
        #region DeleteRequest

        public DeleteRequest()
        {
        }

        public DeleteRequest(LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }

        #endregion
    }

    /// <summary>
    /// Delete and Update both return SQLResult, unlike Insert, which returns ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult DeleteResult;
        #region DeleteResponse
        public DeleteResponse()
        {
        }

        public DeleteResponse(SQLResult DeleteResult)
        {
            this.DeleteResult = DeleteResult;
        }

        #endregion
    }

    /// <summary>
    /// Carries the full editable field set of a record; the Order values 0 to 7 fix the sequence of
    /// elements inside the Update wrapper, so renumbering them changes the wire format the peer
    /// parses.
    /// </summary>
    [MessageContract(WrapperName = "Update", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// ID at Order 0 identifies the record to change; Insert puts IDCittadino in this slot
        /// instead.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;
        /// <summary>
        /// Motivo and Attestazione are reference types and stay null unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
        public string Motivo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 2)]
        public string Attestazione;
        /// <summary>
        /// Data is a non-nullable DateTime, so it is always sent; an unset value goes out as
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime Data;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 4)]
        public int ComuneTribunale;
        /// <summary>
        /// DataScadenza is likewise always present, even when Perpetuo is true, because a DateTime
        /// cannot be left out of the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 5)]
        public DateTime DataScadenza;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 6)]
        public bool EscludiGiudiciPopolari;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 7)]
        public bool Perpetuo;
        #region UpdateRequest

        /// <summary>
        /// Leaves strings null, ints 0, bools false and both dates at DateTime.MinValue.
        /// </summary>
        public UpdateRequest()
        {
        }

        /// <summary>
        /// Parameters follow the same sequence as the Order values, so positional calls line up
        /// with the wire layout.
        /// </summary>
        public UpdateRequest(LogonInfo LogonInfo, int ID, string Motivo, string Attestazione, DateTime Data, int ComuneTribunale, DateTime DataScadenza, bool EscludiGiudiciPopolari, bool Perpetuo)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.Motivo = Motivo;
            this.Attestazione = Attestazione;
            this.Data = Data;
            this.ComuneTribunale = ComuneTribunale;
            this.DataScadenza = DataScadenza;
            this.EscludiGiudiciPopolari = EscludiGiudiciPopolari;
            this.Perpetuo = Perpetuo;
        }

        #endregion
    }

    /// <summary>
    /// The parameterless constructor leaves UpdateResult null.
    /// </summary>
    [MessageContract(WrapperName = "UpdateResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult UpdateResult;
        #region UpdateResponse
        public UpdateResponse()
        {
        }

        public UpdateResponse(SQLResult UpdateResult)
        {
            this.UpdateResult = UpdateResult;
        }

        #endregion
    }

    /// <summary>
    /// Same eight body members and Order as UpdateRequest, so any change to one set must be
    /// mirrored in the other to keep the two operations consistent.
    /// </summary>
    [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// IDCittadino at Order 0 names the citizen the new record belongs to, since no record ID
        /// exists before insertion.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
        public string Motivo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 2)]
        public string Attestazione;
        /// <summary>
        /// Data and DataScadenza are non-nullable and go out as DateTime.MinValue when never
        /// assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime Data;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 4)]
        public int ComuneTribunale;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 5)]
        public DateTime DataScadenza;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 6)]
        public bool EscludiGiudiciPopolari;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 7)]
        public bool Perpetuo;
        #region InsertRequest

        public InsertRequest()
        {
        }

        /// <summary>
        /// Arguments appear in body Order, with LogonInfo first because it is the header.
        /// </summary>
        public InsertRequest(LogonInfo LogonInfo, int IDCittadino, string Motivo, string Attestazione, DateTime Data, int ComuneTribunale, DateTime DataScadenza, bool EscludiGiudiciPopolari, bool Perpetuo)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.Motivo = Motivo;
            this.Attestazione = Attestazione;
            this.Data = Data;
            this.ComuneTribunale = ComuneTribunale;
            this.DataScadenza = DataScadenza;
            this.EscludiGiudiciPopolari = EscludiGiudiciPopolari;
            this.Perpetuo = Perpetuo;
        }

        #endregion
    }

    /// <summary>
    /// Insert answers with a ResponseInfo rather than the SQLResult used by Delete and Update.
    /// </summary>
    [MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo InsertResult;
        #region InsertResponse
        public InsertResponse()
        {
        }

        public InsertResponse(ResponseInfo InsertResult)
        {
            this.InsertResult = InsertResult;
        }

        #endregion
    }
}
