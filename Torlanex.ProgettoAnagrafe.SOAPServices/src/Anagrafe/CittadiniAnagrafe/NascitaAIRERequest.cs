/*
 * Defines, as a WCF message contract, the SOAP request wrapped in an element named NascitaAIRE,
 * with LogonInfo in the SOAP header. Its twenty-three body fields run from Order 0 to 22. They
 * cover the procedure data, name and sex, the two parent records, the birth date, place and act
 * fields, household placement, citizenship, a block of AIRE fields and a final OpzioniANPRNascita
 * value. As in TrasferimentoAltraAIRERequest, the procedure data sits in a field named
 * Istruttoria. Values are only stored, with no checks beyond the language defaults.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// The short attribute names used in this file resolve through the using directives to the same
    /// WCF attribute classes that the other contracts name in full, so the wire format is built the
    /// same way.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="NascitaAIRE", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class NascitaAIRERequest {
        
        [MessageHeaderAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// The element is named Istruttoria after the field. Renaming it to Procedimento would
        /// change the XML element the receiving side looks for.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public DatiAvvioProcedimento Istruttoria;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=1)]
        public string CodiceFiscale;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=2)]
        public string Cognome;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=3)]
        public string Nome;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=4)]
        public TipoSesso Sesso;
        
        /// <summary>
        /// Padre and Madre share the type CittadinoAnagrafe and are adjacent parameters, so
        /// swapping them in a call compiles. Nothing here stops either from being null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=5)]
        public CittadinoAnagrafe Padre;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=6)]
        public CittadinoAnagrafe Madre;
        
        /// <summary>
        /// NascitaData and NascitaDataPerfezionamento are DateTime values and so are always
        /// written. This class does not apply the TipoData field between them to either date.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=7)]
        public System.DateTime NascitaData;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=8)]
        public TipoData NascitaDataTipo;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=9)]
        public System.DateTime NascitaDataPerfezionamento;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=10)]
        public Comune NascitaComune;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=11)]
        public Atto NascitaAtti;
        
        /// <summary>
        /// NucleoAppartenenza and RelazioneParentelaIntestatarioScheda are ints that stay 0 when
        /// unset. No lookup or range check happens in this type.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=12)]
        public int NucleoAppartenenza;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=13)]
        public int RelazioneParentelaIntestatarioScheda;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=14)]
        public Stato Cittadinanza;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=15)]
        public string AIREIscrizioneProtocollo;
        
        /// <summary>
        /// AIRENrIndividuale, AIRETipoComuneIscrizione, AIREIscrizioneAnno and AIREEspatrioAnno are
        /// all ints. The last two are adjacent parameters, so swapping the two years compiles
        /// silently.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=16)]
        public int AIRENrIndividuale;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=17)]
        public int AIRETipoComuneIscrizione;
        
        /// <summary>
        /// AIREIscrizioneData is a full DateTime, while AIREIscrizioneAnno is a separate int. This
        /// class keeps the two independent and does not derive one from the other.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=18)]
        public System.DateTime AIREIscrizioneData;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=19)]
        public TipoAIREIscrizioneIniziativa AIREIscrizioneIniziativa;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=20)]
        public int AIREIscrizioneAnno;
        
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=21)]
        public int AIREEspatrioAnno;
        
        /// <summary>
        /// This is the last body member, at Order 22. A field added after it needs Order 23 so that
        /// existing elements keep their places.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=22)]
        public OpzioniANPRNascita OpzioniANPRNascita;
        
        /// <summary>
        /// Leaves all twenty-four fields at their defaults so they can be set one by one.
        /// </summary>
        public NascitaAIRERequest() {
        }
        
        /// <summary>
        /// Takes twenty-four arguments, LogonInfo followed by the body fields in Order, and copies
        /// each into the field it hides. The this. prefix is what makes each line write the field
        /// rather than reassign the parameter.
        /// </summary>
        public NascitaAIRERequest(LogonInfo LogonInfo, DatiAvvioProcedimento Istruttoria, string CodiceFiscale, string Cognome, string Nome, TipoSesso Sesso, CittadinoAnagrafe Padre, CittadinoAnagrafe Madre, System.DateTime NascitaData, TipoData NascitaDataTipo, System.DateTime NascitaDataPerfezionamento, Comune NascitaComune, Atto NascitaAtti, int NucleoAppartenenza, int RelazioneParentelaIntestatarioScheda, Stato Cittadinanza, string AIREIscrizioneProtocollo, int AIRENrIndividuale, int AIRETipoComuneIscrizione, System.DateTime AIREIscrizioneData, TipoAIREIscrizioneIniziativa AIREIscrizioneIniziativa, int AIREIscrizioneAnno, int AIREEspatrioAnno, OpzioniANPRNascita OpzioniANPRNascita) {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.CodiceFiscale = CodiceFiscale;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Sesso = Sesso;
            this.Padre = Padre;
            this.Madre = Madre;
            this.NascitaData = NascitaData;
            this.NascitaDataTipo = NascitaDataTipo;
            this.NascitaDataPerfezionamento = NascitaDataPerfezionamento;
            this.NascitaComune = NascitaComune;
            this.NascitaAtti = NascitaAtti;
            this.NucleoAppartenenza = NucleoAppartenenza;
            this.RelazioneParentelaIntestatarioScheda = RelazioneParentelaIntestatarioScheda;
            this.Cittadinanza = Cittadinanza;
            this.AIREIscrizioneProtocollo = AIREIscrizioneProtocollo;
            this.AIRENrIndividuale = AIRENrIndividuale;
            this.AIRETipoComuneIscrizione = AIRETipoComuneIscrizione;
            this.AIREIscrizioneData = AIREIscrizioneData;
            this.AIREIscrizioneIniziativa = AIREIscrizioneIniziativa;
            this.AIREIscrizioneAnno = AIREIscrizioneAnno;
            this.AIREEspatrioAnno = AIREEspatrioAnno;
            this.OpzioniANPRNascita = OpzioniANPRNascita;
        }
    }
}
