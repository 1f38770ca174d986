/*
 * Defines the SOAP message contracts for civil-status operations: signing in-progress procedures,
 * confirming a validity date, searching, certifying, previewing, setting a reference, taking an
 * act back into charge and deleting an act. Each operation has a request class and a matching
 * response class. Every request puts LogonInfo in the SOAP header and places its other fields, in
 * the sequence set by Order, inside a wrapper element named after the operation. Each response
 * wraps the same name plus "Response", and its single result member is named after the operation
 * plus "Result". All the classes use one shared namespace. No class holds logic or state beyond
 * its public fields.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using System;
using System.ServiceModel;
using System.Data;
using ProgettoAnagrafeOGS.DataContracts;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    /// <summary>
    /// Response wrapper that carries an AllegatoResponseInfo rather than a plain ResponseInfo.
    /// Because IsWrapped is true, the result element sits inside a
    /// ProcedimentoInCorsoANSCFirmaDichiarantiResponse element instead of directly in the SOAP
    /// body.
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoANSCFirmaDichiarantiResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoANSCFirmaDichiarantiResponse
    {
        /// <summary>
        /// The element takes its name from the field name, because no Name is given. Renaming this
        /// field therefore changes the XML that clients read, even though the C# compiles
        /// unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public AllegatoResponseInfo ProcedimentoInCorsoANSCFirmaDichiarantiResult;

        /// <summary>
        /// Leaves the result null, so the response element carries no result until the field is
        /// assigned.
        /// </summary>
        public ProcedimentoInCorsoANSCFirmaDichiarantiResponse()
        {
        }

        public ProcedimentoInCorsoANSCFirmaDichiarantiResponse(AllegatoResponseInfo ProcedimentoInCorsoANSCFirmaDichiarantiResult)
        {
            this.ProcedimentoInCorsoANSCFirmaDichiarantiResult = ProcedimentoInCorsoANSCFirmaDichiarantiResult;
        }
    }

    /// <summary>
    /// Request for the digital variant of the declarants' signature. After the header come four
    /// body elements in order: otp, IdEvento, IdAnsc, then Dichiarante.
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoANSCFirmaDichiarantiDigitale", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleRequest
    {
        /// <summary>
        /// Travels in the SOAP header, not inside the wrapper element, so it stays outside the
        /// numbered body Order sequence used by the fields below.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The element name is the lowercase "otp" exactly as written. Changing the field's casing
        /// changes the wire name and breaks clients that send "otp".
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IdEvento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string IdAnsc;

        /// <summary>
        /// This is the only structured body member of this request, and it comes last at Order 3.
        /// It holds the declarant's data as a DichiaranteDati object rather than as separate
        /// strings.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DichiaranteDati Dichiarante;

        public ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleRequest()
        {
        }

        /// <summary>
        /// Takes the header value first, then the body values in the same sequence as their Order
        /// numbers. Each argument is copied into the field with the same name.
        /// </summary>
        public ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleRequest(LogonInfo LogonInfo, string otp, string IdEvento, string IdAnsc, DichiaranteDati Dichiarante)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IdEvento = IdEvento;
            this.IdAnsc = IdAnsc;
            this.Dichiarante = Dichiarante;
        }
    }

    /// <summary>
    /// Has the same shape as the non-digital signature response: one AllegatoResponseInfo result at
    /// Order 0, wrapped in an element named after the operation plus "Response".
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public AllegatoResponseInfo ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResult;

        public ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResponse()
        {
        }

        public ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResponse(AllegatoResponseInfo ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResult)
        {
            this.ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResult = ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResult;
        }
    }

    /// <summary>
    /// Request for the civil-status officer's signature of an in-progress procedure. It carries
    /// five body elements: otp, IdEvento, Parametri (ParametriFirmaBase), IdAnsc and DataValidita.
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoANSCFirmaUSC", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoANSCFirmaUSCRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IdEvento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public ParametriFirmaBase Parametri;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string IdAnsc;

        /// <summary>
        /// DateTime is a value type, so it cannot be left out. An instance built with the
        /// parameterless constructor sends DateTime.MinValue unless the caller sets this field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public DateTime DataValidita;

        public ProcedimentoInCorsoANSCFirmaUSCRequest()
        {
        }

        /// <summary>
        /// The argument sequence after LogonInfo follows Order 0 to 4. For example, the fourth body
        /// argument is IdAnsc and becomes the Order 3 element.
        /// </summary>
        public ProcedimentoInCorsoANSCFirmaUSCRequest(LogonInfo LogonInfo, string otp, string IdEvento, ParametriFirmaBase Parametri, string IdAnsc, DateTime DataValidita)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IdEvento = IdEvento;
            this.Parametri = Parametri;
            this.IdAnsc = IdAnsc;
            this.DataValidita = DataValidita;
        }
    }

    /// <summary>
    /// Unlike the two declarant-signature responses above, this one returns a plain ResponseInfo
    /// rather than an AllegatoResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoANSCFirmaUSCResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoANSCFirmaUSCResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ProcedimentoInCorsoANSCFirmaUSCResult;

        public ProcedimentoInCorsoANSCFirmaUSCResponse()
        {
        }

        public ProcedimentoInCorsoANSCFirmaUSCResponse(ResponseInfo ProcedimentoInCorsoANSCFirmaUSCResult)
        {
            this.ProcedimentoInCorsoANSCFirmaUSCResult = ProcedimentoInCorsoANSCFirmaUSCResult;
        }
    }

    /// <summary>
    /// Request for signing the attestation. Its first four body members match the officer-signature
    /// request, but Order 4 is an integer IDTipoFlusso instead of DataValidita.
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoANSCFirmaAttestazione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoANSCFirmaAttestazioneRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IdEvento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public ParametriFirmaBase Parametri;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string IdAnsc;

        /// <summary>
        /// An int always appears on the wire. If it is never assigned, the request sends 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int IDTipoFlusso;

        public ProcedimentoInCorsoANSCFirmaAttestazioneRequest()
        {
        }

        public ProcedimentoInCorsoANSCFirmaAttestazioneRequest(LogonInfo LogonInfo, string otp, string IdEvento, ParametriFirmaBase Parametri, string IdAnsc, int IDTipoFlusso)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IdEvento = IdEvento;
            this.Parametri = Parametri;
            this.IdAnsc = IdAnsc;
            this.IDTipoFlusso = IDTipoFlusso;
        }
    }

    /// <summary>
    /// Returns a single ResponseInfo at Order 0 inside the wrapper named after the operation plus
    /// "Response".
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoANSCFirmaAttestazioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoANSCFirmaAttestazioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ProcedimentoInCorsoANSCFirmaAttestazioneResult;

        public ProcedimentoInCorsoANSCFirmaAttestazioneResponse()
        {
        }

        public ProcedimentoInCorsoANSCFirmaAttestazioneResponse(ResponseInfo ProcedimentoInCorsoANSCFirmaAttestazioneResult)
        {
            this.ProcedimentoInCorsoANSCFirmaAttestazioneResult = ProcedimentoInCorsoANSCFirmaAttestazioneResult;
        }
    }

    /// <summary>
    /// Request to confirm a validity date for an act. It carries no IdEvento, only otp, IdAnsc and
    /// DataValidita at Orders 0 to 2.
    /// </summary>
    [MessageContract(WrapperName = "ANSCConfermaDataValidita", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCConfermaDataValiditaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IdAnsc;

        /// <summary>
        /// Like the officer-signature request, this field holds DateTime.MinValue unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public DateTime DataValidita;

        public ANSCConfermaDataValiditaRequest()
        {
        }

        public ANSCConfermaDataValiditaRequest(LogonInfo LogonInfo, string otp, string IdAnsc, DateTime DataValidita)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IdAnsc = IdAnsc;
            this.DataValidita = DataValidita;
        }
    }

    /// <summary>
    /// Returns a single ResponseInfo result at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "ANSCConfermaDataValiditaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCConfermaDataValiditaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ANSCConfermaDataValiditaResult;

        public ANSCConfermaDataValiditaResponse()
        {
        }

        public ANSCConfermaDataValiditaResponse(ResponseInfo ANSCConfermaDataValiditaResult)
        {
            this.ANSCConfermaDataValiditaResult = ANSCConfermaDataValiditaResult;
        }
    }

    /// <summary>
    /// Search request. Here IDAnsc and IDAtto are ints, while the other requests in this file carry
    /// the ANSC identifier as a string, so callers must convert. The element name "IDAnsc" also
    /// differs in casing from the "IdAnsc" used by the signature requests.
    /// </summary>
    [MessageContract(WrapperName = "RicercaAttiANSC", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RicercaAttiANSCRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDAnsc;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDAtto;

        /// <summary>
        /// An array of strings that is null after the parameterless constructor. Its XML form is a
        /// sequence of child string elements under a Flag element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string[] Flag;

        public RicercaAttiANSCRequest()
        {
        }

        public RicercaAttiANSCRequest(LogonInfo LogonInfo, string otp, int IDAnsc, int IDAtto, string[] Flag)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IDAnsc = IDAnsc;
            this.IDAtto = IDAtto;
            this.Flag = Flag;
        }
    }

    /// <summary>
    /// The only response in this file whose result is a DataSet rather than a response-info object.
    /// </summary>
    [MessageContract(WrapperName = "RicercaAttiANSCResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RicercaAttiANSCResponse
    {
        /// <summary>
        /// WCF writes a DataSet as XML that includes its schema, so clients receive both the table
        /// layout and the rows in this element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet RicercaAttiANSCResult;

        public RicercaAttiANSCResponse()
        {
        }

        public RicercaAttiANSCResponse(DataSet RicercaAttiANSCResult)
        {
            this.RicercaAttiANSCResult = RicercaAttiANSCResult;
        }
    }

    /// <summary>
    /// Certificate request with the most body members in this file, Orders 0 to 10. It mixes string
    /// identifiers, three model objects and three boolean options.
    /// </summary>
    [MessageContract(WrapperName = "CertificazioneAtto", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CertificazioneAttoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IDAnsc;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string IDEvento;

        /// <summary>
        /// Richiedente and Intestatario share the ModelSoggetto type but are separate elements.
        /// EnteRichiedente, between them at Order 4, is a ModelEnteEstero instead.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public ModelSoggetto Richiedente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public ModelEnteEstero EnteRichiedente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public ModelSoggetto Intestatario;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string IdTipoCertificato;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string IdTipoEvento;

        /// <summary>
        /// This and the next two flags are bools, so each one is always sent. Left unset, all three
        /// go out as false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public bool ConPaternitaMaternita;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public bool ValidoEstero;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public bool UsoMatrimonio;

        public CertificazioneAttoRequest()
        {
        }

        /// <summary>
        /// Assigns all twelve fields in the same sequence as the parameters. The body arguments
        /// after LogonInfo line up with Orders 0 to 10.
        /// </summary>
        public CertificazioneAttoRequest(LogonInfo LogonInfo, string otp, string IDAnsc, string IDEvento, ModelSoggetto Richiedente, ModelEnteEstero EnteRichiedente, ModelSoggetto Intestatario, string IdTipoCertificato, string IdTipoEvento, bool ConPaternitaMaternita, bool ValidoEstero, bool UsoMatrimonio)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IDAnsc = IDAnsc;
            this.IDEvento = IDEvento;
            this.Richiedente = Richiedente;
            this.EnteRichiedente = EnteRichiedente;
            this.Intestatario = Intestatario;
            this.IdTipoCertificato = IdTipoCertificato;
            this.IdTipoEvento = IdTipoEvento;
            this.ConPaternitaMaternita = ConPaternitaMaternita;
            this.ValidoEstero = ValidoEstero;
            this.UsoMatrimonio = UsoMatrimonio;
        }
    }

    /// <summary>
    /// The result type is CertificatoResponseInfo, which differs from the ResponseInfo and
    /// AllegatoResponseInfo used by the other operations in this file.
    /// </summary>
    [MessageContract(WrapperName = "CertificazioneAttoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CertificazioneAttoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public CertificatoResponseInfo CertificazioneAttoResult;

        public CertificazioneAttoResponse()
        {
        }

        public CertificazioneAttoResponse(CertificatoResponseInfo CertificazioneAttoResult)
        {
            this.CertificazioneAttoResult = CertificazioneAttoResult;
        }
    }

    /// <summary>
    /// Preview request. Besides the header, it carries otp, a ModelEvento describing the event, and
    /// the PresaVisione bool.
    /// </summary>
    [MessageContract(WrapperName = "AnteprimaAttoANSC", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnteprimaAttoANSCRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public ModelEvento Evento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public bool PresaVisione;

        public AnteprimaAttoANSCRequest()
        {
        }

        public AnteprimaAttoANSCRequest(LogonInfo LogonInfo, string otp, ModelEvento Evento, bool PresaVisione)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.Evento = Evento;
            this.PresaVisione = PresaVisione;
        }
    }

    /// <summary>
    /// Returns a single ResponseInfo at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "AnteprimaAttoANSCResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnteprimaAttoANSCResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AnteprimaAttoANSCResult;

        public AnteprimaAttoANSCResponse()
        {
        }

        public AnteprimaAttoANSCResponse(ResponseInfo AnteprimaAttoANSCResult)
        {
            this.AnteprimaAttoANSCResult = AnteprimaAttoANSCResult;
        }
    }

    /// <summary>
    /// Request to set a reference on a civil-status act. It has no otp member. The body holds the
    /// whole AttoStatoCivile plus an integer IDRiferimento, which defaults to 0 if unset.
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoImpostaRiferimento", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoImpostaRiferimentoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public AttoStatoCivile Atto;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDRiferimento;

        public ProcedimentoInCorsoImpostaRiferimentoRequest()
        {
        }

        public ProcedimentoInCorsoImpostaRiferimentoRequest(LogonInfo LogonInfo, AttoStatoCivile Atto, int IDRiferimento)
        {
            this.LogonInfo = LogonInfo;
            this.Atto = Atto;
            this.IDRiferimento = IDRiferimento;
        }
    }

    /// <summary>
    /// The only response in this file with two body members. It returns both the outcome and an
    /// AttoStatoCivile.
    /// </summary>
    [MessageContract(WrapperName = "ProcedimentoInCorsoImpostaRiferimentoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ProcedimentoInCorsoImpostaRiferimentoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ProcedimentoInCorsoImpostaRiferimentoResult;

        /// <summary>
        /// Sits at Order 1, after the result element, so clients read the outcome before the act.
        /// Reordering the Order values changes the element sequence on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public AttoStatoCivile Atto;

        public ProcedimentoInCorsoImpostaRiferimentoResponse()
        {
        }

        public ProcedimentoInCorsoImpostaRiferimentoResponse(ResponseInfo ProcedimentoInCorsoImpostaRiferimentoResult, AttoStatoCivile Atto)
        {
            this.ProcedimentoInCorsoImpostaRiferimentoResult = ProcedimentoInCorsoImpostaRiferimentoResult;
            this.Atto = Atto;
        }
    }

    /// <summary>
    /// Request to take an act back into charge, identified by an integer IDAtto and without an otp.
    /// CancellazioneDefinitiva is a bool and goes out as false unless it is set.
    /// </summary>
    [MessageContract(WrapperName = "RipresaInCarico", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RipresaInCaricoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public bool CancellazioneDefinitiva;

        public RipresaInCaricoRequest()
        {
        }

        public RipresaInCaricoRequest(LogonInfo LogonInfo, int IDAtto, bool CancellazioneDefinitiva)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.CancellazioneDefinitiva = CancellazioneDefinitiva;
        }
    }

    /// <summary>
    /// Returns a single ResponseInfo at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "RipresaInCaricoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RipresaInCaricoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RipresaInCaricoResult;

        public RipresaInCaricoResponse()
        {
        }

        public RipresaInCaricoResponse(ResponseInfo RipresaInCaricoResult)
        {
            this.RipresaInCaricoResult = RipresaInCaricoResult;
        }
    }

    /// <summary>
    /// Delete request. Its one-time code element is named "otpANSC", not "otp" as in the other
    /// requests, so clients must use that exact element name.
    /// </summary>
    [MessageContract(WrapperName = "CancellaAttoANSC", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CancellaAttoANSCRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otpANSC;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDAtto;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string IDAnsc;

        /// <summary>
        /// The type is written with its full Common.Models.Base prefix. As an enum value type, an
        /// unset field holds the enum's zero value and is still sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public Common.Models.Base.TipoStatoAnsc IDStatoAnsc;

        public CancellaAttoANSCRequest()
        {
        }

        public CancellaAttoANSCRequest(LogonInfo LogonInfo, string otpANSC, int IDAtto, string IDAnsc, Common.Models.Base.TipoStatoAnsc IDStatoAnsc)
        {
            this.LogonInfo = LogonInfo;
            this.otpANSC = otpANSC;
            this.IDAtto = IDAtto;
            this.IDAnsc = IDAnsc;
            this.IDStatoAnsc = IDStatoAnsc;
        }
    }

    /// <summary>
    /// Returns a single ResponseInfo at Order 0, wrapped in an element named after the operation
    /// plus "Response".
    /// </summary>
    [MessageContract(WrapperName = "CancellaAttoANSCResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CancellaAttoANSCResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo CancellaAttoANSCResult;

        public CancellaAttoANSCResponse()
        {
        }

        public CancellaAttoANSCResponse(ResponseInfo CancellaAttoANSCResult)
        {
            this.CancellaAttoANSCResult = CancellaAttoANSCResult;
        }
    }
}
