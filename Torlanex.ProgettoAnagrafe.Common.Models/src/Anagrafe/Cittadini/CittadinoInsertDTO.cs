using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    /// <summary>
    /// Flat insert payload for a full citizen record: each deed (birth, marriage, widowhood,
    /// divorce) appears once as prefixed fields, in an "Originale" and a "Trascritto" pair where
    /// the deed has both.
    /// </summary>
    public class CittadinoInsertDTO : BaseDTO
    {
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Cognome { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Nome { get; set; }

        /// <summary>
        /// Required on a non-nullable int never fails, because a missing value binds as 0; a zero
        /// Sesso passes validation.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public int Sesso { get; set; }

        [Display(Name = "Comune Nascita")]
        public int ComuneNascita { get; set; }

        [Display(Name = "Data Nascita")]
        public DateTime? DataNascita { get; set; }

        /// <summary>
        /// Defaults to 1 so a record built without setting the date type still carries a type.
        /// </summary>
        [Display(Name = "Tipo Data")]
        public int DataNascitaTipo { get; set; } = 1;

        [Display(Name = "Codice Fiscale")]
        public string CodiceFiscale { get; set; }

        [Display(Name = "Stato Civile")]
        public string StatoCivile { get; set; }

        public string Cittadinanza { get; set; }

        /// <summary>
        /// Parent codes are plain ints, so "no parent linked" can only be told apart by value, with
        /// 0 as the default.
        /// </summary>
        public int PadreCodice { get; set; }
        /// <summary>
        /// Nominativo del PRIMO Padre come S - Stringato NN
        /// </summary>
        public string PadreCognome { get; set; }
        public string PadreNome { get; set; }
        public int MadreCodice { get; set; }
        /// <summary>
        /// Nominativo della PRIMA Madre come S - Stringato NN
        /// </summary>
        public string MadreCognome { get; set; }
        public string MadreNome { get; set; }

        /// <summary>
        /// Tipo Codice del PRIMO Padre come S - Stringato NN
        /// </summary>
        public int PadreCodiceTipo { get; set; }

        /// <summary>
        /// Tipo Codice della PRIMA Madre come S - Stringato NN
        /// </summary>
        public int MadreCodiceTipo { get; set; }

        /// <summary>
        /// Both IDs default to 0 when not set; callers cannot tell "not set" from an explicit zero.
        /// </summary>
        public int IDOriginale { get; set; }

        public int IDArchiviato { get; set; }

        /// <summary>
        /// The XML summary sits below the attribute here and on the following deed fields, so
        /// documentation tools may not attach it to the property.
        /// </summary>
        [Display(Name = "Anno")]
        /// <summary>
        /// Anno / Serie / Volume / Parte NASCITA ORIGINALE
        /// </summary>
        public short? AnnoOriginale { get; set; }

        /// <summary>
        /// Nullable, unlike the marriage year fields, so an absent birth year stays null instead of
        /// becoming 0.
        /// </summary>
        [Display(Name = "Anno")]
        /// <summary>
        /// Anno / Serie / Volume / Parte NASCITA TRASCRITTA
        /// </summary>
        public short? AnnoTrascritto { get; set; }

        [Display(Name = "Atto")]
        /// <summary>
        /// Atto NASCITA ORIGINALE
        /// </summary>
        public int AttoOriginale { get; set; }

        [Display(Name = "Atto")]
        /// <summary>
        /// Atto NASCITA TRASCRITTA
        /// </summary>
        public int AttoTrascritto { get; set; }

        [Display(Name = "Comune")]
        /// <summary>
        /// Comune NASCITA ORIGINALE
        /// </summary>
        public int ComuneOriginale { get; set; }

        [Display(Name = "Comune")]
        /// <summary>
        /// Comune NASCITA TRASCRITTA
        /// </summary>
        public int ComuneTrascritto { get; set; }

        [Display(Name = "Parte")]
        /// <summary>
        /// Parte NASCITA ORIGINALE
        /// </summary>
        public string ParteOriginale { get; set; }

        [Display(Name = "Parte")]
        /// <summary>
        /// Parte NASCITA TRASCRITTA
        /// </summary>
        public string ParteTrascritto { get; set; }

        [Display(Name = "Serie")]
        /// <summary>
        /// Serie NASCITA ORIGINALE
        /// </summary>
        public string SerieOriginale { get; set; }

        [Display(Name = "Serie")]
        /// <summary>
        /// Serie NASCITA TRASCRITTA
        /// </summary>
        public string SerieTrascritto { get; set; }

        [Display(Name = "Ufficio")]
        /// <summary>
        /// Ufficio NASCITA ORIGINALE
        /// </summary>
        public string UfficioOriginale { get; set; }

        [Display(Name = "Ufficio")]
        /// <summary>
        /// Ufficio NASCITA TRASCRITTA
        /// </summary>
        public string UfficioTrascritto { get; set; }

        [Display(Name = "Volume")]
        /// <summary>
        /// Volume NASCITA ORIGINALE
        /// </summary>
        public string VolumeOriginale { get; set; }

        [Display(Name = "Volume")]
        /// <summary>
        /// Volume NASCITA TRASCRITTA
        /// </summary>
        public string VolumeTrascritto { get; set; }

        /// <summary>
        /// MATRIMONIO PRIMO RAGGRUPPAMENTO
        /// </summary>
        [Display(Name = "Data Matrimonio")]
        public DateTime? MatrimonioData { get; set; }

        /// <summary>
        /// Marriage place as a numeric code, separate from MatrimonioComuneOriginale and
        /// MatrimonioComuneTrascritto on the deed.
        /// </summary>
        [Display(Name = "Comune")]
        public int MatrimonioComune { get; set; }

        /// <summary>
        /// Indica il TIPO del CODICE cittadino NON CODIFICATO / CODIFICATO. SE ID della cittadinanza contiene 0xF , equivale a CodificatoAnagrafica, altrimenti è NonCodificato (bocca cucita).
        /// </summary>
        public int MatrimonioConiugeCodiceTipo { get; set; }
        /// <summary>
        /// Read together with MatrimonioConiugeCodiceTipo, an int here, while the widowhood
        /// counterpart stores its type as a string.
        /// </summary>
        public int MatrimonioConiugeCodice { get; set; }
        public string MatrimonioConiugeCognome { get; set; }
        public string MatrimonioConiugeNome { get; set; }

        /// <summary>
        /// Indica il TIPO del CODICE cittadino NON CODIFICATO / CODIFICATO. SE ID della cittadinanza contiene 0xF , equivale a CodificatoAnagrafica, altrimenti è NonCodificato (bocca cucita).
        /// </summary>
        public string VedovanzaConiugeCodiceTipo { get; set; } = TipoCodiceCittadino.NonCodificato.ToString();

        /// <summary>
        /// Non-nullable short, so an unset marriage year arrives as 0 rather than null.
        /// </summary>
        [Display(Name = "Anno")]
        /// <summary>
        /// Anno / Serie / Volume / Parte MATRIMONIO ORIGINALE
        /// </summary>
        public short MatrimonioAnnoOriginale { get; set; }

        [Display(Name = "Anno")]
        /// <summary>
        /// Anno / Serie / Volume / Parte MATRIMONIO TRASCRITTA
        /// </summary>
        public short MatrimonioAnnoTrascritto { get; set; }

        [Display(Name = "Atto")]
        /// <summary>
        /// Atto MATRIMONIO ORIGINALE
        /// </summary>
        public int MatrimonioAttoOriginale { get; set; }

        [Display(Name = "Atto")]
        /// <summary>
        /// Atto MATRIMONIO TRASCRITTA
        /// </summary>
        public int MatrimonioAttoTrascritto { get; set; }


        /// <summary>
        /// Comune MATRIMONIO ORIGINALE
        /// </summary>
        public int MatrimonioComuneOriginale { get; set; }

        /// <summary>
        /// Comune MATRIMONIO TRASCRITTA
        /// </summary>
        public int MatrimonioComuneTrascritto { get; set; }

        [Display(Name = "Parte")]
        /// <summary>
        /// Parte MATRIMONIO ORIGINALE
        /// </summary>
        public string MatrimonioParteOriginale { get; set; }

        [Display(Name = "Parte")]
        /// <summary>
        /// Parte MATRIMONIO TRASCRITTA
        /// </summary>
        public string MatrimonioParteTrascritto { get; set; }

        [Display(Name = "Serie")]
        /// <summary>
        /// Serie MATRIMONIO ORIGINALE
        /// </summary>
        public string MatrimonioSerieOriginale { get; set; }

        [Display(Name = "Serie")]
        /// <summary>
        /// Serie MATRIMONIO TRASCRITTA
        /// </summary>
        public string MatrimonioSerieTrascritto { get; set; }

        [Display(Name = "Ufficio")]
        /// <summary>
        /// Ufficio MATRIMONIO ORIGINALE
        /// </summary>
        public string MatrimonioUfficioOriginale { get; set; }

        [Display(Name = "Ufficio")]
        /// <summary>
        /// Ufficio MATRIMONIO TRASCRITTA
        /// </summary>
        public string MatrimonioUfficioTrascritto { get; set; }

        [Display(Name = "Volume")]
        /// <summary>
        /// Volume MATRIMONIO ORIGINALE
        /// </summary>
        public string MatrimonioVolumeOriginale { get; set; }

        [Display(Name = "Volume")]
        /// <summary>
        /// Volume MATRIMONIO TRASCRITTA
        /// </summary>
        public string MatrimonioVolumeTrascritto { get; set; }

        /// <summary>
        /// VEDOVANZA PRIMO RAGGRUPPAMENTO
        /// </summary>
        [Display(Name = "Data")]
        public DateTime? VedovanzaData { get; set; }

        /// <summary>
        /// Completion date kept apart from VedovanzaData, so the event and its registration can
        /// differ.
        /// </summary>
        [Display(Name = "Data Perfezionamento")]
        public DateTime? VedovanzaPerfezionamento { get; set; }

        /// <summary>
        /// Spouse code for widowhood; its type is carried by the string VedovanzaConiugeCodiceTipo
        /// declared above.
        /// </summary>
        public int VedovanzaConiugeCodice { get; set; }
        public string VedovanzaConiugeCognome { get; set; }
        public string VedovanzaConiugeNome { get; set; }

        /// <summary>
        /// Anno / Serie / Volume / Parte VEDOVANZA ORIGINALE
        /// </summary>
        [Display(Name = "Anno")]
        public short? VedovanzaAnnoOriginale { get; set; }

        [Display(Name = "Anno")]
        /// <summary>
        /// Anno / Serie / Volume / Parte VEDOVANZA TRASCRITTA
        /// </summary>
        public short? VedovanzaAnnoTrascritto { get; set; }

        [Display(Name = "Atto")]
        /// <summary>
        /// Atto VEDOVANZA ORIGINALE
        /// </summary>
        public int VedovanzaAttoOriginale { get; set; }

        [Display(Name = "Atto")]
        /// <summary>
        /// Atto VEDOVANZA TRASCRITTA
        /// </summary>
        public int VedovanzaAttoTrascritto { get; set; }

        [Display(Name = "Comune")]
        /// <summary>
        /// Comune VEDOVANZA ORIGINALE
        /// </summary>
        public int VedovanzaComuneOriginale { get; set; }

        [Display(Name = "Comune")]
        /// <summary>
        /// Comune VEDOVANZA TRASCRITTA
        /// </summary>
        public int VedovanzaComuneTrascritto { get; set; }

        [Display(Name = "Parte")]
        /// <summary>
        /// Parte VEDOVANZA ORIGINALE
        /// </summary>
        public string VedovanzaParteOriginale { get; set; }

        [Display(Name = "Parte")]
        /// <summary>
        /// Parte VEDOVANZA TRASCRITTA
        /// </summary>
        public string VedovanzaParteTrascritto { get; set; }

        [Display(Name = "Serie")]
        /// <summary>
        /// Serie VEDOVANZA ORIGINALE
        /// </summary>
        public string VedovanzaSerieOriginale { get; set; }

        [Display(Name = "Serie")]
        /// <summary>
        /// Serie VEDOVANZA TRASCRITTA
        /// </summary>
        public string VedovanzaSerieTrascritto { get; set; }

        [Display(Name = "Ufficio")]
        /// <summary>
        /// Ufficio VEDOVANZA ORIGINALE
        /// </summary>
        public string VedovanzaUfficioOriginale { get; set; }

        [Display(Name = "Ufficio")]
        /// <summary>
        /// Ufficio VEDOVANZA TRASCRITTA
        /// </summary>
        public string VedovanzaUfficioTrascritto { get; set; }

        [Display(Name = "Volume")]
        /// <summary>
        /// Volume VEDOVANZA ORIGINALE
        /// </summary>
        public string VedovanzaVolumeOriginale { get; set; }

        [Display(Name = "Volume")]
        /// <summary>
        /// Volume VEDOVANZA TRASCRITTA
        /// </summary>
        public string VedovanzaVolumeTrascritto { get; set; }

        /// <summary>
        /// DIVORZIO PRIMO RAGGRUPPAMENTO
        /// </summary>
        [Display(Name = "Tipo")]
        /// <summary>
        /// Tipo PROVVIDENTI - 10,1
        /// </summary>
        public int DivorzioTipo { get; set; }

        [Display(Name = "Tribunale")]
        /// <summary>
        /// Tribunale PROVVIDENTI - 10,2
        /// </summary>
        public int DivorzioTribunale { get; set; }

        [Display(Name = "Numero")]
        /// <summary>
        /// Sentenza PROVVIDENTI - 10,3
        /// </summary>
        public string DivorzioSentenza { get; set; }

        [Display(Name = "Data")]
        /// <summary>
        /// DataSentenza PROVVIDENTI - 10,4
        /// </summary>
        public DateTime? DivorzioDataSentenza { get; set; }

        /// <summary>
        /// Named with "Comuni" in the plural, unlike the other Comune fields; bind by this exact
        /// name.
        /// </summary>
        [Display(Name = "Comune")]
        /// <summary>
        /// ComuneTrascrizioneAtto PROVVIDENTI - 10,5
        /// </summary>
        public int DivorzioComuniTrascrizioneAtto { get; set; }

        [Display(Name = "Data")]
        /// <summary>
        /// DataTrascrizioneAtto PROVVIDENTI - 10,6
        /// </summary>
        public DateTime? DivorzioDataTrascrizioneAtto { get; set; }

        [Display(Name = "Atto")]
        /// <summary>
        /// Atto PROVVIDENTI - 10,7
        /// </summary>
        public int DivorzioAtto { get; set; }

        [Display(Name = "Parte")]
        /// <summary>
        /// Parte PROVVIDENTI - 10,8
        /// </summary>
        public string DivorzioParte { get; set; }

        [Display(Name = "Serie")]
        /// <summary>
        /// Serie PROVVIDENTI - 10,9
        /// </summary>
        public string DivorzioSerie { get; set; }

        [Display(Name = "Volume")]
        /// <summary>
        /// Volume PROVVIDENTI - 10,10
        /// </summary>
        public string DivorzioVolume { get; set; }

        [Display(Name = "Ufficio")]
        /// <summary>
        /// Ufficio PROVVIDENTI - 10,11
        /// </summary>
        public string DivorzioUfficio { get; set; }

        [Display(Name = "Anno")]
        /// <summary>
        /// Anno PROVVIDENTI - 10,12
        /// </summary>
        public short? DivorzioAnno { get; set; }

        /// <summary>
        /// A bool, so "not annotated" and "not supplied" both arrive as false.
        /// </summary>
        [Display(Name = "Annotazione Atto Matrimonio")]
        /// <summary>
        /// AnnotazioneAttoDiMatrimonio PROVVIDENTI - 10,13
        /// </summary>
        public bool AnnotazioneAttoMatrimonio { get; set; }

        [Display(Name = "Tipo Tribunale / Autorità")]
        /// <summary>
        /// TipoTribunale PROVVIDENTI - 10,15
        /// </summary>
        public int DivorzioTipoTribunale { get; set; }

        /// <summary>
        /// IDCittadinoConiuge PROVVIDENTI - 10,16 - IDENTIFICA ANCHE TIPO; 1 = Coniuge sposato in anagrafe in altra cittadinanza (C) altrimenti leggo la stringa
        /// </summary>
        public string DivorzioIdCittadinoConiuge { get; set; }

        /// <summary>
        /// CARTA D'IDENTITA
        /// </summary>
        [Display(Name = "Numero")]
        public string CartaIdentitaNumero { get; set; }

        /// <summary>
        /// Flags default to false when omitted from the payload.
        /// </summary>
        public bool CartaIdentitaCIE { get; set; }

        public bool CartaIdentitaNoEspatrio { get; set; }

        [Display(Name = "Comune di Emissione")]
        public int CartaIdentitaComune { get; set; }

        [Display(Name = "Data Emissione")]
        public DateTime? CartaIdentitaDataEmissione { get; set; }

        [Display(Name = "Data Scadenza")]
        public DateTime? CartaIdentitaDataScadenza { get; set; }

        public bool RilascioDaConsolato { get; set; }

        /// <summary>
        /// Relevant together with RilascioDaConsolato; it defaults to 0 when the card was not
        /// issued by a consulate.
        /// </summary>
        [Display(Name = "Consolato")]
        public int RilascioIDConsolato { get; set; }

        /// <summary>
        /// PATENTE MCTC
        /// </summary>
        [Display(Name = "Data Rilascio")]
        public DateTime? MCTCPatenteRilascioData { get; set; }

        [Display(Name = "Ente")]
        public int MCTCPatenteRilascioEnte { get; set; }

        /// <summary>
        /// The licence number is split into three string parts, so concatenation or validation is
        /// left to the consumer.
        /// </summary>
        public string MCTCPatenteNumeroProv { get; set; }

        public string MCTCPatenteNumero { get; set; }

        public string MCTCPatenteNumeroCheck { get; set; }

        [Display(Name = "Categoria")]
        public string MCTCPatenteCategoria { get; set; }

        /// <summary>
        /// Ten fixed type/plate slots instead of a list; an eleventh vehicle has no place, and
        /// empty slots stay 0 and null.
        /// </summary>
        public int MCTCVeicoloTipo1 { get; set; }
        public string MCTCVeicoloTarga1 { get; set; }

        public int MCTCVeicoloTipo2 { get; set; }
        public string MCTCVeicoloTarga2 { get; set; }

        public int MCTCVeicoloTipo3 { get; set; }
        public string MCTCVeicoloTarga3 { get; set; }

        public int MCTCVeicoloTipo4 { get; set; }
        public string MCTCVeicoloTarga4 { get; set; }

        public int MCTCVeicoloTipo5 { get; set; }
        public string MCTCVeicoloTarga5 { get; set; }

        public int MCTCVeicoloTipo6 { get; set; }
        public string MCTCVeicoloTarga6 { get; set; }

        public int MCTCVeicoloTipo7 { get; set; }
        public string MCTCVeicoloTarga7 { get; set; }

        public int MCTCVeicoloTipo8 { get; set; }
        public string MCTCVeicoloTarga8 { get; set; }

        public int MCTCVeicoloTipo9 { get; set; }
        public string MCTCVeicoloTarga9 { get; set; }

        public int MCTCVeicoloTipo10 { get; set; }
        public string MCTCVeicoloTarga10 { get; set; }

        /// <summary>
        /// Kept independent of the licence and vehicle fields above, so the flags may disagree with
        /// the data.
        /// </summary>
        [Display(Name = "Possesso Patente")]
        public bool MCTCPossessoPatente { get; set; }

        [Display(Name = "Possesso Autoveicoli")]
        public bool MCTCPossessoAutoveicoli { get; set; }

        /// <summary>
        /// ACQUISIZIONE CITTADINANZA BUCHI AUTOMATICI
        /// </summary>
        public string ACCittadinanza1 { get; set; }

        public DateTime? ACCittadinanza1Data { get; set; }

        public string ACCittadinanza2 { get; set; }

        public DateTime? ACCittadinanza2Data { get; set; }

        public string ACCittadinanza3 { get; set; }

        public DateTime? ACCittadinanza3Data { get; set; }

        public string ACCittadinanza4 { get; set; }

        public DateTime? ACCittadinanza4Data { get; set; }

        public string ACCittadinanza5 { get; set; }

        public DateTime? ACCittadinanza5Data { get; set; }

        [Display(Name = "Titolo di Studio")]
        /// <summary>
        /// STUDIO 1;1
        /// </summary>
        public int TitoloStudio { get; set; }

        /// <summary>
        /// STUDIO 1;2
        /// </summary>
        public int Professione { get; set; }

        /// <summary>
        /// Contatti
        /// </summary>
        public bool ContattiModifica { get; set; }

        [Display(Name = "Telefono 1")]
        public string ContattiTelefono1 { get; set; }

        [Display(Name = "Telefono 2")]
        public string ContattiTelefono2 { get; set; }

        [Display(Name = "Cellulare")]
        public string ContattiCellulare { get; set; }

        [Display(Name = "EMail")]
        public string ContattiEMail { get; set; }

        [Display(Name = "Fax")]
        public string ContattiFax { get; set; }

        [Display(Name = "Note")]
        public string ContattiNote { get; set; }

        [Display(Name = "Contatto Tramite")]
        public int ContattiContattoTramite { get; set; }

        [Display(Name = "Consenso al Trattamento")]
        public bool ConsensoTrattamento { get; set; }

        [Display(Name = "Data Consenso")]
        public DateTime? ConsensoTrattamentoData { get; set; }

        /// <summary>
        /// Permesso Soggiorno
        /// </summary>
        public bool PermessoSoggiorno { get; set; }

        public int PermessoSoggiornoID { get; set; }

        /// <summary>
        /// Nullable enum, so an absent value stays null instead of falling to the enum's zero
        /// member.
        /// </summary>
        public TipoDefinizione? PermessoSoggiornoDescrizioneTipologia { get; set; }

        /// <summary>
        /// Nullable, unlike PermessoSoggiornoStatus, so only the type can say "not given".
        /// </summary>
        public int? PermessoSoggiornoTipo { get; set; }

        public int PermessoSoggiornoStatus { get; set; }

        public int PermessoSoggiornoAttestazioneComune { get; set; }

        public int? PermessoSoggiornoAttestazioneNr { get; set; }

        public DateTime? PermessoSoggiornoAttestazioneData { get; set; }

        public int PermessoSoggiornoDefinizione { get; set; }

        [Display(Name = "Numero")]
        public string PermessoSoggiornoNr { get; set; }

        [Display(Name = "Data")]
        public DateTime? PermessoSoggiornoData { get; set; }

        [Display(Name = "Questura")]
        public int PermessoSoggiornoQuestura { get; set; }

        [Display(Name = "Motivo Rilascio")]
        public string PermessoSoggiornoMotivoRilascio { get; set; }

        public DateTime? PermessoSoggiornoDataIngresso { get; set; }

        public DateTime? PermessoSoggiornoDataRinnovo { get; set; }

        public DateTime? PermessoSoggiornoDataPerfezionamento { get; set; }

        [Display(Name = "Scadenza")]
        public DateTime? PermessoSoggiornoDataScadenza { get; set; }

        /// <summary>
        /// Extra Unione Europea
        /// </summary>
        public DateTime? ExtraUEDataUltimaDichiarazioneDimoraAbituale { get; set; }

        /// <summary>
        /// Another municipality and address of residence, kept separate from the registry's own
        /// address.
        /// </summary>
        [Display(Name = "Comune")]
        public int AltriDatiAltroComuneResidenza { get; set; }

        [Display(Name = "Indirizzo")]
        public string AltriDatiAltroIndirizzoResidenza { get; set; }

        /// <summary>
        /// Campi interni TA
        /// </summary>
        public string Note { get; set; }

        [Display(Name = "Atto Digitale")]
        /// <summary>
        /// Atto Digitale ORIGINALE
        /// </summary>
        public string AttoDigitaleOriginale { get; set; }

        [Display(Name = "Atto Digitale")]
        /// <summary>
        /// Atto Digitale TRASCRITTA
        /// </summary>
        public string AttoDigitaleTrascritto { get; set; }
    }
}
