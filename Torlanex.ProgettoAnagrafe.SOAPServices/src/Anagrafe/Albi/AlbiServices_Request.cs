/*
 * Defines the WCF message contracts exchanged by a SOAP service for its Albi operations. Each
 * request and its response sit under one XML namespace. Each request puts a LogonInfo in the SOAP
 * header and its parameters as ordered body members, wrapped in an element named after the
 * operation. Each response wraps exactly one result member in an element named after the operation
 * plus "Response". Results are DataSet, SQLResult, ResponseInfo, DettagliElettorale or
 * TipoGiudicePopolare. None of the types holds logic: every one has a parameterless constructor
 * that leaves fields at their defaults, and a constructor that fills every field.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Albi
{
    /// <summary>
    /// Because IsWrapped is true, the body members are written inside a GetDataSet element in the
    /// given namespace. The wrapper name, namespace and member Orders must match what the other
    /// endpoint uses, or the body cannot be read.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {
        /// <summary>
        /// Carried as a SOAP header, not a body member, so it plays no part in the Order sequence
        /// below. It is nullable and stays null after the parameterless constructor.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        /// <summary>
        /// The seven bool flags are written in Order 0 to 6, and the reader maps them by that
        /// position and name. A flag never assigned keeps the value false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public bool Scrutatori;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public bool Presidenti;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public bool GiudiciPopolariCA;

        /// <summary>
        /// GiudiciPopolariCA, GiudiciPopolariCAA and GiudiciPopolariCAP are three separate flags at
        /// Orders 2, 3 and 4. Keep them distinct when reordering or renaming.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public bool GiudiciPopolariCAA;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public bool GiudiciPopolariCAP;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public bool Iscritti;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public bool Cancellati;

        /// <summary>
        /// Leaves every flag false and LogonInfo null, so a caller using this form must set each
        /// field it needs before sending.
        /// </summary>
        public GetDataSetRequest()
        {
        }

        /// <summary>
        /// Parameters come in the same sequence as the body Order, with LogonInfo first. The
        /// parameter names shadow the fields, so the this. prefix is what makes each line assign a
        /// field; without it, each parameter would be assigned to itself.
        /// </summary>
        public GetDataSetRequest(LogonInfo LogonInfo, bool Scrutatori, bool Presidenti, bool GiudiciPopolariCA, bool GiudiciPopolariCAA, bool GiudiciPopolariCAP, bool Iscritti, bool Cancellati)
        {
            this.LogonInfo = LogonInfo;
            this.Scrutatori = Scrutatori;
            this.Presidenti = Presidenti;
            this.GiudiciPopolariCA = GiudiciPopolariCA;
            this.GiudiciPopolariCAA = GiudiciPopolariCAA;
            this.GiudiciPopolariCAP = GiudiciPopolariCAP;
            this.Iscritti = Iscritti;
            this.Cancellati = Cancellati;
        }
    }
    
    /// <summary>
    /// The single result is wrapped in a GetDataSetResponse element. With no Name set on the
    /// attribute, the result element takes the field name GetDataSetResult.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {
        /// <summary>
        /// Nothing here fixes which tables the DataSet holds; that is decided by whatever fills it.
        /// It may be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet? GetDataSetResult;

        public GetDataSetResponse()
        {
        }

        /// <summary>
        /// Stores the given reference as is, null included.
        /// </summary>
        public GetDataSetResponse(DataSet? GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }
    }

    /// <summary>
    /// The body holds only IDCittadino, wrapped in a GetGiudicePopolare element.
    /// </summary>
    [MessageContract(WrapperName = "GetGiudicePopolare", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetGiudicePopolareRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        /// <summary>
        /// An int that stays 0 when the parameterless constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public GetGiudicePopolareRequest()
        {
        }

        public GetGiudicePopolareRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "GetGiudicePopolareResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetGiudicePopolareResponse
    {
        /// <summary>
        /// Declared without the nullable marker, unlike the DataSet and ResponseInfo results in
        /// this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public TipoGiudicePopolare GetGiudicePopolareResult;

        public GetGiudicePopolareResponse()
        {
        }

        public GetGiudicePopolareResponse(TipoGiudicePopolare GetGiudicePopolareResult)
        {
            this.GetGiudicePopolareResult = GetGiudicePopolareResult;
        }
    }

    /// <summary>
    /// Same body shape as GetGiudicePopolareRequest, a LogonInfo header plus IDCittadino at Order
    /// 0. Only the wrapper name tells the two messages apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetEsperienzaAiSeggi", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetEsperienzaAiSeggiRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public GetEsperienzaAiSeggiRequest()
        {
        }

        public GetEsperienzaAiSeggiRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "GetEsperienzaAiSeggiResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetEsperienzaAiSeggiResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet? GetEsperienzaAiSeggiResult;

        public GetEsperienzaAiSeggiResponse()
        {
        }

        public GetEsperienzaAiSeggiResponse(DataSet? GetEsperienzaAiSeggiResult)
        {
            this.GetEsperienzaAiSeggiResult = GetEsperienzaAiSeggiResult;
        }
    }

    /// <summary>
    /// Like GetDataSetRequest, but with no GiudiciPopolariCAP member and with IDCittadino added
    /// last. Order 4 is therefore Iscritti here, while in GetDataSetRequest it is
    /// GiudiciPopolariCAP, so code that maps flags by position cannot be shared between the two.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetByCittadino", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public bool Scrutatori;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public bool Presidenti;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public bool GiudiciPopolariCA;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public bool GiudiciPopolariCAA;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public bool Iscritti;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public bool Cancellati;

        /// <summary>
        /// Comes after the six flags at Order 6, and is also the last constructor parameter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public int IDCittadino;

        public GetDataSetByCittadinoRequest()
        {
        }

        /// <summary>
        /// Parameter sequence follows the body Order. IDCittadino comes last, so a caller porting a
        /// GetDataSetRequest call must drop the CAP argument and append the id.
        /// </summary>
        public GetDataSetByCittadinoRequest(LogonInfo LogonInfo, bool Scrutatori, bool Presidenti, bool GiudiciPopolariCA, bool GiudiciPopolariCAA, bool Iscritti, bool Cancellati, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Scrutatori = Scrutatori;
            this.Presidenti = Presidenti;
            this.GiudiciPopolariCA = GiudiciPopolariCA;
            this.GiudiciPopolariCAA = GiudiciPopolariCAA;
            this.Iscritti = Iscritti;
            this.Cancellati = Cancellati;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "GetDataSetByCittadinoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet? GetDataSetByCittadinoResult;

        public GetDataSetByCittadinoResponse()
        {
        }

        public GetDataSetByCittadinoResponse(DataSet? GetDataSetByCittadinoResult)
        {
            this.GetDataSetByCittadinoResult = GetDataSetByCittadinoResult;
        }
    }

    /// <summary>
    /// Identifies the row to delete by ID alone. The header sits after an empty line but is still
    /// the only header member.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliDelete", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliDeleteRequest
    {

        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public RevisioneDettagliDeleteRequest()
        {
        }

        public RevisioneDettagliDeleteRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliDeleteResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliDeleteResponse
    {
        /// <summary>
        /// Returns an SQLResult, whereas the other Revisione operations in this file return
        /// ResponseInfo or DettagliElettorale.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult? RevisioneDettagliDeleteResult;

        public RevisioneDettagliDeleteResponse()
        {
        }

        public RevisioneDettagliDeleteResponse(SQLResult? RevisioneDettagliDeleteResult)
        {
            this.RevisioneDettagliDeleteResult = RevisioneDettagliDeleteResult;
        }
    }

    /// <summary>
    /// The body pairs a TipoAlbo value at Order 0 with IDCittadino at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliInsertValidaCittadino", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliInsertValidaCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public TipoAlbo Albo;

        /// <summary>
        /// Stays 0 with the parameterless constructor, and Albo keeps the default of TipoAlbo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        public RevisioneDettagliInsertValidaCittadinoRequest()
        {
        }

        public RevisioneDettagliInsertValidaCittadinoRequest(LogonInfo LogonInfo, TipoAlbo Albo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Albo = Albo;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliInsertValidaCittadinoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliInsertValidaCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo? RevisioneDettagliInsertValidaCittadinoResult;

        public RevisioneDettagliInsertValidaCittadinoResponse()
        {
        }

        public RevisioneDettagliInsertValidaCittadinoResponse(ResponseInfo? RevisioneDettagliInsertValidaCittadinoResult)
        {
            this.RevisioneDettagliInsertValidaCittadinoResult = RevisioneDettagliInsertValidaCittadinoResult;
        }
    }

    /// <summary>
    /// Same body as RevisioneDettagliInsertValidaCittadinoRequest, with Albo at 0 and IDCittadino
    /// at 1. Only the wrapper name differs, so choosing the wrong class sends the other operation
    /// with identical data.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliDeleteValidaCittadino", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliDeleteValidaCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public TipoAlbo Albo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        public RevisioneDettagliDeleteValidaCittadinoRequest()
        {
        }

        public RevisioneDettagliDeleteValidaCittadinoRequest(LogonInfo LogonInfo, TipoAlbo Albo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Albo = Albo;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliDeleteValidaCittadinoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliDeleteValidaCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo? RevisioneDettagliDeleteValidaCittadinoResult;

        public RevisioneDettagliDeleteValidaCittadinoResponse()
        {
        }

        public RevisioneDettagliDeleteValidaCittadinoResponse(ResponseInfo? RevisioneDettagliDeleteValidaCittadinoResult)
        {
            this.RevisioneDettagliDeleteValidaCittadinoResult = RevisioneDettagliDeleteValidaCittadinoResult;
        }
    }

    /// <summary>
    /// The body pairs a TipoAlbo at Order 0 with an int Professione at Order 1. It has no
    /// IDCittadino.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliInsertProfessione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliInsertProfessioneRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public TipoAlbo Albo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int Professione;

        public RevisioneDettagliInsertProfessioneRequest()
        {
        }

        public RevisioneDettagliInsertProfessioneRequest(LogonInfo LogonInfo, TipoAlbo Albo, int Professione)
        {
            this.LogonInfo = LogonInfo;
            this.Albo = Albo;
            this.Professione = Professione;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliInsertProfessioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliInsertProfessioneResponse
    {
        /// <summary>
        /// Result member named RevisioneDettagliInsertProfessioneResult, matching the pattern the
        /// other responses use.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo? RevisioneDettagliInsertProfessioneResult;

        public RevisioneDettagliInsertProfessioneResponse()
        {
        }

        public RevisioneDettagliInsertProfessioneResponse(ResponseInfo? RevisioneDettagliInsertProfessioneResult)
        {
            this.RevisioneDettagliInsertProfessioneResult = RevisioneDettagliInsertProfessioneResult;
        }
    }

    /// <summary>
    /// Reads one entry by ID. The matching response returns a DettagliElettorale rather than a
    /// DataSet.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliRead", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliReadRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public RevisioneDettagliReadRequest()
        {
        }

        public RevisioneDettagliReadRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliReadResponse
    {
        /// <summary>
        /// Nullable, so a reader must handle a response that carries no DettagliElettorale.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DettagliElettorale? RevisioneDettagliReadResult;

        public RevisioneDettagliReadResponse()
        {
        }

        public RevisioneDettagliReadResponse(DettagliElettorale? RevisioneDettagliReadResult)
        {
            this.RevisioneDettagliReadResult = RevisioneDettagliReadResult;
        }
    }

    /// <summary>
    /// Nine body members at Orders 0 to 8. Compared with RevisioneDettagliInsertRequest, it has ID
    /// instead of IDRevisioneAlbo, and has no Tipo and no GiudicePopolare.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliUpdate", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliUpdateRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        /// <summary>
        /// Order 0 holds the ID of the entry to update, and IDCittadino follows at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        /// <summary>
        /// Declared non-nullable, but the parameterless constructor leaves it null. The same holds
        /// for Note and RequisitiSoddisfattiMotivo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Motivo;

        /// <summary>
        /// With the parameterless constructor it holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime DataRichiesta;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Note;

        /// <summary>
        /// The bool at Order 5 is followed by its companion text RequisitiSoddisfattiMotivo at
        /// Order 6.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public bool RequisitiSoddisfatti;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string RequisitiSoddisfattiMotivo;

        /// <summary>
        /// Professione and TitoloStudio are plain ints at Orders 7 and 8, both 0 when left unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int Professione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public int TitoloStudio;

        public RevisioneDettagliUpdateRequest()
        {
        }

        /// <summary>
        /// Arguments follow the body Order exactly, with LogonInfo first. Swapping the two trailing
        /// ints would compile but exchange Professione and TitoloStudio.
        /// </summary>
        public RevisioneDettagliUpdateRequest(LogonInfo LogonInfo, int ID, int IDCittadino, string Motivo, DateTime DataRichiesta, string Note, bool RequisitiSoddisfatti, string RequisitiSoddisfattiMotivo, int Professione, int TitoloStudio)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.IDCittadino = IDCittadino;
            this.Motivo = Motivo;
            this.DataRichiesta = DataRichiesta;
            this.Note = Note;
            this.RequisitiSoddisfatti = RequisitiSoddisfatti;
            this.RequisitiSoddisfattiMotivo = RequisitiSoddisfattiMotivo;
            this.Professione = Professione;
            this.TitoloStudio = TitoloStudio;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliUpdateResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliUpdateResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo? RevisioneDettagliUpdateResult;

        public RevisioneDettagliUpdateResponse()
        {
        }

        public RevisioneDettagliUpdateResponse(ResponseInfo? RevisioneDettagliUpdateResult)
        {
            this.RevisioneDettagliUpdateResult = RevisioneDettagliUpdateResult;
        }
    }

    /// <summary>
    /// Eleven body members at Orders 0 to 10. IDRevisioneAlbo at Order 0 takes the place that ID
    /// has in the update message.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliInsert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliInsertRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisioneAlbo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        /// <summary>
        /// Placing Tipo at Order 2 shifts every later field up by one relative to the update
        /// message. For example, Motivo is at Order 3 here but at Order 2 in
        /// RevisioneDettagliUpdateRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public TipoAlbiMotivo Tipo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string Motivo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public DateTime DataRichiesta;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public bool RequisitiSoddisfatti;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string RequisitiSoddisfattiMotivo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public int Professione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public int TitoloStudio;

        /// <summary>
        /// Last member at Order 10, of the same type as the result of GetGiudicePopolareResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public TipoGiudicePopolare GiudicePopolare;

        public RevisioneDettagliInsertRequest()
        {
        }

        /// <summary>
        /// Takes all eleven body values in Order, plus LogonInfo first. Professione and
        /// TitoloStudio are adjacent ints, so swapping them still compiles.
        /// </summary>
        public RevisioneDettagliInsertRequest(LogonInfo LogonInfo, int IDRevisioneAlbo, int IDCittadino, TipoAlbiMotivo Tipo, string Motivo, DateTime DataRichiesta, string Note, bool RequisitiSoddisfatti, string RequisitiSoddisfattiMotivo, int Professione, int TitoloStudio, TipoGiudicePopolare GiudicePopolare)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisioneAlbo = IDRevisioneAlbo;
            this.IDCittadino = IDCittadino;
            this.Tipo = Tipo;
            this.Motivo = Motivo;
            this.DataRichiesta = DataRichiesta;
            this.Note = Note;
            this.RequisitiSoddisfatti = RequisitiSoddisfatti;
            this.RequisitiSoddisfattiMotivo = RequisitiSoddisfattiMotivo;
            this.Professione = Professione;
            this.TitoloStudio = TitoloStudio;
            this.GiudicePopolare = GiudicePopolare;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliInsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliInsertResponse
    {
        /// <summary>
        /// Nullable ResponseInfo result, in the same form as the update, professione and valida
        /// responses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo? RevisioneDettagliInsertResult;

        public RevisioneDettagliInsertResponse()
        {
        }

        public RevisioneDettagliInsertResponse(ResponseInfo? RevisioneDettagliInsertResult)
        {
            this.RevisioneDettagliInsertResult = RevisioneDettagliInsertResult;
        }
    }

    /// <summary>
    /// The body carries a single int Codice, wrapped in a RevisioneRead element.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneRead", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneReadRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo? LogonInfo;

        /// <summary>
        /// Stays 0 when the parameterless constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        public RevisioneReadRequest()
        {
        }

        public RevisioneReadRequest(LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }
}
