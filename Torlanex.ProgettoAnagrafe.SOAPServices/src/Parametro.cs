/*
 * Carries a flat set of configuration values across the SOAP boundary and converts them to and
 * from the common layer's ParametroDTO. The XmlType namespace and the XmlElement Order values fix
 * how XmlSerializer qualifies the elements and the sequence in which it writes and expects them.
 * The first implicit operator turns a Parametro into a DTO. On selected members it maps empty
 * strings and zero key IDs to null, and it hands the CIE DataSet to SOAPMapper. The second
 * operator reverses this, turning those nulls back into empty strings or zero. Because both
 * operators are implicit, assigning one type to a variable of the other runs the conversion
 * without any visible call.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Parametro;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// Every element of this type is qualified with this namespace URI. Clients built against the
    /// service contract use the same URI, so changing it makes existing requests and responses no
    /// longer match the type.
    /// </summary>
    [XmlType(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
    public class Parametro : IData
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while reading
        /// a message. The null-DTO branch of the reverse conversion also uses it, so every property
        /// starts at its type default: false, 0, null, or the enum's zero value.
        /// </summary>
        public Parametro() { }

        /// <summary>
        /// Order values run from 0 to 119 without gaps and must stay unique. Once one member of a
        /// type has an Order, XmlSerializer requires all of them to have one, so a new property
        /// needs its own Order. Renumbering changes the element sequence that existing clients send
        /// and expect.
        /// </summary>
        [XmlElement(Order = 0)]
        public bool ISTATELUsaXML { get; set; }
        /// <summary>
        /// ISTATELXMLUtente and ISTATELXMLPassword are declared as non-nullable strings, but both
        /// operators copy them unchanged. A null or empty value therefore passes through in either
        /// direction as it is.
        /// </summary>
        [XmlElement(Order = 1)]
        public string ISTATELXMLUtente { get; set; }
        [XmlElement(Order = 2)]
        public string ISTATELXMLPassword { get; set; }
        /// <summary>
        /// This element at Order 3 is separate from IDChiaveDefaultAppIOElettoraleTesssera at Order
        /// 74. Both are copied as they are in each direction, without the zero-to-null mapping that
        /// the other IDChiaveDefaultAppIO keys get.
        /// </summary>
        [XmlElement(Order = 3)]
        public int _IDChiaveDefaultAppIOElettoraleTesssera { get; set; }
        [XmlElement(Order = 4)]
        public bool CertificazioneAvvisaDocumentiScadenza { get; set; }
        /// <summary>
        /// SMTPSSL, SMTPUtente and SMTPPassord are copied raw both ways, so an empty user stays
        /// empty in the DTO. Only SMTPServer, at Order 48, has its empty value turned into null.
        /// </summary>
        [XmlElement(Order = 5)]
        public bool SMTPSSL { get; set; }
        [XmlElement(Order = 6)]
        public string? SMTPUtente { get; set; }
        [XmlElement(Order = 7)]
        public string? SMTPPassord { get; set; }
        /// <summary>
        /// All PEC settings from Order 8 to 18 (servers, ports, SSL flags, users, passwords and
        /// address) are copied unchanged both ways, with no empty-to-null mapping.
        /// </summary>
        [XmlElement(Order = 8)]
        public string? PECSMTPServer { get; set; }
        /// <summary>
        /// The port is a plain int assigned directly, so 0 stays 0 in the DTO rather than becoming
        /// null. Neither conversion checks the range.
        /// </summary>
        [XmlElement(Order = 9)]
        public int PECSMTPPorta { get; set; }
        [XmlElement(Order = 10)]
        public bool PECSMTPSSL { get; set; }
        [XmlElement(Order = 11)]
        public string? PECSMTPUtente { get; set; }
        [XmlElement(Order = 12)]
        public string? PECSMTPPassord { get; set; }
        [XmlElement(Order = 13)]
        public string? PECPOP3Server { get; set; }
        [XmlElement(Order = 14)]
        public int PECPOP3Porta { get; set; }
        [XmlElement(Order = 15)]
        public bool PECPOP3SSL { get; set; }
        [XmlElement(Order = 16)]
        public string? PECPOP3Utente { get; set; }
        [XmlElement(Order = 17)]
        public string? PECPOP3Password { get; set; }
        [XmlElement(Order = 18)]
        public string? PECIndirizzo { get; set; }
        /// <summary>
        /// The conversions only copy this counter. They never increment or check it, and the same
        /// holds for the APR, AIRE and Convivenza counters at Order 105 to 107.
        /// </summary>
        [XmlElement(Order = 19)]
        public int UltimoNrFamigliaTemporanea { get; set; }
        /// <summary>
        /// The three Allegati values are copied raw in both directions, so null and empty strings
        /// are both preserved as they are.
        /// </summary>
        [XmlElement(Order = 20)]
        public string? AllegatiPercorsoFile { get; set; }
        [XmlElement(Order = 21)]
        public string? AllegatiUtente { get; set; }
        [XmlElement(Order = 22)]
        public string? AllegatiPassword { get; set; }
        [XmlElement(Order = 23)]
        public bool EmigrazioneUsaAutonumerazione { get; set; }
        /// <summary>
        /// The flag is copied as is. FiLoURL below is normalized, but FiLoUtente and FiLoPassword
        /// at Order 91 and 92 are not.
        /// </summary>
        [XmlElement(Order = 24)]
        public bool FiLoAttivo { get; set; }
        /// <summary>
        /// In the DTO an empty FiLoURL becomes null, and a null FiLoURL coming back becomes "". A
        /// round trip of "" gives "", and a round trip of null also gives "". After a
        /// DTO-to-Parametro conversion the SOAP side never sees null here.
        /// </summary>
        [XmlElement(Order = 25)]
        public string? FiLoURL { get; set; }
        /// <summary>
        /// The URL, the ente identifier, the user and the password at Order 27 to 30 all get the
        /// same treatment: empty becomes null toward the DTO, and null becomes empty back. The
        /// ComuneWEBAttivo flag is copied raw.
        /// </summary>
        [XmlElement(Order = 26)]
        public bool ComuneWEBAttivo { get; set; }
        [XmlElement(Order = 27)]
        public string? ComuneWEBURL { get; set; }
        [XmlElement(Order = 28)]
        public string? ComuneWEBIdentificativoEnte { get; set; }
        [XmlElement(Order = 29)]
        public string? ComuneWEBUtente { get; set; }
        [XmlElement(Order = 30)]
        public string? ComuneWEBPassword { get; set; }
        /// <summary>
        /// PEInformaAttivo is copied raw. PEInformaURL is normalized, with empty mapped to null
        /// toward the DTO and null mapped to empty on the way back.
        /// </summary>
        [XmlElement(Order = 31)]
        public bool PEInformaAttivo { get; set; }
        [XmlElement(Order = 32)]
        public string? PEInformaURL { get; set; }
        /// <summary>
        /// This value, DematerializzazionePercorsoCartellini, the four XMLSaia members and
        /// ISTATELPercorsoPCCSAClient (Order 33 to 39) all have empty mapped to null toward the DTO
        /// and null mapped to empty back.
        /// </summary>
        [XmlElement(Order = 33)]
        public string? CertificazionePraticaIncassoDiritti { get; set; }
        [XmlElement(Order = 34)]
        public string? DematerializzazionePercorsoCartellini { get; set; }
        [XmlElement(Order = 35)]
        public string? XMLSaiaPercorsoFileBat { get; set; }
        [XmlElement(Order = 36)]
        public string? XMLSaiaCodiceFiscaleOperatore { get; set; }
        [XmlElement(Order = 37)]
        public string? XMLSaiaLogin { get; set; }
        [XmlElement(Order = 38)]
        public string? XMLSaiaPassword { get; set; }
        [XmlElement(Order = 39)]
        public string? ISTATELPercorsoPCCSAClient { get; set; }
        /// <summary>
        /// The civil-status codes at Order 40 to 43, 45 and 46 are copied raw.
        /// RaccordoStatoCivilePercorsoSCIVANCERT, placed among them at Order 44, is normalized
        /// between empty and null.
        /// </summary>
        [XmlElement(Order = 40)]
        public string? CodStatoCivileCessazioneMatrimonioMaschio { get; set; }
        [XmlElement(Order = 41)]
        public string? CodStatoCivileAnnullamentoMatrimonioMaschio { get; set; }
        [XmlElement(Order = 42)]
        public string? CodStatoCivileCessazioneMatrimonioFemmina { get; set; }
        [XmlElement(Order = 43)]
        public string? CodStatoCivileAnnullamentoMatrimonioFemmina { get; set; }
        [XmlElement(Order = 44)]
        public string? RaccordoStatoCivilePercorsoSCIVANCERT { get; set; }
        [XmlElement(Order = 45)]
        public string? CodStatoCivileScioglimentoMatrimonioMaschio { get; set; }
        [XmlElement(Order = 46)]
        public string? CodStatoCivileScioglimentoMatrimonioFemmina { get; set; }
        /// <summary>
        /// SMTPPorta and SMTPServer sit at Order 47 and 48, after the PEC and civil-status
        /// elements. Their position in the XML follows Order, not their grouping with the other
        /// SMTP settings. The port is copied raw, while the server has empty mapped to null and
        /// null mapped to empty.
        /// </summary>
        [XmlElement(Order = 47)]
        public int SMTPPorta { get; set; }
        [XmlElement(Order = 48)]
        public string? SMTPServer { get; set; }
        /// <summary>
        /// The three CartaIdentitaPratica values are copied unchanged. ISTATUsaProcedimenti and
        /// ContinenteEuropeo that follow are also copied unchanged.
        /// </summary>
        [XmlElement(Order = 49)]
        public string? CartaIdentitaPraticaCertificazioneCartellino { get; set; }
        [XmlElement(Order = 50)]
        public string? CartaIdentitaPraticaCertificazione { get; set; }
        [XmlElement(Order = 51)]
        public string? CartaIdentitaPraticaCertificazioneDuplicato { get; set; }
        [XmlElement(Order = 52)]
        public bool ISTATUsaProcedimenti { get; set; }
        [XmlElement(Order = 53)]
        public string? ContinenteEuropeo { get; set; }
        /// <summary>
        /// This short is assigned directly in both operators, so the matching DTO member must
        /// accept a short. Neither operator checks the value's range.
        /// </summary>
        [XmlElement(Order = 54)]
        public short CartaIdentitaAnniScadenza { get; set; }
        /// <summary>
        /// XmlSerializer writes an enum as the name of its member. A numeric value that matches no
        /// defined member cannot be written. The value passes between the two classes by direct
        /// assignment, so both sides use this same enum type.
        /// </summary>
        [XmlElement(Order = 55)]
        public TipoGiornoScadenzaCartaIdentita CartaIdentitaGiornoScadenza { get; set; }
        /// <summary>
        /// The PEA flag, URL, credentials and the three UO values at Order 56 to 62 are all copied
        /// raw. Unlike the ComuneWEB and PEInforma URLs, an empty PEAURL stays empty in the DTO.
        /// </summary>
        [XmlElement(Order = 56)]
        public bool PEAAttivo { get; set; }
        [XmlElement(Order = 57)]
        public string? PEAURL { get; set; }
        [XmlElement(Order = 58)]
        public string? PEAUtente { get; set; }
        [XmlElement(Order = 59)]
        public string? PEAPassword { get; set; }
        [XmlElement(Order = 60)]
        public string? PEAUOAnagrafe { get; set; }
        [XmlElement(Order = 61)]
        public string? PEAUOElettorale { get; set; }
        [XmlElement(Order = 62)]
        public string? PEAUOStatoCivile { get; set; }
        /// <summary>
        /// The civil-union codes at Order 63 and 64 and CodStatoCivileUnitoCivilmente at Order 79
        /// are copied without normalization.
        /// </summary>
        [XmlElement(Order = 63)]
        public string? CodStatoCivileScioglimentoUnioneCivile { get; set; }
        [XmlElement(Order = 64)]
        public string? CodStatoCivileDecessoUnioneCivile { get; set; }
        /// <summary>
        /// The flag is copied raw. AppIOUtente and AppIOPassword compare against string.Empty,
        /// which behaves the same as the "" checks elsewhere: empty becomes null toward the DTO,
        /// and null becomes empty back.
        /// </summary>
        [XmlElement(Order = 65)]
        public bool UsaGestioneAppIO { get; set; }
        [XmlElement(Order = 66)]
        public string? AppIOUtente { get; set; }
        [XmlElement(Order = 67)]
        public string? AppIOPassword { get; set; }
        /// <summary>
        /// On the SOAP side this is a plain int, so 0 stands for no key. The DTO receives null
        /// instead, and the reverse operator turns null back into 0. For example, 0 goes to null
        /// and then back to 0, while 7 stays 7 both ways.
        /// </summary>
        [XmlElement(Order = 68)]
        public int IDChiaveDefaultAppIOAnagrafe { get; set; }
        [XmlElement(Order = 69)]
        public int IDChiaveDefaultAppIOElettorale { get; set; }
        /// <summary>
        /// URLServizioKSD is normalized between empty and null. UsaCollegamentoKSD at Order 96 is
        /// copied raw.
        /// </summary>
        [XmlElement(Order = 70)]
        public string? URLServizioKSD { get; set; }
        /// <summary>
        /// This key and the next two, at Order 71 to 73, follow the same rule as
        /// IDChiaveDefaultAppIOAnagrafe: 0 maps to null in the DTO, and null maps back to 0.
        /// </summary>
        [XmlElement(Order = 71)]
        public int IDChiaveDefaultAppIOAnagrafeCartaIdentita { get; set; }
        [XmlElement(Order = 72)]
        public int IDChiaveDefaultAppIOAnagrafeTestoLibero { get; set; }
        [XmlElement(Order = 73)]
        public int IDChiaveDefaultAppIOElettoraleTestoLibero { get; set; }
        /// <summary>
        /// Unlike the neighbouring keys, this one is copied directly, so a 0 reaches the DTO as 0
        /// and not as null.
        /// </summary>
        [XmlElement(Order = 74)]
        public int IDChiaveDefaultAppIOElettoraleTesssera { get; set; }
        /// <summary>
        /// The CNT URL, certificate path, certificate password and client-transmission flag are
        /// copied raw both ways.
        /// </summary>
        [XmlElement(Order = 75)]
        public string? CNTURL { get; set; }
        [XmlElement(Order = 76)]
        public string? CNTCertificatoPercorso { get; set; }
        [XmlElement(Order = 77)]
        public string? CNTCertificatoPassword { get; set; }
        [XmlElement(Order = 78)]
        public bool CNTUsaTrasmissioneClient { get; set; }
        [XmlElement(Order = 79)]
        public string? CodStatoCivileUnitoCivilmente { get; set; }
        /// <summary>
        /// The ANPR certificate members, the ANPRAmbiente enum and the two ANPRCertificazione
        /// strings at Order 80 to 86 are copied unchanged.
        /// </summary>
        [XmlElement(Order = 80)]
        public string? ANPRCertificatoPercorso { get; set; }
        [XmlElement(Order = 81)]
        public string? ANPRCertificatoPassword { get; set; }
        [XmlElement(Order = 82)]
        public string? ANPRCertificatoIdPostazione { get; set; }
        [XmlElement(Order = 83)]
        public string? ANPRCertificatoCFOperatore { get; set; }
        [XmlElement(Order = 84)]
        public Ambiente ANPRAmbiente { get; set; }
        [XmlElement(Order = 85)]
        public string? ANPRCertificazioneDiritti { get; set; }
        [XmlElement(Order = 86)]
        public string? ANPRCertificazioneRegistro { get; set; }
        /// <summary>
        /// The four Conservazione values are copied raw, so null and empty strings both survive a
        /// round trip as they are.
        /// </summary>
        [XmlElement(Order = 87)]
        public string? ConservazioneUtente { get; set; }
        [XmlElement(Order = 88)]
        public string? ConservazionePassword { get; set; }
        [XmlElement(Order = 89)]
        public string? ConservazioneIdentificativoAmministrazione { get; set; }
        [XmlElement(Order = 90)]
        public string? ConservazioneIdentificativoAOO { get; set; }
        [XmlElement(Order = 91)]
        public string? FiLoUtente { get; set; }
        [XmlElement(Order = 92)]
        public string? FiLoPassword { get; set; }
        [XmlElement(Order = 93)]
        public bool CIERegistrazioneDirittiAutomatici { get; set; }
        /// <summary>
        /// DataSet implements IXmlSerializable, so XmlSerializer writes it with its own schema and
        /// rows rather than member by member. Both operators convert it through SOAPMapper.Map with
        /// CIEDirittoDTO and "Dati". The reverse call substitutes an empty collection when the DTO
        /// holds null and passes two extra flags.
        /// </summary>
        [XmlElement(Order = 94)]
        public DataSet ParametriCIE { get; set; }
        [XmlElement(Order = 95)]
        public string? VoceTitolario { get; set; }
        [XmlElement(Order = 96)]
        public bool UsaCollegamentoKSD { get; set; }
        /// <summary>
        /// The ServizioProtocollazioneEsterna enum and its five string settings at Order 97 to 102
        /// are copied raw.
        /// </summary>
        [XmlElement(Order = 97)]
        public UsaServizioProtocollazioneEsterna ServizioProtocollazioneEsterna { get; set; }
        [XmlElement(Order = 98)]
        public string? ServizioProtocollazioneEsternaURL { get; set; }
        [XmlElement(Order = 99)]
        public string? ServizioProtocollazioneEsternaMezzoInvio { get; set; }
        [XmlElement(Order = 100)]
        public string? ServizioProtocollazioneEsternaCodiceAmministrazione { get; set; }
        [XmlElement(Order = 101)]
        public string? ServizioProtocollazioneEsternaCodiceAOO { get; set; }
        [XmlElement(Order = 102)]
        public string? ServizioProtocollazioneEsternaMittente { get; set; }
        /// <summary>
        /// PrefissoIdOperazioneComune and CertificazioneMotivoEmissione are copied unchanged in
        /// both directions.
        /// </summary>
        [XmlElement(Order = 103)]
        public string? PrefissoIdOperazioneComune { get; set; }
        [XmlElement(Order = 104)]
        public string? CertificazioneMotivoEmissione { get; set; }
        [XmlElement(Order = 105)]
        public int UltimoNrFamigliaAPR { get; set; }
        [XmlElement(Order = 106)]
        public int UltimoNrFamigliaAIRE { get; set; }
        [XmlElement(Order = 107)]
        public int UltimoNrFamigliaConvivenza { get; set; }
        /// <summary>
        /// CodMaritoMoglie, CodiceCapoConvivenza and CodiceIntestatarioScheda are ints, while the
        /// other Codice members are strings. All of them are copied raw, so 0 and empty values are
        /// kept.
        /// </summary>
        [XmlElement(Order = 108)]
        public int CodMaritoMoglie { get; set; }
        [XmlElement(Order = 109)]
        public bool MatrimonioSeguiIterPratica { get; set; }
        [XmlElement(Order = 110)]
        public bool CambioIndirizzoUsaAutonumerazione { get; set; }
        [XmlElement(Order = 111)]
        public bool ImmigrazioneUsaAutonumerazione { get; set; }
        [XmlElement(Order = 112)]
        public string? CittadinanzaItaliana { get; set; }
        [XmlElement(Order = 113)]
        public string? CodiceVedovanza { get; set; }
        [XmlElement(Order = 114)]
        public string? CodiceConiugato { get; set; }
        [XmlElement(Order = 115)]
        public int CodiceCapoConvivenza { get; set; }
        [XmlElement(Order = 116)]
        public int CodiceIntestatarioScheda { get; set; }
        [XmlElement(Order = 117)]
        public string? CodiceCelibe { get; set; }
        [XmlElement(Order = 118)]
        public string? CodiceNubile { get; set; }
        /// <summary>
        /// GiorniScadenzaPassword is the last element. A new property takes Order 120 or higher so
        /// that the existing sequence stays unchanged, and it needs a matching line in both
        /// operators.
        /// </summary>
        [XmlElement(Order = 119)]
        public short GiorniScadenzaPassword { get; set; }

        /// <summary>
        /// Builds the DTO in one object initializer. Selected strings map from empty to null,
        /// selected key IDs map from 0 to null, and the DataSet is converted by SOAPMapper. If the
        /// mapper call throws, the exception propagates and no DTO is returned.
        /// </summary>
        public static implicit operator Common.Models.Tabelle.NumeratoriProcedimenti.ParametroDTO(Parametro d)
        {
            // A null Parametro yields a null DTO here, whereas the reverse operator turns a null
            // DTO into a new, empty Parametro.
            if (d == null)
                return null;

            // Assignments follow the Order sequence, which eases comparison with the reverse
            // operator. A property present in both classes but left out here silently keeps the
            // DTO's default value.
            Common.Models.Tabelle.NumeratoriProcedimenti.ParametroDTO x = new()
            {
                ISTATELUsaXML = d.ISTATELUsaXML,
                ISTATELXMLUtente = d.ISTATELXMLUtente,
                ISTATELXMLPassword = d.ISTATELXMLPassword,
                _IDChiaveDefaultAppIOElettoraleTesssera = d._IDChiaveDefaultAppIOElettoraleTesssera,
                CertificazioneAvvisaDocumentiScadenza = d.CertificazioneAvvisaDocumentiScadenza,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassord = d.SMTPPassord,
                PECSMTPServer = d.PECSMTPServer,
                PECSMTPPorta = d.PECSMTPPorta,
                PECSMTPSSL = d.PECSMTPSSL,
                PECSMTPUtente = d.PECSMTPUtente,
                PECSMTPPassord = d.PECSMTPPassord,
                PECPOP3Server = d.PECPOP3Server,
                PECPOP3Porta = d.PECPOP3Porta,
                PECPOP3SSL = d.PECPOP3SSL,
                PECPOP3Utente = d.PECPOP3Utente,
                PECPOP3Password = d.PECPOP3Password,
                PECIndirizzo = d.PECIndirizzo,
                UltimoNrFamigliaTemporanea = d.UltimoNrFamigliaTemporanea,
                AllegatiPercorsoFile = d.AllegatiPercorsoFile,
                AllegatiUtente = d.AllegatiUtente,
                AllegatiPassword = d.AllegatiPassword,
                EmigrazioneUsaAutonumerazione = d.EmigrazioneUsaAutonumerazione,
                FiLoAttivo = d.FiLoAttivo,
                FiLoURL = d.FiLoURL == "" ? null : d.FiLoURL,
                ComuneWEBAttivo = d.ComuneWEBAttivo,
                ComuneWEBURL = d.ComuneWEBURL == "" ? null : d.ComuneWEBURL,
                ComuneWEBIdentificativoEnte = d.ComuneWEBIdentificativoEnte == "" ? null : d.ComuneWEBIdentificativoEnte,
                ComuneWEBUtente = d.ComuneWEBUtente == "" ? null : d.ComuneWEBUtente,
                ComuneWEBPassword = d.ComuneWEBPassword == "" ? null : d.ComuneWEBPassword,
                PEInformaAttivo = d.PEInformaAttivo,
                PEInformaURL = d.PEInformaURL == "" ? null : d.PEInformaURL,
                CertificazionePraticaIncassoDiritti = d.CertificazionePraticaIncassoDiritti == "" ? null : d.CertificazionePraticaIncassoDiritti,
                DematerializzazionePercorsoCartellini = d.DematerializzazionePercorsoCartellini == "" ? null : d.DematerializzazionePercorsoCartellini,
                XMLSaiaPercorsoFileBat = d.XMLSaiaPercorsoFileBat == "" ? null : d.XMLSaiaPercorsoFileBat,
                XMLSaiaCodiceFiscaleOperatore = d.XMLSaiaCodiceFiscaleOperatore == "" ? null : d.XMLSaiaCodiceFiscaleOperatore,
                XMLSaiaLogin = d.XMLSaiaLogin == "" ? null : d.XMLSaiaLogin,
                XMLSaiaPassword = d.XMLSaiaPassword == "" ? null : d.XMLSaiaPassword,
                ISTATELPercorsoPCCSAClient = d.ISTATELPercorsoPCCSAClient == "" ? null : d.ISTATELPercorsoPCCSAClient,
                CodStatoCivileCessazioneMatrimonioMaschio = d.CodStatoCivileCessazioneMatrimonioMaschio,
                CodStatoCivileAnnullamentoMatrimonioMaschio = d.CodStatoCivileAnnullamentoMatrimonioMaschio,
                CodStatoCivileCessazioneMatrimonioFemmina = d.CodStatoCivileCessazioneMatrimonioFemmina,
                CodStatoCivileAnnullamentoMatrimonioFemmina = d.CodStatoCivileAnnullamentoMatrimonioFemmina,
                RaccordoStatoCivilePercorsoSCIVANCERT = d.RaccordoStatoCivilePercorsoSCIVANCERT == "" ? null : d.RaccordoStatoCivilePercorsoSCIVANCERT,
                CodStatoCivileScioglimentoMatrimonioMaschio = d.CodStatoCivileScioglimentoMatrimonioMaschio,
                CodStatoCivileScioglimentoMatrimonioFemmina = d.CodStatoCivileScioglimentoMatrimonioFemmina,
                SMTPPorta = d.SMTPPorta,
                SMTPServer = d.SMTPServer == "" ? null : d.SMTPServer,
                CartaIdentitaPraticaCertificazioneCartellino = d.CartaIdentitaPraticaCertificazioneCartellino,
                CartaIdentitaPraticaCertificazione = d.CartaIdentitaPraticaCertificazione,
                CartaIdentitaPraticaCertificazioneDuplicato = d.CartaIdentitaPraticaCertificazioneDuplicato,
                ISTATUsaProcedimenti = d.ISTATUsaProcedimenti,
                ContinenteEuropeo = d.ContinenteEuropeo,
                CartaIdentitaAnniScadenza = d.CartaIdentitaAnniScadenza,
                CartaIdentitaGiornoScadenza = d.CartaIdentitaGiornoScadenza,
                PEAAttivo = d.PEAAttivo,
                PEAURL = d.PEAURL,
                PEAUtente = d.PEAUtente,
                PEAPassword = d.PEAPassword,
                PEAUOAnagrafe = d.PEAUOAnagrafe,
                PEAUOElettorale = d.PEAUOElettorale,
                PEAUOStatoCivile = d.PEAUOStatoCivile,
                CodStatoCivileScioglimentoUnioneCivile = d.CodStatoCivileScioglimentoUnioneCivile,
                CodStatoCivileDecessoUnioneCivile = d.CodStatoCivileDecessoUnioneCivile,
                UsaGestioneAppIO = d.UsaGestioneAppIO,
                AppIOUtente = d.AppIOUtente == string.Empty ? null : d.AppIOUtente,
                AppIOPassword = d.AppIOPassword == string.Empty ? null : d.AppIOPassword,
                IDChiaveDefaultAppIOAnagrafe = d.IDChiaveDefaultAppIOAnagrafe == 0 ? null : d.IDChiaveDefaultAppIOAnagrafe,
                IDChiaveDefaultAppIOElettorale = d.IDChiaveDefaultAppIOElettorale == 0 ? null : d.IDChiaveDefaultAppIOElettorale,
                URLServizioKSD = d.URLServizioKSD == string.Empty ? null : d.URLServizioKSD,
                IDChiaveDefaultAppIOAnagrafeCartaIdentita = d.IDChiaveDefaultAppIOAnagrafeCartaIdentita == 0 ? null : d.IDChiaveDefaultAppIOAnagrafeCartaIdentita,
                IDChiaveDefaultAppIOAnagrafeTestoLibero = d.IDChiaveDefaultAppIOAnagrafeTestoLibero == 0 ? null : d.IDChiaveDefaultAppIOAnagrafeTestoLibero,
                IDChiaveDefaultAppIOElettoraleTestoLibero = d.IDChiaveDefaultAppIOElettoraleTestoLibero == 0 ? null : d.IDChiaveDefaultAppIOElettoraleTestoLibero,
                IDChiaveDefaultAppIOElettoraleTesssera = d.IDChiaveDefaultAppIOElettoraleTesssera,
                CNTURL = d.CNTURL,
                CNTCertificatoPercorso = d.CNTCertificatoPercorso,
                CNTCertificatoPassword = d.CNTCertificatoPassword,
                CNTUsaTrasmissioneClient = d.CNTUsaTrasmissioneClient,
                CodStatoCivileUnitoCivilmente = d.CodStatoCivileUnitoCivilmente,
                ANPRCertificatoPercorso = d.ANPRCertificatoPercorso,
                ANPRCertificatoPassword = d.ANPRCertificatoPassword,
                ANPRCertificatoIdPostazione = d.ANPRCertificatoIdPostazione,
                ANPRCertificatoCFOperatore = d.ANPRCertificatoCFOperatore,
                ANPRAmbiente = d.ANPRAmbiente,
                ANPRCertificazioneDiritti = d.ANPRCertificazioneDiritti,
                ANPRCertificazioneRegistro = d.ANPRCertificazioneRegistro,
                ConservazioneUtente = d.ConservazioneUtente,
                ConservazionePassword = d.ConservazionePassword,
                ConservazioneIdentificativoAmministrazione = d.ConservazioneIdentificativoAmministrazione,
                ConservazioneIdentificativoAOO = d.ConservazioneIdentificativoAOO,
                FiLoUtente = d.FiLoUtente,
                FiLoPassword = d.FiLoPassword,
                CIERegistrazioneDirittiAutomatici = d.CIERegistrazioneDirittiAutomatici,
                ParametriCIE = Mapper.SOAPMapper.Map<CIEDirittoDTO>(d.ParametriCIE, "Dati"),
                VoceTitolario = d.VoceTitolario,
                UsaCollegamentoKSD = d.UsaCollegamentoKSD,
                ServizioProtocollazioneEsterna = d.ServizioProtocollazioneEsterna,
                ServizioProtocollazioneEsternaURL = d.ServizioProtocollazioneEsternaURL,
                ServizioProtocollazioneEsternaMezzoInvio = d.ServizioProtocollazioneEsternaMezzoInvio,
                ServizioProtocollazioneEsternaCodiceAmministrazione = d.ServizioProtocollazioneEsternaCodiceAmministrazione,
                ServizioProtocollazioneEsternaCodiceAOO = d.ServizioProtocollazioneEsternaCodiceAOO,
                ServizioProtocollazioneEsternaMittente = d.ServizioProtocollazioneEsternaMittente,
                PrefissoIdOperazioneComune = d.PrefissoIdOperazioneComune,
                CertificazioneMotivoEmissione = d.CertificazioneMotivoEmissione,
                UltimoNrFamigliaAPR = d.UltimoNrFamigliaAPR,
                UltimoNrFamigliaAIRE = d.UltimoNrFamigliaAIRE,
                UltimoNrFamigliaConvivenza = d.UltimoNrFamigliaConvivenza,
                CodMaritoMoglie = d.CodMaritoMoglie,
                MatrimonioSeguiIterPratica = d.MatrimonioSeguiIterPratica,
                CambioIndirizzoUsaAutonumerazione = d.CambioIndirizzoUsaAutonumerazione,
                ImmigrazioneUsaAutonumerazione = d.ImmigrazioneUsaAutonumerazione,
                CittadinanzaItaliana = d.CittadinanzaItaliana,
                CodiceVedovanza = d.CodiceVedovanza,
                CodiceConiugato = d.CodiceConiugato,
                CodiceCapoConvivenza = d.CodiceCapoConvivenza,
                CodiceIntestatarioScheda = d.CodiceIntestatarioScheda,
                CodiceCelibe = d.CodiceCelibe,
                CodiceNubile = d.CodiceNubile,
                GiorniScadenzaPassword = d.GiorniScadenzaPassword
            };

            return x;
        }

        /// <summary>
        /// Builds a Parametro from the DTO, reversing the forward normalization. Strings that the
        /// forward operator maps from empty to null come back as "" when null, and the nullable
        /// AppIO keys come back as 0 when null. Every other member is copied as it is.
        /// </summary>
        public static implicit operator Parametro(Common.Models.Tabelle.NumeratoriProcedimenti.ParametroDTO d)
        {
            // A null DTO never produces a null Parametro. The caller gets an instance with default
            // values, and ParametriCIE stays null because the mapper is not called on this path.
            if (d == null)
                return new Parametro();

            // The null-coalescing fallbacks restore the SOAP side's conventions. For example, a
            // DTO with IDChiaveDefaultAppIOElettorale null and ComuneWEBURL null gives 0 and ""
            // here, which the forward operator would again turn into null.
            return new Parametro()
            {
                ISTATELUsaXML = d.ISTATELUsaXML,
                ISTATELXMLUtente = d.ISTATELXMLUtente,
                ISTATELXMLPassword = d.ISTATELXMLPassword,
                _IDChiaveDefaultAppIOElettoraleTesssera = d._IDChiaveDefaultAppIOElettoraleTesssera,
                CertificazioneAvvisaDocumentiScadenza = d.CertificazioneAvvisaDocumentiScadenza,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassord = d.SMTPPassord,
                PECSMTPServer = d.PECSMTPServer,
                PECSMTPPorta = d.PECSMTPPorta,
                PECSMTPSSL = d.PECSMTPSSL,
                PECSMTPUtente = d.PECSMTPUtente,
                PECSMTPPassord = d.PECSMTPPassord,
                PECPOP3Server = d.PECPOP3Server,
                PECPOP3Porta = d.PECPOP3Porta,
                PECPOP3SSL = d.PECPOP3SSL,
                PECPOP3Utente = d.PECPOP3Utente,
                PECPOP3Password = d.PECPOP3Password,
                PECIndirizzo = d.PECIndirizzo,
                UltimoNrFamigliaTemporanea = d.UltimoNrFamigliaTemporanea,
                AllegatiPercorsoFile = d.AllegatiPercorsoFile,
                AllegatiUtente = d.AllegatiUtente,
                AllegatiPassword = d.AllegatiPassword,
                EmigrazioneUsaAutonumerazione = d.EmigrazioneUsaAutonumerazione,
                FiLoAttivo = d.FiLoAttivo,
                FiLoURL = d.FiLoURL ?? "",
                ComuneWEBAttivo = d.ComuneWEBAttivo,
                ComuneWEBURL = d.ComuneWEBURL ?? "",
                ComuneWEBIdentificativoEnte = d.ComuneWEBIdentificativoEnte ?? "",
                ComuneWEBUtente = d.ComuneWEBUtente ?? "",
                ComuneWEBPassword = d.ComuneWEBPassword ?? "",
                PEInformaAttivo = d.PEInformaAttivo,
                PEInformaURL = d.PEInformaURL ?? "",
                CertificazionePraticaIncassoDiritti = d.CertificazionePraticaIncassoDiritti ?? "",
                DematerializzazionePercorsoCartellini = d.DematerializzazionePercorsoCartellini ?? "",
                XMLSaiaPercorsoFileBat = d.XMLSaiaPercorsoFileBat ?? "",
                XMLSaiaCodiceFiscaleOperatore = d.XMLSaiaCodiceFiscaleOperatore ?? "",
                XMLSaiaLogin = d.XMLSaiaLogin ?? "",
                XMLSaiaPassword = d.XMLSaiaPassword ?? "",
                ISTATELPercorsoPCCSAClient = d.ISTATELPercorsoPCCSAClient ?? "",
                CodStatoCivileCessazioneMatrimonioMaschio = d.CodStatoCivileCessazioneMatrimonioMaschio,
                CodStatoCivileAnnullamentoMatrimonioMaschio = d.CodStatoCivileAnnullamentoMatrimonioMaschio,
                CodStatoCivileCessazioneMatrimonioFemmina = d.CodStatoCivileCessazioneMatrimonioFemmina,
                CodStatoCivileAnnullamentoMatrimonioFemmina = d.CodStatoCivileAnnullamentoMatrimonioFemmina,
                RaccordoStatoCivilePercorsoSCIVANCERT = d.RaccordoStatoCivilePercorsoSCIVANCERT ?? "",
                CodStatoCivileScioglimentoMatrimonioMaschio = d.CodStatoCivileScioglimentoMatrimonioMaschio,
                CodStatoCivileScioglimentoMatrimonioFemmina = d.CodStatoCivileScioglimentoMatrimonioFemmina,
                SMTPPorta = d.SMTPPorta,
                SMTPServer = d.SMTPServer ?? "",
                CartaIdentitaPraticaCertificazioneCartellino = d.CartaIdentitaPraticaCertificazioneCartellino,
                CartaIdentitaPraticaCertificazione = d.CartaIdentitaPraticaCertificazione,
                CartaIdentitaPraticaCertificazioneDuplicato = d.CartaIdentitaPraticaCertificazioneDuplicato,
                ISTATUsaProcedimenti = d.ISTATUsaProcedimenti,
                ContinenteEuropeo = d.ContinenteEuropeo,
                CartaIdentitaAnniScadenza = d.CartaIdentitaAnniScadenza,
                CartaIdentitaGiornoScadenza = d.CartaIdentitaGiornoScadenza,
                PEAAttivo = d.PEAAttivo,
                PEAURL = d.PEAURL,
                PEAUtente = d.PEAUtente,
                PEAPassword = d.PEAPassword,
                PEAUOAnagrafe = d.PEAUOAnagrafe,
                PEAUOElettorale = d.PEAUOElettorale,
                PEAUOStatoCivile = d.PEAUOStatoCivile,
                CodStatoCivileScioglimentoUnioneCivile = d.CodStatoCivileScioglimentoUnioneCivile,
                CodStatoCivileDecessoUnioneCivile = d.CodStatoCivileDecessoUnioneCivile,
                UsaGestioneAppIO = d.UsaGestioneAppIO,
                AppIOUtente = d.AppIOUtente ?? string.Empty,
                AppIOPassword = d.AppIOPassword ?? string.Empty,
                IDChiaveDefaultAppIOAnagrafe = d.IDChiaveDefaultAppIOAnagrafe ?? 0,
                IDChiaveDefaultAppIOElettorale = d.IDChiaveDefaultAppIOElettorale ?? 0,
                URLServizioKSD = d.URLServizioKSD ?? string.Empty,
                IDChiaveDefaultAppIOAnagrafeCartaIdentita = d.IDChiaveDefaultAppIOAnagrafeCartaIdentita ?? 0,
                IDChiaveDefaultAppIOAnagrafeTestoLibero = d.IDChiaveDefaultAppIOAnagrafeTestoLibero ?? 0,
                IDChiaveDefaultAppIOElettoraleTestoLibero = d.IDChiaveDefaultAppIOElettoraleTestoLibero ?? 0,
                IDChiaveDefaultAppIOElettoraleTesssera = d.IDChiaveDefaultAppIOElettoraleTesssera,
                CNTURL = d.CNTURL,
                CNTCertificatoPercorso = d.CNTCertificatoPercorso,
                CNTCertificatoPassword = d.CNTCertificatoPassword,
                CNTUsaTrasmissioneClient = d.CNTUsaTrasmissioneClient,
                CodStatoCivileUnitoCivilmente = d.CodStatoCivileUnitoCivilmente,
                ANPRCertificatoPercorso = d.ANPRCertificatoPercorso,
                ANPRCertificatoPassword = d.ANPRCertificatoPassword,
                ANPRCertificatoIdPostazione = d.ANPRCertificatoIdPostazione,
                ANPRCertificatoCFOperatore = d.ANPRCertificatoCFOperatore,
                ANPRAmbiente = d.ANPRAmbiente,
                ANPRCertificazioneDiritti = d.ANPRCertificazioneDiritti,
                ANPRCertificazioneRegistro = d.ANPRCertificazioneRegistro,
                ConservazioneUtente = d.ConservazioneUtente,
                ConservazionePassword = d.ConservazionePassword,
                ConservazioneIdentificativoAmministrazione = d.ConservazioneIdentificativoAmministrazione,
                ConservazioneIdentificativoAOO = d.ConservazioneIdentificativoAOO,
                FiLoUtente = d.FiLoUtente,
                FiLoPassword = d.FiLoPassword,
                CIERegistrazioneDirittiAutomatici = d.CIERegistrazioneDirittiAutomatici,
                ParametriCIE = Mapper.SOAPMapper.Map<CIEDirittoDTO>(d.ParametriCIE ?? [], "Dati", true, false),
                VoceTitolario = d.VoceTitolario,
                UsaCollegamentoKSD = d.UsaCollegamentoKSD,
                ServizioProtocollazioneEsterna = d.ServizioProtocollazioneEsterna,
                ServizioProtocollazioneEsternaURL = d.ServizioProtocollazioneEsternaURL,
                ServizioProtocollazioneEsternaMezzoInvio = d.ServizioProtocollazioneEsternaMezzoInvio,
                ServizioProtocollazioneEsternaCodiceAmministrazione = d.ServizioProtocollazioneEsternaCodiceAmministrazione,
                ServizioProtocollazioneEsternaCodiceAOO = d.ServizioProtocollazioneEsternaCodiceAOO,
                ServizioProtocollazioneEsternaMittente = d.ServizioProtocollazioneEsternaMittente,
                PrefissoIdOperazioneComune = d.PrefissoIdOperazioneComune,
                CertificazioneMotivoEmissione = d.CertificazioneMotivoEmissione,
                UltimoNrFamigliaAPR = d.UltimoNrFamigliaAPR,
                UltimoNrFamigliaAIRE = d.UltimoNrFamigliaAIRE,
                UltimoNrFamigliaConvivenza = d.UltimoNrFamigliaConvivenza,
                CodMaritoMoglie = d.CodMaritoMoglie,
                MatrimonioSeguiIterPratica = d.MatrimonioSeguiIterPratica,
                CambioIndirizzoUsaAutonumerazione = d.CambioIndirizzoUsaAutonumerazione,
                ImmigrazioneUsaAutonumerazione = d.ImmigrazioneUsaAutonumerazione,
                CittadinanzaItaliana = d.CittadinanzaItaliana,
                CodiceVedovanza = d.CodiceVedovanza,
                CodiceConiugato = d.CodiceConiugato,
                CodiceCapoConvivenza = d.CodiceCapoConvivenza,
                CodiceIntestatarioScheda = d.CodiceIntestatarioScheda,
                CodiceCelibe = d.CodiceCelibe,
                CodiceNubile = d.CodiceNubile,
                GiorniScadenzaPassword = d.GiorniScadenzaPassword
            };
        }
    }
}
