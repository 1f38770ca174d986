/*
 * Defines WCF message contracts that fix the SOAP shape of each request and reply for a set of
 * service operations named after Revisione, Modelli3d and Fascicoli. Each request class sends the
 * caller's LogonInfo as a SOAP header and its parameters as body elements inside a wrapper element
 * named after the operation. Each response class carries one body element holding the operation's
 * result, inside a wrapper named after the operation plus "Response". A caller fills a request
 * through its full constructor and the channel serializes it; the reply is read back into the
 * matching response class. No class holds logic or shared state, so the wrapper names, namespace,
 * field names and Order values together are the whole contract, and changing any of them breaks
 * compatibility with the other endpoint.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// IsWrapped=true makes WCF put the body members inside one element whose name and namespace
    /// are the WrapperName and WrapperNamespace given here. The receiving side matches that element
    /// by exact name, so renaming the wrapper stops the reply from being recognised even if the C#
    /// class name stays the same.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneEsisteDettaglioResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneEsisteDettaglioResponse
    {
        
        /// <summary>
        /// With no Name set, the body element takes the field's own name, so this element is called
        /// ManutenzioneRevisioneEsisteDettaglioResult on the wire. A bool defaults to false, so an
        /// instance built with the parameterless constructor and never filled reads as false, not
        /// as missing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public bool ManutenzioneRevisioneEsisteDettaglioResult;
        
        /// <summary>
        /// The parameterless constructor lets the message formatter create an empty instance and
        /// then set the public fields from the incoming XML, which it does instead of calling the
        /// full constructor.
        /// </summary>
        public ManutenzioneRevisioneEsisteDettaglioResponse()
        {
        }
        
        /// <summary>
        /// This constructor is for code that builds the reply itself. It only stores the value and
        /// does no checking.
        /// </summary>
        public ManutenzioneRevisioneEsisteDettaglioResponse(bool ManutenzioneRevisioneEsisteDettaglioResult)
        {
            this.ManutenzioneRevisioneEsisteDettaglioResult = ManutenzioneRevisioneEsisteDettaglioResult;
        }
    }

    /// <summary>
    /// The wrapper name "Read" is the operation element the service matches on. All request classes
    /// in this file share the same namespace string, so two operations cannot have the same wrapper
    /// name without clashing.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Read", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ReadRequest
    {
        
        /// <summary>
        /// MessageHeaderAttribute puts LogonInfo in the SOAP header, not in the body. This is why
        /// the field has no Order value: ordering applies only to body members. Every request class
        /// here repeats this header in the same form, so the service can read the credentials the
        /// same way for every operation.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Codice is the only body parameter, at Order 0. An int has no null state, so an unset
        /// value goes out as 0 and cannot be told apart from a real code 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int Codice;
        
        /// <summary>
        /// Left empty on purpose. Both fields keep their defaults (LogonInfo null, Codice 0) until
        /// the formatter or the caller assigns them.
        /// </summary>
        public ReadRequest()
        {
        }
        
        /// <summary>
        /// Both values are stored exactly as passed. A null LogonInfo is accepted here and only
        /// leads to a missing or empty header when the message is written.
        /// </summary>
        public ReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    /// <summary>
    /// Reply wrapper for Read. Its name is the request wrapper name with "Response" appended, and
    /// the same rule holds for every pair in this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ReadResponse
    {
        
        /// <summary>
        /// The result type is referenced with global:: because Elettorale is resolved from the
        /// global namespace, outside the Torlanex namespaces that the file imports or is declared
        /// in. A null result is allowed by the field type and is simply written as an empty or
        /// absent element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public global::Elettorale ReadResult;
        
        public ReadResponse()
        {
        }
        
        /// <summary>
        /// Stores the reference it is given, so a caller that changes that Elettorale object
        /// afterwards is changing the same object this response holds.
        /// </summary>
        public ReadResponse(global::Elettorale ReadResult)
        {
            this.ReadResult = ReadResult;
        }
    }

    /// <summary>
    /// The request carries two body parameters. Their Order values, not their position in the
    /// source file, decide the sequence in which they appear inside the ReadDettaglio wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadDettaglio", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ReadDettaglioRequest
    {
        
        /// <summary>
        /// Same credential header as every other request in this file, so authentication data never
        /// mixes with the operation parameters in the body.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IDRevisione is written first (Order 0). If the other side expects this sequence,
        /// swapping the Order values of the two IDs would put IDCittadino in the first slot and the
        /// IDs could be read wrongly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        /// <summary>
        /// IDCittadino follows at Order 1. Both IDs are plain ints, so an unassigned value travels
        /// as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        public ReadDettaglioRequest()
        {
        }
        
        /// <summary>
        /// The parameters are listed in the same order as the Order values. That makes a call such
        /// as (logon, 12, 345) send IDRevisione=12 and then IDCittadino=345.
        /// </summary>
        public ReadDettaglioRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// Reply wrapper for ReadDettaglio. Its single body element carries a DettaglioRevisione
    /// object.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadDettaglioResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ReadDettaglioResponse
    {
        
        /// <summary>
        /// The element name ReadDettaglioResult comes from the field name. Renaming the field would
        /// rename the element on the wire and break the match with the other endpoint.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public DettaglioRevisione ReadDettaglioResult;
        
        public ReadDettaglioResponse()
        {
        }
        
        public ReadDettaglioResponse(DettaglioRevisione ReadDettaglioResult)
        {
            this.ReadDettaglioResult = ReadDettaglioResult;
        }
    }

    /// <summary>
    /// This has the same parameter layout as ReadDettaglioRequest (revision ID then citizen ID) but
    /// a different wrapper name. The service tells the two operations apart only by that wrapper
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadDettaglioRettificaGeneralita", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ReadDettaglioRettificaGeneralitaRequest
    {
        
        /// <summary>
        /// The credential header is shared with every request in this file.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// As in ReadDettaglio, IDRevisione comes first at Order 0 and IDCittadino second at Order
        /// 1. Both must keep that order to match the other side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        /// <summary>
        /// Empty constructor for the formatter. All three fields stay at their defaults until the
        /// message is read.
        /// </summary>
        public ReadDettaglioRettificaGeneralitaRequest()
        {
        }
        
        public ReadDettaglioRettificaGeneralitaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// Reply wrapper for ReadDettaglioRettificaGeneralita. It carries one body element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadDettaglioRettificaGeneralitaResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ReadDettaglioRettificaGeneralitaResponse
    {
        
        /// <summary>
        /// The result is a DettaglioRettifica rather than the DettaglioRevisione returned by
        /// ReadDettaglio, so the two similar requests do not return interchangeable types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public DettaglioRettifica ReadDettaglioRettificaGeneralitaResult;
        
        public ReadDettaglioRettificaGeneralitaResponse()
        {
        }
        
        public ReadDettaglioRettificaGeneralitaResponse(DettaglioRettifica ReadDettaglioRettificaGeneralitaResult)
        {
            this.ReadDettaglioRettificaGeneralitaResult = ReadDettaglioRettificaGeneralitaResult;
        }
    }

    /// <summary>
    /// This request takes only the header plus one integer ID. It uses the same layout as
    /// Modelli3dReadRequest and differs only in its wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dDelete", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dDeleteRequest
    {
        
        /// <summary>
        /// The header is sent the same way as on the other requests.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// The ID is the only body member. A default-constructed request sends ID 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int ID;
        
        public Modelli3dDeleteRequest()
        {
        }
        
        public Modelli3dDeleteRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3dDelete.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dDeleteResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dDeleteResponse
    {
        
        /// <summary>
        /// Unlike the other write-style operations in this file, which return ResponseInfo, this
        /// one returns an SQLResult from the Common models namespace. Code that handles the reply
        /// must therefore read a different result type here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult Modelli3dDeleteResult;
        
        public Modelli3dDeleteResponse()
        {
        }
        
        public Modelli3dDeleteResponse(Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult Modelli3dDeleteResult)
        {
            this.Modelli3dDeleteResult = Modelli3dDeleteResult;
        }
    }

    /// <summary>
    /// Read counterpart of Modelli3dDelete. It takes the same single ID parameter under a different
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dRead", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dReadRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// ID at Order 0. A value of 0 is sent if the caller never sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int ID;
        
        public Modelli3dReadRequest()
        {
        }
        
        public Modelli3dReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3dRead.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dReadResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dReadResponse
    {
        
        /// <summary>
        /// Holds one Modello3d. The field type allows null, which is written as an empty or absent
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Modello3d Modelli3dReadResult;
        
        public Modelli3dReadResponse()
        {
        }
        
        public Modelli3dReadResponse(Modello3d Modelli3dReadResult)
        {
            this.Modelli3dReadResult = Modelli3dReadResult;
        }
    }

    /// <summary>
    /// This is a query request with two body parameters, an enum and a flag. It returns a DataSet,
    /// not a typed object.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dGetDataSetByTipoModello", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dGetDataSetByTipoModelloRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Tipo is an enum, and an enum value is written by name. A numeric value with no matching
        /// named member cannot be written as one of the defined names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModelloElettorale Tipo;
        
        /// <summary>
        /// InCompartimento follows at Order 1. A bool defaults to false, so a request that never
        /// sets it still sends an explicit false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public bool InCompartimento;
        
        public Modelli3dGetDataSetByTipoModelloRequest()
        {
        }
        
        /// <summary>
        /// Assigns the three fields in the order header, enum, flag. The last two match Order 0 and
        /// Order 1 in the body.
        /// </summary>
        public Modelli3dGetDataSetByTipoModelloRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModelloElettorale Tipo, bool InCompartimento)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.InCompartimento = InCompartimento;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3dGetDataSetByTipoModello.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dGetDataSetByTipoModelloResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dGetDataSetByTipoModelloResponse
    {
        
        /// <summary>
        /// The result is an untyped System.Data.DataSet. The shape of its tables and columns is not
        /// described by this contract, so the reader of the result must know which tables and
        /// columns to expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet Modelli3dGetDataSetByTipoModelloResult;
        
        public Modelli3dGetDataSetByTipoModelloResponse()
        {
        }
        
        public Modelli3dGetDataSetByTipoModelloResponse(System.Data.DataSet Modelli3dGetDataSetByTipoModelloResult)
        {
            this.Modelli3dGetDataSetByTipoModelloResult = Modelli3dGetDataSetByTipoModelloResult;
        }
    }

    /// <summary>
    /// This request sends a whole list of FileModelli in one call.
    /// Modelli3dInsertSuFascicoloRequest, by contrast, sends a single file together with a target
    /// ID.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dInsertByFile", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dInsertByFileRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// The List is held by reference. A null list and an empty list are distinct values in the
        /// field, and the constructor accepts either.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public System.Collections.Generic.List<FileModelli> File;
        
        public Modelli3dInsertByFileRequest()
        {
        }
        
        /// <summary>
        /// Stores the caller's list reference, not a copy. Items added to that list before the
        /// message is serialized are therefore included in what is sent.
        /// </summary>
        public Modelli3dInsertByFileRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, System.Collections.Generic.List<FileModelli> File)
        {
            this.LogonInfo = LogonInfo;
            this.File = File;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3dInsertByFile.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dInsertByFileResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dInsertByFileResponse
    {
        
        /// <summary>
        /// The result is one ResponseInfo for the whole call, not one result per file in the
        /// request list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dInsertByFileResult;
        
        public Modelli3dInsertByFileResponse()
        {
        }
        
        public Modelli3dInsertByFileResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dInsertByFileResult)
        {
            this.Modelli3dInsertByFileResult = Modelli3dInsertByFileResult;
        }
    }

    /// <summary>
    /// Single-file insert that also names a target IdFascicolo. Its wrapper name is distinct from
    /// the list-based insert.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dInsertSuFascicolo", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dInsertSuFascicoloRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IdFascicolo comes first at Order 0. Note the mixed casing "Id" compared with "ID"
        /// elsewhere: the field name is the element name, so the spelling must stay exactly as it
        /// is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IdFascicolo;
        
        /// <summary>
        /// File is a single FileModelli at Order 1. It can be null, and nothing in this class stops
        /// a request from being sent without a file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public FileModelli File;
        
        public Modelli3dInsertSuFascicoloRequest()
        {
        }
        
        /// <summary>
        /// The parameter order (IdFascicolo then File) matches the body Order values.
        /// </summary>
        public Modelli3dInsertSuFascicoloRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IdFascicolo, FileModelli File)
        {
            this.LogonInfo = LogonInfo;
            this.IdFascicolo = IdFascicolo;
            this.File = File;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3dInsertSuFascicolo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dInsertSuFascicoloResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dInsertSuFascicoloResponse
    {
        
        /// <summary>
        /// Returns ResponseInfo, the same result type as the list-based insert.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dInsertSuFascicoloResult;
        
        public Modelli3dInsertSuFascicoloResponse()
        {
        }
        
        public Modelli3dInsertSuFascicoloResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dInsertSuFascicoloResult)
        {
            this.Modelli3dInsertSuFascicoloResult = Modelli3dInsertSuFascicoloResult;
        }
    }

    /// <summary>
    /// This request has the most body parameters in this file: five, at Order 0 to 4, after the
    /// header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dUpdateCittadinoAtti", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dUpdateCittadinoAttiRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// ID at Order 0 and IDCittadino at Order 1 are both plain ints, so a missing value is sent
        /// as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        /// <summary>
        /// ModificaAtti at Order 2 and EstendiAnagrafe at Order 3 are both bools. Because both
        /// default to false, a request built with the empty constructor sends two explicit false
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=2)]
        public bool ModificaAtti;
        
        /// <summary>
        /// Keep the Order 3 position; moving it would shift the elements that come after it in the
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=3)]
        public bool EstendiAnagrafe;

        /// <summary>
        /// AttoNascita comes last at Order 4 and is the only reference-type body member in this
        /// request. A null value here still lets the other four parameters be sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=4)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto AttoNascita;
        
        public Modelli3dUpdateCittadinoAttiRequest()
        {
        }
        
        /// <summary>
        /// The six parameters follow the header first, then the body in Order 0 to 4. This lets a
        /// positional call line up one-to-one with the wire order.
        /// </summary>
        public Modelli3dUpdateCittadinoAttiRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int ID, int IDCittadino, bool ModificaAtti, bool EstendiAnagrafe, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto AttoNascita)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.IDCittadino = IDCittadino;
            this.ModificaAtti = ModificaAtti;
            this.EstendiAnagrafe = EstendiAnagrafe;
            this.AttoNascita = AttoNascita;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3dUpdateCittadinoAtti.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dUpdateCittadinoAttiResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dUpdateCittadinoAttiResponse
    {
        
        /// <summary>
        /// Returns ResponseInfo, like the other update and insert operations except
        /// Modelli3dDelete.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dUpdateCittadinoAttiResult;
        
        public Modelli3dUpdateCittadinoAttiResponse()
        {
        }
        
        public Modelli3dUpdateCittadinoAttiResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dUpdateCittadinoAttiResult)
        {
            this.Modelli3dUpdateCittadinoAttiResult = Modelli3dUpdateCittadinoAttiResult;
        }
    }

    /// <summary>
    /// The wrapper name says IDCittadino in the singular, but the body carries an array of citizen
    /// IDs together with one revision ID.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dSetFileInviatoByIDRevisioneIDCittadino", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dSetFileInviatoByIDRevisioneIDCittadinoRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        /// <summary>
        /// IDCittadini is an int array at Order 1. Null and zero-length are both accepted by the
        /// field. The array is held by reference, so later changes by the caller show up if they
        /// happen before serialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public int[] IDCittadini;
        
        public Modelli3dSetFileInviatoByIDRevisioneIDCittadinoRequest()
        {
        }
        
        /// <summary>
        /// Stores the array reference directly, without copying or validating it.
        /// </summary>
        public Modelli3dSetFileInviatoByIDRevisioneIDCittadinoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int[] IDCittadini)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadini = IDCittadini;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3dSetFileInviatoByIDRevisioneIDCittadino.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResult;
        
        public Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResponse()
        {
        }
        
        public Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResult)
        {
            this.Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResult = Modelli3dSetFileInviatoByIDRevisioneIDCittadinoResult;
        }
    }

    /// <summary>
    /// The wrapper name uses "Modelli3D" with a capital D, unlike the "Modelli3d" operations above.
    /// XML names are case-sensitive, so this spelling has to be kept exactly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3DGetDataSetByIDRevisione", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3DGetDataSetByIDRevisioneRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        /// <summary>
        /// ForzaAggiornamentoElenco at Order 1 is a bool that defaults to false. A caller that
        /// never sets it sends false, not an absent value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public bool ForzaAggiornamentoElenco;
        
        public Modelli3DGetDataSetByIDRevisioneRequest()
        {
        }
        
        /// <summary>
        /// Assigns the header and then the two body parameters in their Order sequence.
        /// </summary>
        public Modelli3DGetDataSetByIDRevisioneRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, bool ForzaAggiornamentoElenco)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.ForzaAggiornamentoElenco = ForzaAggiornamentoElenco;
        }
    }

    /// <summary>
    /// Reply wrapper, with the same capital-D spelling as its request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3DGetDataSetByIDRevisioneResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3DGetDataSetByIDRevisioneResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet Modelli3DGetDataSetByIDRevisioneResult;
        
        public Modelli3DGetDataSetByIDRevisioneResponse()
        {
        }
        
        public Modelli3DGetDataSetByIDRevisioneResponse(System.Data.DataSet Modelli3DGetDataSetByIDRevisioneResult)
        {
            this.Modelli3DGetDataSetByIDRevisioneResult = Modelli3DGetDataSetByIDRevisioneResult;
        }
    }

    /// <summary>
    /// This request has the same body layout as
    /// Modelli3dSetFileInviatoByIDRevisioneIDCittadinoRequest: a revision ID at Order 0 and a
    /// citizen-ID array at Order 1. It is distinguished only by its wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3DRigeneraCittadini", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3DRigeneraCittadiniRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        /// <summary>
        /// Same array rules as the other IDCittadini field: it is stored by reference, and it may
        /// be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public int[] IDCittadini;
        
        public Modelli3DRigeneraCittadiniRequest()
        {
        }
        
        /// <summary>
        /// Stores both IDs as passed, without checking that the array is non-empty.
        /// </summary>
        public Modelli3DRigeneraCittadiniRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int[] IDCittadini)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadini = IDCittadini;
        }
    }

    /// <summary>
    /// Reply wrapper for Modelli3DRigeneraCittadini.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Modelli3DRigeneraCittadiniResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class Modelli3DRigeneraCittadiniResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3DRigeneraCittadiniResult;
        
        public Modelli3DRigeneraCittadiniResponse()
        {
        }
        
        public Modelli3DRigeneraCittadiniResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo Modelli3DRigeneraCittadiniResult)
        {
            this.Modelli3DRigeneraCittadiniResult = Modelli3DRigeneraCittadiniResult;
        }
    }

    /// <summary>
    /// Query request keyed by a single citizen ID. It returns an untyped DataSet, like the other
    /// GetDataSet operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicoliGetDataSetByIDCittadino", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class FascicoliGetDataSetByIDCittadinoRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// IDCittadino at Order 0 is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        public FascicoliGetDataSetByIDCittadinoRequest()
        {
        }
        
        public FascicoliGetDataSetByIDCittadinoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// Reply wrapper for FascicoliGetDataSetByIDCittadino. The DataSet has no schema in this
    /// contract, so its table layout is known only to the two endpoints.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicoliGetDataSetByIDCittadinoResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class FascicoliGetDataSetByIDCittadinoResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet FascicoliGetDataSetByIDCittadinoResult;
        
        public FascicoliGetDataSetByIDCittadinoResponse()
        {
        }
        
        public FascicoliGetDataSetByIDCittadinoResponse(System.Data.DataSet FascicoliGetDataSetByIDCittadinoResult)
        {
            this.FascicoliGetDataSetByIDCittadinoResult = FascicoliGetDataSetByIDCittadinoResult;
        }
    }

    /// <summary>
    /// This request reads one Fascicolo. It sends both the Fascicolo ID and a citizen ID.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicoliRead", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class FascicoliReadRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IDFascicolo at Order 0. It is spelled with "ID", unlike IdFascicolo in
        /// Modelli3dInsertSuFascicoloRequest, and each spelling must stay as written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public int IDFascicolo;
        
        /// <summary>
        /// IDCittadino at Order 1 follows the Fascicolo ID.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        public FascicoliReadRequest()
        {
        }
        
        /// <summary>
        /// A positional call such as (logon, 7, 345) sends IDFascicolo=7 and then IDCittadino=345.
        /// </summary>
        public FascicoliReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDFascicolo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDFascicolo = IDFascicolo;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// Reply wrapper for FascicoliRead.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicoliReadResponse", WrapperNamespace="http://www.registry-provider.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class FascicoliReadResponse
    {
        
        /// <summary>
        /// Holds a single Fascicolo, or null if none is set. The element name FascicoliReadResult
        /// comes from the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-provider.example/webservice/progettoanagrafe", Order=0)]
        public Fascicolo FascicoliReadResult;
        
        public FascicoliReadResponse()
        {
        }
        
        public FascicoliReadResponse(Fascicolo FascicoliReadResult)
        {
            this.FascicoliReadResult = FascicoliReadResult;
        }
    }
}
