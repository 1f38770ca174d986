/*
 * Defines the SOAP message shapes for a group of WCF operations: each request pairs a LogonInfo
 * sent as a message header with a set of body fields, and each response wraps a single
 * ResponseInfo result. Every contract is wrapped, so WCF writes the body members as child elements
 * of an element named by WrapperName in the shared wrapper namespace, sorted by ascending Order.
 * The classes hold no logic: parameterless constructors leave every field at its default, and the
 * full constructors copy each argument into the field of the same name. Response wrapper names are
 * the request wrapper name plus a Response suffix.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali
{
    #region Liste aggiunte

    /// <summary>
    /// The body element on the wire is named DinamicaIIIListeAggiunteElezione, not after the class,
    /// so renaming the class leaves the message unchanged, while editing WrapperName changes what
    /// clients must send. Unlike most requests here it has no plain VerbaleNr. It carries only the
    /// date, five VerbaleNr-prefixed numbers and the election id.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIIListeAggiunteElezione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIListeAggiunteElezioneRequest
    {
        /// <summary>
        /// Travels in the SOAP header, outside the wrapper element, so it is read separately from
        /// the ordered body members. The parameterless constructor leaves it null.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 puts this element first inside the wrapper. If it is never assigned, it holds
        /// DateTime.MinValue, the default for a DateTime field, and that value is what gets
        /// serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DateTime VerbaleData;

        /// <summary>
        /// Orders 1 through 5 fix the sequence of the five VerbaleNr-prefixed fields on the wire.
        /// Moving the declarations changes nothing, but changing an Order value reorders the XML
        /// elements a client must send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int VerbaleNrTrentinoAltoAdige;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int VerbaleNrValleAosta;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public int VerbaleNrComunitariComunali;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int VerbaleNrComunitariParlamento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int VerbaleNrBolzano;

        /// <summary>
        /// The element name comes from the field name, so this one is IdElezione, while every other
        /// request in this file that carries an election id spells it IDElezione. XML names are
        /// case-sensitive, so a client must match the spelling used by each operation.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public int IdElezione;

        /// <summary>
        /// Leaves every int at 0, the date at DateTime.MinValue and LogonInfo null. The fields are
        /// public, so callers can fill them one by one afterward.
        /// </summary>
        public DinamicaIIIListeAggiunteElezioneRequest() { }

        /// <summary>
        /// Takes the five VerbaleNr-prefixed values as consecutive ints in the same order as their
        /// Order attributes. Because they all share one type, swapping two arguments still compiles
        /// and silently stores numbers in the wrong fields.
        /// </summary>
        public DinamicaIIIListeAggiunteElezioneRequest(LogonInfo LogonInfo, DateTime VerbaleData, int VerbaleNrTrentinoAltoAdige, int VerbaleNrValleAosta, int VerbaleNrComunitariComunali, int VerbaleNrComunitariParlamento, int VerbaleNrBolzano, int IdElezione)
        {
            // The parameters reuse the field names, so the this. prefix is what makes each line
            // write the field. Without it the parameter would be assigned to itself and the field
            // would keep its default.
            this.LogonInfo = LogonInfo;
            this.VerbaleData = VerbaleData;
            this.VerbaleNrTrentinoAltoAdige = VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta = VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali = VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento = VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano = VerbaleNrBolzano;
            this.IdElezione = IdElezione;
        }
    }

    /// <summary>
    /// Response with no header and a single body element. That element is named after the field, so
    /// clients read DinamicaIIIListeAggiunteElezioneResult inside the
    /// DinamicaIIIListeAggiunteElezioneResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIIListeAggiunteElezioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIListeAggiunteElezioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIIIListeAggiunteElezioneResult;

        /// <summary>
        /// Leaves the result null. Service code is expected to use the other constructor or assign
        /// the field before returning.
        /// </summary>
        public DinamicaIIIListeAggiunteElezioneResponse() { }

        public DinamicaIIIListeAggiunteElezioneResponse(ResponseInfo DinamicaIIIListeAggiunteElezioneResult)
        {
            this.DinamicaIIIListeAggiunteElezioneResult = DinamicaIIIListeAggiunteElezioneResult;
        }
    }

    #endregion

    #region Revisione Straordinaria

    /// <summary>
    /// Adds a plain VerbaleNr ahead of the election id, then the same five VerbaleNr-prefixed
    /// numbers at Orders 3 through 7. Some attributes here are written with the Attribute suffix
    /// and some without; C# resolves both forms to the same attribute type, so the mix has no
    /// effect on serialization.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIByRevisioneStraordinaria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIByRevisioneStraordinariaRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Date, number and election id occupy Orders 0 to 2 here, the same leading layout shared
        /// by the other RevisioneStraordinaria requests and by DinamicaIIIRequest.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DateTime VerbaleData;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int VerbaleNr;

        /// <summary>
        /// Spelled IDElezione, the form used by every request in this file except the ListeAggiunte
        /// one. The XML element name follows this spelling exactly.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDElezione;

        /// <summary>
        /// These five numbers come after the shared date, number and id. In the ListeAggiunte
        /// request the same field names start at Order 1, so the two messages place identically
        /// named elements at different positions.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public int VerbaleNrTrentinoAltoAdige;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int VerbaleNrValleAosta;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int VerbaleNrComunitariComunali;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public int VerbaleNrComunitariParlamento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int VerbaleNrBolzano;

        /// <summary>
        /// Leaves the date at DateTime.MinValue, all nine ints at 0 and LogonInfo null.
        /// </summary>
        public DinamicaIByRevisioneStraordinariaRequest() { }

        /// <summary>
        /// Parameter order mirrors body Orders 0 to 7, with LogonInfo first. Seven ints follow the
        /// date back to back, so a call must pass them in exactly this sequence; the compiler
        /// cannot catch a swap.
        /// </summary>
        public DinamicaIByRevisioneStraordinariaRequest(LogonInfo                                       LogonInfo, 
                                                        DateTime                                        VerbaleData,
                                                        int                                             VerbaleNr,
                                                        int                                             IDElezione, 
                                                        int                                             VerbaleNrTrentinoAltoAdige, 
                                                        int                                             VerbaleNrValleAosta, 
                                                        int                                             VerbaleNrComunitariComunali, 
                                                        int                                             VerbaleNrComunitariParlamento, 
                                                        int                                             VerbaleNrBolzano)
        {
            // As in the other constructors, this. is needed because each parameter shadows the
            // field it fills.
            this.LogonInfo = LogonInfo;
            this.VerbaleData = VerbaleData;
            this.VerbaleNr = VerbaleNr;
            this.IDElezione = IDElezione;
            this.VerbaleNrTrentinoAltoAdige = VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta = VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali = VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento = VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano = VerbaleNrBolzano;
        }
    }

    /// <summary>
    /// Result element DinamicaIByRevisioneStraordinariaResult inside the
    /// DinamicaIByRevisioneStraordinariaResponse wrapper, with no header.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIByRevisioneStraordinariaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIByRevisioneStraordinariaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIByRevisioneStraordinariaResult;

        public DinamicaIByRevisioneStraordinariaResponse() { }

        public DinamicaIByRevisioneStraordinariaResponse(ResponseInfo DinamicaIByRevisioneStraordinariaResult)
        {
            this.DinamicaIByRevisioneStraordinariaResult = DinamicaIByRevisioneStraordinariaResult;
        }
    }


    /// <summary>
    /// Has the same leading fields as the DinamicaI request but inserts
    /// ForzaGestioneCambioAreaCircolazione at Order 3. That pushes the five VerbaleNr-prefixed
    /// numbers to Orders 4 through 8, so a client reusing the DinamicaI layout would send them one
    /// position off.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIByRevisioneStraordinaria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIByRevisioneStraordinariaRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DateTime VerbaleData;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int VerbaleNr;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDElezione;

        /// <summary>
        /// A request built with the parameterless constructor carries false here unless the flag is
        /// set explicitly.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public bool ForzaGestioneCambioAreaCircolazione;

        /// <summary>
        /// Order 4 here holds what Order 3 holds in the DinamicaI request. Adding another field
        /// before this one means renumbering every later Order to keep values distinct and the
        /// sequence intended.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int VerbaleNrTrentinoAltoAdige;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int VerbaleNrValleAosta;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public int VerbaleNrComunitariComunali;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int VerbaleNrComunitariParlamento;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public int VerbaleNrBolzano;

        /// <summary>
        /// Leaves the flag false, the ints 0, the date at DateTime.MinValue and LogonInfo null.
        /// </summary>
        public DinamicaIIByRevisioneStraordinariaRequest() { }

        /// <summary>
        /// The bool sits between IDElezione and the numbers in the parameter list as well, matching
        /// its Order 3 position. It is the only non-int among the trailing arguments, so it is hard
        /// to misplace, unlike the five ints after it.
        /// </summary>
        public DinamicaIIByRevisioneStraordinariaRequest(LogonInfo                                      LogonInfo,
                                                         DateTime                                       VerbaleData,
                                                         int                                            VerbaleNr,
                                                         int                                            IDElezione,
                                                         bool                                           ForzaGestioneCambioAreaCircolazione,
                                                         int                                            VerbaleNrTrentinoAltoAdige,
                                                         int                                            VerbaleNrValleAosta,
                                                         int                                            VerbaleNrComunitariComunali,
                                                         int                                            VerbaleNrComunitariParlamento,
                                                         int                                            VerbaleNrBolzano)
        {
            // Each assignment copies the argument of the same name. The order of these lines has
            // no effect on the wire, which follows the Order attributes.
            this.LogonInfo = LogonInfo;
            this.VerbaleData = VerbaleData;
            this.VerbaleNr = VerbaleNr;
            this.IDElezione = IDElezione;
            this.ForzaGestioneCambioAreaCircolazione = ForzaGestioneCambioAreaCircolazione;
            this.VerbaleNrTrentinoAltoAdige = VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta = VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali = VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento = VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano = VerbaleNrBolzano;
        }

    }

    /// <summary>
    /// Single ResponseInfo body element named DinamicaIIByRevisioneStraordinariaResult, with no
    /// header.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIByRevisioneStraordinariaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIByRevisioneStraordinariaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIIByRevisioneStraordinariaResult;

        public DinamicaIIByRevisioneStraordinariaResponse() { }

        public DinamicaIIByRevisioneStraordinariaResponse(ResponseInfo DinamicaIIByRevisioneStraordinariaResult)
        {
            this.DinamicaIIByRevisioneStraordinariaResult = DinamicaIIByRevisioneStraordinariaResult;
        }
    }

    /// <summary>
    /// Orders 0 to 4 match DinamicaIIIRequest field for field, including RettificheAIRE and
    /// VerificaCambiIndirizzi. The five VerbaleNr-prefixed numbers follow at Orders 5 through 9, so
    /// this message is that layout extended at the end.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIIByRevisioneStraordinaria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIByRevisioneStraordinariaRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DateTime VerbaleData;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int VerbaleNr;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDElezione;

        /// <summary>
        /// Same type and Order as the RettificheAIRE member of DinamicaIIIRequest. Any change to
        /// RettificheAIREArgs affects both messages.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public RettificheAIREArgs RettificheAIRE;

        /// <summary>
        /// Written with its full namespace because Torlanex.ProgettoAnagrafe.Common.Models.Base is
        /// not among the using directives at the top of the file.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoForzaCambiIndirizzi VerificaCambiIndirizzi;

        /// <summary>
        /// The five numbers start at Order 5 because Orders 3 and 4 are taken by the two fields
        /// shared with DinamicaIIIRequest.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int VerbaleNrTrentinoAltoAdige;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public int VerbaleNrValleAosta;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int VerbaleNrComunitariComunali;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public int VerbaleNrComunitariParlamento;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public int VerbaleNrBolzano;

        /// <summary>
        /// Leaves the two non-int members at their type defaults, the ints at 0 and the date at
        /// DateTime.MinValue.
        /// </summary>
        public DinamicaIIIByRevisioneStraordinariaRequest() { }

        /// <summary>
        /// Eleven parameters: LogonInfo first, then the rest in Order sequence 0 to 9. The last
        /// five are all ints, so their position is the only thing tying each value to its field.
        /// </summary>
        public DinamicaIIIByRevisioneStraordinariaRequest(LogonInfo                                     LogonInfo,
                                                          DateTime                                      VerbaleData,
                                                          int                                           VerbaleNr,
                                                          int                                           IDElezione,
                                                          RettificheAIREArgs                            RettificheAIRE,
                                                          Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoForzaCambiIndirizzi VerificaCambiIndirizzi,
                                                          int                                           VerbaleNrTrentinoAltoAdige,
                                                          int                                           VerbaleNrValleAosta,
                                                          int                                           VerbaleNrComunitariComunali,
                                                          int                                           VerbaleNrComunitariParlamento,
                                                          int                                           VerbaleNrBolzano)
        {
            // Plain field copies; the constructor does no validation, so zero or negative numbers
            // are stored as given.
            this.LogonInfo = LogonInfo;
            this.VerbaleData = VerbaleData;
            this.VerbaleNr = VerbaleNr;
            this.IDElezione = IDElezione;
            this.RettificheAIRE = RettificheAIRE;
            this.VerificaCambiIndirizzi = VerificaCambiIndirizzi;
            this.VerbaleNrTrentinoAltoAdige = VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta = VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali = VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento = VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano = VerbaleNrBolzano;
        }
    }

    /// <summary>
    /// Single ResponseInfo body element named DinamicaIIIByRevisioneStraordinariaResult, with no
    /// header.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIIByRevisioneStraordinariaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIByRevisioneStraordinariaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIIIByRevisioneStraordinariaResult;

        public DinamicaIIIByRevisioneStraordinariaResponse() { }

        public DinamicaIIIByRevisioneStraordinariaResponse(ResponseInfo DinamicaIIIByRevisioneStraordinariaResult)
        {
            this.DinamicaIIIByRevisioneStraordinariaResult = DinamicaIIIByRevisioneStraordinariaResult;
        }
    }

    #endregion

    #region Revisione

    /// <summary>
    /// The wire name is just DinamicaIII while the class is DinamicaIIIRequest. Its body members
    /// are the first five of DinamicaIIIByRevisioneStraordinariaRequest, without the
    /// VerbaleNr-prefixed numbers.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIII", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DateTime VerbaleData;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int VerbaleNr;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDElezione;

        /// <summary>
        /// At Order 3 here, as in DinamicaIIIByRevisioneStraordinariaRequest, so both messages
        /// carry this element right after IDElezione.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public RettificheAIREArgs RettificheAIRE;

        /// <summary>
        /// Also fully qualified, because its namespace is not imported by the usings at the top.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoForzaCambiIndirizzi VerificaCambiIndirizzi;

        /// <summary>
        /// Leaves the date at DateTime.MinValue, both ints at 0 and the other members at their type
        /// defaults.
        /// </summary>
        public DinamicaIIIRequest()
        {}
        /// <summary>
        /// Six parameters, LogonInfo first, followed by the body fields in Order sequence 0 to 4.
        /// </summary>
        public DinamicaIIIRequest(LogonInfo                                     LogonInfo,
                                  DateTime                                      VerbaleData,
                                  int                                           VerbaleNr,
                                  int                                           IDElezione,
                                  RettificheAIREArgs                            RettificheAIRE,
                                  Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoForzaCambiIndirizzi VerificaCambiIndirizzi)
        {
            this.LogonInfo = LogonInfo;
            this.VerbaleData = VerbaleData;
            this.VerbaleNr = VerbaleNr;
            this.IDElezione = IDElezione;
            this.RettificheAIRE = RettificheAIRE;
            this.VerificaCambiIndirizzi = VerificaCambiIndirizzi;
        }
    }

    /// <summary>
    /// Result element DinamicaIIIResult inside the DinamicaIIIResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIIResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIIResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIIIResult;

        public DinamicaIIIResponse() { }

        public DinamicaIIIResponse(ResponseInfo DinamicaIIIResult)
        {
            this.DinamicaIIIResult = DinamicaIIIResult;
        }
    }
    #endregion

    #region Diciottenni

    /// <summary>
    /// Minimal dated request: a LogonInfo header plus date, number and election id at Orders 0 to
    /// 2. DinamicaBloccoListeRequest below has exactly the same layout, so only WrapperName tells
    /// the two messages apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaDiciottenni", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaDiciottenniRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DateTime VerbaleData;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int VerbaleNr;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDElezione;

        /// <summary>
        /// Leaves VerbaleNr and IDElezione at 0 and the date at DateTime.MinValue.
        /// </summary>
        public DinamicaDiciottenniRequest() { }

        /// <summary>
        /// Four parameters in header-then-Order sequence. VerbaleNr and IDElezione are both ints,
        /// so passing them in the wrong order compiles without error.
        /// </summary>
        public DinamicaDiciottenniRequest(LogonInfo LogonInfo, DateTime VerbaleData, int VerbaleNr, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.VerbaleData = VerbaleData;
            this.VerbaleNr = VerbaleNr;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Single ResponseInfo body element named DinamicaDiciottenniResult.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaDiciottenniResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaDiciottenniResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaDiciottenniResult;

        public DinamicaDiciottenniResponse() { }

        public DinamicaDiciottenniResponse(ResponseInfo DinamicaDiciottenniResult)
        {
            this.DinamicaDiciottenniResult = DinamicaDiciottenniResult;
        }
    }

    #endregion

    #region Blocco liste

    /// <summary>
    /// Field for field the same as DinamicaDiciottenniRequest, with the same names, types and
    /// Orders, under the wrapper name DinamicaBloccoListe.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaBloccoListe", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaBloccoListeRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DateTime VerbaleData;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int VerbaleNr;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDElezione;

        /// <summary>
        /// Leaves VerbaleNr and IDElezione at 0 and the date at DateTime.MinValue.
        /// </summary>
        public DinamicaBloccoListeRequest() { }

        /// <summary>
        /// Same argument order as the DinamicaDiciottenni constructor: LogonInfo, date, number,
        /// election id.
        /// </summary>
        public DinamicaBloccoListeRequest(LogonInfo LogonInfo, DateTime VerbaleData, int VerbaleNr, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.VerbaleData = VerbaleData;
            this.VerbaleNr = VerbaleNr;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Single ResponseInfo body element named DinamicaBloccoListeResult.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaBloccoListeResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaBloccoListeResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaBloccoListeResult;

        public DinamicaBloccoListeResponse() { }

        public DinamicaBloccoListeResponse(ResponseInfo DinamicaBloccoListeResult)
        {
            this.DinamicaBloccoListeResult = DinamicaBloccoListeResult;
        }
    }
    #endregion

    #region  Verbale II

    /// <summary>
    /// Request with no body: its only field is the header, so the DinamicaIIChiudi wrapper element
    /// is sent empty and the operation's input is just LogonInfo.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIChiudi", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIChiudiRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// With the parameterless constructor the message carries nothing at all until LogonInfo is
        /// assigned.
        /// </summary>
        public DinamicaIIChiudiRequest() { }

        public DinamicaIIChiudiRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }


    /// <summary>
    /// Single ResponseInfo body element named DinamicaIIChiudiResult.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIChiudiResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaIIChiudiResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DinamicaIIChiudiResult;

        public DinamicaIIChiudiResponse() { }

        public DinamicaIIChiudiResponse(ResponseInfo DinamicaIIChiudiResult)
        {
            this.DinamicaIIChiudiResult = DinamicaIIChiudiResult;
        }
    }
    #endregion

    #region  Verbale II

    /// <summary>
    /// Query request whose body carries Tipo and Fase, both fully qualified types, ahead of the
    /// election id. Unlike the other requests it has no date or number.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneEffettuataByElezione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneEffettuataByElezioneRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Orders 0 and 1 put Tipo and Fase before IDElezione, so IDElezione is the third element
        /// here, as in the dated requests, but preceded by different fields.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRevisione Tipo;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase;

        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDElezione;

        /// <summary>
        /// Leaves IDElezione at 0 and Tipo and Fase at their type defaults.
        /// </summary>
        public GetRevisioneEffettuataByElezioneRequest() { }

        /// <summary>
        /// Parameters follow body Orders 0 to 2 after LogonInfo. Their types differ, so an argument
        /// in the wrong slot fails to compile.
        /// </summary>
        public GetRevisioneEffettuataByElezioneRequest(LogonInfo            LogonInfo,
                                                       Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRevisione Tipo,
                                                       Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase,
                                                       int                  IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.Fase = Fase;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Result element GetRevisioneEffettuataByElezioneResult. Like every other response here it is
    /// typed ResponseInfo, so the query's answer has to fit that type.
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneEffettuataByElezioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneEffettuataByElezioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetRevisioneEffettuataByElezioneResult;

        public GetRevisioneEffettuataByElezioneResponse() { }

        public GetRevisioneEffettuataByElezioneResponse(ResponseInfo GetRevisioneEffettuataByElezioneResult)
        {
            this.GetRevisioneEffettuataByElezioneResult = GetRevisioneEffettuataByElezioneResult;
        }
    }


    /// <summary>
    /// Same header-only shape as DinamicaIIChiudiRequest under the wrapper name
    /// DinamicaBloccoListeChiudi: an empty wrapper element, with LogonInfo as the only input.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaBloccoListeChiudi", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DinamicaBloccoListeChiudiRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public DinamicaBloccoListeChiudiRequest() { }

        public DinamicaBloccoListeChiudiRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    #endregion
}
