/*
 * Defines the SOAP messages for the electoral-list operations as WCF message contracts. Most
 * operations get a request class and a response class, and each wrapper element carries the
 * operation name in one shared XML namespace. Every request sends the caller's LogonInfo as a SOAP
 * header. The operation arguments travel inside the wrapper body in the sequence set by each
 * member's Order. Every response has a single result member at Order 0. The classes hold no logic:
 * each has an empty constructor, used when fields are filled one by one as messages are read, and
 * a constructor that assigns every field in one call.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali
{
    #region TestConnettivita
    /// <summary>
    /// Request for testing connection over SOAP
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        /// <summary>
        /// Leaves every field at its default, so a request built this way carries a null LogonInfo
        /// header until the field is assigned.
        /// </summary>
        public TestConnettivitaRequest() { }

        /// <summary>
        /// The parameter has the same name as the field, so the this. qualifier below is what
        /// writes the field; without it the parameter would just be assigned to itself.
        /// </summary>
        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        /// <summary>
        /// No Name is given, so the header element takes the field name LogonInfo in the service
        /// namespace; renaming the field changes the wire contract that existing clients rely on.
        /// </summary>
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
    }

    /// <summary>
    /// Response for testing connection over SOAP
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        public TestConnettivitaResponse() { }

        /// <summary>
        /// The result is a bare bool, so the client gets no detail beyond true or false.
        /// </summary>
        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }

        /// <summary>
        /// A response made with the parameterless constructor serializes false, which looks the
        /// same to the client as a real negative result.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public bool TestConnettivitaResult;
    }
    #endregion

    #region  SetSezioneIscrizione

    /// <summary>
    /// Request for setting the registration section
    /// </summary>
    [MessageContract(WrapperName = "SetSezioneIscrizione", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SetSezioneIscrizioneRequest
    {
        public SetSezioneIscrizioneRequest() { }

        /// <summary>
        /// Arguments are stored in the same sequence the body serializes them: IDRevisione,
        /// IDCittadino, IDSezione, matching Order 0 to 2 below.
        /// </summary>
        public SetSezioneIscrizioneRequest(LogonInfo LogonInfo, int IDRevisione, int IDCittadino, int IDSezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadino = IDCittadino;
            this.IDSezione = IDSezione;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order fixes each element's position inside the SetSezioneIscrizione wrapper, so
        /// reordering these values changes the XML the service writes and expects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        /// <summary>
        /// IDSezione is an int, so a request from the parameterless constructor sends section 0
        /// rather than leaving the value out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 2)]
        
        public int IDSezione;
    }

    /// <summary>
    /// Response for setting the registration section
    /// </summary>
    [MessageContract(WrapperName = "SetSezioneIscrizioneResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SetSezioneIscrizioneResponse
    {
        public SetSezioneIscrizioneResponse() { }

        /// <summary>
        /// The outcome is reported through ResponseInfo, the type used by most responses in this
        /// file, rather than a bare bool.
        /// </summary>
        public SetSezioneIscrizioneResponse(ResponseInfo SetSezioneIscrizioneResult)
        {
            this.SetSezioneIscrizioneResult = SetSezioneIscrizioneResult;
        }

        /// <summary>
        /// The body member name comes from the field name, so SetSezioneIscrizioneResult is the
        /// element clients read; renaming it changes the wire format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo SetSezioneIscrizioneResult;
    }
    #endregion

    #region GetIDRevisioneInCorsoByCittadino

    /// <summary>
    /// Request for obtaining the IDRevisione of a citizen in a current revision
    /// </summary>
    [MessageContract(WrapperName = "GetIDRevisioneInCorsoByCittadino", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneInCorsoByCittadinoRequest
    {
        public GetIDRevisioneInCorsoByCittadinoRequest() { }

        /// <summary>
        /// Only the citizen is sent; no revision id goes in the request, because finding the
        /// revision is what the operation is asked to do.
        /// </summary>
        public GetIDRevisioneInCorsoByCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Sent as a plain int, so an unset request asks about citizen 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
    }

    /// <summary>
    /// Response for obtaining the IDRevisione of a citizen in a current revision
    /// </summary>
    [MessageContract(WrapperName = "GetIDRevisioneInCorsoByCittadinoResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneInCorsoByCittadinoResponse
    {
        public GetIDRevisioneInCorsoByCittadinoResponse() { }

        public GetIDRevisioneInCorsoByCittadinoResponse(ResponseInfo GetIDRevisioneInCorsoByCittadinoResult)
        {
            // The only body member is a ResponseInfo; the response has no separate integer field
            // for the revision.
            this.GetIDRevisioneInCorsoByCittadinoResult = GetIDRevisioneInCorsoByCittadinoResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetIDRevisioneInCorsoByCittadinoResult;
    }
    #endregion

    #region EsisteVerbale

    /// <summary>
    /// Request for checking the existence of Minutes
    /// </summary>
    [MessageContract(WrapperName = "EsisteVerbale", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class EsisteVerbaleRequest
    {
        public EsisteVerbaleRequest() { }

        /// <summary>
        /// The revision id is the only argument, with no citizen or section, so the check is made
        /// for the revision as a whole.
        /// </summary>
        public EsisteVerbaleRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
    }

    /// <summary>
    /// Response for checking the existence of Minutes
    /// </summary>
    [MessageContract(WrapperName = "EsisteVerbaleResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class EsisteVerbaleResponse
    {
        public EsisteVerbaleResponse() { }

        public EsisteVerbaleResponse(bool EsisteVerbaleResult)
        {
            this.EsisteVerbaleResult = EsisteVerbaleResult;
        }

        /// <summary>
        /// A plain bool result: true or false with no accompanying message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public bool EsisteVerbaleResult;
    }
    #endregion

    #region RicompilazioneListe

    /// <summary>
    /// Request for regenerating electoral lists
    /// </summary>
    [MessageContract(WrapperName = "RicompilazioneListe", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RicompilazioneListeRequest
    {
        public RicompilazioneListeRequest() { }

        /// <summary>
        /// The constructor takes a non-nullable TipoLista, which is implicitly wrapped into the
        /// nullable field, so requests built through it always have Lista set; only the
        /// parameterless constructor or a direct assignment leaves it null.
        /// </summary>
        public RicompilazioneListeRequest(LogonInfo LogonInfo, bool ListeSezionali, bool ListeGenerali, TipoLista Lista, int RicompilazioneListeNr, DateTime RicompilazioneListeData)
        {
            this.LogonInfo = LogonInfo;
            this.ListeSezionali = ListeSezionali;
            this.ListeGenerali = ListeGenerali;
            this.Lista = Lista;
            this.RicompilazioneListeNr = RicompilazioneListeNr;
            this.RicompilazioneListeData = RicompilazioneListeData;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// ListeSezionali and ListeGenerali are independent flags; this type lets both be true or
        /// both be false and does not check the combination.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public bool ListeSezionali;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public bool ListeGenerali;

        /// <summary>
        /// Nullable here, unlike the constructor parameter, so a request can travel without a list
        /// type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 2)]
        public TipoLista? Lista;

        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used, and is serialized as it
        /// stands.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 3)]
        public int RicompilazioneListeNr;

        /// <summary>
        /// An unset date stays DateTime.MinValue and is serialized as that value rather than
        /// omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 4)]
        public DateTime RicompilazioneListeData;
    }

    /// <summary>
    /// Response for regenerating electoral lists
    /// </summary>
    [MessageContract(WrapperName = "RicompilazioneListeResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RicompilazioneListeResponse
    {
        public RicompilazioneListeResponse() { }

        /// <summary>
        /// Like most responses in this file, the result of the list recompilation comes back as a
        /// ResponseInfo.
        /// </summary>
        public RicompilazioneListeResponse(ResponseInfo RicompilazioneListeResult)
        {
            this.RicompilazioneListeResult = RicompilazioneListeResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RicompilazioneListeResult;
    }
    #endregion

    #region VerbaliRicalcola

    /// <summary>
    /// Request for calculating numbers in the minutes
    /// </summary>
    [MessageContract(WrapperName = "VerbaliRicalcola", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VerbaliRicalcolaRequest
    {
        public VerbaliRicalcolaRequest() { }

        /// <summary>
        /// Has the same shape as the Modelli3dRicalcola request, with credentials in the header and
        /// one revision id in the body; the two differ on the wire only by wrapper name.
        /// </summary>
        public VerbaliRicalcolaRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
    }

    /// <summary>
    /// Response for calculating numbers in the minutes
    /// </summary>
    [MessageContract(WrapperName = "VerbaliRicalcolaResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VerbaliRicalcolaResponse
    {
        public VerbaliRicalcolaResponse() { }

        /// <summary>
        /// The recalculation reports its outcome through ResponseInfo, not through returned
        /// numbers.
        /// </summary>
        public VerbaliRicalcolaResponse(ResponseInfo VerbaliRicalcolaResult)
        {
            this.VerbaliRicalcolaResult = VerbaliRicalcolaResult;
        }
        
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo VerbaliRicalcolaResult;
    }
    #endregion

    #region Modelli3dRicalcola

    /// <summary>
    /// Request for calculating numbers into Models 3D
    /// </summary>
    [MessageContract(WrapperName = "Modelli3dRicalcola", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class Modelli3dRicalcolaRequest
    {
        public Modelli3dRicalcolaRequest() { }

        /// <summary>
        /// Only the revision id is sent, so the recalculation is requested for a whole revision,
        /// not for chosen citizens.
        /// </summary>
        public Modelli3dRicalcolaRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
    }

    /// <summary>
    /// Response for calculating numbers into Models 3D
    /// </summary>
    [MessageContract(WrapperName = "Modelli3dRicalcolaResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class Modelli3dRicalcolaResponse
    {
        public Modelli3dRicalcolaResponse() { }

        public Modelli3dRicalcolaResponse(ResponseInfo Modelli3dRicalcolaResult)
        {
            this.Modelli3dRicalcolaResult = Modelli3dRicalcolaResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo Modelli3dRicalcolaResult;
    }
    #endregion

    #region Modelli3dGetFileByIDRevisioneIDCittadino

    /// <summary>
    /// Request for getting Models 3D by IDRevisione and IDCittadino
    /// </summary>
    [MessageContract(WrapperName = "Modelli3dGetFileByIDRevisioneIDCittadino", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class Modelli3dGetFileByIDRevisioneIDCittadinoRequest
    {
        public Modelli3dGetFileByIDRevisioneIDCittadinoRequest() { }

        /// <summary>
        /// The array is stored by reference, not copied, so changes the caller makes to it before
        /// serialization show up in the request.
        /// </summary>
        public Modelli3dGetFileByIDRevisioneIDCittadinoRequest(LogonInfo LogonInfo, int IDRevisione, int[] IDCittadini)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadini = IDCittadini;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;

        /// <summary>
        /// This type accepts a null or an empty array as it stands and does no validation of its
        /// own.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public int[] IDCittadini;
    }

    /// <summary>
    /// Response for getting Models 3D by IDRevisione and IDCittadino
    /// </summary>
    [MessageContract(WrapperName = "Modelli3dGetFileByIDRevisioneIDCittadinoResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class Modelli3dGetFileByIDRevisioneIDCittadinoResponse
    {
        public Modelli3dGetFileByIDRevisioneIDCittadinoResponse() { }

        /// <summary>
        /// Unlike most responses here, the result is data rather than a ResponseInfo: a list of
        /// Modello3d stored by reference.
        /// </summary>
        public Modelli3dGetFileByIDRevisioneIDCittadinoResponse(List<Modello3d> Modelli3dGetFileByIDRevisioneIDCittadinoResult)
        {
            this.Modelli3dGetFileByIDRevisioneIDCittadinoResult = Modelli3dGetFileByIDRevisioneIDCittadinoResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public List<Modello3d> Modelli3dGetFileByIDRevisioneIDCittadinoResult;
    }
    #endregion

    #region Modelli3dGetComuniInteressatiByIDRevisioneIDCittadino

    /// <summary>
    /// Request for obtaining the municipalities involved in the Models 3D of the given citizens
    /// </summary>
    [MessageContract(WrapperName = "Modelli3dGetComuniInteressatiByIDRevisioneIDCittadino", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoRequest
    {
        public Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoRequest() { }

        /// <summary>
        /// Takes the same arguments as the Modelli3dGetFileByIDRevisioneIDCittadino request, so
        /// both requests can be built from one revision id and one citizen array.
        /// </summary>
        public Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoRequest(LogonInfo LogonInfo, int IDRevisione, int[] IDCittadini)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadini = IDCittadini;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;

        /// <summary>
        /// Shares the caller's array by reference, so a null array is sent as null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public int[] IDCittadini;
    }


    /// <summary>
    /// Response for obtaining the municipalities involved in the Models 3D of the given citizens
    /// </summary>
    [MessageContract(WrapperName = "Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResponse
    {
        public Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResponse() { }

        /// <summary>
        /// Returns a DataSet, whose tables and columns are not fixed by this contract, so clients
        /// must find out its layout from the returned data at run time.
        /// </summary>
        public Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResponse(DataSet Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResult)
        {
            this.Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResult = Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet Modelli3dGetComuniInteressatiByIDRevisioneIDCittadinoResult;
    }
    #endregion

    #region SemestraleFase2RistrutturazioneCreaTabelle

    /// <summary>
    /// Request for generating tables for the semi-annual second phase restructuring
    /// </summary>
    [MessageContract(WrapperName = "SemestraleFase2RistrutturazioneCreaTabelle", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SemestraleFase2RistrutturazioneCreaTabelleRequest
    { 
        /// <summary>
        /// Carries only credentials, so the wrapped body is an empty
        /// SemestraleFase2RistrutturazioneCreaTabelle element.
        /// </summary>
        public SemestraleFase2RistrutturazioneCreaTabelleRequest() { }

        public SemestraleFase2RistrutturazioneCreaTabelleRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
    }

    /// <summary>
    /// Response for generating tables for the semi-annual second phase restructuring
    /// </summary>
    [MessageContract(WrapperName = "SemestraleFase2RistrutturazioneCreaTabelleResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SemestraleFase2RistrutturazioneCreaTabelleResponse
    {
        public SemestraleFase2RistrutturazioneCreaTabelleResponse() { }

        /// <summary>
        /// The outcome of the table creation is reported only through ResponseInfo.
        /// </summary>
        public SemestraleFase2RistrutturazioneCreaTabelleResponse(ResponseInfo SemestraleFase2RistrutturazioneCreaTabelleResult)
        {
            this.SemestraleFase2RistrutturazioneCreaTabelleResult = SemestraleFase2RistrutturazioneCreaTabelleResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo SemestraleFase2RistrutturazioneCreaTabelleResult;
    }
    #endregion

    #region DinamicaIChiudiListeAggiunte

    /// <summary>
    /// Request for closing the additional lists of the first dynamic revision
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIChiudiListeAggiunte", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIChiudiListeAggiunteRequest
    {
        public DinamicaIChiudiListeAggiunteRequest() { }

        /// <summary>
        /// Sends nothing but the LogonInfo header, so the operation applies to no particular
        /// revision or citizen given by the caller.
        /// </summary>
        public DinamicaIChiudiListeAggiunteRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
    }

    /// <summary>
    /// Response for closing the additional lists of the first dynamic revision
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIChiudiListeAggiunteResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIChiudiListeAggiunteResponse
    {
        public DinamicaIChiudiListeAggiunteResponse() { }

        /// <summary>
        /// The outcome comes back through the same ResponseInfo type as the other list and revision
        /// operations.
        /// </summary>
        public DinamicaIChiudiListeAggiunteResponse(ResponseInfo DinamicaIChiudiListeAggiunteResult)
        {
            this.DinamicaIChiudiListeAggiunteResult = DinamicaIChiudiListeAggiunteResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIChiudiListeAggiunteResult;
    }
    #endregion

    #region DinamicaIIChiudiListeAggiunte

    /// <summary>
    /// Request for closing the additional lists of the second dynamic revision
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIChiudiListeAggiunte", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIChiudiListeAggiunteRequest
    {
        public DinamicaIIChiudiListeAggiunteRequest() { }

        /// <summary>
        /// Same shape as the DinamicaIChiudiListeAggiunte request; the two messages differ on the
        /// wire only by wrapper name.
        /// </summary>
        public DinamicaIIChiudiListeAggiunteRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
    }
    #endregion
}
