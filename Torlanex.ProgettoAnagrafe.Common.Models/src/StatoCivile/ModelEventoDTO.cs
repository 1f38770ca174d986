/*
 * Serves as the root record of one event. Header fields identify the act, its version, Stato and
 * registering comune, and the remaining members nest the other DTOs here. People are
 * ModelSoggettoDTO, entities ModelEnteDichiaranteDTO and linked acts ModelAttoCollegatoDTO, with
 * one section object per kind of event or Trascrizione. Nothing initialises the nested objects or
 * lists, so each starts null whether or not it is declared nullable. Dates are split into a
 * DateTime plus separate string parts that nothing here keeps in step.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelEventoDTO : BaseDTO
    {
        /// <summary>
        /// Id and IdAnsc are separate identifiers, and only IdAnsc is nullable.
        /// </summary>
        public string Id { get; set; }
        public string? IdAnsc { get; set; }
        public string IdTipoEvento { get; set; }
        public string Idtipocontenuto { get; set; }
        public string IdUsecase { get; set; }
        public string DescrizioneCasoUso { get; set; }
        public string Stato { get; set; }
        /// <summary>
        /// FlagSecretato, Certificabile, AusilioInterprete and ConTestimoni are strings, while
        /// RedattoNellaCasaComunale and SentenzaFiglioIncestuoso are bool, so each flag must be
        /// read with its own type in mind.
        /// </summary>
        public string FlagSecretato { get; set; }
        public string IdVersion { get; set; }
        /// <summary>
        /// Dataformazione is non-nullable and reads as 0001-01-01 when unset. AnnoAtto, MeseAtto,
        /// GiornoAtto, Ora and Minuto are independent strings.
        /// </summary>
        public DateTime Dataformazione { get; set; }
        public string AnnoAtto { get; set; }
        public string MeseAtto { get; set; }
        public string GiornoAtto { get; set; }
        public string Ora { get; set; }
        public string Minuto { get; set; }
        /// <summary>
        /// Operatore, ruoloOperatore, OperatoreNome and OperatoreCognome are stored apart from the
        /// OperatoreFirmatario trio further down, so the two sets can hold different people.
        /// </summary>
        public string Operatore { get; set; }
        public string ruoloOperatore { get; set; }
        public string OperatoreNome { get; set; }
        public string OperatoreCognome { get; set; }
        /// <summary>
        /// LuogoRedazione is nullable and sits beside the RedattoNellaCasaComunale flag, and
        /// nothing here requires one when the other is set.
        /// </summary>
        public bool RedattoNellaCasaComunale { get; set; }
        public ModelLuogoDTO? LuogoRedazione { get; set; }
        public string IdComuneRegistrazione { get; set; }
        public string NomeComuneRegistrazione { get; set; }
        public string IdProvinciaRegistrazione { get; set; }
        public string SiglaProvinciaRegistrazione { get; set; }
        /// <summary>
        /// DataDecorrenza follows the same split as the act date, with OraDecorrenza and
        /// MinutoDecorrenza as separate strings.
        /// </summary>
        public DateTime DataDecorrenza { get; set; }
        public string OraDecorrenza { get; set; }
        public string MinutoDecorrenza { get; set; }
        public string MotivoRecupero { get; set; }
        public string DescrizioneMotivoRecupero { get; set; }
        /// <summary>
        /// Numeroatto is a string, so leading zeros or non-digit parts are kept exactly as given.
        /// </summary>
        public string Numeroatto { get; set; }
        public string TipoDichiarante { get; set; }
        public string AusilioInterprete { get; set; }
        public string ConTestimoni { get; set; }
        public string NoteRitardo { get; set; }
        public string MotivoAnnullamento { get; set; }
        public string TipoConsenso { get; set; }
        public string Certificabile { get; set; }
        public bool SentenzaFiglioIncestuoso { get; set; }
        public bool PropostaAnnotazione { get; set; }
        public string DatiProdotti { get; set; }
        /// <summary>
        /// Allegati, Intestatari and Variazioni are non-nullable lists with no initialiser, so a
        /// new instance holds null rather than empty lists and callers must check before iterating.
        /// </summary>
        public List<ModelAllegatoRifDTO> Allegati { get; set; }
        public List<ModelSoggettoDTO> Intestatari { get; set; }
        public List<ModelVariazioniDTO> Variazioni { get; set; }
        public ModelEnteDichiaranteDTO EnteDichiarante { get; set; }
        public ModelSoggettoDTO UfficialeStatoCivile { get; set; }
        /// <summary>
        /// Madre, Padre and Interprete are nullable while UfficialeStatoCivile, Coniuge and
        /// Dichiarante are not, though none of them is initialised.
        /// </summary>
        public ModelSoggettoDTO? Madre { get; set; }
        public ModelSoggettoDTO? Padre { get; set; }
        public ModelSoggettoDTO Coniuge { get; set; }
        public ModelSoggettoDTO Dichiarante { get; set; }
        public ModelSoggettoDTO? Interprete { get; set; }
        /// <summary>
        /// Holds one section object per event kind. For example, DatiEventoMatrimonio is a
        /// ModelMatrimonioDTO, which in turn holds LuogoCelebrazione, witnesses and publications.
        /// </summary>
        public ModelDatiDichiaranteDTO DatiDichiarante { get; set; }
        public ModelDatiDiNascitaDTO DatiDiNascita { get; set; }
        public ModelDatiDiMorteDTO DatiDiMorte { get; set; }
        public ModelDatiRinvenutoDTO DatiRinvenuto { get; set; }
        public ModelDatiEventoRiconoscimentoDTO DatiEventoRiconoscimento { get; set; }
        public ModelDatiEventoCittadinanzaDTO DatiEventoCittadinanza { get; set; }
        public ModelMatrimonioDTO DatiEventoMatrimonio { get; set; }
        public ModelUnioneCivileDTO DatiEventoUnioneCivile { get; set; }
        /// <summary>
        /// RiconoscimentoMadre and RiconoscimentoPadre are nullable and Riconoscimento is not.
        /// Consenso is a linked act, while ConsensoMadre and ConsensoPadre use ModelConsensoDTO.
        /// </summary>
        public ModelRiconoscimentoDTO? RiconoscimentoMadre { get; set; }
        public ModelRiconoscimentoDTO? RiconoscimentoPadre { get; set; }
        public ModelRiconoscimentoDTO Riconoscimento { get; set; }
        public ModelAttoCollegatoDTO? Consenso { get; set; }
        public ModelConsensoDTO ConsensoMadre { get; set; }
        public ModelConsensoDTO ConsensoPadre { get; set; }
        /// <summary>
        /// These two reuse ModelEnteDichiaranteDTO and are named in lower camel case, unlike most
        /// members here.
        /// </summary>
        public ModelEnteDichiaranteDTO attoNotarileConsensoMadre { get; set; }
        public ModelEnteDichiaranteDTO attoNotarileConsensoPadre { get; set; }
        /// <summary>
        /// Lists six Trascrizione sections, each its own DTO type, followed by the Riconciliazione,
        /// Separazione, NegoziazioneAssistita and ScioglimentoUnioneCivile sections.
        /// </summary>
        public ModelTrascrizioneNascitaDTO TrascrizioneNascita { get; set; }
        public ModelTrascrizioneCittadinanzaDTO TrascrizioneCittadinanza { get; set; }
        public ModelTrascrizioneMorteDTO TrascrizioneMorte { get; set; }
        public ModelTrascrizioneMatrimonioDTO TrascrizioneMatrimonio { get; set; }
        public ModelTrascrizioneUnioneCivileDTO TrascrizioneUnioneCivile { get; set; }
        public ModelTrascrizioneSeparazioneDTO TrascrizioneSeparazione { get; set; }
        public ModelRiconciliazioneDTO Riconciliazione { get; set; }
        public ModelSeparazioneDTO Separazione { get; set; }
        public ModelNegoziazioneAssistitaDTO NegoziazioneAssistita { get; set; }
        public ModelScioglimentoUnioneCivileDTO ScioglimentoUnioneCivile { get; set; }
        /// <summary>
        /// Tribunale and EventoCollegato both use the ModelAttoCollegatoDTO shape shared by the
        /// other linked acts.
        /// </summary>
        public ModelAttoCollegatoDTO? Tribunale { get; set; }
        public ModelAttoCollegatoDTO? EventoCollegato { get; set; }
        /// <summary>
        /// DatiAnnotazione is a nullable list, and FlagAnnotazioneNonCertificabile below is an
        /// event-level bool that nothing here derives from the per-annotation flags.
        /// </summary>
        public List<ModelDatiAnnotazioneDTO>? DatiAnnotazione { get; set; }
        public ModelDatiEventoMorteDTO? DatiEventoMorte { get; set; }
        public ModelAssensoDTO? DatiAssenso { get; set; }
        public ModelRettificaDTO? DatiRettifica { get; set; }
        public string ComposizioneCompleta { get; set; }
        public bool FlagAnnotazioneNonCertificabile { get; set; }
        public string IdRiconoscimentoSentenza { get; set; }
        public ModelAnnotazioneModificativaDTO? DatiAnnotazioneModificativa { get; set; }
        public string OperatoreFirmatario { get; set; }
        public string OperatoreFirmatarioNome { get; set; }
        public string OperatoreFirmatarioCognome { get; set; }
        /// <summary>
        /// NoteTecniche is a plain nullable list of strings, kept separate from the structured
        /// DatiNotaTecnica.
        /// </summary>
        public List<String>? NoteTecniche { get; set; }
        public ModelNotaTecnicaDTO? DatiNotaTecnica { get; set; }
        public ModelAdozioneMinoriInternazionaleDTO? DatiAdozioneMinoriInternazionale { get; set; }
        public ModelRifiutoDTO? DatiRifiuto { get; set; }
    }
}
