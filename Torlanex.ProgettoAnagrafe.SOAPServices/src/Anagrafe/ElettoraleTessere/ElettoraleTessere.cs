/*
 * Defines the request and response message shapes for a WCF service, one pair per operation:
 * TestConnettivita, GetDataSetByCittadino, GetTesseraValidaByCittadino, GetTesseraLastByCittadino,
 * and label generation by IDSezione or by AreaCircolazione. Every request sends a LogonInfo object
 * as a SOAP header and, except the connectivity test, one integer argument as its only body
 * member. Every response returns a single result body member. Because each contract is wrapped,
 * body members are nested inside an element named by WrapperName in the shared service namespace,
 * so these names must match what the peer expects or the message will not bind. The classes hold
 * no logic; constructors only copy arguments into the public fields.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraleTessere
{
    /// <summary>
    /// IsWrapped = true would nest body members inside a TestConnettivita element; this request
    /// declares none, so the body is that empty wrapper and its only data is the header.
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        /// <summary>
        /// MessageHeader places LogonInfo in the SOAP header, outside the wrapper element, which is
        /// why it takes no Order value.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        #region TestConnettivitaRequest

        /// <summary>
        /// Leaves LogonInfo null until the field is assigned.
        /// </summary>
        public TestConnettivitaRequest()
        {
        }

        /// <summary>
        /// The parameter shares the field's name, so the this. qualifier is what makes the
        /// assignment reach the field instead of the argument.
        /// </summary>
        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        #endregion
    }

    /// <summary>
    /// The response wrapper name is the request wrapper name plus a Response suffix, the pairing
    /// every contract in this namespace follows.
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        /// <summary>
        /// The bool outcome is the sole body member; the parameterless constructor leaves it false.
        /// </summary>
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
    /// Same header-plus-one-integer layout as the other lookups here, keyed by IDCittadino.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetByCittadino", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// An int cannot be omitted from the body, so an unset request still sends IDCittadino as
        /// 0.
        /// </summary>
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

    /// <summary>
    /// The result is a whole System.Data.DataSet, so the table layout travels with the data rather
    /// than being fixed by this contract.
    /// </summary>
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
    /// Same shape as GetDataSetByCittadinoRequest, but its response returns a ResponseInfo instead
    /// of a DataSet.
    /// </summary>
    [MessageContract(WrapperName = "GetTesseraValidaByCittadino", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetTesseraValidaByCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
        #region GetTesseraValidaByCittadinoRequest

        public GetTesseraValidaByCittadinoRequest()
        {
        }

        public GetTesseraValidaByCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }

        #endregion
    }

    /// <summary>
    /// The parameterless constructor leaves the ResponseInfo result null.
    /// </summary>
    [MessageContract(WrapperName = "GetTesseraValidaByCittadinoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetTesseraValidaByCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetTesseraValidaByCittadinoResult;
        #region GetTesseraValidaByCittadinoResponse
        public GetTesseraValidaByCittadinoResponse()
        {
        }

        public GetTesseraValidaByCittadinoResponse(ResponseInfo GetTesseraValidaByCittadinoResult)
        {
            this.GetTesseraValidaByCittadinoResult = GetTesseraValidaByCittadinoResult;
        }

        #endregion
    }

    /// <summary>
    /// Mirrors GetTesseraValidaByCittadinoRequest field for field; only the wrapper name, and so
    /// the operation it binds to, differs.
    /// </summary>
    [MessageContract(WrapperName = "GetTesseraLastByCittadino", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetTesseraLastByCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
        #region GetTesseraLastByCittadinoRequest

        public GetTesseraLastByCittadinoRequest()
        {
        }

        public GetTesseraLastByCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }

        #endregion
    }

    /// <summary>
    /// Returns a ResponseInfo like the GetTesseraValidaByCittadino response.
    /// </summary>
    [MessageContract(WrapperName = "GetTesseraLastByCittadinoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetTesseraLastByCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetTesseraLastByCittadinoResult;
        #region GetTesseraLastByCittadinoResponse
        public GetTesseraLastByCittadinoResponse()
        {
        }

        public GetTesseraLastByCittadinoResponse(ResponseInfo GetTesseraLastByCittadinoResult)
        {
            this.GetTesseraLastByCittadinoResult = GetTesseraLastByCittadinoResult;
        }

        #endregion
    }

    /// <summary>
    /// The single integer argument here is IDSezione rather than a citizen id; a default instance
    /// sends 0.
    /// </summary>
    [MessageContract(WrapperName = "EtichetteGenerazioneAutomaticaByIDSezione", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class EtichetteGenerazioneAutomaticaByIDSezioneRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDSezione;
        #region EtichetteGenerazioneAutomaticaByIDSezioneRequest

        public EtichetteGenerazioneAutomaticaByIDSezioneRequest()
        {
        }

        public EtichetteGenerazioneAutomaticaByIDSezioneRequest(LogonInfo LogonInfo, int IDSezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDSezione = IDSezione;
        }

        #endregion
    }

    /// <summary>
    /// Label generation answers with a ResponseInfo, not a DataSet.
    /// </summary>
    [MessageContract(WrapperName = "EtichetteGenerazioneAutomaticaByIDSezioneResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class EtichetteGenerazioneAutomaticaByIDSezioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo EtichetteGenerazioneAutomaticaByIDSezioneResult;
        #region EtichetteGenerazioneAutomaticaByIDSezioneResponse
        public EtichetteGenerazioneAutomaticaByIDSezioneResponse()
        {
        }

        public EtichetteGenerazioneAutomaticaByIDSezioneResponse(ResponseInfo EtichetteGenerazioneAutomaticaByIDSezioneResult)
        {
            this.EtichetteGenerazioneAutomaticaByIDSezioneResult = EtichetteGenerazioneAutomaticaByIDSezioneResult;
        }

        #endregion
    }

    /// <summary>
    /// AreaCircolazione is sent as an int body member at Order 0, so it is 0 on a
    /// default-constructed request.
    /// </summary>
    [MessageContract(WrapperName = "EtichetteGenerazioneAutomaticaByAreaCircolazione", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class EtichetteGenerazioneAutomaticaByAreaCircolazioneRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int AreaCircolazione;
        #region EtichetteGenerazioneAutomaticaByAreaCircolazioneRequest

        public EtichetteGenerazioneAutomaticaByAreaCircolazioneRequest()
        {
        }

        public EtichetteGenerazioneAutomaticaByAreaCircolazioneRequest(LogonInfo LogonInfo, int AreaCircolazione)
        {
            this.LogonInfo = LogonInfo;
            this.AreaCircolazione = AreaCircolazione;
        }

        #endregion
    }

    /// <summary>
    /// Same result type as the IDSezione variant; only the wrapper and member names differ.
    /// </summary>
    [MessageContract(WrapperName = "EtichetteGenerazioneAutomaticaByAreaCircolazioneResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class EtichetteGenerazioneAutomaticaByAreaCircolazioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo EtichetteGenerazioneAutomaticaByAreaCircolazioneResult;
        #region EtichetteGenerazioneAutomaticaByAreaCircolazioneResponse
        public EtichetteGenerazioneAutomaticaByAreaCircolazioneResponse()
        {
        }

        public EtichetteGenerazioneAutomaticaByAreaCircolazioneResponse(ResponseInfo EtichetteGenerazioneAutomaticaByAreaCircolazioneResult)
        {
            this.EtichetteGenerazioneAutomaticaByAreaCircolazioneResult = EtichetteGenerazioneAutomaticaByAreaCircolazioneResult;
        }

        #endregion
    }
}
