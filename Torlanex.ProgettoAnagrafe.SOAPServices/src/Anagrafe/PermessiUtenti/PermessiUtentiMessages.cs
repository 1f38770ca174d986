/*
 * Declares the WCF message contracts for a user and permissions SOAP service, one request class
 * and one response class per operation. Each request carries a LogonInfo as a SOAP header, and
 * carries its arguments as body elements in a fixed Order inside a wrapper element named after the
 * operation. Each response carries exactly one body element holding the result, inside a wrapper
 * named after the operation plus "Response". All wrappers, headers and body members use the same
 * namespace literal, so every element of a message is qualified alike. The constructors only copy
 * their arguments into the public fields.
 */
using System;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    /// <summary>
    /// Request with no body members: the wrapper element goes out empty, and only the LogonInfo
    /// header and the wrapper name tell the service which call this is.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {
        /// <summary>
        /// MessageHeader places this value in the SOAP header, not inside the GetDataSet wrapper.
        /// Every request class here declares it the same way, while no response class declares a
        /// header.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The parameterless constructor leaves LogonInfo null; because the field is public, a
        /// caller can build the message first and assign the header afterwards.
        /// </summary>
        public GetDataSetRequest() { }
        public GetDataSetRequest(LogonInfo LogonInfo) { this.LogonInfo = LogonInfo; }
    }

    /// <summary>
    /// Wrapper name is the request wrapper name plus "Response", the same pairing every response
    /// class in this namespace follows.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {
        /// <summary>
        /// With no Name set, the body element takes the field name, so it appears on the wire as
        /// GetDataSetResult. Renaming the field therefore changes the message that clients expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetResult;

        public GetDataSetResponse() { }
        public GetDataSetResponse(DataSet GetDataSetResult) { this.GetDataSetResult = GetDataSetResult; }
    }

    /// <summary>
    /// Same shape as GetDataSetRequest, a header and no body. The wrapper name alone selects the
    /// other operation, so the two classes must not share a WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetSimple", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public GetDataSetSimpleRequest() { }
        public GetDataSetSimpleRequest(LogonInfo LogonInfo) { this.LogonInfo = LogonInfo; }
    }

    [MessageContract(WrapperName = "GetDataSetSimpleResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleResponse
    {
        /// <summary>
        /// Returned as a System.Data.DataSet, the same result type as GetDataSetResponse, under its
        /// own element name GetDataSetSimpleResult.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetSimpleResult;

        public GetDataSetSimpleResponse() { }
        public GetDataSetSimpleResponse(DataSet GetDataSetSimpleResult) { this.GetDataSetSimpleResult = GetDataSetSimpleResult; }
    }

    /// <summary>
    /// Two string body members, sent in Order 0 then 1 inside the Login wrapper, after the
    /// LogonInfo header.
    /// </summary>
    [MessageContract(WrapperName = "Login", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class LoginRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order fixes the sequence of body elements. Utente (0) is written before Password (1);
        /// swapping the numbers would reverse them on the wire for any client that reads them by
        /// position.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string Password;

        public LoginRequest() { }
        public LoginRequest(LogonInfo LogonInfo, string Utente, string Password)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.Password = Password;
        }
    }

    /// <summary>
    /// The result is a ResponseInfo, the same type returned by LoginManagend, LoginEx,
    /// CambiaPassword and ReimpostaPassword.
    /// </summary>
    [MessageContract(WrapperName = "LoginResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class LoginResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo LoginResult;

        public LoginResponse() { }
        public LoginResponse(ResponseInfo LoginResult) { this.LoginResult = LoginResult; }
    }

    /// <summary>
    /// The wrapper name "LoginManagend" is matched literally against incoming messages, and the
    /// class names and the result field name follow the same spelling. Changing any of them changes
    /// the operation's wire names.
    /// </summary>
    [MessageContract(WrapperName = "LoginManagend", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class LoginManagendRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The body element takes the field name and goes out as "args", lower-case, and holds one
        /// LoginManagedArgs object in place of separate user and password elements.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public LoginManagedArgs args;

        public LoginManagendRequest() { }
        public LoginManagendRequest(LogonInfo LogonInfo, LoginManagedArgs args)
        {
            this.LogonInfo = LogonInfo;
            this.args = args;
        }
    }

    [MessageContract(WrapperName = "LoginManagendResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class LoginManagendResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo LoginManagendResult;

        public LoginManagendResponse() { }
        public LoginManagendResponse(ResponseInfo LoginManagendResult) { this.LoginManagendResult = LoginManagendResult; }
    }

    /// <summary>
    /// The first two body elements, Utente at 0 and Password at 1, match LoginRequest. A third
    /// element, Client of type TipoClient, follows at Order 2.
    /// </summary>
    [MessageContract(WrapperName = "LoginEx", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class LoginExRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public TipoClient Client;

        public LoginExRequest() { }
        public LoginExRequest(LogonInfo LogonInfo, string Utente, string Password, TipoClient Client)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.Password = Password;
            this.Client = Client;
        }
    }

    [MessageContract(WrapperName = "LoginExResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class LoginExResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo LoginExResult;

        public LoginExResponse() { }
        public LoginExResponse(ResponseInfo LoginExResult) { this.LoginExResult = LoginExResult; }
    }

    /// <summary>
    /// Three string body members in Order 0 to 2: the user, then the current password, then the new
    /// one.
    /// </summary>
    [MessageContract(WrapperName = "CambiaPassword", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaPasswordRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string VecchiaPassword;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string NuovaPassword;

        public CambiaPasswordRequest() { }
        public CambiaPasswordRequest(LogonInfo LogonInfo, string Utente, string VecchiaPassword, string NuovaPassword)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.VecchiaPassword = VecchiaPassword;
            this.NuovaPassword = NuovaPassword;
        }
    }

    [MessageContract(WrapperName = "CambiaPasswordResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaPasswordResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo CambiaPasswordResult;

        public CambiaPasswordResponse() { }
        public CambiaPasswordResponse(ResponseInfo CambiaPasswordResult) { this.CambiaPasswordResult = CambiaPasswordResult; }
    }

    /// <summary>
    /// Same as CambiaPasswordRequest but with no VecchiaPassword element, so only the user (0) and
    /// the new password (1) are sent.
    /// </summary>
    [MessageContract(WrapperName = "ReimpostaPassword", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReimpostaPasswordRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string NuovaPassword;

        public ReimpostaPasswordRequest() { }
        public ReimpostaPasswordRequest(LogonInfo LogonInfo, string Utente, string NuovaPassword)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.NuovaPassword = NuovaPassword;
        }
    }

    [MessageContract(WrapperName = "ReimpostaPasswordResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReimpostaPasswordResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ReimpostaPasswordResult;

        public ReimpostaPasswordResponse() { }
        public ReimpostaPasswordResponse(ResponseInfo ReimpostaPasswordResult) { this.ReimpostaPasswordResult = ReimpostaPasswordResult; }
    }

    /// <summary>
    /// The largest request: one header plus 25 body members numbered contiguously from Order 0 to
    /// 24. A new member can take Order 25, which leaves the position of every existing element
    /// unchanged.
    /// </summary>
    [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;

        /// <summary>
        /// The value-type members (bool, short, int, DateTime) cannot be null. If the parameterless
        /// constructor is used and a field is left unset, it keeps its default (false or 0), which
        /// a receiver cannot tell apart from a value set on purpose.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public bool Bloccato;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public short Gruppo;

        /// <summary>
        /// Left unset, this field holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime ScadenzaUtente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Cognome;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Nome;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string Email;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public bool ScadenzeIstituzionali;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public bool ScadenzeIstituzionaliPromemoria;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public bool ScadenzeIstruttorie;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public bool ScadenzeIstruttoriePromemoria;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public int CodiceUfficio;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
        public bool SoloAccessoWEB;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
        public string FunzionarioProtocollazionePEA;

        /// <summary>
        /// Typed as the enum TipoAutenticazione. Between the string members at Order 14 and 16 it
        /// is the only non-primitive body member in this request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public TipoAutenticazione Autenticazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
        public string CodiceFiscale;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
        public bool AbilitatoANPR;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
        public bool AbilitaANPRElettorale;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 19)]
        public int IdFirmaDefaultAnagrafe;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 20)]
        public int IdFirmaDefaultElettorale;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 21)]
        public int IdFirmaDefaultStatoCivile;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 22)]
        public bool AbilitaANSC;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 23)]
        public string UtenteSottoscrizioneANSC;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 24)]
        public string PasswordSottoscrizioneANSC;

        public InsertRequest() { }
        /// <summary>
        /// The parameters follow the same sequence as the Order numbers, LogonInfo first. Many
        /// neighbouring parameters share a type (runs of bools and of ints), so arguments passed in
        /// the wrong position still compile and are stored in the wrong fields.
        /// </summary>
        public InsertRequest(LogonInfo LogonInfo, string Utente, bool Bloccato, short Gruppo, DateTime ScadenzaUtente, string Cognome, string Nome, string Email, string Password, bool ScadenzeIstituzionali, bool ScadenzeIstituzionaliPromemoria, bool ScadenzeIstruttorie, bool ScadenzeIstruttoriePromemoria, int CodiceUfficio, bool SoloAccessoWEB, string FunzionarioProtocollazionePEA, TipoAutenticazione Autenticazione, string CodiceFiscale, bool AbilitatoANPR, bool AbilitaANPRElettorale, int IdFirmaDefaultAnagrafe, int IdFirmaDefaultElettorale, int IdFirmaDefaultStatoCivile, bool AbilitaANSC, string UtenteSottoscrizioneANSC, string PasswordSottoscrizioneANSC)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.Bloccato = Bloccato;
            this.Gruppo = Gruppo;
            this.ScadenzaUtente = ScadenzaUtente;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Email = Email;
            this.Password = Password;
            this.ScadenzeIstituzionali = ScadenzeIstituzionali;
            this.ScadenzeIstituzionaliPromemoria = ScadenzeIstituzionaliPromemoria;
            this.ScadenzeIstruttorie = ScadenzeIstruttorie;
            this.ScadenzeIstruttoriePromemoria = ScadenzeIstruttoriePromemoria;
            this.CodiceUfficio = CodiceUfficio;
            this.SoloAccessoWEB = SoloAccessoWEB;
            this.FunzionarioProtocollazionePEA = FunzionarioProtocollazionePEA;
            this.Autenticazione = Autenticazione;
            this.CodiceFiscale = CodiceFiscale;
            this.AbilitatoANPR = AbilitatoANPR;
            this.AbilitaANPRElettorale = AbilitaANPRElettorale;
            this.IdFirmaDefaultAnagrafe = IdFirmaDefaultAnagrafe;
            this.IdFirmaDefaultElettorale = IdFirmaDefaultElettorale;
            this.IdFirmaDefaultStatoCivile = IdFirmaDefaultStatoCivile;
            this.AbilitaANSC = AbilitaANSC;
            this.UtenteSottoscrizioneANSC = UtenteSottoscrizioneANSC;
            this.PasswordSottoscrizioneANSC = PasswordSottoscrizioneANSC;
        }
    }

    /// <summary>
    /// Returns an SQLResult, the same result type as DeleteResponse, rather than the ResponseInfo
    /// used by the login and password operations.
    /// </summary>
    [MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult InsertResult;

        public InsertResponse() { }
        public InsertResponse(SQLResult InsertResult) { this.InsertResult = InsertResult; }
    }

    /// <summary>
    /// Carries a single string body member, Codice, at Order 0 alongside the usual header.
    /// </summary>
    [MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Codice;

        public DeleteRequest() { }
        public DeleteRequest(LogonInfo LogonInfo, string Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    [MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult DeleteResult;

        public DeleteResponse() { }
        public DeleteResponse(SQLResult DeleteResult) { this.DeleteResult = DeleteResult; }
    }

    /// <summary>
    /// Identical in shape to DeleteRequest, a header plus Codice at Order 0. Only the wrapper name
    /// "Read" separates the two operations.
    /// </summary>
    [MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Codice;

        public ReadRequest() { }
        public ReadRequest(LogonInfo LogonInfo, string Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadResponse
    {
        /// <summary>
        /// The only response here typed as PermessiUtente; the others return a DataSet, a
        /// ResponseInfo or an SQLResult.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public PermessiUtente ReadResult;

        public ReadResponse() { }
        public ReadResponse(PermessiUtente ReadResult) { this.ReadResult = ReadResult; }
    }
}
