/*
 * Declares the client-side WCF contract for one parameter record. ReadAsync fetches it as a
 * Parametro and UpdateAsync writes every field back in a single call; there are no insert or
 * delete operations. Around these sit DataSet operations named for the schema, for the
 * TipoGiornoScadenzaCartaIdentita choices and for CIE rights and their details. The contract also
 * offers a connectivity test and a GetNumeroDisponibile keyed by TipoNumeratore. All operations
 * are awaited Tasks and share the Action namespace of the other contracts.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Parametri {
    /// <summary>
    /// Matches the endpoint whose configured contract is ServiceReference1.ParametriSoap; without
    /// that entry the client cannot load its settings.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.ParametriSoap")]
    public interface ParametriSoap {
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        /// <summary>
        /// Returns a DataSet, which serializes itself with an inline schema, so the caller receives
        /// the table structure and the rows together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSetTipoGiornoScadenzaCartaIdentita", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetTipoGiornoScadenzaCartaIdentitaAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// Unlike the numbering contracts, this GetNumeroDisponibile takes a TipoNumeratore, a
        /// different enum from TipoNumeratoreTabelle, and no year. The value is sent as the enum's
        /// XML member name, so both sides must share those names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetNumeroDisponibile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetNumeroDisponibileAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNumeratore Tipo);

        /// <summary>
        /// ReadAsync takes no key, so the contract gives the caller no way to choose which
        /// Parametro comes back. UpdateAsync, by contrast, needs every value supplied.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Parametro> ReadAsync();

        /// <summary>
        /// UpdateAsync has no partial form. Changing one setting means sending all of them, so the
        /// caller needs current values for the rest, for example from a ReadAsync result. Each
        /// parameter becomes a request element with exactly its declared name and position, so
        /// names must stay as written. Adding, removing or reordering a setting changes the message
        /// the service must accept. ParamatriCIE travels as a DataSet with its own schema, and the
        /// enum parameters go as member names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(short GiorniScadenzaPassword, string CodiceCelibe, string CodiceNubile, int CodiceIntestatarioScheda, int CodiceCapoConvivenza, string CodiceConiugato, string CodiceVedovanza, string CittadinanzaItaliana, bool CambioIndirizzoUsaAutonumerazione, bool ImmigrazioneUsaAutonumerazione, int CodiceMaritoMoglie, bool MatrimonioSeguiIterPratica, int UltimoNrFamigliaAIRE, int UltimoNrFamigliaAPR, int UltimoNrFamigliaConvivenza, string CertificazioneMotivoEmissione, string ContinenteEuropeo, short CartaIdentitaAnniScadenza, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoGiornoScadenzaCartaIdentita CartaIdentitaGiornoScadenza, string CartaIdentitaPraticaCertificazione, string CartaIdentitaPraticaCertificazioneDuplicato, bool ISTATUsaProcedimenti, string CartaIdentitaPraticaCertificazioneCartellino, string SMTPServer, short SMTPPorta, string CodiceStatoCivileScioglimentoMatrimonioMaschio, string CodiceStatoCivileCessazioneMatrimonioMaschio, string CodiceStatoCivileAnnullamentoMatrimonioMaschio, string RaccordoStatoCivilePercorsoSCIVANCERT, string CodiceStatoCivileScioglimentoMatrimonioFemmina, string CodiceStatoCivileCessazioneMatrimonioFemmina, string CodiceStatoCivileAnnullamentoMatrimonioFemmina, string XMLSaiaPercorsoFileBat, string XMLSaiaCodiceFiscaleOperatore, string XMLSaiaLogin, string XMLSaiaPassword, string ISTATELPercorsoPCCSAClient, string DematerializzazionePercorsoCartellini, string CertificazionePraticaIncassoDiritti, bool ComuneWEBAttivo, string ComuneWEBURL, string ComuneWEBIdentificativoEnte, string ComuneWEBUtente, string ComuneWEBPassword, bool FiLoAttivo, string FiLoURL, bool EmigrazioneUsaAutonumerazione, bool PEInformaAttivo, string PEInformaURL, string AllegatiPercorsoFile, int UltimoNrFamigliaTemporanea, bool SMTPSSL, string SMTPUtente, string SMTPPassord, string PECSMTPServer, int PECSMTPPorta, bool PECSMTPSSL, string PECSMTPUtente, string PECSMTPPassord, string PECPOP3Server, int PECPOP3Porta, bool PECPOP3SSL, string PECPOP3Utente, string PECPOP3Password, string PECIndirizzo, bool PEAAttivo, string PEAURL, string PEAUtente, string PEAPassword, string PEAUOAnagrafe, string PEAUOElettorale, string PEAUOStatoCivile, bool CertificazioneAvvisaDocumentiScadenza, string AllegatiUtente, string AllegatiPassword, bool ISTATELUsaXML, string ISTATELXMLUtente, string ISTATELXMLPassword, string CNTURL, string CNTCertificatoPercorso, string CNTCertificatoPassword, bool CNTUsaTrasmissioneClient, string CodStatoCivileUnitoCivilmente, string ANPRCertificatoCFOperatore, string ANPRCertificatoIdPostazione, string ANPRCertificatoPassword, string ANPRCertificatoPercorso, string ConservazioneUtente, string ConservazionePassword, string ConservazioneIdentificativoAmministrazione, string ConservazioneIdentificativoAOO, Torlanex.ProgettoAnagrafe.Common.Models.Base.Ambiente ANPRAmbiente, string ANPRCertificazioneDiritti, string ANPRCertificazioneRegistro, string FiLoUtente, string FiLoPassword, bool CIERegistrazioneDirittiAutomatici, System.Data.DataSet ParamatriCIE, string VoceTitolario, string CodiceStatoCivileScioglimentoUnioneCivile, string CodiceStatoCivileDecessoUnioneCivile, bool UsaCollegamentoKSD, bool UsaGestioneAppIO, string AppIOUtente, string AppIOPassword, int IDChiaveDefaultAppIOAnagrafe, int IDChiaveDefaultAppIOElettorale, string URLServizioKSD, int IDChiaveDefaultAppIOAnagrafeCartaIdentita, int IDChiaveDefaultAppIOAnagrafeTestoLibero, int IDChiaveDefaultAppIOElettoraleTestoLibero, int IDChiaveDefaultAppIOElettoraleTesssera, Torlanex.ProgettoAnagrafe.Common.Models.Base.UsaServizioProtocollazioneEsterna ServizioProtocollazioneEsterna, string ServizioProtocollazioneEsternaURL, string ServizioProtocollazioneEsternaMezzoInvio, string ServizioProtocollazioneEsternaCodiceAmministrazione, string ServizioProtocollazioneEsternaCodiceAOO, string ServizioProtocollazioneEsternaMittente, string PrefissoIdOperazioneComune);

        /// <summary>
        /// GetSchemaCIEDiritto and GetSchemaDettagliCIEDiritto each return a DataSet, as does
        /// GetDataSetCIEDiritto. None takes arguments, so the service alone decides their content.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetSchemaCIEDiritto", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaCIEDirittoAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetSchemaDettagliCIEDiritto", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaDettagliCIEDirittoAsync();

        /// <summary>
        /// Like every DataSet reply here, the result is read by the DataSet itself rather than
        /// mapped member by member. Column changes on the service side therefore need no change to
        /// this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSetCIEDiritto", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetCIEDirittoAsync();
    }
}
