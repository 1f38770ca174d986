/*
 * Defines paired WCF request and response message contracts for nine operations that share one
 * SOAP namespace. Every request carries a LogonInfo object as a SOAP header. Except for the
 * connectivity test, each request also sends a BaseAtti body member at Order 0, followed by the
 * operation's own fields in numbered Order. Every response is a wrapped element holding one body
 * member, named after the operation plus Result: a bool for the connectivity test and a
 * ResponseInfo for the others. The classes hold no logic, so callers either use the constructor
 * that takes every field or use the empty one and assign the fields afterwards.
 */
#nullable disable
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche
{
    /// <summary>
    /// Has no body members, so only the LogonInfo header travels and the body is an empty
    /// TestConnettivita wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        /// <summary>
        /// This field goes in the SOAP header rather than the body, which is why it has no Order.
        /// Every request in this namespace declares the same header field in the same way.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public TestConnettivitaRequest()
        {
        }

        /// <summary>
        /// The parameter names match the field names, so the this qualifier is what makes each line
        /// assign the field. Without it, the parameter would be assigned to itself and the field
        /// would stay null.
        /// </summary>
        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        /// <summary>
        /// This is the only result here typed as bool rather than ResponseInfo. Because bool is a
        /// value type, an instance built with the empty constructor reads false until the field is
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public bool TestConnettivitaResult;

        public TestConnettivitaResponse()
        {
        }

        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }
    }

    /// <summary>
    /// Eleven body members, Order 0 through 10, travel inside a MovimentoMigratorio wrapper after
    /// the header. The Order values, not the declaration order, decide the sequence of the
    /// elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MovimentoMigratorio", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MovimentoMigratorioRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// BaseAtti sits at Order 0 in every request in this file except the connectivity test, so
        /// the shared data comes before the operation's own fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDMovimento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public Common.Models.Base.TipoMovimento Tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public int PraticaNr;

        /// <summary>
        /// PraticaData, Perfezionamento and Decorrenza are non-nullable DateTime values. An
        /// instance built with the empty constructor holds DateTime.MinValue in each of them until
        /// they are set, and that value is serialized like any other date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime PraticaData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public System.DateTime Perfezionamento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public bool ComportaConteggio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int Comune;

        /// <summary>
        /// Indirizzo and CAP are the only reference-typed plain fields here, so they default to
        /// null, while Comune and the other ints default to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public string Indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string CAP;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public System.DateTime Decorrenza;

        public MovimentoMigratorioRequest()
        {
        }

        /// <summary>
        /// Takes the twelve values in header-then-Order sequence and copies each one into the field
        /// of the same name. No validation or defaulting is applied, so a zero Comune or an empty
        /// CAP is sent exactly as given.
        /// </summary>
        public MovimentoMigratorioRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDMovimento, Common.Models.Base.TipoMovimento Tipo, int PraticaNr, System.DateTime PraticaData, System.DateTime Perfezionamento, bool ComportaConteggio, int Comune, string Indirizzo, string CAP, System.DateTime Decorrenza)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDMovimento = IDMovimento;
            this.Tipo = Tipo;
            this.PraticaNr = PraticaNr;
            this.PraticaData = PraticaData;
            this.Perfezionamento = Perfezionamento;
            this.ComportaConteggio = ComportaConteggio;
            this.Comune = Comune;
            this.Indirizzo = Indirizzo;
            this.CAP = CAP;
            this.Decorrenza = Decorrenza;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "MovimentoMigratorioResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MovimentoMigratorioResponse
    {
        /// <summary>
        /// Holds the single ResponseInfo result. The element name MovimentoMigratorioResult comes
        /// from the field name because no Name is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo MovimentoMigratorioResult;

        public MovimentoMigratorioResponse()
        {
        }

        public MovimentoMigratorioResponse(ResponseInfo MovimentoMigratorioResult)
        {
            this.MovimentoMigratorioResult = MovimentoMigratorioResult;
        }
    }

    /// <summary>
    /// After DatiBase, only IDPermesso is sent. MatrimonioCancella, DivorzioCancella and
    /// VedovanzaCancella below use the same shape: the header, BaseAtti and one int ID.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PermessoSoggiornoCancella", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PermessoSoggiornoCancellaRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDPermesso;

        public PermessoSoggiornoCancellaRequest()
        {
        }

        /// <summary>
        /// Copies the header, BaseAtti and ID straight into their fields. An IDPermesso of 0 is
        /// sent as 0, because nothing here checks the value.
        /// </summary>
        public PermessoSoggiornoCancellaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDPermesso)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDPermesso = IDPermesso;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PermessoSoggiornoCancellaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PermessoSoggiornoCancellaResponse
    {
        /// <summary>
        /// Named PermessoSoggiornoCancellaResult to match its wrapper. Clients read the outcome of
        /// the removal only from this ResponseInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PermessoSoggiornoCancellaResult;

        public PermessoSoggiornoCancellaResponse()
        {
        }

        public PermessoSoggiornoCancellaResponse(ResponseInfo PermessoSoggiornoCancellaResult)
        {
            this.PermessoSoggiornoCancellaResult = PermessoSoggiornoCancellaResult;
        }
    }

    /// <summary>
    /// This is the largest request here, with seventeen body members numbered Order 0 to 16 after
    /// the header. A new field needs an Order value that places its element where the receiving
    /// side expects it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PermessoSoggiorno", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PermessoSoggiornoRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDPermesso;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int AttestazioneComune;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public int AttestazioneNr;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime AttestazioneData;

        /// <summary>
        /// Unlike AttestazioneNr, Nr is a string, so it can hold non-numeric text and defaults to
        /// null rather than 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Nr;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public System.DateTime Data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int IDComuneQuestura;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public string MotivoRilascio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public System.DateTime DataIngresso;

        /// <summary>
        /// This field and the other DateTime members from Order 9 to 15 cannot be null. A date that
        /// does not apply still has to travel with some value, and that value is DateTime.MinValue
        /// when the field is left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public System.DateTime ExtraUEDataUltimaDichiarazioneDimoraAbituale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public Common.Models.Base.TipoDefinizione Definizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public int ImpostaNuovaTipologia;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
        public System.DateTime ScadenzaRinnovo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
        public System.DateTime DataRinnovo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public System.DateTime DataPerfezionamentoRinnovo;

        /// <summary>
        /// Attivo comes last at Order 16. As a bool it defaults to false when an instance is built
        /// with the empty constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
        public bool Attivo;

        public PermessoSoggiornoRequest()
        {
        }

        /// <summary>
        /// Takes eighteen parameters, the header and then the seventeen body members, in the same
        /// order as their Order values. Because every DateTime parameter is non-nullable, callers
        /// must pass a value for each date.
        /// </summary>
        public PermessoSoggiornoRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDPermesso, int AttestazioneComune, int AttestazioneNr, System.DateTime AttestazioneData, string Nr, System.DateTime Data, int IDComuneQuestura, string MotivoRilascio, System.DateTime DataIngresso, System.DateTime ExtraUEDataUltimaDichiarazioneDimoraAbituale, Common.Models.Base.TipoDefinizione Definizione, int ImpostaNuovaTipologia, System.DateTime ScadenzaRinnovo, System.DateTime DataRinnovo, System.DateTime DataPerfezionamentoRinnovo, bool Attivo)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDPermesso = IDPermesso;
            this.AttestazioneComune = AttestazioneComune;
            this.AttestazioneNr = AttestazioneNr;
            this.AttestazioneData = AttestazioneData;
            this.Nr = Nr;
            this.Data = Data;
            this.IDComuneQuestura = IDComuneQuestura;
            this.MotivoRilascio = MotivoRilascio;
            this.DataIngresso = DataIngresso;
            this.ExtraUEDataUltimaDichiarazioneDimoraAbituale = ExtraUEDataUltimaDichiarazioneDimoraAbituale;
            this.Definizione = Definizione;
            this.ImpostaNuovaTipologia = ImpostaNuovaTipologia;
            this.ScadenzaRinnovo = ScadenzaRinnovo;
            this.DataRinnovo = DataRinnovo;
            this.DataPerfezionamentoRinnovo = DataPerfezionamentoRinnovo;
            this.Attivo = Attivo;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PermessoSoggiornoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PermessoSoggiornoResponse
    {
        /// <summary>
        /// Holds a ResponseInfo, like every other non-test response in this file, so callers can
        /// handle results the same way across these operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PermessoSoggiornoResult;

        public PermessoSoggiornoResponse()
        {
        }

        public PermessoSoggiornoResponse(ResponseInfo PermessoSoggiornoResult)
        {
            this.PermessoSoggiornoResult = PermessoSoggiornoResult;
        }
    }

    /// <summary>
    /// Eight body members follow the header. DatiAtto, of type Atto, is the only nested object
    /// apart from DatiBase.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Matrimonio", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MatrimonioRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadinoConiuge;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DataPerfezionamento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int IDComuneMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public Atto DatiAtto;

        /// <summary>
        /// This flag travels next to IDCittadinoConiuge as an independent value. Nothing in this
        /// class ties the two together or checks that they agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public bool AggiornaIdConiuge;

        public MatrimonioRequest()
        {
        }

        /// <summary>
        /// Assigns all nine values to their same-named fields in order, without any checks.
        /// </summary>
        public MatrimonioRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDMatrimonio, int IDCittadinoConiuge, System.DateTime DataMatrimonio, System.DateTime DataPerfezionamento, int IDComuneMatrimonio, Atto DatiAtto, bool AggiornaIdConiuge)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDMatrimonio = IDMatrimonio;
            this.IDCittadinoConiuge = IDCittadinoConiuge;
            this.DataMatrimonio = DataMatrimonio;
            this.DataPerfezionamento = DataPerfezionamento;
            this.IDComuneMatrimonio = IDComuneMatrimonio;
            this.DatiAtto = DatiAtto;
            this.AggiornaIdConiuge = AggiornaIdConiuge;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "MatrimonioResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MatrimonioResponse
    {
        /// <summary>
        /// Wrapped in a MatrimonioResponse element, with the single ResponseInfo member named
        /// MatrimonioResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo MatrimonioResult;

        public MatrimonioResponse()
        {
        }

        public MatrimonioResponse(ResponseInfo MatrimonioResult)
        {
            this.MatrimonioResult = MatrimonioResult;
        }
    }

    /// <summary>
    /// Declares the same fields, types and Order values as MatrimonioRequest, including members
    /// named IDMatrimonio and DataMatrimonio. Only the wrapper names differ, so the operation is
    /// told apart by the UnioneCivile element name. Since the two classes share no code, a change
    /// to one is not carried over to the other.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UnioneCivile", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UnioneCivileRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadinoConiuge;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DataPerfezionamento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int IDComuneMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public Atto DatiAtto;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public bool AggiornaIdConiuge;

        public UnioneCivileRequest()
        {
        }

        /// <summary>
        /// Has the same parameter list and assignments as the MatrimonioRequest constructor, so
        /// callers can build either request from the same values.
        /// </summary>
        public UnioneCivileRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDMatrimonio, int IDCittadinoConiuge, System.DateTime DataMatrimonio, System.DateTime DataPerfezionamento, int IDComuneMatrimonio, Atto DatiAtto, bool AggiornaIdConiuge)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDMatrimonio = IDMatrimonio;
            this.IDCittadinoConiuge = IDCittadinoConiuge;
            this.DataMatrimonio = DataMatrimonio;
            this.DataPerfezionamento = DataPerfezionamento;
            this.IDComuneMatrimonio = IDComuneMatrimonio;
            this.DatiAtto = DatiAtto;
            this.AggiornaIdConiuge = AggiornaIdConiuge;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "UnioneCivileResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UnioneCivileResponse
    {
        /// <summary>
        /// The element name UnioneCivileResult comes from the field name, in the same pattern as
        /// every response here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo UnioneCivileResult;

        public UnioneCivileResponse()
        {
        }

        public UnioneCivileResponse(ResponseInfo UnioneCivileResult)
        {
            this.UnioneCivileResult = UnioneCivileResult;
        }
    }

    /// <summary>
    /// Uses the three-member removal shape: the LogonInfo header, DatiBase at Order 0, and the int
    /// IDMatrimonio at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MatrimonioCancella", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MatrimonioCancellaRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDMatrimonio;

        public MatrimonioCancellaRequest()
        {
        }

        public MatrimonioCancellaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDMatrimonio)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDMatrimonio = IDMatrimonio;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "MatrimonioCancellaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MatrimonioCancellaResponse
    {
        /// <summary>
        /// Returns a ResponseInfo under MatrimonioCancellaResult inside the
        /// MatrimonioCancellaResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo MatrimonioCancellaResult;

        public MatrimonioCancellaResponse()
        {
        }

        public MatrimonioCancellaResponse(ResponseInfo MatrimonioCancellaResult)
        {
            this.MatrimonioCancellaResult = MatrimonioCancellaResult;
        }
    }

    /// <summary>
    /// Uses the same removal shape as the other Cancella requests, here keyed by IDDivorzio.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DivorzioCancella", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DivorzioCancellaRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDDivorzio;

        public DivorzioCancellaRequest()
        {
        }

        /// <summary>
        /// Copies the three values straight into their fields. An IDDivorzio of 0 is sent
        /// unchanged.
        /// </summary>
        public DivorzioCancellaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDDivorzio)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDDivorzio = IDDivorzio;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DivorzioCancellaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DivorzioCancellaResponse
    {
        /// <summary>
        /// Result member for the DivorzioCancella operation, named from the field as with the other
        /// responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DivorzioCancellaResult;

        public DivorzioCancellaResponse()
        {
        }

        public DivorzioCancellaResponse(ResponseInfo DivorzioCancellaResult)
        {
            this.DivorzioCancellaResult = DivorzioCancellaResult;
        }
    }

    /// <summary>
    /// This is the last removal request in the file. It has the same three-member shape, keyed by
    /// IDVedovanza at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "VedovanzaCancella", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VedovanzaCancellaRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDVedovanza;

        public VedovanzaCancellaRequest()
        {
        }

        /// <summary>
        /// Assigns the header, BaseAtti and ID. Like every constructor in this file, it performs no
        /// validation.
        /// </summary>
        public VedovanzaCancellaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDVedovanza)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDVedovanza = IDVedovanza;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "VedovanzaCancellaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VedovanzaCancellaResponse
    {
        /// <summary>
        /// Holds the ResponseInfo outcome under the element name VedovanzaCancellaResult inside the
        /// VedovanzaCancellaResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo VedovanzaCancellaResult;

        public VedovanzaCancellaResponse()
        {
        }

        public VedovanzaCancellaResponse(ResponseInfo VedovanzaCancellaResult)
        {
            this.VedovanzaCancellaResult = VedovanzaCancellaResult;
        }
    }
}
