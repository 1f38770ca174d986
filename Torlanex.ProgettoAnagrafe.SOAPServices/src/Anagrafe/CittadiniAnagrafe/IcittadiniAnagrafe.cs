using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using System;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// Acquisizione Perdita Cittadinanza dei Cittadini
    /// </summary>
    /// <param name="LogonInfo">Credenziali dell'Utente</param>
    /// <param name="Istruttoria">Informazioni sul Procedimento da attivare, da valorizzare a Null se non richiedono l'apertura di un Procedimento.</param>
    /// <param name="IDCIttadino">ID del Cittadino per il quale perde la Cittadinanza</param>
    /// <param name="Data">Data di Perdita Cittadinanza</param>
    /// <param name="Perfezionamento">Data di Perfezionamento Atto di Stato Civile</param>
    /// <param name="NuovaCittadinanza">Nuova Cittadinanza</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PerditaCittadinanza", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PerditaCittadinanzaRequest
    {

        /// <summary>
        /// LogonInfo travels as a SOAP header, not inside the wrapper element, so it has no Order
        /// and is read before the body members.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Order fixes the position of each element inside the PerditaCittadinanza wrapper.
        /// Renumbering or inserting a member shifts every element after it and breaks clients built
        /// against the current order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;

        /// <summary>
        /// IDCIttadino is an int, so an omitted id arrives as 0, not as null. Zero has to be read
        /// as "not sent".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCIttadino;

        /// <summary>
        /// DateTime is a value type and can never be null here. A date the client leaves unset
        /// arrives as DateTime.MinValue, and any check for a missing date has to test that value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime Data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime Perfezionamento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 4)]
        public string NuovaCittadinanza;

        /// <summary>
        /// Serve a creare un Evento di Raccordo se il Censimento e Riferimento dei Cittadini non avevano Keys di Anagrafe.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 5)]
        public KeyCittadini ObjKeyCittadiniRaccordo;

        /// <summary>
        /// The serializer builds the message through this parameterless constructor and then fills
        /// the members, so it has to stay public and empty.
        /// </summary>
        public PerditaCittadinanzaRequest()
        {
        }

        /// <summary>
        /// Every member is assigned only from its argument, so a caller that has no procedure to
        /// open passes null for Istruttoria, as the class summary asks, rather than leaving it out.
        /// </summary>
        public PerditaCittadinanzaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int IDCIttadino, System.DateTime Data, System.DateTime Perfezionamento, string NuovaCittadinanza, KeyCittadini objKeyCittadiniRaccordo)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDCIttadino = IDCIttadino;
            this.Data = Data;
            this.Perfezionamento = Perfezionamento;
            this.NuovaCittadinanza = NuovaCittadinanza;
            ObjKeyCittadiniRaccordo = objKeyCittadiniRaccordo;
        }
    }
    
    /// <summary>
    /// Reply to PerditaCittadinanza. The wrapper name must stay PerditaCittadinanzaResponse,
    /// because clients look for that element.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PerditaCittadinanzaResponse", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PerditaCittadinanzaResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaResult;

        public PerditaCittadinanzaResponse()
        {
        }

        public PerditaCittadinanzaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaResult)
        {
            this.PerditaCittadinanzaResult = PerditaCittadinanzaResult;
        }
    }

    /// <summary>
    /// This is the AIRE variant of the loss-of-citizenship request. Besides the fields of
    /// PerditaCittadinanzaRequest it carries the new household and the cancellation data, and it
    /// has no raccordo key.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PerditaCittadinanzaAIRE", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PerditaCittadinanzaAIRERequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCIttadino;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime Data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime Perfezionamento;

        /// <summary>
        /// Composizione del Nucleo Devolutivo.
        /// Nella Colonna [IDC] devono essere indicati gli Identificativi dei Cittadini che costituiscono il Nuovo Nucleo Devolutivo.
        /// Nella Colonna [IDRelazione] deve essere indicato il numero identificativo IDC del Cittadino di Riferimento per il Cittadino riportato nella colonna IDC.
        /// Nella Colonna [IDParentela] deve essere indicato il valore Identificativo (ID) della Parentela che il Cittadino Riportato nella colonna IDC ha con il Cittadino riportato nella colonna [IDRelazione].
        /// La Colonna [IDAIREVariazioni] serve ad implementare l'associazione a delle Precise AIREVariazioni distinte dalle AIREVariazioni del Compilatore, qualora il Cittadino al momento della Chiamata a questo WebService non abbia ancora generato le AIREVariazioni.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 4)]
        public System.Data.DataSet ComposizioneNuovoNucleo;

        /// <summary>
        /// NuovaCittadinanza is at Order 5 here but at Order 4 in PerditaCittadinanzaRequest, so
        /// the two requests cannot share one member layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 5)]
        public string NuovaCittadinanza;

        /// <summary>
        /// Procedura standard di Cancellazione delle Iscrizioni AIRE dalla Data di Cancellazione indicata.
        /// Procedura di Cancellazione con Giustificazione che indica i Motivi della Cancellazione.
        /// Procedura di Annullamento, qualora ci siano state delle errate immissioni che non vadano cancellate ma semplicemente parificate ad Iniziativa Nulla.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 6)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIRECancellazioneIniziativa CancellazioneIniziativa;

        /// <summary>
        /// CancellationProtocollo is a plain string that is sent as given. The contract sets no
        /// format, and null is a valid value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 7)]
        public string CancellazioneProtocollo;

        public PerditaCittadinanzaAIRERequest()
        {
        }

        /// <summary>
        /// The constructor's parameter order matches the Order values one by one, from Istruttoria
        /// at 0 to CancellazioneProtocollo at 7, with LogonInfo first as the header.
        /// </summary>
        public PerditaCittadinanzaAIRERequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int IDCIttadino, System.DateTime Data, System.DateTime Perfezionamento, DataSet ComposizioneNuovoNucleo, string NuovaCittadinanza, TipoAIRECancellazioneIniziativa CancellazioneIniziativa, string CancellazioneProtocollo)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDCIttadino = IDCIttadino;
            this.Data = Data;
            this.Perfezionamento = Perfezionamento;   
            this.ComposizioneNuovoNucleo = ComposizioneNuovoNucleo;
            this.NuovaCittadinanza = NuovaCittadinanza;
            this.CancellazioneIniziativa = CancellazioneIniziativa;
            this.CancellazioneProtocollo = CancellazioneProtocollo;
        }
    }
    
    /// <summary>
    /// Reply to PerditaCittadinanzaAIRE. The single result is the only element inside the
    /// PerditaCittadinanzaAIREResponse wrapper.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PerditaCittadinanzaAIREResponse", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PerditaCittadinanzaAIREResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaAIREResult;

        public PerditaCittadinanzaAIREResponse()
        {
        }

        public PerditaCittadinanzaAIREResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaAIREResult)
        {
            this.PerditaCittadinanzaAIREResult = PerditaCittadinanzaAIREResult;
        }
    }


    ///<summary>
    /// Acquisizione Decesso dei Cittadini
    /// </summary>
    /// <param name="LogonInfo">Credenziali dell'Utente</param>
    /// <param name="Istruttoria">Informazioni sul Procedimento da attivare, da valorizzare a Null se non richiedono l'apertura di un Procedimento.</param>
    /// <param name="IDCIttadino">ID del Cittadino Deceduto</param>
    /// <param name="DecessoData">Data di Decesso</param>
    /// <param name="DecessoDataTipo">Descrizione del Comunicatore per assegnare il valore alla variabile Tipo Data di AIRE</param>
    /// <param name="DecessoPerfezionamento">Data di Perfezionamento del Decesso</param>
    /// <param name="IDComuneDecesso">ID del Comune Estero del Decesso</param>
    /// <param name="Indirizzo">Indirizzo di Decesso</param>
    /// <param name="Localita">Località di Decesso</param>
    /// <param name="MotivoMorte">Motivo di Morte</param>
    /// <param name="Atti">Dati Sul Registro di Morte</param>
    /// <param name="ComposizioneNuovoNucleo">Composizione del Nuovo Nucleo Ereditario o del Nuovo Nucleo Tutelato nel caso di Cittadini Minorenni con Genitori vedovi, ovvero nel caso di Cittadini Maggiorenni senza Parentele, Figli Minori e Coniuge Vedovo.
    /// Nella colonna IDC devono essere indicati gli Identificativi dei Cittadini che costituiscono il Nuovo Nucleo Ereditario o Tutelato.
    /// Nella colonna IDParentela devono essere indicati gli Identificativi delle Parentele che il Cittadino Riportato nella colonna IDC ha con il Cittadino Riportato nella Colonna IDRelazione
    /// </param>
    /// <param name="Coniuge">ID del Coniuge del Cittadino Deceduto, per il quale bisogna creare un Nucleo Tutelato</param>
    /// <param name="AIRECancellazioneIniziativa">Procedura standard di Cancellazione delle Iscrizioni AIRE dalla Data di Cancellazione indicata.
    /// Procedura di Cancellazione con Giustificazione che indica i Motivi della Cancellazione.
    /// Procedura di Annullamento, qualora ci siano state delle errate immissioni che non vadano cancellate ma semplicemente parificate ad Iniziativa Nulla.</param>
    /// <param name="AIRECancellazioneProtocollo">Protocollo della Cancellazione</param>
    /// <param name="AIRECancellazionePerfezionamento">Data di Perfezionamento della Cancellazione</param>
    /// <param name="ProcedimentoVedovanza">Informazioni sul Procedimento di Acquisizione Detrazione DB05/DB06</param>
    /// <param name="ProcedimentoVedovanzaDataInizio">Data di Inizio del Procedimento di Acquisizione Detrazione</param>
    /// <param name="ProcedimentoVedovanzaNote">Note del Procedimento di Acquisizione Detrazione</param>
    /// <param name="ProcedimentoVedovanzaDataComunicazione">Data di Comunicazione della Pratica di Acquisizione Detrazione</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DecessoAIRE", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DecessoAIRERequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCIttadino;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime DecessoData;

        /// <summary>
        /// TipoData describes how DecessoData is to be read. It is sent beside the date and does
        /// not change the DateTime value itself.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData DecessoDataTipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DecessoPerfezionamento;

        /// <summary>
        /// IDComuneDecesso is the id of the foreign municipality where the death occurred. Zero is
        /// what arrives when the client omits it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 5)]
        public int IDComuneDecesso;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 6)]
        public string Indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 7)]
        public string Localita;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 8)]
        public string MotivoMorte;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 9)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti;

        /// <summary>
        /// The same column rules as the other new-household DataSets apply. The rows describe
        /// either the inheriting household or the protected household of minors, as the class
        /// summary explains.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 10)]
        public System.Data.DataSet ComposizioneNuovoNucleo;

        /// <summary>
        /// Coniuge is an int id, so "no spouse" can only be sent as 0. This id names the spouse for
        /// whom a protected household is created.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 11)]
        public int Coniuge;

        /// <summary>
        /// NoteData is at Order 12 in both death requests and is the last member they share in the
        /// same position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 12)]
        public string NoteData;

        /// <summary>
        /// Procedura standard di Cancellazione delle Iscrizioni dalla Data di Cancellazione indicata.
        /// Procedura di Cancellazione con Giustificazione che indica i Motivi della Cancellazione.
        /// Procedura di Annullamento, qualora ci siano state delle errate immissioni che non vadano cancellate ma semplicemente parificate ad Iniziativa Nulla.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 13)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIRECancellazioneIniziativa AIRECancellazioneIniziativa;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 14)]
        public string AIRECancellazioneProtocollo;

        /// <summary>
        /// This date is not nullable. When no cancellation applies it arrives as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 15)]
        public System.DateTime AIRECancellazionePerfezionamento;

        /// <summary>
        /// ProcedimentoVedovanza opens a second procedure, separate from Istruttoria. Its start
        /// date, notes and communication date follow it at Orders 17 to 19.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 16)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoVedovanza;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 17)]
        public System.DateTime ProcedimentoVedovanzaDataInizio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 18)]
        public string ProcedimentoVedovanzaNote;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 19)]
        public System.DateTime ProcedimentoVedovanzaDataComunicazione;
        
        public DecessoAIRERequest()
        {
        }
        
        /// <summary>
        /// Arguments follow the wire order. A caller moving from DecessoRequest must add the three
        /// AIRE cancellation arguments after NoteData, or later values land in the wrong members.
        /// </summary>
        public DecessoAIRERequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int IDCIttadino, System.DateTime DecessoData, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData DecessoDataTipo, System.DateTime DecessoPerfezionamento, int IDComuneDecesso, string Indirizzo, string Localita, string MotivoMorte, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti, System.Data.DataSet ComposizioneNuovoNucleo, int Coniuge, string NoteData, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIRECancellazioneIniziativa AIRECancellazioneIniziativa, string AIRECancellazioneProtocollo, System.DateTime AIRECancellazionePerfezionamento, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoVedovanza, System.DateTime ProcedimentoVedovanzaDataInizio, string ProcedimentoVedovanzaNote, System.DateTime ProcedimentoVedovanzaDataComunicazione)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDCIttadino = IDCIttadino;
            this.DecessoData = DecessoData;
            this.DecessoDataTipo = DecessoDataTipo;
            this.DecessoPerfezionamento = DecessoPerfezionamento;
            this.IDComuneDecesso = IDComuneDecesso;
            this.Indirizzo = Indirizzo;
            this.Localita = Localita;
            this.MotivoMorte = MotivoMorte;
            this.Atti = Atti;
            this.ComposizioneNuovoNucleo = ComposizioneNuovoNucleo;
            this.Coniuge = Coniuge;
            this.NoteData = NoteData;
            this.AIRECancellazioneIniziativa = AIRECancellazioneIniziativa;
            this.AIRECancellazioneProtocollo = AIRECancellazioneProtocollo;
            this.AIRECancellazionePerfezionamento = AIRECancellazionePerfezionamento;
            this.ProcedimentoVedovanza = ProcedimentoVedovanza;
            this.ProcedimentoVedovanzaDataInizio = ProcedimentoVedovanzaDataInizio;
            this.ProcedimentoVedovanzaNote = ProcedimentoVedovanzaNote;
            this.ProcedimentoVedovanzaDataComunicazione = ProcedimentoVedovanzaDataComunicazione;
        }
    }
    
    /// <summary>
    /// Reply to DecessoAIRE, carrying a single ResponseInfo.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DecessoAIREResponse", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DecessoAIREResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DecessoAIREResult;
        
        public DecessoAIREResponse()
        {
        }
        
        public DecessoAIREResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DecessoAIREResult)
        {
            this.DecessoAIREResult = DecessoAIREResult;
        }
    }

    /// <summary>
    /// Acquisizione Decesso dei Cittadini
    /// </summary>
    /// <param name="LogonInfo">Credenziali dell'Utente</param>
    /// <param name="Istruttoria">Informazioni sul Procedimento da attivare, da valorizzare a Null se non richiedono l'apertura di un Procedimento.</param>
    /// <param name="IDCIttadino">ID del Cittadino Deceduto</param>
    /// <param name="DecessoData">Data di Decesso</param>
    /// <param name="DecessoDataTipo">Descrizione del Comunicatore per assegnare il valore alla variabile Tipo Data di AIRE</param>
    /// <param name="DecessoPerfezionamento">Data di Perfezionamento del Decesso</param>
    /// <param name="IDComuneDecesso">ID del Comune Estero del Decesso</param>
    /// <param name="Indirizzo">Indirizzo di Decesso</param>
    /// <param name="Localita">Località di Decesso</param>
    /// <param name="MotivoMorte">Motivo di Morte</param>
    /// <param name="Atti">Dati Sul Registro di Morte</param>
    /// <param name="ComposizioneNuovoNucleo">Composizione del Nuovo Nucleo Ereditario o del Nuovo Nucleo Tutelato nel caso di Cittadini Minorenni con Genitori vedovi, ovvero nel caso di Cittadini Maggiorenni senza Parentele, Figli Minori e Coniuge Vedovo.
    /// Nella colonna IDC devono essere indicati gli Identificativi dei Cittadini che costituiscono il Nuovo Nucleo Ereditario o Tutelato.
    /// Nella colonna IDParentela devono essere indicati gli Identificativi delle Parentele che il Cittadino Riportato nella colonna IDC ha con il Cittadino Riportato nella Colonna IDRelazione
    /// </param>
    /// <param name="Coniuge">ID del Coniuge del Cittadino Deceduto, per il quale bisogna creare un Nucleo Tutelato</param>
    /// <param name="ProcedimentoVedovanza">Informazioni sul Procedimento di Acquisizione Detrazione DB05/DB06</param>
    /// <param name="ProcedimentoVedovanzaDataInizio">Data di Inizio del Procedimento di Acquisizione Detrazione</param>
    /// <param name="ProcedimentoVedovanzaNote">Note del Procedimento di Acquisizione Detrazione</param>
    /// <param name="ProcedimentoVedovanzaDataComunicazione">Data di Comunicazione della Pratica di Acquisizione Detrazione</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Decesso", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DecessoRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCIttadino;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime DecessoData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData DecessoDataTipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DecessoPerfezionamento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 5)]
        public int IDComuneDecesso;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 6)]
        public string Indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 7)]
        public string Localita;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 8)]
        public string MotivoMorte;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 9)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 10)]
        public System.Data.DataSet ComposizioneNuovoNucleo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 11)]
        public int Coniuge;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 12)]
        public string NoteData;

        /// <summary>
        /// Order 13 here corresponds to Order 16 in DecessoAIRERequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 13)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoVedovanza;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 14)]
        public System.DateTime ProcedimentoVedovanzaDataInizio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 15)]
        public string ProcedimentoVedovanzaNote;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 16)]
        public System.DateTime ProcedimentoVedovanzaDataComunicazione;

        public DecessoRequest()
        {
        }

        /// <summary>
        /// The argument list runs in the same order as the Order values 0 to 16, with LogonInfo
        /// first as the header.
        /// </summary>
        public DecessoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int IDCIttadino, System.DateTime DecessoData, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData DecessoDataTipo, System.DateTime DecessoPerfezionamento, int IDComuneDecesso, string Indirizzo, string Localita, string MotivoMorte, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti, System.Data.DataSet ComposizioneNuovoNucleo, int Coniuge, string NoteData, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoVedovanza, System.DateTime ProcedimentoVedovanzaDataInizio, string ProcedimentoVedovanzaNote, System.DateTime ProcedimentoVedovanzaDataComunicazione)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDCIttadino = IDCIttadino;
            this.DecessoData = DecessoData;
            this.DecessoDataTipo = DecessoDataTipo;
            this.DecessoPerfezionamento = DecessoPerfezionamento;
            this.IDComuneDecesso = IDComuneDecesso;
            this.Indirizzo = Indirizzo;
            this.Localita = Localita;
            this.MotivoMorte = MotivoMorte;
            this.Atti = Atti;
            this.ComposizioneNuovoNucleo = ComposizioneNuovoNucleo;
            this.Coniuge = Coniuge;
            this.NoteData = NoteData;
            this.ProcedimentoVedovanza = ProcedimentoVedovanza;
            this.ProcedimentoVedovanzaDataInizio = ProcedimentoVedovanzaDataInizio;
            this.ProcedimentoVedovanzaNote = ProcedimentoVedovanzaNote;
            this.ProcedimentoVedovanzaDataComunicazione = ProcedimentoVedovanzaDataComunicazione;
        }
    }

    /// <summary>
    /// Reply to Decesso, carrying a single ResponseInfo.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DecessoResponse", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DecessoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DecessoResult;

        public DecessoResponse()
        {
        }

        public DecessoResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DecessoResult)
        {
            this.DecessoResult = DecessoResult;
        }
    }

    /// <summary>
    /// This request opens a new procedure for a marriage abroad. Unlike the other requests, its
    /// procedure member is called Procedimento and sits at Order 0, with its dates and notes right
    /// after it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MatrimonioAIRENuovaIstruttoria", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MatrimonioAIRENuovaIstruttoriaRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        /// <summary>
        /// Soggetto is a free string carried as sent. The contract does not tie it to IDMarito or
        /// IDMoglie.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;

        /// <summary>
        /// Each spouse is sent both by id and by surname, name and birth date. An unset id arrives
        /// as 0 and an unset birth date as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 5)]
        public int IDMarito;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 6)]
        public string MaritoCognome;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 7)]
        public string MaritoNome;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 8)]
        public System.DateTime MaritoDataNascita;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 9)]
        public int IDMoglie;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 10)]
        public string MoglieCognome;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 11)]
        public string MoglieNome;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 12)]
        public System.DateTime MoglieDataNascita;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 13)]
        public System.DateTime DataMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 14)]
        public System.DateTime DataPerfezionamento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 15)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto;

        /// <summary>
        /// IDComuneMatrimonio is the last member, at Order 16. New members have to take higher
        /// Order values to keep current clients working.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 16)]
        public int IDComuneMatrimonio;

        public MatrimonioAIRENuovaIstruttoriaRequest()
        {
        }

        /// <summary>
        /// The constructor takes the husband's fields before the wife's, in the same order as
        /// Orders 5 to 12. Swapping arguments of the same type compiles without error.
        /// </summary>
        public MatrimonioAIRENuovaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDMarito, string MaritoCognome, string MaritoNome, System.DateTime MaritoDataNascita,
                                                                    int IDMoglie, string MoglieCognome, string MoglieNome, System.DateTime MoglieDataNascita, System.DateTime DataMatrimonio, System.DateTime DataPerfezionamento, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto, int IDComuneMatrimonio)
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
            this.IDComuneMatrimonio = IDComuneMatrimonio;
        }
    }

    /// <summary>
    /// Reply to MatrimonioAIRENuovaIstruttoria, carrying a single ResponseInfo.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MatrimonioAIRENuovaIstruttoriaResponse", WrapperNamespace = "http://www.webservices.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MatrimonioAIRENuovaIstruttoriaResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.webservices.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo MatrimonioAIRENuovaIstruttoriaResult;

        public MatrimonioAIRENuovaIstruttoriaResponse()
        {
        }

        /// <summary>
        /// Only the short type name is used here, because the CommonServiceModels using directive
        /// makes it resolve to the same ResponseInfo as the fully qualified members.
        /// </summary>
        public MatrimonioAIRENuovaIstruttoriaResponse(ResponseInfo MatrimonioAIRENuovaIstruttoriaResult)
        {
            this.MatrimonioAIRENuovaIstruttoriaResult = MatrimonioAIRENuovaIstruttoriaResult;
        }
    }
}
