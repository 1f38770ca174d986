/*
 * Serves as the section object in ModelEventoDTO.DatiEventoMatrimonio. It covers place and time,
 * officiant, up to four witnesses, publications, measures by courts or authorities,
 * RegimePatrimoniale, both birth acts, recognised children, and per-party impediments, parents and
 * assistants. Each optional measure pairs a bool or string with a nullable ModelEnteDichiaranteDTO
 * holding its details, and nothing here enforces that the details exist when the flag is set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelMatrimonioDTO : BaseDTO
    {
        public ModelLuogoDTO LuogoCelebrazione { get; set; }
        /// <summary>
        /// Unlike the nullable MatrimonioDTO.DataCelebrazione, DataEvento is non-nullable and reads
        /// as 0001-01-01 when unset. OraEvento and MinutoEvento are separate nullable strings.
        /// </summary>
        public DateTime DataEvento { get; set; }
        public string? OraEvento { get; set; }
        public string? MinutoEvento { get; set; }
        /// <summary>
        /// Officiante, CognomeOfficiante and NomeOfficiante are plain strings beside the structured
        /// OfficianteEvento, and nothing here keeps them consistent.
        /// </summary>
        public string? Officiante { get; set; }
        public string? CognomeOfficiante { get; set; }
        public string? NomeOfficiante { get; set; }
        public ModelSoggettoDTO? OfficianteEvento { get; set; }
        public string? ComprensioneSposo { get; set; }
        public string? MotivoImpedimentoScritturaSposo { get; set; }
        public string? ComprensioneSposa { get; set; }
        public string? MotivoImpedimentoScritturaSposa { get; set; }
        /// <summary>
        /// NumeroTestimoni is a string not computed from Testimone1 to Testimone4. A value of "2"
        /// can coexist with three witness objects set, so readers should not assume the two agree.
        /// </summary>
        public string? NumeroTestimoni { get; set; }
        public ModelSoggettoDTO? Testimone1 { get; set; }
        public ModelSoggettoDTO? Testimone2 { get; set; }
        public ModelSoggettoDTO? Testimone3 { get; set; }
        public ModelSoggettoDTO? Testimone4 { get; set; }
        public string? RuoloSegretario { get; set; }
        public ModelSoggettoDTO? SegretarioComunale { get; set; }
        /// <summary>
        /// Pubblicazione1 is non-nullable and Pubblicazione2 nullable, and nothing here requires
        /// Pubblicazione2 when PubblicazioneInPiuComuni is true.
        /// </summary>
        public bool PubblicazioneInPiuComuni { get; set; }
        public ModelPubblicazioneDTO Pubblicazione1 { get; set; }
        public ModelPubblicazioneDTO? Pubblicazione2 { get; set; }
        public bool RiduzioneTerminiPubblicazione { get; set; }
        /// <summary>
        /// OmissionePubblicazione pairs with SentenzaOmissionePubblicazione, RigettoOpposizione and
        /// EstintaOpposizione with their provvedimenti, and DifettoEta, ImpedimentoParentela and
        /// DivietoTemporaneo with the three Autorizzazione fields. RiduzioneTerminiPubblicazione
        /// has no detail object.
        /// </summary>
        public bool OmissionePubblicazione { get; set; }
        public ModelEnteDichiaranteDTO? SentenzaOmissionePubblicazione { get; set; }
        public bool RigettoOpposizione { get; set; }
        public ModelEnteDichiaranteDTO? ProvvedimentoRigettoOpposizione { get; set; }
        public bool EstintaOpposizione { get; set; }
        public ModelEnteDichiaranteDTO? ProvvedimentoEstinzioneOpposizione { get; set; }
        public string? DifettoEta { get; set; }
        public string? ImpedimentoParentela { get; set; }
        public bool DivietoTemporaneo { get; set; }
        public ModelEnteDichiaranteDTO? AutorizzazioneDifettoEta { get; set; }
        public ModelEnteDichiaranteDTO? AutorizzazioneParentela { get; set; }
        public ModelEnteDichiaranteDTO? AutorizzazioneDivietoTemporaneo { get; set; }
        /// <summary>
        /// Here RegimePatrimoniale is a ModelRegimePatrimonialeDTO object, whereas MatrimonioDTO
        /// holds a TipoRegimePatrimoniale enum under the same name.
        /// </summary>
        public ModelRegimePatrimonialeDTO RegimePatrimoniale { get; set; }
        public ModelEnteDichiaranteDTO Certificato { get; set; }
        /// <summary>
        /// Both birth acts are non-nullable ModelAttoCollegatoDTO references, yet they start as
        /// null.
        /// </summary>
        public ModelAttoCollegatoDTO AttoNascitaSposo { get; set; }
        public ModelAttoCollegatoDTO AttoNascitaSposa { get; set; }
        /// <summary>
        /// Each PericoloVita flag defaults to false and has its own nullable AccertamentoVolonta
        /// string.
        /// </summary>
        public bool SposoInPericoloVita { get; set; }
        public string? AccertamentoVolontaSposo { get; set; }
        public bool SposaInPericoloVita { get; set; }
        public string? AccertamentoVolontaSposa { get; set; }
        /// <summary>
        /// The delegating comune is stored as a code plus name, and its provincia as a code plus
        /// sigla. DataDelega is non-nullable, so it reads as DateTime.MinValue when no delega is
        /// recorded.
        /// </summary>
        public string? ComuneDelegante { get; set; }
        public string? NomeComuneDelegante { get; set; }
        public string? IdProvinciaComuneDelegante { get; set; }
        public string? SiglaProvinciaComuneDelegante { get; set; }
        public DateTime DataDelega { get; set; }
        public string? TestoDelega { get; set; }
        public string? DichiaranteMatrimonioReligioso { get; set; }
        /// <summary>
        /// RiconoscimentoProle, NumeroFigli, Figli and DatiRiconoscimento are independent.
        /// NumeroFigli is not computed from Figli, and nothing here ties entry i of
        /// DatiRiconoscimento to entry i of Figli.
        /// </summary>
        public bool RiconoscimentoProle { get; set; }
        public string? NumeroFigli { get; set; }
        public List<ModelSoggettoDTO>? Figli { get; set; }
        public List<ModelDatiEventoRiconoscimentoDTO>? DatiRiconoscimento { get; set; }
        public ModelConsensoDTO? ConsensoRiconoscimento { get; set; }
        public string? DescrizioneRitoReligioso { get; set; }
        public bool RitoRiconosciuto { get; set; }
        public string? SoggettoImpedimento { get; set; }
        /// <summary>
        /// ImpedimentoSposo and ImpedimentoSposa each wrap a certificate and a Motivazione, and
        /// SoggettoImpedimento is a separate string.
        /// </summary>
        public ModelImpedimentoDTO? ImpedimentoSposo { get; set; }
        public ModelImpedimentoDTO? ImpedimentoSposa { get; set; }
        /// <summary>
        /// Each lower-case Sposo member is mirrored by a Sposa member for the assistant type,
        /// father, mother, legal assistant and nomination.
        /// </summary>
        public string? tipoAssistenteSposo { get; set; }
        public string? tipoAssistenteSposa { get; set; }
        public ModelSoggettoDTO? padreSposo { get; set; }
        public ModelSoggettoDTO? padreSposa { get; set; }
        public ModelSoggettoDTO? madreSposo { get; set; }
        public ModelSoggettoDTO? madreSposa { get; set; }
        public ModelSoggettoDTO? assistenteLegaleSposo { get; set; }
        public ModelSoggettoDTO? assistenteLegaleSposa { get; set; }
        public ModelEnteDichiaranteDTO? nominaAssistenteLegaleSposo { get; set; }
        public ModelEnteDichiaranteDTO? nominaAssistenteLegaleSposa { get; set; }
        /// <summary>
        /// EnteEstero is typed as ModelEnteDichiaranteDTO rather than ModelEnteEsteroDTO.
        /// IdAnagraficaConsolato and NomeAnagraficaConsolato are therefore reachable only by
        /// casting an instance of the subclass.
        /// </summary>
        public bool delegaConsolato { get; set; }
        public ModelEnteDichiaranteDTO? EnteEstero { get; set; }
    }
}
