/*
 * Declares the SOAP request and reply for MatrimonioNuovaIstruttoria. The request puts LogonInfo
 * in the header and has twenty-eight body members, Order 0 to 27. These are: procedure data (a
 * DatiAvvioProcedimento, a start date, a note, a communication date and a subject); the same
 * spouse, date, act and municipality fields as the MatrimonioAIRE request; a second
 * DatiAvvioProcedimento; three DataSet payloads; four household IDs; and three flags. WCF writes
 * them in Order sequence inside a MatrimonioNuovaIstruttoria wrapper. It reads the reply into
 * MatrimonioNuovaIstruttoriaResponse, whose only member is a ResponseInfo.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// WrapperName, not the class name, is the body element name, and it must match the service
    /// contract for the request to be read.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MatrimonioNuovaIstruttoria", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class MatrimonioNuovaIstruttoriaRequest
    {
        /// <summary>
        /// Travels in the SOAP header, outside the wrapper, so it has no Order.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Both Procedimento (Order 0) and ProcedimentoMatrimonio (Order 16) are
        /// DatiAvvioProcedimento. Nothing here copies one into the other, so each one must be set
        /// separately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        /// <summary>
        /// DataInizio and DataComunicazione are DateTime values, so if left unset they go out as
        /// DateTime.MinValue, not as missing elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        /// <summary>
        /// Strings such as Note and Soggetto may be null, because this class does no checks of its
        /// own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        /// <summary>
        /// The spouse block runs from Order 5 to 14, four positions later than in
        /// MatrimonioAIRERequest because the procedure fields come first. Numbering is per message,
        /// so the two classes cannot share Order values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=5)]
        public int IDMarito;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=6)]
        public string MaritoCognome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=7)]
        public string MaritoNome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=8)]
        public System.DateTime MaritoDataNascita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=9)]
        public int IDMoglie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=10)]
        public string MoglieCognome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=11)]
        public string MoglieNome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=12)]
        public System.DateTime MoglieDataNascita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=13)]
        public System.DateTime DataMatrimonio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=14)]
        public System.DateTime DataPerfezionamento;
        
        /// <summary>
        /// A single Atto, not a collection, carrying the act data for the spouses' block.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=15)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto;
        
        /// <summary>
        /// The second procedure block, placed after the act data. It is distinct from Procedimento
        /// at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=16)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoMatrimonio;
        
        /// <summary>
        /// DataSet members are sent in the DataSet's own XML form. Their tables and columns are not
        /// fixed by this contract, so sender and service must agree on them separately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=17)]
        public System.Data.DataSet PraticaDettagliMarito;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=18)]
        public System.Data.DataSet PraticaDettagliMoglie;
        
        /// <summary>
        /// The three bool members, SeguiIterPratica, NuovoNucleo and UnioneCivile, default to
        /// false. A caller that uses the empty constructor and never sets them sends false for all
        /// three.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=19)]
        public bool SeguiIterPratica;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=20)]
        public bool NuovoNucleo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=21)]
        public int IDComuneMatrimonio;
        
        /// <summary>
        /// A third DataSet, placed between the municipality ID and the household IDs. Its content
        /// is likewise not described by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=22)]
        public System.Data.DataSet DettagliVariazioneParentela;
        
        /// <summary>
        /// These four household IDs, the original and existing one for each spouse, are ints sent
        /// as 0 when unset. The contract does not tie them to NuovoNucleo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=23)]
        public int IDNucleoOriginaleMarito;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=24)]
        public int IDNucleoEsistenteMarito;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=25)]
        public int IDNucleoOriginaleMoglie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=26)]
        public int IDNucleoEsistenteMoglie;
        
        /// <summary>
        /// Last in the body at Order 27. A new member added after it needs a higher Order to keep
        /// this element's place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=27)]
        public bool UnioneCivile;
        
        /// <summary>
        /// Leaves all references null, ints 0, bools false and dates at DateTime.MinValue.
        /// </summary>
        public MatrimonioNuovaIstruttoriaRequest()
        {
        }
        
        /// <summary>
        /// Takes 29 arguments: LogonInfo first, then the body members in Order sequence. Several
        /// consecutive parameters share a type (ints, strings, DateTimes, DataSets), so arguments
        /// passed in the wrong position still compile. Named arguments make such swaps visible.
        /// </summary>
        public MatrimonioNuovaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDMarito, string MaritoCognome, string MaritoNome, System.DateTime MaritoDataNascita, int IDMoglie, string MoglieCognome, string MoglieNome, System.DateTime MoglieDataNascita, System.DateTime DataMatrimonio, System.DateTime DataPerfezionamento, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoMatrimonio, System.Data.DataSet PraticaDettagliMarito, System.Data.DataSet PraticaDettagliMoglie, bool SeguiIterPratica, bool NuovoNucleo, int IDComuneMatrimonio, System.Data.DataSet DettagliVariazioneParentela, int IDNucleoOriginaleMarito, int IDNucleoEsistenteMarito, int IDNucleoOriginaleMoglie, int IDNucleoEsistenteMoglie, bool UnioneCivile)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDMarito = IDMarito;
            this.MaritoCognome = MaritoCognome;
            this.MaritoNome = MaritoNome;
            this.MaritoDataNascita = MaritoDataNascita;
            this.IDMoglie = IDMoglie;
            this.MoglieCognome = MoglieCognome;
            this.MoglieNome = MoglieNome;
            this.MoglieDataNascita = MoglieDataNascita;
            this.DataMatrimonio = DataMatrimonio;
            this.DataPerfezionamento = DataPerfezionamento;
            this.DatiAtto = DatiAtto;
            this.ProcedimentoMatrimonio = ProcedimentoMatrimonio;
            // The DataSet references are stored as passed. If the caller edits those DataSets
            // before sending, the edits show in this request.
            this.PraticaDettagliMarito = PraticaDettagliMarito;
            this.PraticaDettagliMoglie = PraticaDettagliMoglie;
            this.SeguiIterPratica = SeguiIterPratica;
            this.NuovoNucleo = NuovoNucleo;
            this.IDComuneMatrimonio = IDComuneMatrimonio;
            this.DettagliVariazioneParentela = DettagliVariazioneParentela;
            this.IDNucleoOriginaleMarito = IDNucleoOriginaleMarito;
            this.IDNucleoEsistenteMarito = IDNucleoEsistenteMarito;
            this.IDNucleoOriginaleMoglie = IDNucleoOriginaleMoglie;
            this.IDNucleoEsistenteMoglie = IDNucleoEsistenteMoglie;
            this.UnioneCivile = UnioneCivile;
        }
    }
    
    /// <summary>
    /// The reply body must arrive inside a MatrimonioNuovaIstruttoriaResponse wrapper in the same
    /// namespace.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MatrimonioNuovaIstruttoriaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class MatrimonioNuovaIstruttoriaResponse
    {
        /// <summary>
        /// The operation's single result. Its field name is the element name expected in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo MatrimonioNuovaIstruttoriaResult;
        
        public MatrimonioNuovaIstruttoriaResponse()
        {
        }
        
        /// <summary>
        /// Stores the given ResponseInfo as the result. The empty constructor leaves it null.
        /// </summary>
        public MatrimonioNuovaIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo MatrimonioNuovaIstruttoriaResult)
        {
            this.MatrimonioNuovaIstruttoriaResult = MatrimonioNuovaIstruttoriaResult;
        }
    }
}
#pragma warning restore 1591
